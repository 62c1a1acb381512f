namespace MELRANEX.Tests
{
    using System.IO;
    using Settings;
    using Xunit;

    public class IniFileTests
    {
        [Fact]
        public void WrittenValueIsSavedAndLoadedBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            IniFiles.IniFile ini = new IniFiles.IniFile();
            SettingsHolder.SettingsRecord record = new SettingsHolder.SettingsRecord { Name = path };
            ini.LoadIniFile(ref record);
            string key = "lpaths", value = "one", key2 = "size1", value2 = "42";
            ini.WriteTo(ref record, "Main", ref key, ref value);
            ini.WriteTo(ref record, "Filters", ref key2, ref value2);
            value = "two";
            ini.WriteTo(ref record, "Main", ref key, ref value);
            ini.WriteIniFile(ref record);

            SettingsHolder.SettingsRecord loaded = new SettingsHolder.SettingsRecord { Name = path };
            ini.LoadIniFile(ref loaded);
            string standard = "default", missing = "missing";
            Assert.Equal("two", ini.ReadFrom(ref loaded, "Main", ref key, ref standard));
            Assert.Equal("42", ini.ReadFrom(ref loaded, "Filters", ref key2, ref standard));
            Assert.Equal("default", ini.ReadFrom(ref loaded, "Filters", ref missing, ref standard));
            File.Delete(path);
        }
    }
}
