namespace MELRANEX.Tests
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using Licensing;
    using Xunit;

    public class LicensingTests
    {
        [LicenseProvider(typeof(KeyMaterialLicenseProvider))]
        private class Licensed
        {
        }

        // Gives the provider the settings a build would carry as its saved licence key.
        private class SettingsContext : LicenseContext
        {
            private readonly string saved;

            public SettingsContext(string saved)
            {
                this.saved = saved;
            }

            public override string GetSavedLicenseKey(Type type, Assembly resourceAssembly) => saved;
        }

        // The record store beside this test assembly, which the provider reads for Licensed.
        private static readonly string Dir = Path.GetDirectoryName(typeof(Licensed).Assembly.Location);

        private static LicenseContext DaysLock(int graceDays)
        {
            byte[] pairs = Encoding.Unicode.GetBytes(StringTable.StringTable.re(142922) + "|" + graceDays);
            byte[] data = new byte[4 + pairs.Length];
            pairs.CopyTo(data, 4);
            return new SettingsContext(Convert.ToBase64String(data));
        }

        private static void WriteRecord(KeyMaterialLicenseProvider.TrialRecord record)
        {
            string text = record.SerializeEncrypted(KeyMaterialLicenseProvider.RecordKey, KeyMaterialLicenseProvider.RecordIV);
            Assert.True(KeyMaterialLicenseProvider.WriteStream(Dir, KeyMaterialLicenseProvider.RecordFileName, text) > 0);
        }

        [Fact]
        public void FreshMachineGetsALicence()
        {
            Assert.NotNull(LicenseManager.Validate(typeof(Licensed), null));
        }

        [Fact]
        public void DaysLockPastItsLimitRefuses()
        {
            Assert.NotNull(new KeyMaterialLicenseProvider().GetLicense(DaysLock(30), typeof(Licensed), null, true));
            try
            {
                WriteRecord(new KeyMaterialLicenseProvider.TrialRecord { DaysUsed = 31, LastDayCounted = DateTime.Today, LatestTimeSeen = DateTime.Now });
                Assert.Null(new KeyMaterialLicenseProvider().GetLicense(DaysLock(30), typeof(Licensed), null, true));
            }
            finally
            {
                File.Delete(KeyMaterialLicenseProvider.StreamPath(Dir, KeyMaterialLicenseProvider.RecordFileName));
            }
        }

        [Fact]
        public void StoredRecordIsLoadedBack()
        {
            DateTime day = new DateTime(2020, 1, 2), seen = new DateTime(2021, 3, 4, 5, 6, 7);
            try
            {
                WriteRecord(new KeyMaterialLicenseProvider.TrialRecord { DaysUsed = 7, LastDayCounted = day, LatestTimeSeen = seen, MinutesUsed = 12 });
                KeyMaterialLicenseProvider.TrialRecord loaded = KeyMaterialLicenseProvider.LoadRecord(typeof(Licensed), KeyMaterialLicenseProvider.RecordKey, KeyMaterialLicenseProvider.RecordIV);
                Assert.Equal(new object[] { 7, day, seen, 12 }, new object[] { loaded.DaysUsed, loaded.LastDayCounted, loaded.LatestTimeSeen, loaded.MinutesUsed });
            }
            finally
            {
                File.Delete(KeyMaterialLicenseProvider.StreamPath(Dir, KeyMaterialLicenseProvider.RecordFileName));
            }
        }
    }
}
