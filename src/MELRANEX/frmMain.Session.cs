using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing;

namespace MELRANEX
{
    public partial class frmMain : global::System.Windows.Forms.Form
    {

        private void chk_bExt_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFree & chk_bExt.Checked)
            {
                chk_bExt.Checked = false;
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
            }
        }

        private void chk_bdt_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFree & chk_bdt.Checked)
            {
                chk_bdt.Checked = false;
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
            }
        }

        private void chk_sfn_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFree & chk_sfn.Checked == false)
            {
                chk_sfn.Checked = true;
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
            }
            txt_sfn.Enabled = chk_sfn.Checked;
        }

        private void chk_sExt_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFree & chk_sExt.Checked == false)
            {
                chk_sExt.Checked = true;
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
            }
        }

        private void chk_sfs_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFree & chk_sfs.Checked)
            {
                chk_sfs.Checked = false;
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
            }
        }

        private void chk_sdt_CheckedChanged(object sender, EventArgs e)
        {
            if (IsFree & chk_sdt.Checked)
            {
                chk_sdt.Checked = false;
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
            }
        }

        private void chk_title_CheckedChanged(object sender, EventArgs e)
        {
            txt_title.Enabled = chk_title.Checked;
        }

        private void chk_artist_CheckedChanged(object sender, EventArgs e)
        {
            txt_artist.Enabled = chk_artist.Checked;
        }

        private void chk_album_CheckedChanged(object sender, EventArgs e)
        {
            txt_album.Enabled = chk_album.Checked;
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            ts_locations.MinimumSize = new Size(cTab.Width, 32);
            ts_main.MinimumSize = new Size(Width, 0);
        }

        private void m_newSession_Click(object sender, EventArgs e)
        {
            // start a new/clear search
            txt_lpaths.Text = "";
            ResetCounters();
        }

        private void m_SaveSession_Click(object sender, EventArgs e)
        {
            if (FreeActionMsg())
                return;

            string hlString;
            int column;
            int row;
            frmMsg myfrmMsg;
            SaveFileDialog1.FileName = "";
            SaveFileDialog1.Filter = "Search Session(.dpsearch)|*.dpsearch";
            if (SaveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            var fullPath = SaveFileDialog1.FileName;
            try
            {
                LockCtrls();
                string line;
                // Save each setting of the form and the result of the search
                StreamWriter outputFile = new StreamWriter(fullPath);
                try
                {
                    hlString = string.Empty;
                    string[] lines = txt_lpaths.Lines;
                    for (int i = 0; i <= lines.Length - 1; i++)
                    {
                        if (Strings.Trim(lines[i]) != "")
                            hlString = hlString + lines[i] + @"|";
                    }
                    outputFile.WriteLine(@"hlLocations=" + hlString);
                    outputFile.WriteLine(@"hlModel=" + cmb_fmask.Text);
                    outputFile.WriteLine(@"hlDateTimeSearch=" + cmb_dt.Text);
                    outputFile.WriteLine(@"hlDateTimeVal1=" + cmb_date1.Text);
                    outputFile.WriteLine(@"hlDateTimeVal2=" + cmb_date2.Text);
                    outputFile.WriteLine(@"hlSizeSearch=" + cmb_fs.Text);
                    outputFile.WriteLine(@"hlSizeVal1=" + txt_size1.Text);
                    outputFile.WriteLine(@"hlSizeVal2=" + txt_size2.Text);
                    outputFile.WriteLine(@"hlSysFolders=" + Conversions.ToString(chk_sysfolders.Checked));
                    outputFile.WriteLine(@"hlSysFiles=" + Conversions.ToString(chk_sysfiles.Checked));
                    outputFile.WriteLine(@"hlHidden=" + Conversions.ToString(chk_hidden.Checked));
                    outputFile.WriteLine(@"hlSubs=" + Conversions.ToString(chk_SubFolders.Checked));
                    try
                    {
                        line = "";
                        for (int i = 0; i <= lst_Exclude.Items.Count - 1; i++)
                        {
                            line = line + lst_Exclude.Items[i].Text + @"|" + lst_Exclude.Items[i].SubItems[1].Text + @"~";
                        }
                        outputFile.WriteLine(@"hlExcludeList=" + line);
                    }
                    catch (Exception projectError)
                    {
                        ProjectData.SetProjectError(projectError);
                        ProjectData.ClearProjectError();
                    }
                    hlString = string.Empty;
                    for (int i = 0; i <= lst_pDir.Items.Count - 1; i++)
                    {
                        hlString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(hlString, lst_pDir.Items[i]), "|"));
                    }
                    outputFile.WriteLine(@"cbxLocDrives=" + hlString);
                    hlString = string.Empty;
                    if (opt_b.Checked)
                        hlString = 1.ToString();
                    else if (opt_sfn.Checked)
                        hlString = 2.ToString();
                    else if (opt_music.Checked)
                        hlString = 3.ToString();
                    else if (opt_matching.Checked)
                        hlString = 4.ToString();
                    else if (opt_nonduplicates.Checked)
                        hlString = 5.ToString();
                    outputFile.WriteLine(@"opt=" + hlString);
                    outputFile.WriteLine(@"chkFno=" + Conversions.ToString(chk_bfn.Checked));
                    outputFile.WriteLine(@"txtFno=" + txt_bfn.Value.ToString());
                    outputFile.WriteLine(@"chkFExt=" + Conversions.ToString(chk_bExt.Checked));
                    outputFile.WriteLine(@"chkModDt=" + Conversions.ToString(chk_bdt.Checked));
                    outputFile.WriteLine(@"chkFextS=" + Conversions.ToString(chk_sfn.Checked));
                    outputFile.WriteLine(@"txtFextS=" + Conversions.ToString(txt_sfn.Value));
                    outputFile.WriteLine(@"chkFextSExt=" + Conversions.ToString(chk_sExt.Checked));
                    outputFile.WriteLine(@"chkFextSFsz=" + Conversions.ToString(chk_sfs.Checked));
                    outputFile.WriteLine(@"chkFextSFdt=" + Conversions.ToString(chk_sdt.Checked));
                    outputFile.WriteLine(@"chkTtitle=" + Conversions.ToString(chk_title.Checked));
                    outputFile.WriteLine(@"txtTtitle=" + Conversions.ToString(txt_title.Value));
                    outputFile.WriteLine(@"chkTartist=" + Conversions.ToString(chk_artist.Checked));
                    outputFile.WriteLine(@"txtTartist=" + Conversions.ToString(txt_artist.Value));
                    outputFile.WriteLine(@"chkTalbum=" + Conversions.ToString(chk_album.Checked));
                    outputFile.WriteLine(@"txtTalbum=" + Conversions.ToString(txt_album.Value));
                    outputFile.WriteLine(@"lblTotalMatches=" + lbl_tsStatus1.Text);
                    outputFile.WriteLine(@"lblStatus=" + lbl_tsStatus2.Text);
                    var DupesDbRowCount = DupesDb.Rows.Count;
                    for (row = 0; row <= DupesDbRowCount - 1; row++)
                    {
                        Application.DoEvents();
                        if (row % 100 == 0)
                            lbl_tsStatus1.Text = @"Writing Data Grid Table..." + Conversions.ToString(row) + @"/" + Conversions.ToString(DupesDb.Rows.Count - 1);
                        hlString = string.Empty;
                        for (column = 0; column <= DupesDb.Columns.Count - 1; column++)
                        {
                            hlString = hlString + DupesDb.Rows[row][column].ToString() + "|";
                        }
                        outputFile.WriteLine(hlString);
                    }
                }
                finally
                {
                    if (outputFile != null)
                    {
                        outputFile.Dispose();
                    }
                }
                myfrmMsg = new frmMsg();
                lbl_tsStatus1.Text = @"...";
                myfrmMsg.lbl_Msg.Text = @"Session has been successfully saved";
                myfrmMsg.OK_Button.Visible = false;
                myfrmMsg.Cancel_Button.Text = @"No";
                myfrmMsg.TopMost = TopMost;
                myfrmMsg.ShowDialog();
                myfrmMsg.Dispose();
                UnLockCtrls();
            }
            catch (Exception projectError2)
            {
                ProjectData.SetProjectError(projectError2);
                lbl_tsStatus1.Text = @"Error during session save" + Strings.Space(5);
                UnLockCtrls();
                ProjectData.ClearProjectError();
            }
        }

        private void m_OpenSession_Click(object sender, EventArgs e)
        {
            if (FreeActionMsg())
                return;

            string[] list = null;
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.Filter = "Search Session(.dpsearch)|*.dpsearch";
            if (OpenFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            try
            {
                // A file that does not start like a saved session is refused before anything is reset.
                if (!File.ReadAllText(OpenFileDialog1.FileName).StartsWith(@"hlLocations="))
                    throw new InvalidDataException();
                ResetCounters();
                LockCtrls();
                cTab1.Hide();
                cTab1.HideTab(StringTable.StringTable.re(30192));
                cTab1.HideTab(StringTable.StringTable.re(32530));
                cTab1.Show();
                // load the saved search settings and the result of that earlier search
                StreamReader inputFile = new StreamReader(OpenFileDialog1.FileName);


                try
                {
                    string[] fields = inputFile.ReadLine().Split(new[] { '=' }, 2);
                    list = fields[1].Split('|');
                    txt_lpaths.Text = "";
                    for (int i = 0; i <= Information.UBound(list) - 1; i++)
                    {
                        if (i == 0)
                            txt_lpaths.AppendText(list[i]);
                        else
                            txt_lpaths.AppendText(StringTable.StringTable.re(41630) + list[i]);
                    }
                    fields = inputFile.ReadLine().Split(new[] { '=' }, 2);
                    cmb_fmask.Text = fields[1];
                    fields = inputFile.ReadLine().Split('=');
                    cmb_dt.Text = fields[1];
                    fields = inputFile.ReadLine().Split('=');
                    cmb_date1.Text = fields[1];
                    fields = inputFile.ReadLine().Split('=');
                    cmb_date2.Text = fields[1];
                    fields = inputFile.ReadLine().Split('=');
                    cmb_fs.Text = fields[1];
                    fields = inputFile.ReadLine().Split('=');
                    txt_size1.Text = fields[1];
                    fields = inputFile.ReadLine().Split('=');
                    txt_size2.Text = fields[1];
                    fields = inputFile.ReadLine().Split('=');
                    chk_sysfolders.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_sysfiles.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_hidden.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_SubFolders.Checked = Conversions.ToBoolean(fields[1]);
                    try
                    {
                        string[] excludeFields = inputFile.ReadLine().Split(new[] { '=' }, 2);
                        string[] excludeEntries = Strings.Split(excludeFields[1], "~", -1, CompareMethod.Binary);
                        lst_Exclude.Items.Clear();
                        for (int j = 0; j < excludeEntries.Length; j++)
                        {
                            string entry = excludeEntries[j];
                            if (Operators.CompareString(entry, "", false) != 0)
                            {
                                string[] parts = Strings.Split(entry, "|", -1, CompareMethod.Binary);
                                ListViewItem listViewItem = lst_Exclude.Items.Add(parts[0]);
                                listViewItem.SubItems.Add(parts[1]);
                            }
                        }
                    }
                    catch (Exception projectError)
                    {
                        ProjectData.SetProjectError(projectError);
                        ProjectData.ClearProjectError();
                    }
                    fields = inputFile.ReadLine().Split(new[] { '=' }, 2);
                    list = fields[1].Split('|');
                    lst_pDir.Items.Clear();
                    for (int i = 0; i <= Information.UBound(list) - 1; i++)
                    {
                        lst_pDir.Items.Add(list[i]);
                    }
                    fields = inputFile.ReadLine().Split('=');
                    string optValue = fields[1];
                    if (Operators.CompareString(optValue, Conversions.ToString(1), false) == 0)
                        opt_b.Checked = true;
                    else if (Operators.CompareString(optValue, Conversions.ToString(2), false) == 0)
                        opt_sfn.Checked = true;
                    else if (Operators.CompareString(optValue, Conversions.ToString(3), false) == 0)
                        opt_music.Checked = true;
                    else if (Operators.CompareString(optValue, Conversions.ToString(4), false) == 0)
                        opt_matching.Checked = true;
                    else if (Operators.CompareString(optValue, Conversions.ToString(5), false) == 0)
                        opt_nonduplicates.Checked = true;
                    fields = inputFile.ReadLine().Split('=');
                    chk_bfn.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    txt_bfn.Value = Conversions.ToDecimal(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_bExt.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_bdt.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_sfn.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    txt_sfn.Value = Conversions.ToDecimal(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_sExt.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_sfs.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_sdt.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_title.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    txt_title.Value = Conversions.ToDecimal(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_artist.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    txt_artist.Value = Conversions.ToDecimal(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    chk_album.Checked = Conversions.ToBoolean(fields[1]);
                    fields = inputFile.ReadLine().Split('=');
                    txt_album.Value = Conversions.ToDecimal(fields[1]);
                    fields = inputFile.ReadLine().Split(new[] { '=' }, 2);
                    lbl_tsStatus1.Text = fields[1];
                    fields = inputFile.ReadLine().Split(new[] { '=' }, 2);
                    lbl_tsStatus2.Text = fields[1];
                    int rowCount = 0;
                    while (!inputFile.EndOfStream)
                    {
                        rowCount += 1;
                        if (rowCount % 100 == 0)
                        {
                            Application.DoEvents();
                            lbl_tsStatus1.Text = @"Reading Data Grid Table... " + Conversions.ToString(rowCount);
                        }
                        fields = inputFile.ReadLine().Split('|');
                        dtrRow = DupesDb.NewRow();
                        for (int i = 0; i <= DupesDb.Columns.Count - 1; i++)
                        {
                            dtrRow[i] = fields[i];
                        }
                        DupesDb.Rows.Add(dtrRow);
                    }
                }
                finally
                {
                    if (inputFile != null)
                    {
                        inputFile.Dispose();
                    }
                }
                cTab1.Hide();
                cTab1.ShowTab(StringTable.StringTable.re(33374));
                dgv_result.SuspendLayout();
                dgv_result.DataSource = DupesDb;
                dgv_result.ResumeLayout();
                dgv_result.Refresh();
                cTab1.Show();
                cTab1.SelectTab(StringTable.StringTable.re(33408));
                cTab.ShowTab(StringTable.StringTable.re(33426));
                cTab.SelectTab(StringTable.StringTable.re(33446));
                var myThread = new System.Threading.Thread(NewRefreshColors);
                myThread.Start();
                AssignNames();
                lbl_tsStatus1.Text = @"...";
                UnLockCtrls();
            }
            catch (Exception projectError2)
            {
                ProjectData.SetProjectError(projectError2);
                lbl_tsStatus1.Text = @"Error during session load" + Strings.Space(5);
                UnLockCtrls();
                ProjectData.ClearProjectError();
            }
        }


        private void btn_lAddPath_Click(object sender, EventArgs e)
        {
            if (FreeActionMsg())
                return;

            if (fb.ShowDialog() != DialogResult.OK)
                return;
            if (txt_lpaths.Lines.Count() == 0)
            {
                txt_lpaths.AppendText(fb.SelectedPath);
            }
            else if (Operators.CompareString(Strings.Trim(Enumerable.ElementAt(txt_lpaths.Lines, txt_lpaths.Lines.Count() - 1)), "", false) == 0)
            {
                txt_lpaths.AppendText(fb.SelectedPath);
            }
            else
            {
                txt_lpaths.AppendText("\r\n" + fb.SelectedPath);
            }
        }
    }
}
