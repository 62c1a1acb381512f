/*
 * Keeps one shared IniFile, created by the static constructor before the class is first used, and
 * a SettingsRecord whose strings and arrays stay null until assigned.
 */
namespace Settings
{
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    internal sealed class SettingsHolder
    {
        public static IniFiles.IniFile Settings;
        /// <summary>
        /// Config is a struct, so a local copy's Name or Count changes don't reach it, though the
        /// arrays stay shared.
        /// </summary>
        public static SettingsHolder.SettingsRecord Config;

        static SettingsHolder()
        {
            Settings = new IniFiles.IniFile();
        }

        public struct SettingsRecord
        {
            public string Name;
            public int Count;
            public string[] Lines;
            public short SectionCount;
            public string[] SectionNames;
            public int[] HeaderLines;
            public short[] ItemCounts;
        }
    }
}
