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

            // A section before the last goes with its blank separator line; the later ones stay whole.
            string key3 = "keep", value3 = "True", section = "Filters";
            ini.WriteTo(ref loaded, "Move", ref key3, ref value3);
            ini.DeleteSection(ref loaded, ref section);
            ini.WriteIniFile(ref loaded);
            Assert.Equal(new[] { "[Main]", "lpaths=two", "", "[Move]", "keep=True" }, File.ReadAllLines(path));
            File.Delete(path);
        }
    }
}
