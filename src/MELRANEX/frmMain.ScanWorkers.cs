/*
 * Runs a file scan for the main form: starting it, running it on background workers, stopping it,
 * and passing its results on to comparison. tScan_Click copies the form's path, mask, date, size
 * and exclusion settings into form fields, drops nested folders when subfolders are included, and
 * hands the path array to BackgroundWorker1. That worker's DoWork builds a ScanEngine from those
 * fields and scans each path; sp_FileMatchEx puts each file it receives into FilesDb, and
 * sp_FileSkips logs unreadable items in ErrorDb. When the scan completes, the FilesDb rows are
 * sorted for the chosen mode and passed to BackgroundWorker2, which runs the matching comparison
 * routine. Cancel only sets stopRequested, and sp_FileMatchEx turns that flag into a StopScan
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Scanning;
using MyProject;

namespace MELRANEX
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Prepares and starts a scan on the UI thread; all the work is done only when
        /// StringTable.StringTable.iJGjEcc1W(144) returns true. Each filter field set here is read
        /// later by BackgroundWorker1_DoWork, so these fields must all be assigned before
        /// RunWorkerAsync at the end.
        /// </summary>
        private void tScan_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.iJGjEcc1W(144))
            {
                // When FreeExpired is set, the scan goes ahead only if the saved rKey matches a
                // fixed string, compared in lowercase; otherwise the expired form is shown and
                // nothing is started.
                if (FreeExpired && Operators.CompareString(Strings.LCase(My.MySettingsProperty.Settings.rKey), Strings.LCase(StringTable.StringTable.re(31996)), false) != 0)
                {
                    MyProject2.Forms.GetExpiredForm().StartPosition = FormStartPosition.CenterParent;
                    MyProject2.Forms.GetExpiredForm().TopMost = true;
                    MyProject2.Forms.GetExpiredForm().ShowDialog();
                    return;
                }
                My.MySettingsProperty.Settings.Save();
                // A path list that is blank after trimming shows a message, then opens the
                // add-path dialog through btn_lAddPath instead of scanning.
                if (Strings.Len(Strings.Trim(txt_lpaths.Text)) == 0)
                {
                    var frmMsg = new frmMsg();
                    frmMsg.PictureBox1.Image = My.Resources.Resources.Alert1;
                    frmMsg.lbl_Msg.Text = StringTable.StringTable.re(32058);
                    frmMsg.OK_Button.Visible = false;
                    frmMsg.Cancel_Button.Text = StringTable.StringTable.re(32202);
                    frmMsg.TopMost = this.TopMost;
                    frmMsg.ShowDialog();
                    frmMsg.Dispose();
                    btn_lAddPath.PerformClick();
                    return;
                }
                // If the split throws, sPaths stays this empty array, so the worker receives no
                // paths and scans nothing.
                string[] sPaths = new string[0];
                try
                {
                    sPaths = Strings.Split(txt_lpaths.Text, StringTable.StringTable.re(32212), -1, CompareMethod.Binary);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                includeSubFolders = chk_SubFolders.Checked;
                // With subfolders included, a folder nested inside another listed folder would be
                // scanned twice. Paths are given a trailing separator, then sorted so that a parent
                // comes directly before its children; the parent/child check ignores case.
                if (includeSubFolders)
                {
                    var folderList = new System.Collections.ArrayList();
                    foreach (var s in sPaths)
                    {
                        var folder = s;
                        if (!folder.EndsWith(StringTable.StringTable.re(32220)))
                        {
                            folder = folder + StringTable.StringTable.re(32226);
                        }
                        folderList.Add(Strings.Trim(folder));
                    }
                    folderList.Sort();
                    try
                    {
                        int i = 0;
                        while (true)
                        {
                            // The next entry is cut to the current entry's length and compared
                            // without case; for example, with entries P and P followed by more
                            // text, the second starts with P and is removed. i is not advanced
                            // after a removal, so the new next entry is checked against the same
                            // parent.
                            if (Operators.CompareString(folderList[i].ToString(), Strings.Mid(Conversions.ToString(folderList[i + 1]), 1, folderList[i].ToString().Length), true) == 0)
                            {
                                folderList.RemoveAt(i + 1);
                            }
                            else
                            {
                                // A parent comes before its children in the sorted list, so
                                // comparing only adjacent entries is enough to remove every nested
                                // folder.
                                i++;
                                // A list of one entry reads folderList[1] on the first pass and throws.
                                // The catch below exits the loop, which is the normal exit for
                                // that case and for any index overrun.
                                if (i == folderList.Count - 1)
                                    break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    // sPaths is rebuilt with one slot per remaining entry, in sorted order;
                    // entries that are blank after trimming leave their slot unset.
                    sPaths = new string[folderList.Count - 1 + 1];
                    int idx = 0;
                    int num = folderList.Count - 1;
                    for (int i = idx; i <= num; i++)
                    {
                        if (Operators.CompareString(Strings.Trim(Conversions.ToString(folderList[i])), "", false) != 0)
                        {
                            sPaths[i] = Conversions.ToString(folderList[i]);
                        }
                    }
                }
                // Timer1 runs only while the scan runs; BackgroundWorker1_RunWorkerCompleted
                // disables it.
                Timer1.Enabled = true;
                ResetCounters();
                LockCtrls();
                // An empty mask box is filled with a default mask before the masks are read, so
                // fileMasks is never built from an empty string.
                if (Operators.CompareString(Strings.Trim(cmb_fmask.Text), "", false) == 0)
                {
                    cmb_fmask.Text = StringTable.StringTable.re(32232);
                }
                // Music mode ignores the mask box and always uses a fixed mask list.
                if (opt_music.Checked)
                {
                    fileMasks = Strings.Split(StringTable.StringTable.re(32264), StringTable.StringTable.re(32376), -1, CompareMethod.Binary);
                }
                else
                {
                    fileMasks = Strings.Split(cmb_fmask.Text, StringTable.StringTable.re(32382), -1, CompareMethod.Binary);
                }
                // The checked cast needs a SelectedIndex from 0 to 255; any other value throws
                // OverflowException.
                dateFilterMode = checked((byte)cmb_dt.SelectedIndex);
                dateFrom = cmb_date1.Value;
                dateTo = cmb_date2.Value;
                // Conversion.Val reads only the leading number and gives 0 for empty text, so a
                // maximum that is not above the minimum is cleared. For example, min 10 and max 5
                // leave maxSize at 0.
                if (Conversion.Val(txt_size2.Text) <= Conversion.Val(txt_size1.Text))
                {
                    txt_size2.Text = "";
                }
                // Both limits start at 0 and change only when cmb_fs text equals one of three unit
                // strings. Those branches multiply the entered number by 1024, 1024² and 1024³;
                // for example, 5 in the second branch gives 5,242,880.
                minSize = 0;
                maxSize = 0;
                if (Operators.CompareString(cmb_fs.Text, StringTable.StringTable.re(32388), false) == 0)
                {
                    if (Operators.CompareString(txt_size1.Text, "", false) != 0)
                    {
                        minSize = Conversion.Val(txt_size1.Text) * Conversions.ToDouble("1024");
                    }
                    if (Operators.CompareString(txt_size2.Text, "", false) != 0)
                    {
                        maxSize = Conversions.ToDouble(Conversion.Val(txt_size2.Text)) * Conversions.ToDouble("1024");
                    }
                }
                if (Operators.CompareString(cmb_fs.Text, StringTable.StringTable.re(32396), false) == 0)
                {
                    if (Operators.CompareString(txt_size1.Text, "", false) != 0)
                    {
                        minSize = Conversion.Val((object)(Conversion.Val(txt_size1.Text) * 1024d)) * 1024d;
                    }
                    if (Operators.CompareString(txt_size2.Text, "", false) != 0)
                    {
                        maxSize = Conversion.Val((object)(Conversion.Val(txt_size2.Text) * 1024d)) * 1024d;
                    }
                }
                if (Operators.CompareString(cmb_fs.Text, StringTable.StringTable.re(32404), false) == 0)
                {
                    if (Operators.CompareString(txt_size1.Text, "", false) != 0)
                    {
                        minSize = Conversion.Val((object)(Conversion.Val((object)(Conversion.Val(txt_size1.Text) * 1024d)) * 1024d)) * 1024d;
                    }
                    if (Operators.CompareString(txt_size2.Text, "", false) != 0)
                    {
                        maxSize = Conversion.Val((object)(Conversion.Val((object)(Conversion.Val(txt_size2.Text) * 1024d)) * 1024d)) * 1024d;
                    }
                }
                // Exclusion rows are split by the text in their second column. Folder rows have a
                // fixed substring removed and a separator added after each one, and the trailing
                // separator is kept.
                string str = string.Empty;
                int argidx = 0;
                int num2 = lst_Exclude.Items.Count - 1;
                for (int i = argidx; i <= num2; i++)
                {
                    if (Operators.CompareString(lst_Exclude.Items[i].SubItems[1].Text, StringTable.StringTable.re(32412), false) == 0)
                    {
                        str = str + lst_Exclude.Items[i].Text.Replace(StringTable.StringTable.re(32428), "") + StringTable.StringTable.re(32440);
                    }
                }
                excludedFolders = str;
                str = string.Empty;
                int argidx2 = 0;
                int num3 = lst_Exclude.Items.Count - 1;
                for (int i = argidx2; i <= num3; i++)
                {
                    if (Operators.CompareString(lst_Exclude.Items[i].SubItems[1].Text, StringTable.StringTable.re(32446), false) == 0)
                    {
                        str = str + lst_Exclude.Items[i].Text + StringTable.StringTable.re(32478);
                    }
                }
                // The file-exclusion list has its last separator trimmed off. When no rows match,
                // excludedFiles is cleared.
                excludedFiles = str;
                if (Strings.Len(str) > 0)
                {
                    excludedFiles = str.Remove(str.LastIndexOf(StringTable.StringTable.re(32484)));
                }
                // Validate_All runs after every filter field is set and before the tabs change and
                // the worker starts.
                Validate_All();
                // The tab control is hidden while tabs are shown, selected and hidden, then shown
                // again.
                cTab1.Hide();
                cTab1.ShowTab(StringTable.StringTable.re(32490));
                cTab1.SelectTab(StringTable.StringTable.re(32510));
                cTab1.HideTab(StringTable.StringTable.re(32530));
                cTab1.Show();
                // Non-duplicates mode disables the mAdvance and mMarkAllDupes menu items; every
                // other mode enables them.
                if (opt_nonduplicates.Checked)
                {
                    mAdvance.Enabled = false;
                    mMarkAllDupes.Enabled = false;
                }
                else
                {
                    mAdvance.Enabled = true;
                    mMarkAllDupes.Enabled = true;
                }
                My.MySettingsProperty.Settings.Save();
                // sPaths arrives as e.Argument in BackgroundWorker1_DoWork. The worker runs on a
                // thread-pool thread, so this handler returns at once.
                BackgroundWorker1.RunWorkerAsync(sPaths);
            }
        }

        /// <summary>
        /// Cancel does not stop the worker directly. It only sets stopRequested once the user
        /// confirms, and sp_FileMatchEx checks that flag on the next match it reports.
        /// </summary>
        private void tCancel_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.iJGjEcc1W(148))
            {
                var frmMsg = new frmMsg();
                frmMsg.Text = StringTable.StringTable.re(32548);
                frmMsg.PictureBox1.Image = My.Resources.Resources.Alert2;
                frmMsg.lbl_Msg.Text = StringTable.StringTable.re(32566) + vLangMsg[25];
                frmMsg.OK_Button.Text = vLangMsg[26];
                frmMsg.Cancel_Button.Text = vLangMsg[27];
                frmMsg.lbl_Msg.SelectionStart = 0;
                // InStr is 1-based, so the selection runs from the start up to and including the
                // first occurrence of the marker text. If the marker is missing, InStr gives 0 and
                // nothing is styled.
                frmMsg.lbl_Msg.SelectionLength = Strings.InStr(frmMsg.lbl_Msg.Text, StringTable.StringTable.re(32614), CompareMethod.Binary);
                frmMsg.lbl_Msg.SelectionFont = new Font(StringTable.StringTable.re(32624), 10.0f, FontStyle.Bold);
                frmMsg.lbl_Msg.SelectionColor = Color.SteelBlue;
                frmMsg.TopMost = this.TopMost;
                if (frmMsg.ShowDialog() == DialogResult.OK)
                {
                    stopRequested = true;
                }
                frmMsg.Dispose();
            }
        }

        /// <summary>
        /// Runs on the worker thread, and only when StringTable.StringTable.iJGjEcc1W(152) returns
        /// true. A fresh ScanEngine is set up from the fields that tScan_Click filled, then each
        /// path is scanned in turn. ActiveEngine stays set until RunWorkerCompleted has read its
        /// file count.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (StringTable.StringTable.iJGjEcc1W(152))
            {
                ActiveEngine = new ScanEngine();
                // The masks go to the engine joined again with the separator it splits on.
                ActiveEngine.SetFileMasks(Strings.Join(fileMasks, StringTable.StringTable.re(32382)));
                ActiveEngine.SetDateMode(Conversions.ToString(dateFilterMode));
                ActiveEngine.SetDateFrom(dateFrom);
                ActiveEngine.SetDateTo(dateTo);
                // minSize is rounded to a long, so a limit of 2 GiB or more passes as it is.
                // maxSize is passed as a double.
                ActiveEngine.SetMinSize(checked((long)Math.Round(minSize)));
                ActiveEngine.SetMaxSize(maxSize);
                ActiveEngine.SetSystemFiles(chk_sysfiles.Checked);
                ActiveEngine.SetSystemFolders(chk_sysfolders.Checked);
                ActiveEngine.SetHiddenItems(chk_hidden.Checked);
                ActiveEngine.SetExcludedFolders(excludedFolders);
                ActiveEngine.SetExcludedFiles(excludedFiles);
                // A path that does not exist, or one whose scan throws, adds a row to ErrorDb. The
                // loop then goes on with the next path, so one bad path does not end the scan.
                foreach (var p in (System.Collections.IEnumerable)e.Argument)
                {
                    try
                    {
                        var dir = new System.IO.DirectoryInfo(Conversions.ToString(p));
                        if (!dir.Exists)
                        {
                            dtrRow = ErrorDb.NewRow();
                            dtrRow[StringTable.StringTable.re(32642)] = DateAndTime.Now;
                            dtrRow[StringTable.StringTable.re(32664)] = StringTable.StringTable.re(32686);
                            dtrRow[StringTable.StringTable.re(32706)] = Operators.ConcatenateObject(Operators.ConcatenateObject(StringTable.StringTable.re(32724), p), StringTable.StringTable.re(32730));
                            ErrorDb.Rows.Add(dtrRow);
                            continue;
                        }
                        // StartScan takes its arguments by ref, so the path is copied into a local
                        // string first.
                        string m = Conversions.ToString(p);
                        ActiveEngine.StartScan(ref m, ref includeSubFolders);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        dtrRow = ErrorDb.NewRow();
                        dtrRow[StringTable.StringTable.re(32846)] = DateAndTime.Now;
                        dtrRow[StringTable.StringTable.re(32868)] = StringTable.StringTable.re(32890);
                        // Information.Err() holds the caught exception because SetProjectError ran
                        // first; ClearProjectError runs only after the description is used.
                        dtrRow[StringTable.StringTable.re(32910)] = Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(StringTable.StringTable.re(32928), p), StringTable.StringTable.re(32934)), Information.Err().Description);
                        ErrorDb.Rows.Add(dtrRow);
                        ProjectData.ClearProjectError();
                    }
                }
                // MP3/WMA tags are updated once, after all paths are scanned, and only in music
                // mode.
                if (opt_music.Checked)
                {
                    UpdateMp3WmaTags();
                }
            }
        }

        /// <summary>
        /// Adds one FilesDb row for each file passed in; Path is joined directly to the name, so it
        /// must already end with a separator. Unlike the other guarded handlers, this one returns
        /// when iJGjEcc1W(156) is true. The file passed in is still recorded after StopScan is
        /// called.
        /// </summary>
        private void sp_FileMatchEx(ref string FileName1, ref string Path, ref double FileSize, ref DateTime LastWriteTime)
        {
            if (StringTable.StringTable.iJGjEcc1W(156)) return;
            if (stopRequested)
            {
                ActiveEngine.StopScan();
            }
            // The row holds the full path, the name, the extension from GetExt, the size, the last
            // write time, and the name passed through RemoveSplChr.
            dtrRow = FilesDb.NewRow();
            dtrRow[StringTable.StringTable.re(32946)] = Path + FileName1;
            dtrRow[StringTable.StringTable.re(32966)] = FileName1;
            dtrRow[StringTable.StringTable.re(32986)] = GetExt(FileName1);
            dtrRow[StringTable.StringTable.re(32996)] = FileSize;
            dtrRow[StringTable.StringTable.re(33008)] = LastWriteTime;
            dtrRow[StringTable.StringTable.re(33028)] = RemoveSplChr(FileName1);
            FilesDb.Rows.Add(dtrRow);
            lastPath = Path;
        }

        /// <summary>
        /// Called by the engine for each file (or folder, with an empty name) that can't be read:
        /// it is counted as a read error and logged in ErrorDb.
        /// </summary>
        private void sp_FileSkips(ref string FileName1, ref string Path, ref double FileSize, ref DateTime LastWriteTime)
        {
            lastPath = Path;
            // A checked increment, so errorCount throws OverflowException instead of wrapping past
            // Int32.MaxValue.
            errorCount = checked(errorCount + 1);
            dtrRow = ErrorDb.NewRow();
            dtrRow[StringTable.StringTable.re(32642)] = DateAndTime.Now;
            dtrRow[StringTable.StringTable.re(32664)] = StringTable.StringTable.re(146600);
            dtrRow[StringTable.StringTable.re(32706)] = Path + FileName1;
            ErrorDb.Rows.Add(dtrRow);
        }

        /// <summary>
        /// Runs on the UI thread once the scan worker finishes, and returns early when
        /// iJGjEcc1W(160) is true. It stops Timer1, starts Timer2, shows the time and file count,
        /// sorts the rows for the mode and starts the comparison worker.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (StringTable.StringTable.iJGjEcc1W(160)) return;
            Timer1.Enabled = false;
            Timer2.Enabled = true;
            scanEndTime = DateAndTime.Now;
            // TimeSpan text is cut to two digits after its last colon, which drops the fraction of
            // a second. For example, "00:01:23.4567890" has its last colon at index 5, so 8
            // characters are kept and "00:01:23" is shown.
            lblTime.Text = scanEndTime.Subtract(scanStartTime).ToString().Substring(0, scanEndTime.Subtract(scanStartTime).ToString().LastIndexOf(':') + 3);
            // The file count is read here, before ActiveEngine is set to null further down.
            lblTotFilesScan.Text = vLangMsg[33] + StringTable.StringTable.re(33050) + Conversions.ToString(ActiveEngine.FilesLookedAt());
            string sortOrder = string.Empty;
            if (opt_b.Checked)
            {
                // In byte mode a base sort key is always used, and the key for each checked box is
                // appended directly after it.
                sortOrder = StringTable.StringTable.re(33056);
                if (chk_bfn.Checked)
                {
                    sortOrder = sortOrder + StringTable.StringTable.re(33068);
                }
                if (chk_bExt.Checked)
                {
                    sortOrder = sortOrder + StringTable.StringTable.re(33090);
                }
                if (chk_bdt.Checked)
                {
                    sortOrder = sortOrder + StringTable.StringTable.re(33102);
                }
                // EnableActions is true after byte and name comparisons and false after music and
                // non-duplicate searches.
                EnableActions = true;
            }
            else if (opt_sfn.Checked)
            {
                if (chk_sfn.Checked)
                {
                    sortOrder = StringTable.StringTable.re(33124);
                }
                if (chk_sExt.Checked)
                {
                    // Sort keys are joined with a separator only when sortOrder already has a key, so
                    // the first key gets no leading separator.
                    sortOrder = Conversions.ToString(Operators.AddObject(sortOrder, Operators.ConcatenateObject(Interaction.IIf(sortOrder.Length > 0, StringTable.StringTable.re(33144), ""), StringTable.StringTable.re(33150))));
                }
                if (chk_sfs.Checked)
                {
                    sortOrder = Conversions.ToString(Operators.AddObject(sortOrder, Operators.ConcatenateObject(Interaction.IIf(sortOrder.Length > 0, StringTable.StringTable.re(33160), ""), StringTable.StringTable.re(33166))));
                }
                if (chk_sdt.Checked)
                {
                    sortOrder = Conversions.ToString(Operators.AddObject(sortOrder, Operators.ConcatenateObject(Interaction.IIf(sortOrder.Length > 0, StringTable.StringTable.re(33178), ""), StringTable.StringTable.re(33184))));
                }
                EnableActions = true;
            }
            else if (opt_music.Checked)
            {
                sortOrder = StringTable.StringTable.re(33204);
                EnableActions = false;
            }
            else if (opt_nonduplicates.Checked)
            {
                sortOrder = StringTable.StringTable.re(33250);
                EnableActions = false;
            }
            // An empty filter selects all rows, and sortOrder only orders them. If no mode
            // option is checked, sortOrder stays empty and the rows are unsorted.
            var rows = FilesDb.Select("", sortOrder);
            // The worker gets the sorted array. The progress bar maximum is the number of rows,
            // set in rowsToCompare.
            BackgroundWorker2.RunWorkerAsync(rows);
            rowsToCompare = rows.Length;
            pbar.Style = ProgressBarStyle.Continuous;
            pbar.Maximum = rowsToCompare;
            // The engine reference is dropped only after its file count has been read above.
            ActiveEngine = null;
            FlushMemory();
        }

        /// <summary>
        /// Runs on a worker thread and uses the same option order as RunWorkerCompleted, so the
        /// routine chosen here matches the sort chosen there. If no option is checked, nothing
        /// runs.
        /// </summary>
        private void BackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Data.DataRow[] rows = (System.Data.DataRow[])e.Argument;
            if (opt_b.Checked)
            {
                SearchByteByByte(rows);
            }
            else if (opt_sfn.Checked)
            {
                Search_Similar_Names(rows);
            }
            else if (opt_music.Checked)
            {
                SearchMp3orWma(rows);
            }
            else if (opt_nonduplicates.Checked)
            {
                Find_NonDuplicates(rows);
            }
        }
    }
}
