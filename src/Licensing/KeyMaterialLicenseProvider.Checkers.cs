/*
 * Runs the periodic trial checks for KeyMaterialLicenseProvider: three timer-callback classes each
 * update a trial record, save it, and act once a limit is passed. DaysElapsedState adds whole
 * elapsed days, ExpiryDateState tracks the latest clock time seen against a fixed expiry date, and
 * UsageCountState adds one per tick against an allowed count. Every Tick holds the shared SyncRoot
 * lock and writes the encrypted record to a registry value, a file beside the host assembly and a
 * file under the common application data folder, each write failing silently on its own. On expiry
 * a checker marks the status Expired, reports it, stops its own timer, may show a message and may
 * end the process. The days and date checkers each raise the other's RunCount, so their thresholds
 * advance together. The file also holds a minimal License type, a ComHandle struct pairing an
 * object with a raw handle, and XmlRsaKey's parser for RSA key XML.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Management;
using System.Web;
using System.Web.Services;
using System.Diagnostics;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Security;
using System.Web.Services.Protocols;
using System.Resources;
using System.Threading;
using Microsoft.Win32;

namespace Licensing
{
    #region Licenser

    partial class KeyMaterialLicenseProvider : LicenseProvider
    {
        #region IV

        [LicenseProvider(typeof(KeyMaterialLicenseProvider))]
        private class LicenseValidator
        {
            #region LICX

            /// <summary>
            /// LicenseManager.Validate throws a LicenseException when no valid license can be
            /// granted for the type passed in, here KeyMaterialLicenseProvider itself rather than
            /// this nested class.
            /// </summary>
            private void ValidateLicense()
            {
                LicenseManager.Validate(typeof(KeyMaterialLicenseProvider));
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Minimal License whose only behaviour is returning the key given to its constructor; the
        /// owner is stored alongside it.
        /// </summary>
        class TrialLicense : License
        {
            private object owner;
            private string licenseKey;

            public TrialLicense(object owner, string licenseKey)
            {
                this.owner = owner;
                this.licenseKey = licenseKey;
            }

            public override string LicenseKey
            {
                get
                {
                    return licenseKey;
                }
            }
            /// <summary>
            /// Empty because this license holds no unmanaged resources to release.
            /// </summary>
            public override void Dispose()
            {
            }
        }

        #region Protection

        internal partial class XmlRsaKey : RSA
        {
            /// <summary>
            /// Key size in bytes, not bits: 256 from the parameterless constructor, or the bit size
            /// divided by 8 from the other one.
            /// </summary>
            private int KeySizeBytes;
            private const int KeyFormatOne = 1;
            private const int KeyFormatTwo = 2;
            private RsaComponent Modulus;
            private RsaComponent Exponent;
            private RsaComponent PrimeP;
            private RsaComponent PrimeQ;
            private RsaComponent ExponentP;
            private RsaComponent ExponentQ;
            private RsaComponent Coefficient;
            private RsaComponent PrivateExponent;


            public XmlRsaKey()
                : base()
            {
                KeySizeBytes = 256;
            }
            public XmlRsaKey(int keySize)
            {
                // Integer division truncates, so 1024 gives 128 while 1020 gives 127.
                KeySizeBytes = keySize / 8;
            }
            #region Methods

            /// <summary>
            /// Walks the XML with a forward-only reader and fills each RSA component from the
            /// element whose name matches, clearing all components first. It returns when the input
            /// runs out and throws ArgumentException on any node that is neither an element nor an
            /// end element.
            /// </summary>
            public override void FromXmlString(string xml)
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(xml);
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(stringReader);
                // With no resolver, external references in the XML are not fetched while it is
                // read.
                reader.XmlResolver = null;

                PrivateExponent = null;
                // Resetting every component means a component absent from this XML ends up null
                // rather than keeping a value from an earlier call.
                Modulus = Exponent = PrimeP = PrimeQ = ExponentP = ExponentQ = Coefficient = null;

                while (true)
                {
                    // MoveToContent skips whitespace, comments and processing instructions, so the
                    // switch sees only content nodes or None at end of input.
                    System.Xml.XmlNodeType nodeType = reader.MoveToContent();

                    switch (nodeType)
                    {
                        // None means the reader has reached the end, which is the only normal way
                        // out of the loop.
                        case System.Xml.XmlNodeType.None:
                            return;

                        case System.Xml.XmlNodeType.Element:
                            {
                                string name = reader.Name;

                                // Each ReadComponent call is tried in turn against the current
                                // element name; a true result restarts the loop, so at most one
                                // component is read per pass.
                                if (ReadComponent(reader, name, StringTable.StringTable.re(144306), ref Modulus)) continue;
                                if (ReadComponent(reader, name, StringTable.StringTable.re(144324), ref Exponent)) continue;
                                if (ReadComponent(reader, name, StringTable.StringTable.re(144344), ref PrimeP)) continue;
                                if (ReadComponent(reader, name, StringTable.StringTable.re(144350), ref PrimeQ)) continue;
                                if (ReadComponent(reader, name, StringTable.StringTable.re(144356), ref ExponentP)) continue;
                                if (ReadComponent(reader, name, StringTable.StringTable.re(144364), ref ExponentQ)) continue;
                                if (ReadComponent(reader, name, StringTable.StringTable.re(144372), ref Coefficient)) continue;
                                if (ReadComponent(reader, name, StringTable.StringTable.re(144392), ref PrivateExponent)) continue;

                                // An element matching none of the names, such as an enclosing root
                                // element, has its text skipped so the loop moves on to what
                                // follows.
                                reader.ReadString();
                            }
                            continue;

                        case System.Xml.XmlNodeType.EndElement:
                            // Consumes the closing tag so the next pass starts after it.
                            reader.ReadEndElement();
                            continue;
                    }

                    // Reached for any other content node, such as bare text or CDATA between
                    // elements, which makes the whole XML input invalid.
                    throw new System.ArgumentException();
                }
            }
            #endregion


            #region Static members

            private static byte[] StaticBlockA;
            private static byte[] StaticBlockB;

            #endregion
        }
        #endregion

        /// <summary>
        /// Pairs an object with a raw handle; the explicit conversion and ToIntPtr both yield the
        /// handle and ignore Target.
        /// </summary>
        [ComVisible(true)]
        internal struct ComHandle
        {
            internal object Target;
            internal IntPtr Handle;

            #region Constructor

            public ComHandle(object target, IntPtr handle)
            {
                Target = target;
                Handle = handle;
            }

            #endregion

            #region Properties

            public object GetTarget()
            {
                return Target;
            }

            public IntPtr GetHandle()
            {
                return Handle;
            }

            #endregion

            #region Conversion

            static public explicit operator IntPtr(ComHandle value)
            {
                return value.Handle;
            }
            #endregion

            #region Methods

            static public IntPtr ToIntPtr(ComHandle value)
            {
                return value.Handle;
            }
            #endregion
        }

        #region Tools

        /// <summary>
        /// Timer state for the days-used check. Threshold, RunCount, Timer and DateChecker are
        /// public and are assigned outside the constructor; Timer and DateChecker must be set
        /// before a tick passes GraceDays, since both are used then.
        /// </summary>
        class DaysElapsedState
        {
            readonly private LicenseData Settings;
            readonly private TrialRecord Record;
            public int Threshold;
            public int RunCount;
            public System.Threading.Timer Timer;
            public ExpiryDateState DateChecker;
            readonly private Type HostType;
            readonly private byte[] KeyMaterial;
            readonly private byte[] IV;

            #region Constructor

            public DaysElapsedState(LicenseData settings, TrialRecord record, System.Type hostType, byte[] keyMaterial, byte[] iv)
            {
                this.KeyMaterial = new byte[] { };
                this.IV = new byte[] { };
                this.Settings = settings;
                this.Record = record;
                this.HostType = hostType;
                this.KeyMaterial = keyMaterial;
                this.IV = iv;
            }
            #endregion

            #region Methods

            /// <summary>
            /// Timer callback: adds any elapsed whole days to the record, saves it to the three
            /// stores, then, once DaysUsed exceeds GraceDays, applies the shared expiry steps.
            /// </summary>
            public void Tick(object state)
            {
                try
                {
                    // SyncRoot is taken by every Tick in this file, so record updates and saves
                    // from the three checkers never run at the same time.
                    System.Threading.Monitor.Enter(KeyMaterialLicenseProvider.SyncRoot);

                    int previousDays = this.Record.DaysUsed;

                    // The test holds whenever the whole-day gap between now and LastDayCounted is
                    // non-zero, since previousDays was just read from DaysUsed. Math.Abs
                    // makes a clock set backwards add days just as a clock moving forward does.
                    if (previousDays != this.Record.DaysUsed + Math.Abs(DateTime.Now.Subtract(this.Record.LastDayCounted).Days))
                    {
                        // Adds the gap to the running day total. For example, a total of 3 with
                        // LastDayCounted two days ago becomes 5.
                        this.Record.DaysUsed += Math.Abs(DateTime.Now.Subtract(this.Record.LastDayCounted).Days);

                        // Storing only the date, at midnight, makes the next gap count calendar
                        // days: with LastDayCounted at midnight today, a tick at 23:59 gives 0
                        // days and one just after midnight gives 1.
                        this.Record.LastDayCounted = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                        // Publishes the new total to the runtime service so its status reflects
                        // the same count that is saved.
                        LicenseRuntime.ServiceLocator.Instance().SetDaysUsed(this.Record.DaysUsed);


                        #region Save Data

                        try
                        {
                            string keyRoot = LicenseKeys.SoftwareKey;
                            // The registry path is the provider's record subkey plus a suffix
                            // specific to this checker; the date and usage checkers use their own
                            // suffixes.
                            string keyPath = KeyMaterialLicenseProvider.RecordSubkey + StringTable.StringTable.re(144282);
                            Microsoft.Win32.RegistryKey hive = Microsoft.Win32.Registry.CurrentUser;
                            // LocalMachine is used instead of CurrentUser whenever RunsAsAdministrator
                            // returns true. The hive is chosen again before each open, so all
                            // three steps agree.
                            if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                            {
                                hive = Microsoft.Win32.Registry.LocalMachine;
                            }
                            // Opened read-only first only to learn whether the key exists; the
                            // writable handle is opened again below.
                            RegistryKey key = hive.OpenSubKey(keyRoot + keyPath, false);

                            if (key == null)
                            {
                                hive = Microsoft.Win32.Registry.CurrentUser;
                                if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                                {
                                    hive = Microsoft.Win32.Registry.LocalMachine;
                                }
                                // CreateSubKey makes the key and any missing parents under the
                                // chosen hive.
                                key = hive.CreateSubKey(keyRoot + keyPath);
                            }

                            hive = Microsoft.Win32.Registry.CurrentUser;
                            if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                            {
                                hive = Microsoft.Win32.Registry.LocalMachine;
                            }
                            // Writable open of the key that now exists; if this still returns
                            // null, the registry write is skipped and the file writes below still
                            // run.
                            key = hive.OpenSubKey(keyRoot + keyPath, true);

                            if (key != null)
                            {
                                // The registry value holds the same encrypted serialisation that
                                // is written to both files below, built from KeyMaterial and IV.
                                key.SetValue(StringTable.StringTable.re(144288), this.Record.SerializeEncrypted(this.KeyMaterial, this.IV));

                                key.Close();
                            }

                        }
                        catch
                        {
                        }

                        // Each of the three saves has its own try block, so a failure in one store
                        // does not stop the others.
                        try
                        {
                            // The copy beside the host assembly is written only when
                            // StringTable.StringTable.sBuVHrlQr yields a non-empty path that
                            // exists as a file; its directory is the target.
                            if (StringTable.StringTable.sBuVHrlQr(this.HostType.Assembly).ToString().Length > 0 && File.Exists(StringTable.StringTable.sBuVHrlQr(this.HostType.Assembly).ToString()))
                            {
                                KeyMaterialLicenseProvider.WriteStream(System.IO.Path.GetDirectoryName(StringTable.StringTable.sBuVHrlQr(this.HostType.Assembly).ToString()), KeyMaterialLicenseProvider.RecordFileName, this.Record.SerializeEncrypted(this.KeyMaterial, this.IV));
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            // FileMode.Create truncates an existing file, so the file holds only
                            // the latest record.
                            System.IO.FileStream stream = new System.IO.FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + LicenseKeys.PathSeparator + KeyMaterialLicenseProvider.RecordFileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                            // Encoding.Unicode is UTF-16 little-endian, two bytes per character of
                            // the serialised record.
                            byte[] data = Encoding.Unicode.GetBytes(this.Record.SerializeEncrypted(this.KeyMaterial, this.IV));
                            stream.Write(data, 0, data.Length);
                            stream.Close();
                        }
                        catch
                        {
                        }

                        #endregion
                    }

                    // Strictly greater than: with GraceDays 30, a total of 30 does nothing and 31
                    // starts the expiry handling.
                    if (this.Record.DaysUsed > this.Settings.GraceDays)
                    {
                        // DateChecker.RunCount is raised outside the inner try, so a null
                        // DateChecker here throws out of Tick after the lock is released.
                        this.DateChecker.RunCount++;
                        this.RunCount++;

                        // When ActAtThreshold is set, the action fires only on the tick where RunCount
                        // equals Threshold exactly. Otherwise it fires on the first tick over the
                        // limit, as long as RunCount started at zero or more.
                        if (this.Settings.ActAtThreshold && this.Threshold == this.RunCount || !this.Settings.ActAtThreshold && this.RunCount > 0)
                        {
                            // Any exception in the expiry steps is swallowed, which also skips the
                            // remaining steps, including termination.
                            try
                            {
                                // Sets Expired before reading Severity, then reports fatal for
                                // Activated or a warning for Trial; other levels get neither
                                // report.
                                LicenseRuntime.ServiceLocator.Instance().SetStatus(LicenseCommand.Status.Expired);
                                if (LicenseRuntime.ServiceLocator.Instance().Severity() == LicenseStatus.Level.Activated)
                                {
                                    LicenseRuntime.ServiceLocator.Instance().ReportFatal(LicenseRuntime.ServiceLocator.Instance().GetStatus());
                                }
                                if (LicenseRuntime.ServiceLocator.Instance().Severity() == LicenseStatus.Level.Trial)
                                {
                                    LicenseRuntime.ServiceLocator.Instance().ReportWarning(LicenseRuntime.ServiceLocator.Instance().GetStatus());
                                }

                                // Stops this checker's timer so the expiry steps do not repeat
                                // from it.
                                this.Timer.Dispose();

                                if (this.Settings.ShowDaysMessage)
                                {
                                    // Within this branch DaysUsed exceeds GraceDays, so the clamp
                                    // sets remaining to 0: 30 allowed and 32 used gives -2, shown
                                    // as 0.
                                    int remaining = this.Settings.GraceDays - this.Record.DaysUsed;
                                    if (remaining < 0)
                                    {
                                        remaining = 0;
                                    }

                                    string message = this.Settings.DaysMessage;
                                    // Replace swaps every occurrence of each tag; a null
                                    // DaysMessage throws here and the catch skips the rest.
                                    message = message.Replace(LicenseKeys.DaysUsedTag, this.Record.DaysUsed.ToString());
                                    message = message.Replace(LicenseKeys.DaysAllowedTag, this.Settings.GraceDays.ToString());
                                    message = message.Replace(LicenseKeys.DaysLeftTag, remaining.ToString());

                                    if (this.Settings.EndProcessOnExpiry)
                                    {
                                        // The end timer first fires after 90 seconds and then every
                                        // 30 seconds. The timer is kept in a static field so a
                                        // later expiry replaces it.
                                        ExpiryTimerHost.EndTimer = new System.Threading.Timer(new TimerCallback(new ExpiryTimerHost().EndProcess), null, 90000, 30000);

                                        try
                                        {
                                            // EnableWindow with false blocks input to the main
                                            // window; if the process has no main window, or the
                                            // call fails, the failure is ignored.
                                            EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    // The end timer and the disabled window are set up before the
                                    // message is shown, so they are in place whatever ShowMessage
                                    // does.
                                    KeyMaterialLicenseProvider.ShowMessage(message);
                                }
                                if (this.Settings.EndProcessOnExpiry)
                                {
                                    try
                                    {
                                        // Runs whenever EndProcessOnExpiry is set, whether or not
                                        // the message was shown, ending the current process with
                                        // exit code 1.
                                        KeyMaterialLicenseProvider.TerminateProcess(KeyMaterialLicenseProvider.GetCurrentProcess(), 1);
                                    }
                                    catch
                                    {
                                    }
                                    // Returning skips nothing further here; the finally block
                                    // still releases SyncRoot.
                                    return;
                                }

                            }
                            catch
                            {
                            }
                        }

                    }

                }
                finally
                {
                    System.Threading.Monitor.Exit(KeyMaterialLicenseProvider.SyncRoot);
                }
            }
            #endregion
        }

        partial class ExpiryDateState
        {
            #region Methods

            /// <summary>
            /// Timer callback for the fixed expiry date: advances LatestTimeSeen, saves the record
            /// to the same three stores as the days checker, then applies the shared expiry steps
            /// once the stored time reaches ExpirationDate.
            /// </summary>
            public void Tick(object state)
            {
                try
                {
                    System.Threading.Monitor.Enter(KeyMaterialLicenseProvider.SyncRoot);

                    // LatestTimeSeen only ever moves forward. If the clock is set earlier than the
                    // stored time, the stored value is kept, and the expiry test below still uses
                    // the later time.
                    if (System.DateTime.Compare(System.DateTime.Now, this.Record.LatestTimeSeen) >= 0)
                    {
                        // Stores the full current time, not just the date, so expiry triggers at
                        // the exact time of ExpirationDate.
                        this.Record.LatestTimeSeen = System.DateTime.Now;

                        #region Save Data

                        try
                        {
                            string keyRoot = LicenseKeys.SoftwareKey;
                            // Same save sequence as the days checker, under this checker's own
                            // subkey suffix and value name.
                            string keyPath = KeyMaterialLicenseProvider.RecordSubkey + StringTable.StringTable.re(144270);
                            Microsoft.Win32.RegistryKey hive = Microsoft.Win32.Registry.CurrentUser;
                            if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                            {
                                hive = Microsoft.Win32.Registry.LocalMachine;
                            }
                            RegistryKey key = hive.OpenSubKey(keyRoot + keyPath, false);

                            if (key == null)
                            {
                                hive = Microsoft.Win32.Registry.CurrentUser;
                                if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                                {
                                    hive = Microsoft.Win32.Registry.LocalMachine;
                                }
                                key = hive.CreateSubKey(keyRoot + keyPath);
                            }

                            hive = Microsoft.Win32.Registry.CurrentUser;
                            if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                            {
                                hive = Microsoft.Win32.Registry.LocalMachine;
                            }
                            key = hive.OpenSubKey(keyRoot + keyPath, true);

                            if (key != null) { key.SetValue(StringTable.StringTable.re(144276), this.Record.SerializeEncrypted(this.KeyMaterial, this.IV)); key.Close(); }
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Written only when the path from StringTable.StringTable.sBuVHrlQr
                            // for LicensedType's assembly is non-empty and exists as a file.
                            if (StringTable.StringTable.sBuVHrlQr(this.LicensedType.Assembly).ToString().Length > 0 && File.Exists(StringTable.StringTable.sBuVHrlQr(this.LicensedType.Assembly).ToString()))
                            {
                                KeyMaterialLicenseProvider.WriteStream(System.IO.Path.GetDirectoryName(StringTable.StringTable.sBuVHrlQr(this.LicensedType.Assembly).ToString()), KeyMaterialLicenseProvider.RecordFileName, this.Record.SerializeEncrypted(this.KeyMaterial, this.IV));
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Overwrites the shared record file under CommonApplicationData, the
                            // same file the other two checkers write.
                            System.IO.FileStream stream = new System.IO.FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + LicenseKeys.PathSeparator + KeyMaterialLicenseProvider.RecordFileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                            byte[] data = Encoding.Unicode.GetBytes(this.Record.SerializeEncrypted(this.KeyMaterial, this.IV));
                            stream.Write(data, 0, data.Length);
                            stream.Close();
                        }
                        catch
                        {
                        }

                        #endregion
                    }

                    // Compares against the stored LatestTimeSeen, not DateTime.Now, so putting the
                    // clock back does not undo an expiry already reached.
                    if (this.Record.LatestTimeSeen >= this.Settings.ExpirationDate)
                    {
                        // Both counters are shared with the days checker, which also increments
                        // DateChecker.RunCount. Either checker therefore moves the other's count
                        // towards its trigger.
                        this.DaysChecker.RunCount++;
                        // With ActAtThreshold set and Threshold 3, the step fires when this count
                        // reaches 3, however the increments are split between the two checkers.
                        this.RunCount++;

                        // Same trigger rule as the days checker, here using Threshold and
                        // RunCount.
                        if (this.Settings.ActAtThreshold && this.Threshold == this.RunCount || !this.Settings.ActAtThreshold && this.RunCount > 0)
                        {
                            try
                            {
                                // The same status and report sequence as the days checker:
                                // Expired, then fatal for Activated or a warning for Trial.
                                LicenseRuntime.ServiceLocator.Instance().SetStatus(LicenseCommand.Status.Expired);
                                if (LicenseRuntime.ServiceLocator.Instance().Severity() == LicenseStatus.Level.Activated)
                                {
                                    LicenseRuntime.ServiceLocator.Instance().ReportFatal(LicenseRuntime.ServiceLocator.Instance().GetStatus());
                                }
                                if (LicenseRuntime.ServiceLocator.Instance().Severity() == LicenseStatus.Level.Trial)
                                {
                                    LicenseRuntime.ServiceLocator.Instance().ReportWarning(LicenseRuntime.ServiceLocator.Instance().GetStatus());
                                }

                                // Disposing stops this timer; the days checker's timer is left
                                // running.
                                this.Timer.Dispose();

                                if (this.Settings.ShowDateMessage)
                                {
                                    string message = this.Settings.DateMessage;
                                    // ExpirationDate and the current time are formatted with the
                                    // default ToString, so the text follows the current culture.
                                    message = message.Replace(LicenseKeys.ExpiryDateTag, this.Settings.ExpirationDate.ToString());
                                    message = message.Replace(LicenseKeys.NowTag, System.DateTime.Now.ToString());

                                    if (this.Settings.EndProcessOnExpiry)
                                    {
                                        // Replaces any earlier end timer in the static field,
                                        // first firing after 90 seconds and then every 30.
                                        ExpiryTimerHost.EndTimer = new System.Threading.Timer(new TimerCallback(new ExpiryTimerHost().EndProcess), null, 90000, 30000);

                                        try
                                        {
                                            EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    // Shown after the end timer starts and the window is disabled,
                                    // as in the days checker.
                                    KeyMaterialLicenseProvider.ShowMessage(message);
                                }
                                if (this.Settings.EndProcessOnExpiry)
                                {
                                    try
                                    {
                                        // Ends the current process with exit code 1 whenever
                                        // EndProcessOnExpiry is set, even if no message was shown.
                                        KeyMaterialLicenseProvider.TerminateProcess(KeyMaterialLicenseProvider.GetCurrentProcess(), 1);
                                    }
                                    catch
                                    {
                                    }
                                    return;
                                }

                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(KeyMaterialLicenseProvider.SyncRoot);
                }
            }
            #endregion
        }

        /// <summary>
        /// Timer state for the usage count; Timer is public and must be assigned before the count
        /// reaches MinutesAllowed, since it is disposed then.
        /// </summary>
        class UsageCountState
        {
            public System.Threading.Timer Timer;
            readonly private LicenseData Settings;
            readonly private TrialRecord Record;
            readonly private Type HostType;
            readonly private byte[] KeyMaterial;
            readonly private byte[] IV;

            #region Constructor

            public UsageCountState(LicenseData settings, TrialRecord record, Type hostType, byte[] keyMaterial, byte[] iv)
            {
                this.KeyMaterial = new byte[] { };
                this.IV = new byte[] { };
                this.Settings = settings;
                this.Record = record;
                this.HostType = hostType;
                this.KeyMaterial = keyMaterial;
                this.IV = iv;
            }
            #endregion

            #region Methods

            /// <summary>
            /// Timer callback: adds one to MinutesUsed on every tick, saves the record every tick,
            /// and on reaching MinutesAllowed applies the expiry steps at once, with no threshold
            /// or run count.
            /// </summary>
            public void Tick(object state)
            {
                try
                {
                    System.Threading.Monitor.Enter(KeyMaterialLicenseProvider.SyncRoot);

                    // Each tick counts as one unit whatever time has passed, so the total depends
                    // on how often the timer fires.
                    this.Record.MinutesUsed++;

                    // Publishes the new count to the runtime service before saving, so its status
                    // matches what is stored.
                    LicenseRuntime.ServiceLocator.Instance().SetMinutesUsed(this.Record.MinutesUsed);

                    #region Save Data

                    try
                    {
                        string keyRoot = LicenseKeys.SoftwareKey;
                        // Same save sequence as the other checkers, under this checker's own
                        // subkey suffix and value name.
                        string keyPath = KeyMaterialLicenseProvider.RecordSubkey + StringTable.StringTable.re(144294);
                        Microsoft.Win32.RegistryKey hive = Microsoft.Win32.Registry.CurrentUser;
                        if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                        {
                            hive = Microsoft.Win32.Registry.LocalMachine;
                        }
                        RegistryKey key = hive.OpenSubKey(keyRoot + keyPath, false);

                        if (key == null)
                        {
                            hive = Microsoft.Win32.Registry.CurrentUser;
                            if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                            {
                                hive = Microsoft.Win32.Registry.LocalMachine;
                            }
                            key = hive.CreateSubKey(keyRoot + keyPath);
                        }

                        hive = Microsoft.Win32.Registry.CurrentUser;
                        if (KeyMaterialLicenseProvider.RunsAsAdministrator())
                        {
                            hive = Microsoft.Win32.Registry.LocalMachine;
                        }
                        key = hive.OpenSubKey(keyRoot + keyPath, true);

                        if (key != null) { key.SetValue(StringTable.StringTable.re(144300), this.Record.SerializeEncrypted(this.KeyMaterial, this.IV)); key.Close(); }

                    }
                    catch
                    {
                    }

                    try
                    {
                        // Written beside the host assembly only when that path is non-empty and
                        // exists as a file.
                        if (StringTable.StringTable.sBuVHrlQr(this.HostType.Assembly).ToString().Length > 0 && File.Exists(StringTable.StringTable.sBuVHrlQr(this.HostType.Assembly).ToString()))
                        {
                            KeyMaterialLicenseProvider.WriteStream(System.IO.Path.GetDirectoryName(StringTable.StringTable.sBuVHrlQr(this.HostType.Assembly).ToString()), KeyMaterialLicenseProvider.RecordFileName, this.Record.SerializeEncrypted(this.KeyMaterial, this.IV));
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Overwrites the shared record file under CommonApplicationData on every
                        // tick.
                        System.IO.FileStream stream = new System.IO.FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + LicenseKeys.PathSeparator + KeyMaterialLicenseProvider.RecordFileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                        byte[] data = Encoding.Unicode.GetBytes(this.Record.SerializeEncrypted(this.KeyMaterial, this.IV));
                        stream.Write(data, 0, data.Length);
                        stream.Close();
                    }
                    catch
                    {
                    }

                    #endregion

                    // Greater than or equal: with 60 allowed, the tick that moves the count from
                    // 59 to 60 expires the trial.
                    if (this.Record.MinutesUsed >= this.Settings.MinutesAllowed)
                    {
                        // These steps have no surrounding catch, so an exception here leaves Tick,
                        // with the lock still released by the finally block.
                        LicenseRuntime.ServiceLocator.Instance().SetStatus(LicenseCommand.Status.Expired);
                        if (LicenseRuntime.ServiceLocator.Instance().Severity() == LicenseStatus.Level.Activated)
                        {
                            LicenseRuntime.ServiceLocator.Instance().ReportFatal(LicenseRuntime.ServiceLocator.Instance().GetStatus());
                        }
                        if (LicenseRuntime.ServiceLocator.Instance().Severity() == LicenseStatus.Level.Trial)
                        {
                            LicenseRuntime.ServiceLocator.Instance().ReportWarning(LicenseRuntime.ServiceLocator.Instance().GetStatus());
                        }

                        // Stops further ticks, so the count normally stops at MinutesAllowed.
                        this.Timer.Dispose();

                        // The usage-limit message is shown only when ShowMinutesMessage is set.
                        // Minimising still depends only on EndProcessOnExpiry.
                        if (this.Settings.ShowMinutesMessage)
                        {
                            // At exactly the limit remaining is 0; the clamp matters only when the
                            // count is already past it, such as 61 used of 60.
                            int remaining = this.Settings.MinutesAllowed - this.Record.MinutesUsed;
                            if (remaining < 0)
                            {
                                remaining = 0;
                            }

                            string message = this.Settings.MinutesMessage;
                            // Replace swaps every occurrence of the used, allowed and remaining
                            // tags in MinutesMessage.
                            message = message.Replace(LicenseKeys.MinutesUsedTag, this.Record.MinutesUsed.ToString());
                            message = message.Replace(LicenseKeys.MinutesAllowedTag, this.Settings.MinutesAllowed.ToString());
                            message = message.Replace(LicenseKeys.MinutesLeftTag, remaining.ToString());

                            if (this.Settings.EndProcessOnExpiry)
                            {
                                // Same end timer, at 90 seconds and then every 30, as the other
                                // checkers.
                                ExpiryTimerHost.EndTimer = new System.Threading.Timer(new TimerCallback(new ExpiryTimerHost().EndProcess), null, 90000, 30000);

                                try
                                {
                                    EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                }
                                catch
                                {
                                }
                            }

                            // Shown after the end timer starts and the window is disabled.
                            KeyMaterialLicenseProvider.ShowMessage(message);
                        }
                        if (this.Settings.EndProcessOnExpiry)
                        {
                            try
                            {
                                // Runs whenever EndProcessOnExpiry is set, whether or not the message
                                // was shown.
                                KeyMaterialLicenseProvider.TerminateProcess(KeyMaterialLicenseProvider.GetCurrentProcess(), 1);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    // Released in finally so the other checkers can take SyncRoot even when this
                    // tick throws.
                    System.Threading.Monitor.Exit(KeyMaterialLicenseProvider.SyncRoot);
                }
            }
            #endregion
        }

        #endregion
    }

    #endregion
}
