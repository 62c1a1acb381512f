namespace MELRANEX.Tests
{
    using System.IO;
    using Microsoft.VisualBasic;
    using ProductActivation;
    using Settings;
    using Xunit;

    public class ActivationTests
    {
        [Fact]
        public void FreshSettingsAreNotLicensed()
        {
            SettingsHolder.Config = new SettingsHolder.SettingsRecord { Name = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) };
            SettingsHolder.Settings.LoadIniFile(ref SettingsHolder.Config);
            Assert.False(Licensing2.LicenseChecker.checkLic());
        }

        [Fact]
        public void OnlineActivationIsRefused()
        {
            string[] reply = Strings.Split(Activation.ActivateNow("1234567890"), StringTable.StringTable.GetString(4954));
            Assert.Equal(StringTable.StringTable.GetString(5042), reply[0]);
        }
    }
}
