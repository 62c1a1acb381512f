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
        internal const string SettingKey01 = "Software\\";
        // Between the common application data folder and RecordFileName.
        internal static readonly string SettingKey03 = Path.DirectorySeparatorChar.ToString();

        // Days-elapsed message: days used, days left, days allowed.
        internal const string SettingKey12 = "%DAYSUSED%";
        internal const string SettingKey13 = "%DAYSLEFT%";
        internal const string SettingKey15 = "%DAYSALLOWED%";
        // Fixed-date message: the expiry date and now.
        internal const string SettingKey16 = "%EXPIRYDATE%";
        internal const string SettingKey17 = "%NOW%";
        // Total-minutes message: minutes used, minutes allowed, minutes left.
        internal const string SettingKey22 = "%MINUTESUSED%";
        internal const string SettingKey23 = "%MINUTESALLOWED%";
        internal const string SettingKey14 = "%MINUTESLEFT%";
    }
}
