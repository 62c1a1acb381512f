namespace Licensing
{
    using System.IO;

    /// <summary>
    /// Where the checkers keep the trial record, and the placeholders they fill in the expiry
    /// messages of the settings.
    /// </summary>
    internal static class LicenseKeys
    {
        // Registry key under the hive; RecordSubkey follows it.
        internal const string SoftwareKey = "Software\\";
        // Between the common application data folder and RecordFileName.
        internal static readonly string PathSeparator = Path.DirectorySeparatorChar.ToString();

        // Days-elapsed message: days used, days left, days allowed.
        internal const string DaysUsedTag = "%DAYSUSED%";
        internal const string DaysLeftTag = "%DAYSLEFT%";
        internal const string DaysAllowedTag = "%DAYSALLOWED%";
        // Fixed-date message: the expiry date and now.
        internal const string ExpiryDateTag = "%EXPIRYDATE%";
        internal const string NowTag = "%NOW%";
        // Total-minutes message: minutes used, minutes allowed, minutes left.
        internal const string MinutesUsedTag = "%MINUTESUSED%";
        internal const string MinutesAllowedTag = "%MINUTESALLOWED%";
        internal const string MinutesLeftTag = "%MINUTESLEFT%";
    }
}
