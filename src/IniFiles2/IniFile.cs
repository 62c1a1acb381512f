using System;
using System.Web.Services.Protocols;
using System.Net.Security;
using System.Windows.Forms;
using System.Management;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace IniFiles
{
    /// <summary>
    /// The record is 1-based and slot 0 is unused. Labels[1..Count] are the lines. Section s
    /// (1..Mode) has its header at Labels[Ids[s]], its bracketed name in Tags[s] and Codes[s] item
    /// lines directly after the header.
    /// </summary>
    class IniFile
    {

        private string errorMessage;

        internal string ReadFrom(ref Settings.SettingsHolder.SettingsRecord Ini, string Section, ref string ItemKey, [Optional, DefaultParameterValue("")] ref string standard)
        {
            // Stays null if an exception is thrown before a value is assigned. The default is
            // returned only when the section or key is missing.
            string Value_Renamed = default;
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            int ItemNdx;
            int SectionNdx;
            try
            {
                // Section is passed by value here, so bracketing it leaves the caller's string
                // unchanged. The ref methods below do change it.
                Bracketize(ref Section);
                SectionNdx = SectionExists(ref Ini, ref Section);
                if (SectionNdx == -1)
                {
                    Value_Renamed = standard;
                }
                else
                {
                    ItemNdx = ItemExists(ref Ini, ref SectionNdx, ref ItemKey);
                    if (ItemNdx == -1)
                    {
                        Value_Renamed = standard;
                    }
                    else
                    {
                        // Keeps the text after the separator's position: a 10-character line with
                        // the separator at position 4 yields its last 6 characters.
                        Value_Renamed =
                            Utilities.NavigationHelper.RemoveNull(
                                Strings.Right(Ini.Labels[ItemNdx], checked(Strings.Len(Ini.Labels[ItemNdx]) - Strings.InStr(Ini.Labels[ItemNdx], StringTable.StringTable.re(1300), CompareMethod.Binary))));
                    }
                }
            }
            catch (Exception exc)
            {
                // SetProjectError loads exc into the VB Err object so Err().Number and Description
                // below describe this exception. Clearing it afterwards keeps it out of later Err
                // checks.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc);

                errorMessage = StringTable.StringTable.re(1306) +
                            Conversions.ToString(Information.Err().Number) +
                            StringTable.StringTable.re(1322) + Information.Err().Description +
                            StringTable.StringTable.re(1330) + Ini.Name +
                            StringTable.StringTable.re(1470) + Section +
                            StringTable.StringTable.re(1518) + ItemKey;

                string procedureName = StringTable.StringTable.re(1548);
                DisplayErrorMessage(ref errorMessage, ref procedureName);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return Value_Renamed;
        }

        /// <summary>
        /// Reads the file named by Ini.Name into the record; a missing file gives an empty record.
        /// A section's items are the lines after its header up to the next header, less trailing
        /// blank lines.
        /// </summary>
        internal void LoadIniFile(ref Settings.SettingsHolder.SettingsRecord Ini)
        {
            ClearIni(ref Ini);
            if (!System.IO.File.Exists(Ini.Name))
            {
                return;
            }
            string[] lines = System.IO.File.ReadAllLines(Ini.Name);
            Ini.Labels = new string[checked(lines.Length + 1)];
            foreach (string line in lines)
            {
                string IniLine = line.Trim();
                Ini.Count = checked(Ini.Count + 1);
                Ini.Labels[Ini.Count] = IniLine;
                if (IsSectionHeader(ref IniLine))
                {
                    Ini.Mode = checked((short)(Ini.Mode + 1));
                    Ini.Codes = (short[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Codes, new short[checked(Ini.Mode + 1)]);
                    Ini.Ids = (int[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Ids, new int[checked(Ini.Mode + 1)]);
                    Ini.Tags = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Tags, new string[checked(Ini.Mode + 1)]);
                    Ini.Tags[Ini.Mode] = IniLine;
                    Ini.Ids[Ini.Mode] = Ini.Count;
                }
                else if (Ini.Mode > 0 && IniLine.Length > 0)
                {
                    Ini.Codes[Ini.Mode] = checked((short)(Ini.Count - Ini.Ids[Ini.Mode]));
                }
            }
        }

        /// <summary>
        /// Sets the item, creating the section and the item when they are missing. A new item goes
        /// after the section's last item, and every later header moves down one line.
        /// </summary>
        internal void WriteTo(ref Settings.SettingsHolder.SettingsRecord Ini, string Section, ref string ItemKey, ref string Value)
        {
            Bracketize(ref Section);
            int SectionNdx = SectionExists(ref Ini, ref Section);
            if (SectionNdx == -1)
            {
                CreateNewSection(ref Ini, ref Section);
                SectionNdx = Ini.Mode;
            }
            int ItemNdx = ItemExists(ref Ini, ref SectionNdx, ref ItemKey);
            if (ItemNdx == -1)
            {
                ItemNdx = checked(Ini.Ids[SectionNdx] + Ini.Codes[SectionNdx] + 1);
                Ini.Count = checked(Ini.Count + 1);
                Ini.Labels = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Labels, new string[checked(Ini.Count + 1)]);
                for (int ct = Ini.Count; ct > ItemNdx; ct = checked(ct - 1))
                {
                    Ini.Labels[ct] = Ini.Labels[checked(ct - 1)];
                }
                Ini.Codes[SectionNdx] = checked((short)(Ini.Codes[SectionNdx] + 1));
                for (int ct = checked(SectionNdx + 1); ct <= Ini.Mode; ct = checked(ct + 1))
                {
                    Ini.Ids[ct] = checked(Ini.Ids[ct] + 1);
                }
            }
            Ini.Labels[ItemNdx] = ItemKey + StringTable.StringTable.re(2136) + Value;
        }

        /// <summary>
        /// Writes the record's lines to the file named by Ini.Name.
        /// </summary>
        internal void WriteIniFile(ref Settings.SettingsHolder.SettingsRecord Ini)
        {
            string[] lines = new string[Ini.Count];
            System.Array.Copy(Ini.Labels, 1, lines, 0, Ini.Count);
            System.IO.File.WriteAllLines(Ini.Name, lines);
        }

        internal void ClearIni(ref Settings.SettingsHolder.SettingsRecord Ini)
        {
            // Arrays restart at length 2 because slot 0 is unused and slot 1 holds the first
            // entry.
            Ini.Labels = null;
            Ini.Labels = new string[2];
            Ini.Ids = null;
            Ini.Ids = new int[2];
            Ini.Codes = null;
            Ini.Codes = new short[2];
            Ini.Tags = null;
            Ini.Tags = new string[2];
            Ini.Count = 0;
            Ini.Mode = 0;
        }

        /// <summary>
        /// No duplicate check is made, and lookups return the first section with a matching name.
        /// The new section starts with zero items and its header is the last line.
        /// </summary>
        internal void CreateNewSection(ref Settings.SettingsHolder.SettingsRecord Ini, ref string Section)
        {
            // A blank line goes before the new header when the record already has lines and the
            // last one is not blank.
            if (Ini.Count > 0 && Operators.CompareString(Ini.Labels[Ini.Count], "", false) != 0)
            {
                Ini.Count = checked(Ini.Count + 1);
                Ini.Labels = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Labels, new string[checked(Ini.Count + 1)]);
                Ini.Labels[Ini.Count] = "";
            }
            Bracketize(ref Section);
            Ini.Count = checked(Ini.Count + 1);
            Ini.Labels = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Labels, new string[checked(Ini.Count + 1)]);
            Ini.Labels[Ini.Count] = Section;
            // Mode is a short, so the checked arithmetic throws OverflowException past 32767
            // sections.
            Ini.Mode = checked((short)(Ini.Mode + 1));
            Ini.Codes = (short[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Codes, new short[checked(Ini.Mode + 1)]);
            Ini.Ids = (int[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Ids, new int[checked(Ini.Mode + 1)]);
            Ini.Tags = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Tags, new string[checked(Ini.Mode + 1)]);
            Ini.Codes[Ini.Mode] = 0;
            Ini.Tags[Ini.Mode] = Section;
            Ini.Ids[Ini.Mode] = Ini.Count;
        }

        internal void DeleteSection(ref Settings.SettingsHolder.SettingsRecord Ini, ref string Section)
        {
            int StartingNdx;
            int ct;
            int ct2;
            int ItemNdx;
            int SectionNdx;
            Bracketize(ref Section);
            SectionNdx = SectionExists(ref Ini, ref Section);
            if (SectionNdx == -1)
            {
                return;
            }
            // Deleting the only section clears the whole record, including any lines outside it.
            if (Ini.Mode == 1)
            {
                ClearIni(ref Ini);
                return;
            }
            // For the last section the lines are cut just before its header, so no other Ids need
            // adjusting.
            if (SectionNdx == Ini.Mode)
            {
                Ini.Count = checked(Ini.Ids[SectionNdx] - 1);
                Ini.Labels = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Labels, new string[checked(Ini.Count + 1)]);
                Ini.Mode = checked((short)(Ini.Mode - 1));
                Ini.Codes = (short[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Codes, new short[checked(Ini.Mode + 1)]);
                Ini.Ids = (int[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Ids, new int[checked(Ini.Mode + 1)]);
                Ini.Tags = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Tags, new string[checked(Ini.Mode + 1)]);
            }
            else
            {
                StartingNdx = Ini.Ids[SectionNdx];
                ct2 = checked(Ini.Ids[SectionNdx + 1] - StartingNdx - 1);
                ItemNdx = Ini.Ids[checked(SectionNdx + 1)];
                int loopStart = ItemNdx;
                int loopEnd = Ini.Count;
                for (ct = loopStart; ct <= loopEnd; ct = checked(ct + 1))
                {
                    Ini.Labels[StartingNdx] = Ini.Labels[ct];
                    StartingNdx = checked(StartingNdx + 1);
                }
                Ini.Count = checked(Ini.Count - (ct2 + 1));
                Ini.Labels = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Labels, new string[checked(Ini.Count + 1)]);
                int loopStart2 = SectionNdx;
                int loopEnd2 = checked(Ini.Mode - 1);
                for (ct = loopStart2; ct <= loopEnd2; ct = checked(ct + 1))
                {
                    Ini.Codes[ct] = Ini.Codes[checked(ct + 1)];
                    Ini.Ids[ct] = Ini.Ids[checked(ct + 1)];
                    // ct2 holds the removed section's lines after its header, items and any blank
                    // separator before the next header. Each later header moves up by ct2 + 1
                    // lines: with headers at 1, 5 and 9 and three items in section 2, deleting
                    // section 2 moves section 3's header from 9 to 5.
                    Ini.Ids[ct] = checked(Ini.Ids[ct] - ct2 - 1);
                    Ini.Tags[ct] = Ini.Tags[checked(ct + 1)];
                }
                Ini.Mode = checked((short)(Ini.Mode - 1));
                Ini.Codes = (short[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Codes, new short[checked(Ini.Mode + 1)]);
                Ini.Ids = (int[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Ids, new int[checked(Ini.Mode + 1)]);
                Ini.Tags = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Tags, new string[checked(Ini.Mode + 1)]);
            }
        }

        internal void DeleteItem(ref Settings.SettingsHolder.SettingsRecord Ini, ref string Section, ref string ItemKey)
        {
            int ct;
            int ItemNdx;
            int SectionNdx;
            Bracketize(ref Section);
            SectionNdx = SectionExists(ref Ini, ref Section);
            if (SectionNdx == -1)
            {
                return;
            }
            ItemNdx = ItemExists(ref Ini, ref SectionNdx, ref ItemKey);
            if (ItemNdx == -1)
            {
                return;
            }
            // The last line overall belongs to the last section, so no later header moves.
            if (ItemNdx == Ini.Count)
            {
                Ini.Codes[SectionNdx] = checked((short)(Ini.Codes[SectionNdx] - 1));
                Ini.Count = checked(Ini.Count - 1);
                Ini.Labels = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Labels, new string[checked(Ini.Count + 1)]);
            }
            else
            {
                int loopStart = ItemNdx;
                int loopEnd = checked(Ini.Count - 1);
                for (ct = loopStart; ct <= loopEnd; ct = checked(ct + 1))
                {
                    Ini.Labels[ct] = Ini.Labels[checked(ct + 1)];
                }
                Ini.Count = checked(Ini.Count - 1);
                Ini.Labels = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(Ini.Labels, new string[checked(Ini.Count + 1)]);
                Ini.Codes[SectionNdx] = checked((short)(Ini.Codes[SectionNdx] - 1));
                if (SectionNdx != Ini.Mode)
                {
                    int loopStart2 = checked(SectionNdx + 1);
                    int loopEnd2 = Ini.Mode;
                    for (ct = loopStart2; ct <= loopEnd2; ct = checked(ct + 1))
                    {
                        // Every later header moves up one line because one line above it was
                        // removed.
                        Ini.Ids[ct] = checked(Ini.Ids[ct] - 1);
                    }
                }
            }
        }

        private bool IsSectionHeader(ref string IniLine)
        {
            // True only when the first character and the last character equal the two marker
            // strings from the string table.
            bool functionReturnValue = Operators.CompareString(Strings.Left(IniLine, 1), StringTable.StringTable.re(2100), false) == 0 & Operators.CompareString(Strings.Right(IniLine, 1), StringTable.StringTable.re(2106), false) == 0;
            return functionReturnValue;
        }

        /// <summary>
        /// Each marker is added only when missing, trimming the name as it is added. A name that
        /// already has both markers is left as is, spaces included.
        /// </summary>
        private void Bracketize(ref string Section)
        {
            if (Operators.CompareString(Strings.Left(Section, 1), StringTable.StringTable.re(2112), false) != 0)
            {
                Section = StringTable.StringTable.re(2118) + Strings.Trim(Section);
            }
            if (Operators.CompareString(Strings.Right(Section, 1), StringTable.StringTable.re(2124), false) != 0)
            {
                Section = Strings.Trim(Section) + StringTable.StringTable.re(2130);
            }
        }

        private int SectionExists(ref Settings.SettingsHolder.SettingsRecord Ini, ref string Section)
        {
            int a;
            // Names compare case-insensitively. The first match in 1..Mode wins, and -1 means not
            // found.
            string SectionName = Strings.UCase(Section);
            int loopStart = 1;
            int loopEnd = Ini.Mode;
            for (a = loopStart; a <= loopEnd; a = checked(a + 1))
            {
                if (Operators.CompareString(SectionName, Strings.UCase(Ini.Tags[a]), false) == 0)
                {
                    return a;
                }
            }
            return -1;
        }

        private int ItemExists(ref Settings.SettingsHolder.SettingsRecord Ini, ref int SectionNdx, ref string ItemKey)
        {
            int ItemNdx;
            int Ndx;
            string lItemKey = Strings.UCase(ItemKey);
            int loopStart = checked(Ini.Ids[SectionNdx] + 1);
            int loopEnd = checked(Ini.Ids[SectionNdx] + Ini.Codes[SectionNdx]);
            for (ItemNdx = loopStart; ItemNdx <= loopEnd; ItemNdx = checked(ItemNdx + 1))
            {
                Ndx = Strings.InStr(Ini.Labels[ItemNdx], StringTable.StringTable.re(2136), CompareMethod.Binary);
                // Lines without the separator never match. The key is the text before its first
                // occurrence, compared case-insensitively and untrimmed.
                if (Ndx > 0 && Operators.CompareString(lItemKey, Strings.UCase(Strings.Left(Ini.Labels[ItemNdx], checked(Ndx - 1))), false) == 0)
                {
                    return ItemNdx;
                }
            }
            return -1;
        }

        private void DisplayErrorMessage(ref string ErrorMessage, ref string ProcedureName)
        {
            // MsgBox is modal, so the calling operation waits until the user closes it.
            Interaction.MsgBox(ErrorMessage, MsgBoxStyle.Critical, StringTable.StringTable.re(2142) + ProcedureName + StringTable.StringTable.re(2196));
        }
    }
}
