using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Licensing
{
    partial class KeyMaterialLicenseProvider
    {
        #region Shared state

        /// <summary>
        /// Taken by GetLicense and by every checker tick, so only one of them reads or writes the
        /// trial record at a time.
        /// </summary>
        internal static readonly object SyncRoot = new object();

        // Registry subkey of the record (after LicenseKeys.SoftwareKey) and file name of the
        // record, both made from the machine's name.
        internal static readonly string RecordSubkey = MachineNameHash(0);
        internal static readonly string RecordFileName = MachineNameHash(8);

        // Rijndael key and IV of the trial record.
        internal static readonly byte[] RecordKey = Hash(StringTable.StringTable.re(144412));
        internal static readonly byte[] RecordIV = CopyOf(Hash(StringTable.StringTable.re(144440)), 16);

        // Licences granted, by the assembly of the licensed type.
        private readonly Dictionary<Assembly, License> Granted = new Dictionary<Assembly, License>();

        #endregion

        #region GetLicense

        /// <summary>
        /// Reads the protector's settings that the build carries (the saved licence key of the
        /// licensed type, base64 of what ParseLicense reads), loads the trial record, refuses
        /// (null) when an evaluation lock that the settings turn on has run out, and otherwise
        /// starts the checker of each such lock and grants a TrialLicense.
        /// </summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            try
            {
                Monitor.Enter(SyncRoot);

                License license;
                if (this.Granted.TryGetValue(type.Assembly, out license))
                {
                    return license;
                }

                // No settings leave every field at its default, where no lock is on. Settings
                // that can't be read grant nothing.
                LicenseData settings = new LicenseData();
                string saved = context.GetSavedLicenseKey(type, null);
                if (!string.IsNullOrEmpty(saved))
                {
                    bool parsed;
                    try
                    {
                        parsed = settings.ParseLicense(Convert.FromBase64String(saved));
                    }
                    catch
                    {
                        parsed = false;
                    }
                    if (!parsed)
                    {
                        return null;
                    }
                }

                TrialRecord record = LoadRecord(type, RecordKey, RecordIV);
                if (record == null)
                {
                    record = new TrialRecord();
                    record.LastDayCounted = DateTime.Today;
                    record.LatestTimeSeen = DateTime.Now;
                }

                bool daysLock = settings.GraceDays > 0;
                bool dateLock = settings.ExpirationDate != DateTime.MinValue;
                bool usageLock = settings.MinutesAllowed > 0;
                bool sessionLock = settings.SessionMinutes > 0;

                // The same limits that the checkers' ticks apply, counting the days since the
                // record was last saved and the later of now and the latest time seen.
                if (daysLock && record.DaysUsed + Math.Abs(DateTime.Now.Subtract(record.LastDayCounted).Days) > settings.GraceDays)
                {
                    return null;
                }
                if (dateLock && (record.LatestTimeSeen >= settings.ExpirationDate || DateTime.Now >= settings.ExpirationDate))
                {
                    return null;
                }
                if (usageLock && record.MinutesUsed >= settings.MinutesAllowed)
                {
                    return null;
                }

                // The days and date checkers count each other's over-limit ticks, so both exist
                // whichever of them is on. A threshold of 1 makes ActAtThreshold act once, on the first
                // tick past either limit.
                ExpiryDateState dates = new ExpiryDateState(settings, record, type, RecordKey, RecordIV);
                DaysElapsedState days = new DaysElapsedState(settings, record, type, RecordKey, RecordIV);
                days.DateChecker = dates;
                days.Threshold = 1;
                dates.DaysChecker = days;
                dates.Threshold = 1;

                if (daysLock)
                {
                    days.Timer = new System.Threading.Timer(new TimerCallback(days.Tick), null, 0, 60000);
                }
                if (dateLock)
                {
                    dates.Timer = new System.Threading.Timer(new TimerCallback(dates.Tick), null, 0, 60000);
                }
                if (usageLock)
                {
                    // One tick a minute, each counting one minute.
                    UsageCountState usage = new UsageCountState(settings, record, type, RecordKey, RecordIV);
                    usage.Timer = new System.Threading.Timer(new TimerCallback(usage.Tick), null, 60000, 60000);
                }
                if (sessionLock)
                {
                    SessionTimeState session = new SessionTimeState(settings, type.Assembly);
                    session.Timer = new System.Threading.Timer(new TimerCallback(session.CheckLicense), null, checked(settings.SessionMinutes * 60000), Timeout.Infinite);
                }

                license = new TrialLicense(type, saved ?? "");
                this.Granted[type.Assembly] = license;
                return license;
            }
            finally
            {
                Monitor.Exit(SyncRoot);
            }
        }

        /// <summary>
        /// Reads the trial record from every store that the checkers write (the registry values of
        /// the three checkers, the stream beside the host assembly, the file under the common
        /// application data folder) and merges them. Null when none can be read.
        /// </summary>
        internal static TrialRecord LoadRecord(Type hostType, byte[] keyMaterial, byte[] iv)
        {
            List<string> texts = new List<string>();

            int[][] registryValues = new int[][] { new int[] { 144282, 144288 }, new int[] { 144270, 144276 }, new int[] { 144294, 144300 } };
            foreach (int[] ids in registryValues)
            {
                try
                {
                    RegistryKey hive = Registry.CurrentUser;
                    if (RunsAsAdministrator())
                    {
                        hive = Registry.LocalMachine;
                    }
                    RegistryKey key = hive.OpenSubKey(LicenseKeys.SoftwareKey + RecordSubkey + StringTable.StringTable.re(ids[0]), false);
                    if (key != null)
                    {
                        texts.Add(key.GetValue(StringTable.StringTable.re(ids[1])) as string);
                        key.Close();
                    }
                }
                catch
                {
                }
            }

            try
            {
                string host = StringTable.StringTable.sBuVHrlQr(hostType.Assembly).ToString();
                if (host.Length > 0 && File.Exists(host))
                {
                    texts.Add(Encoding.Unicode.GetString(File.ReadAllBytes(StreamPath(Path.GetDirectoryName(host), RecordFileName))));
                }
            }
            catch
            {
            }

            try
            {
                texts.Add(Encoding.Unicode.GetString(File.ReadAllBytes(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LicenseKeys.PathSeparator + RecordFileName)));
            }
            catch
            {
            }

            TrialRecord record = null;
            foreach (string text in texts)
            {
                TrialRecord stored = text == null ? null : TrialRecord.DeserializeEncrypted(text, keyMaterial, iv);
                if (stored == null)
                {
                    continue;
                }
                if (record == null)
                {
                    record = stored;
                }
                else
                {
                    record.Merge(stored);
                }
            }
            return record;
        }

        #endregion

        #region Tools

        /// <summary>
        /// Whether the record lives under HKEY_LOCAL_MACHINE (the process runs as an
        /// administrator) rather than HKEY_CURRENT_USER.
        /// </summary>
        internal static bool RunsAsAdministrator()
        {
            try
            {
                return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes data (as UTF-16 text, like the file under the common application data folder) to
        /// the alternate data stream name of the folder dir. Returns the bytes written, 0 on any
        /// failure.
        /// </summary>
        internal static int WriteStream(string dir, string name, string data)
        {
            try
            {
                byte[] bytes = Encoding.Unicode.GetBytes(data);
                FileStream stream = new FileStream(StreamPath(dir, name), FileMode.Create, FileAccess.Write);
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
                return bytes.Length;
            }
            catch
            {
                return 0;
            }
        }

        internal static string StreamPath(string dir, string name)
        {
            return dir + ':' + name;
        }

        internal static void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        private static string MachineNameHash(int offset)
        {
            return BitConverter.ToUInt64(Hash(Environment.MachineName), offset).ToString();
        }

        private static byte[] Hash(string text)
        {
            return new SHA256Managed().ComputeHash(Encoding.Unicode.GetBytes(text));
        }

        private static byte[] CopyOf(byte[] data, int length)
        {
            byte[] copy = new byte[length];
            Array.Copy(data, copy, length);
            return copy;
        }

        #endregion

        #region Windows

        // On Mono these throw (no user32/kernel32); every caller catches.
        [DllImport("user32.dll")]
        internal static extern bool EnableWindow(IntPtr hWnd, bool bEnable);

        [DllImport("kernel32.dll")]
        internal static extern IntPtr GetCurrentProcess();

        [DllImport("kernel32.dll", EntryPoint = "TerminateProcess")]
        internal static extern bool TerminateProcess(IntPtr hProcess, uint uExitCode);

        #endregion

        internal delegate void ActivateCompletedEventHandler(object sender, ActivateCompletedEventArgs e);
    }
}
