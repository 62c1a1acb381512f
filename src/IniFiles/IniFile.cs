/*
 * Keeps a settings file in memory as a 1-based line array with parallel per-section arrays, and
 * edits it in place. LoadIniFile fills the record from disk and WriteIniFile saves its lines back.
 * ReadFrom, WriteTo, DeleteItem and DeleteSection first pass the section name through Bracketize,
 * find it case-insensitively with SectionExists, then find the key with ItemExists. Each edit
 * keeps Lines, Count, HeaderLines, ItemCounts and SectionNames in step, moving later header
 * positions whenever lines are inserted or removed.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace IniFiles
{
    /// <summary>
    /// The record is 1-based and slot 0 is unused. Lines[1..Count] are the lines. Section s
    /// (1..SectionCount) has its header at Lines[HeaderLines[s]], its bracketed name in
    /// SectionNames[s] and ItemCounts[s] item lines directly after the header.
    /// </summary>
    class IniFile
    {

        /// <summary>
        /// Set only in ReadFrom's error handler and then passed to DisplayErrorMessage.
        /// </summary>
        private string errorMessage;

        /// <summary>
        /// Returns the text after the first re(1300) string on the item's line, or standard when
        /// the section or item is missing. An exception is shown in a message box, and the return
        /// value is then whatever was assigned before the failure, null by default.
        /// </summary>
        internal string ReadFrom(ref Settings.SettingsHolder.SettingsRecord Ini, string Section, ref string ItemKey, [Optional, DefaultParameterValue("")] ref string standard)
        {
            string value = default;
            // Resets the Visual Basic Err object; the catch sets it from the exception with
            // SetProjectError, so Err().Number and Description describe that exception.
            ProjectData.ClearProjectError();
            int ItemNdx;
            int SectionNdx;
            try
            {
                // Section is passed by value, so only the local copy is bracketed, and that
                // bracketed form is what the error message shows.
                Bracketize(ref Section);
                SectionNdx = SectionExists(ref Ini, ref Section);
                if (SectionNdx == -1)
                {
                    value = standard;
                }
                else
                {
                    ItemNdx = ItemExists(ref Ini, ref SectionNdx, ref ItemKey);
                    if (ItemNdx == -1)
                    {
                        value = standard;
                    }
                    else
                    {
                        // InStr is 1-based and gives 0 when the string is absent, so Right keeps
                        // Len minus that position: a 10-character line with a match at position 4
                        // keeps its last 6 characters, and a line with no match is returned whole.
                        value =
                            Utilities.NavigationHelper.RemoveNull(
                                Strings.Right(Ini.Lines[ItemNdx], checked(Strings.Len(Ini.Lines[ItemNdx]) - Strings.InStr(Ini.Lines[ItemNdx], StringTable.StringTable.re(1300), CompareMethod.Binary))));
                    }
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);

                errorMessage = StringTable.StringTable.re(1306) +
                            Conversions.ToString(Information.Err().Number) +
                            StringTable.StringTable.re(1322) + Information.Err().Description +
                            StringTable.StringTable.re(1330) + Ini.Name +
                            StringTable.StringTable.re(1470) + Section +
                            StringTable.StringTable.re(1518) + ItemKey;

                string procedureName = StringTable.StringTable.re(1548);
                DisplayErrorMessage(ref errorMessage, ref procedureName);
                // Clears Err again so the handled error is not left set for later callers.
                ProjectData.ClearProjectError();
            }

            return value;
        }

        /// <summary>
        /// Reads the file named by Ini.Name into the record; a missing file gives an empty record.
        /// A section's items are the lines after its header up to the next header, less trailing
        /// blank lines.
        /// </summary>
        internal void LoadIniFile(ref Settings.SettingsHolder.SettingsRecord Ini)
        {
            // Starting from an empty record means a missing file leaves Count and SectionCount at
            // 0, and a reload discards earlier contents.
            ClearIni(ref Ini);
            if (!System.IO.File.Exists(Ini.Name))
            {
                return;
            }
            string[] lines = System.IO.File.ReadAllLines(Ini.Name);
            // Sized for every file line plus the unused slot 0, so no resizing is needed while
            // loading.
            Ini.Lines = new string[checked(lines.Length + 1)];
            foreach (string line in lines)
            {
                // Lines are stored trimmed, so WriteIniFile writes them back without their leading
                // or trailing whitespace.
                string IniLine = line.Trim();
                Ini.Count = checked(Ini.Count + 1);
                Ini.Lines[Ini.Count] = IniLine;
                // Lines before the first header stay in Lines but belong to no section.
                if (IsSectionHeader(ref IniLine))
                {
                    Ini.SectionCount = checked((short)(Ini.SectionCount + 1));
                    // CopyArray keeps the old elements and adds one slot; the new ItemCounts entry
                    // stays 0 until a non-blank line follows the header.
                    Ini.ItemCounts = (short[])Utils.CopyArray(Ini.ItemCounts, new short[checked(Ini.SectionCount + 1)]);
                    Ini.HeaderLines = (int[])Utils.CopyArray(Ini.HeaderLines, new int[checked(Ini.SectionCount + 1)]);
                    Ini.SectionNames = (string[])Utils.CopyArray(Ini.SectionNames, new string[checked(Ini.SectionCount + 1)]);
                    Ini.SectionNames[Ini.SectionCount] = IniLine;
                    Ini.HeaderLines[Ini.SectionCount] = Ini.Count;
                }
                else if (Ini.SectionCount > 0 && IniLine.Length > 0)
                {
                    // Set to the distance from the header rather than incremented, so inner blank
                    // lines count once a later non-blank line follows: a header at 4 with
                    // non-blank lines at 5 and 7 gives 3.
                    Ini.ItemCounts[Ini.SectionCount] = checked((short)(Ini.Count - Ini.HeaderLines[Ini.SectionCount]));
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
                // CreateNewSection appends the header after the last line, so the new section is
                // the last one and starts with no items.
                CreateNewSection(ref Ini, ref Section);
                SectionNdx = Ini.SectionCount;
            }
            int ItemNdx = ItemExists(ref Ini, ref SectionNdx, ref ItemKey);
            if (ItemNdx == -1)
            {
                // The slot right after the section's last counted item: a header at 4 with 2 items
                // gives 7, and any blank lines there move down.
                ItemNdx = checked(Ini.HeaderLines[SectionNdx] + Ini.ItemCounts[SectionNdx] + 1);
                Ini.Count = checked(Ini.Count + 1);
                Ini.Lines = (string[])Utils.CopyArray(Ini.Lines, new string[checked(Ini.Count + 1)]);
                // Copies from the end toward ItemNdx so each line is moved before its old slot is
                // overwritten.
                for (int ct = Ini.Count; ct > ItemNdx; ct = checked(ct - 1))
                {
                    Ini.Lines[ct] = Ini.Lines[checked(ct - 1)];
                }
                Ini.ItemCounts[SectionNdx] = checked((short)(Ini.ItemCounts[SectionNdx] + 1));
                // Only sections after this one have headers below the inserted line, so only their
                // positions grow by one.
                for (int ct = checked(SectionNdx + 1); ct <= Ini.SectionCount; ct = checked(ct + 1))
                {
                    Ini.HeaderLines[ct] = checked(Ini.HeaderLines[ct] + 1);
                }
            }
            // Rewrites an existing line too, so the stored key takes the caller's casing and the
            // old value is dropped.
            Ini.Lines[ItemNdx] = ItemKey + StringTable.StringTable.re(2136) + Value;
        }

        /// <summary>
        /// Writes the record's lines to the file named by Ini.Name.
        /// </summary>
        internal void WriteIniFile(ref Settings.SettingsHolder.SettingsRecord Ini)
        {
            // Skips slot 0 and writes Count lines from index 1; a record with Count 0 writes an
            // empty file.
            string[] lines = new string[Ini.Count];
            System.Array.Copy(Ini.Lines, 1, lines, 0, Ini.Count);
            System.IO.File.WriteAllLines(Ini.Name, lines);
        }

        /// <summary>
        /// Two-slot arrays leave slot 0 unused and room for one entry, with both counts at zero;
        /// later code grows them with CopyArray.
        /// </summary>
        internal void ClearIni(ref Settings.SettingsHolder.SettingsRecord Ini)
        {
            Ini.Lines = new string[2];
            Ini.HeaderLines = new int[2];
            Ini.ItemCounts = new short[2];
            Ini.SectionNames = new string[2];
            Ini.Count = 0;
            Ini.SectionCount = 0;
        }

        internal void CreateNewSection(ref Settings.SettingsHolder.SettingsRecord Ini, ref string Section)
        {
            // Adds a blank separator line before the new header unless the record is empty or
            // already ends with an empty line.
            if (Ini.Count > 0 && Operators.CompareString(Ini.Lines[Ini.Count], "", false) != 0)
            {
                Ini.Count = checked(Ini.Count + 1);
                Ini.Lines = (string[])Utils.CopyArray(Ini.Lines, new string[checked(Ini.Count + 1)]);
                Ini.Lines[Ini.Count] = "";
            }
            Bracketize(ref Section);
            Ini.Count = checked(Ini.Count + 1);
            Ini.Lines = (string[])Utils.CopyArray(Ini.Lines, new string[checked(Ini.Count + 1)]);
            Ini.Lines[Ini.Count] = Section;
            // SectionCount is a short, so the checked arithmetic throws OverflowException past
            // 32767 sections.
            Ini.SectionCount = checked((short)(Ini.SectionCount + 1));
            Ini.ItemCounts = (short[])Utils.CopyArray(Ini.ItemCounts, new short[checked(Ini.SectionCount + 1)]);
            Ini.HeaderLines = (int[])Utils.CopyArray(Ini.HeaderLines, new int[checked(Ini.SectionCount + 1)]);
            Ini.SectionNames = (string[])Utils.CopyArray(Ini.SectionNames, new string[checked(Ini.SectionCount + 1)]);
            Ini.ItemCounts[Ini.SectionCount] = 0;
            Ini.SectionNames[Ini.SectionCount] = Section;
            Ini.HeaderLines[Ini.SectionCount] = Ini.Count;
        }

        /// <summary>
        /// Removes a section's header and every line up to the next header; a missing name does
        /// nothing, and deleting the only section clears the whole record, lines before its header
        /// included.
        /// </summary>
        internal void DeleteSection(ref Settings.SettingsHolder.SettingsRecord Ini, ref string Section)
        {
            int StartingNdx;
            int ct;
            int linesAfterHeader;
            int ItemNdx;
            int SectionNdx;
            Bracketize(ref Section);
            SectionNdx = SectionExists(ref Ini, ref Section);
            if (SectionNdx == -1)
            {
                return;
            }
            if (Ini.SectionCount == 1)
            {
                ClearIni(ref Ini);
                return;
            }
            // For the last section the lines are cut just before its header, so no other
            // HeaderLines need adjusting.
            if (SectionNdx == Ini.SectionCount)
            {
                // Count becomes the line before the header, so the header and everything after it
                // are dropped while lines before it stay.
                Ini.Count = checked(Ini.HeaderLines[SectionNdx] - 1);
                Ini.Lines = (string[])Utils.CopyArray(Ini.Lines, new string[checked(Ini.Count + 1)]);
                Ini.SectionCount = checked((short)(Ini.SectionCount - 1));
                Ini.ItemCounts = (short[])Utils.CopyArray(Ini.ItemCounts, new short[checked(Ini.SectionCount + 1)]);
                Ini.HeaderLines = (int[])Utils.CopyArray(Ini.HeaderLines, new int[checked(Ini.SectionCount + 1)]);
                Ini.SectionNames = (string[])Utils.CopyArray(Ini.SectionNames, new string[checked(Ini.SectionCount + 1)]);
            }
            else
            {
                StartingNdx = Ini.HeaderLines[SectionNdx];
                linesAfterHeader = checked(Ini.HeaderLines[SectionNdx + 1] - StartingNdx - 1);
                ItemNdx = Ini.HeaderLines[checked(SectionNdx + 1)];
                // Copies the next header and every line after it up into the removed header's slot
                // and onward, closing the gap.
                for (ct = ItemNdx; ct <= Ini.Count; ct = checked(ct + 1))
                {
                    Ini.Lines[StartingNdx] = Ini.Lines[ct];
                    StartingNdx = checked(StartingNdx + 1);
                }
                Ini.Count = checked(Ini.Count - (linesAfterHeader + 1));
                Ini.Lines = (string[])Utils.CopyArray(Ini.Lines, new string[checked(Ini.Count + 1)]);
                // Shifts each per-section entry left by one from SectionNdx; the loop stops at
                // SectionCount - 1 because it reads slot ct + 1.
                for (ct = SectionNdx; ct <= checked(Ini.SectionCount - 1); ct = checked(ct + 1))
                {
                    Ini.ItemCounts[ct] = Ini.ItemCounts[checked(ct + 1)];
                    Ini.HeaderLines[ct] = Ini.HeaderLines[checked(ct + 1)];
                    // linesAfterHeader holds the removed section's lines after its header, items
                    // and any blank separator before the next header. Each later header moves up
                    // by linesAfterHeader + 1 lines: with headers at 1, 5 and 9 and three items in
                    // section 2, deleting section 2 moves section 3's header from 9 to 5.
                    Ini.HeaderLines[ct] = checked(Ini.HeaderLines[ct] - linesAfterHeader - 1);
                    Ini.SectionNames[ct] = Ini.SectionNames[checked(ct + 1)];
                }
                Ini.SectionCount = checked((short)(Ini.SectionCount - 1));
                Ini.ItemCounts = (short[])Utils.CopyArray(Ini.ItemCounts, new short[checked(Ini.SectionCount + 1)]);
                Ini.HeaderLines = (int[])Utils.CopyArray(Ini.HeaderLines, new int[checked(Ini.SectionCount + 1)]);
                Ini.SectionNames = (string[])Utils.CopyArray(Ini.SectionNames, new string[checked(Ini.SectionCount + 1)]);
            }
        }

        /// <summary>
        /// Removes one item line and lowers its section's count; a missing section or key leaves
        /// the record unchanged.
        /// </summary>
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
            // An item on the final line can have no header after it, so dropping the last slot is
            // enough.
            if (ItemNdx == Ini.Count)
            {
                Ini.ItemCounts[SectionNdx] = checked((short)(Ini.ItemCounts[SectionNdx] - 1));
                Ini.Count = checked(Ini.Count - 1);
                Ini.Lines = (string[])Utils.CopyArray(Ini.Lines, new string[checked(Ini.Count + 1)]);
            }
            else
            {
                // Moves every later line up one slot over the removed item before the array
                // shrinks.
                for (ct = ItemNdx; ct <= checked(Ini.Count - 1); ct = checked(ct + 1))
                {
                    Ini.Lines[ct] = Ini.Lines[checked(ct + 1)];
                }
                Ini.Count = checked(Ini.Count - 1);
                Ini.Lines = (string[])Utils.CopyArray(Ini.Lines, new string[checked(Ini.Count + 1)]);
                Ini.ItemCounts[SectionNdx] = checked((short)(Ini.ItemCounts[SectionNdx] - 1));
                // Headers after the removed line move up by one; the last section has none after
                // it.
                if (SectionNdx != Ini.SectionCount)
                {
                    for (ct = checked(SectionNdx + 1); ct <= Ini.SectionCount; ct = checked(ct + 1))
                    {
                        Ini.HeaderLines[ct] = checked(Ini.HeaderLines[ct] - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Compares the first and last characters with two StringTable strings; CompareString with
        /// false compares binary, so case matters.
        /// </summary>
        private bool IsSectionHeader(ref string IniLine)
        {
            return Operators.CompareString(Strings.Left(IniLine, 1), StringTable.StringTable.re(2100), false) == 0 & Operators.CompareString(Strings.Right(IniLine, 1), StringTable.StringTable.re(2106), false) == 0;
        }

        /// <summary>
        /// Adds the prefix or suffix only when the first or last character differs from the checked
        /// string, trimming before each addition; a name that already passes both checks is left
        /// untrimmed.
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
            int Ndx;
            // Names compare case-insensitively. The first match in 1..SectionCount wins, and -1
            // means not found.
            string SectionName = Strings.UCase(Section);
            for (Ndx = 1; Ndx <= Ini.SectionCount; Ndx = checked(Ndx + 1))
            {
                if (Operators.CompareString(SectionName, Strings.UCase(Ini.SectionNames[Ndx]), false) == 0)
                {
                    return Ndx;
                }
            }
            return -1;
        }

        /// <summary>
        /// Scans only lines HeaderLines + 1 through HeaderLines + ItemCounts, for example 5 and 6
        /// for a header at 4 with 2 items. The key is the text before the first re(2136) string,
        /// compared case-insensitively, and the first match wins; lines without that string are
        /// skipped, and -1 means not found.
        /// </summary>
        private int ItemExists(ref Settings.SettingsHolder.SettingsRecord Ini, ref int SectionNdx, ref string ItemKey)
        {
            int ItemNdx;
            int Ndx;
            string lItemKey = Strings.UCase(ItemKey);
            for (ItemNdx = checked(Ini.HeaderLines[SectionNdx] + 1); ItemNdx <= checked(Ini.HeaderLines[SectionNdx] + Ini.ItemCounts[SectionNdx]); ItemNdx = checked(ItemNdx + 1))
            {
                Ndx = Strings.InStr(Ini.Lines[ItemNdx], StringTable.StringTable.re(2136), CompareMethod.Binary);
                if (Ndx > 0 && Operators.CompareString(lItemKey, Strings.UCase(Strings.Left(Ini.Lines[ItemNdx], checked(Ndx - 1))), false) == 0)
                {
                    return ItemNdx;
                }
            }
            return -1;
        }

        private void DisplayErrorMessage(ref string ErrorMessage, ref string ProcedureName)
        {
            // Shows a modal critical message box whose title wraps the procedure name in two
            // StringTable strings.
            Interaction.MsgBox(ErrorMessage, MsgBoxStyle.Critical, StringTable.StringTable.re(2142) + ProcedureName + StringTable.StringTable.re(2196));
        }
    }
}
