namespace Licensing
{
    using System.Diagnostics;

    /// <summary>
    /// The licence status that the checkers report to: the last command (status) given, the days
    /// and minutes used, and where a status is reported.
    /// </summary>
    internal sealed class LicenseRuntime
    {
        internal static class ServiceLocator
        {
            private static readonly LicenseRuntime Current = new LicenseRuntime();

            internal static LicenseRuntime Instance()
            {
                return Current;
            }
        }

        private LicenseCommand.Status Status;
        private int DaysUsed;
        private int MinutesUsed;

        // Sets the status.
        internal void SetStatus(LicenseCommand.Status status)
        {
            this.Status = status;
        }

        // The status last set.
        internal LicenseCommand.Status GetStatus()
        {
            return this.Status;
        }

        // Where the current status is reported: an expiry goes to Fatal, anything else to Warning.
        internal LicenseStatus.Level Severity()
        {
            if (this.Status == LicenseCommand.Status.Expired)
            {
                return LicenseStatus.Level.Fatal;
            }
            return LicenseStatus.Level.Warning;
        }

        // Reports a status as fatal.
        internal void ReportFatal(LicenseCommand.Status status)
        {
            Trace.TraceError(status.ToString());
        }

        // Reports a status as a warning.
        internal void ReportWarning(LicenseCommand.Status status)
        {
            Trace.TraceWarning(status.ToString());
        }

        // Days used, as the days checker counted them.
        internal void SetDaysUsed(int days)
        {
            this.DaysUsed = days;
        }

        // Minutes used, as the usage checker counted them.
        internal void SetMinutesUsed(int minutes)
        {
            this.MinutesUsed = minutes;
        }
    }

    internal static class LicenseCommand
    {
        internal enum Status
        {
            None = 0,
            // A checker found its lock run out.
            Expired = 1,
            CheckExpiry = 1,
        }
    }

    internal static class LicenseStatus
    {
        internal enum Level
        {
            Fatal = 0,
            Activated = 0,
            Warning = 1,
            Trial = 1,
        }
    }
}
