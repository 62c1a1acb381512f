using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MELRANEX
{
    public partial class frmMain : Form
    {
        private void btn_lRemove_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(280))
            {
                string[] lines;
                System.Collections.ArrayList keptLines;
                string[] newLines;
                int d;
                int i;

                // The caret's line, counted from the text: EM_LINEFROMCHAR has no answer off Windows.
                int caretLine = txt_lpaths.Text.Substring(0, txt_lpaths.SelectionStart).Split('\n').Length - 1;
                lines = txt_lpaths.Lines;
                keptLines = new System.Collections.ArrayList();
                txt_lpaths.Clear();
                for (i = 0; i <= lines.Length - 1; i++)
                {
                    if (i != caretLine)
                        keptLines.Add(lines[i]);
                }
                newLines = new string[keptLines.Count];
                for (d = 0; d <= keptLines.Count - 1; d++)
                    newLines[d] = Conversions.ToString(keptLines[d]);
                txt_lpaths.Lines = newLines;
                txt_lpaths.SelectionStart = txt_lpaths.Text.Length;
            }
        }
        private void btn_ClearAll_Click(object sender, EventArgs e)
        {
            txt_lpaths.Text = "";
        }
        private void btn_lPaste_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(284))
            {
                string strText = Interaction.InputBox(StringTable.StringTable.GetString(41388), StringTable.StringTable.GetString(41486), "", -1, -1);
                if (Operators.CompareString(Strings.Trim(strText), "", false) == 0)
                    return;
                try
                {
                    System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(strText);
                    if (!directory.Exists)
                    {
                        Interaction.MsgBox(StringTable.StringTable.GetString(41506), MsgBoxStyle.Information, StringTable.StringTable.GetString(41616));
                        return;
                    }
                    if (System.Linq.Enumerable.Count<string>(txt_lpaths.Lines) == 0)
                    {
                        txt_lpaths.AppendText(strText);
                    }
                    else if (Operators.CompareString(Strings.Trim(System.Linq.Enumerable.ElementAt<string>(txt_lpaths.Lines, System.Linq.Enumerable.Count<string>(txt_lpaths.Lines) - 1)), "", false) == 0)
                    {
                        txt_lpaths.AppendText(strText);
                    }
                    else
                    {
                        txt_lpaths.AppendText(StringTable.StringTable.GetString(41630) + strText);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.Information, StringTable.StringTable.GetString(41616));
                    ProjectData.ClearProjectError();
                }
            }
        }
        private void btn_ExAdd_Click(object sender, EventArgs e)
        {
            exMenu.Show(btn_ExAdd, 0, 25);
        }
        private void btn_exRemove_Click(object sender, EventArgs e)
        {
            foreach (object item in lst_Exclude.SelectedItems)
            {
                NewLateBinding.LateCall(item, null, StringTable.StringTable.GetString(41638), new object[0], null, null, null, true);
            }
        }
        private void bAddFolder_Click(object sender, EventArgs e)
        {
            if (fb.ShowDialog() == DialogResult.OK)
            {
                ListViewItem item = lst_Exclude.Items.Add(fb.SelectedPath + StringTable.StringTable.GetString(41654));
                item.SubItems.Add(StringTable.StringTable.GetString(41666));
            }
        }
        private void bAddFiles_Click(object sender, EventArgs e)
        {
            ListViewItem item;
            string strText = Interaction.InputBox(StringTable.StringTable.GetString(41682), StringTable.StringTable.GetString(41820), "", -1, -1);
            if (Operators.CompareString(Strings.Trim(strText), "", false) == 0)
                return;
            item = lst_Exclude.Items.Add(strText);
            item.SubItems.Add(StringTable.StringTable.GetString(41842));
        }
        private void bAddExt_Click(object sender, EventArgs e)
        {
            ListViewItem item;
            string strText = Interaction.InputBox(StringTable.StringTable.GetString(41864), StringTable.StringTable.GetString(42000), "", -1, -1);
            if (Operators.CompareString(Strings.Trim(strText), "", false) == 0)
                return;
            item = lst_Exclude.Items.Add(strText);
            item.SubItems.Add(StringTable.StringTable.GetString(42032));
        }
        private void btn_AddPDir_Click(object sender, EventArgs e)
        {
            if (IsFree)
            {
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
            }
            else
            {
                fb.ShowNewFolderButton = false;
                if (fb.ShowDialog() == DialogResult.OK)
                    lst_pDir.Items.Add(fb.SelectedPath);
            }
        }
        private void btn_RemovePDir_Click(object sender, EventArgs e)
        {
            int d;
            try
            {
                int to = lst_pDir.SelectedIndices.Count - 1;
                for (d = 0; d <= to; d++)
                    lst_pDir.Items.RemoveAt(lst_pDir.SelectedIndex);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
        private void tDelete_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(288))
            {
                ImageList1.Tag = 0;
                ImageList1.Images.Clear();
                lst_preview.Items.Clear();
                int gridRow;
                int markedInGroup = 0;
                int groupSize = 0;
                int groupId = 0;
                foreach (DataRow row in DupesDb.Select("", StringTable.StringTable.GetString(42064)))
                {
                    if (groupId == 0)
                        groupId = Conversions.ToInteger(row[StringTable.StringTable.GetString(42088)]);
                    if (Operators.ConditionalCompareObjectEqual(groupId, row[StringTable.StringTable.GetString(42104)], false))
                    {
                        groupSize = groupSize + 1;
                        if (Operators.ConditionalCompareObjectEqual(row[StringTable.StringTable.GetString(42120)], true, false))
                            markedInGroup = markedInGroup + 1;
                    }
                    else
                    {
                        if (groupSize == markedInGroup)
                        {
                            frmWarning frm = new frmWarning();
                            frm.DataGridView1.Rows.Clear();
                            gridRow = 0;
                            foreach (DataRow row2 in DupesDb.Select(StringTable.StringTable.GetString(42134) + groupId.ToString()))
                            {
                                frm.DataGridView1.Rows.Add();
                                frm.DataGridView1[0, gridRow].Value = true;
                                frm.DataGridView1[0, gridRow].Tag = row2[StringTable.StringTable.GetString(42152)];
                                frm.DataGridView1[1, gridRow].Value = row2[StringTable.StringTable.GetString(42174)];
                                frm.DataGridView1[2, gridRow].Value = row2[StringTable.StringTable.GetString(42196)];
                                gridRow = frm.DataGridView1.Rows.Count;
                            }
                            frm.ShowDialog();
                            if (frm.CheckBox1.Checked)
                            {
                                groupSize = 0;
                                markedInGroup = groupSize + 1;
                                frm.Dispose();
                                break;
                            }
                            frm.Dispose();
                        }
                        groupId = Conversions.ToInteger(row[StringTable.StringTable.GetString(42218)]);
                        groupSize = 1;
                        markedInGroup = 0;
                        if (Operators.ConditionalCompareObjectEqual(row[StringTable.StringTable.GetString(42234)], true, false))
                            markedInGroup = markedInGroup + 1;
                    }
                }
                if (groupSize > 0 && groupSize == markedInGroup)
                {
                    frmWarning frm = new frmWarning();
                    frm.DataGridView1.Rows.Clear();
                    gridRow = 0;
                    foreach (DataRow row2 in DupesDb.Select(StringTable.StringTable.GetString(42248) + groupId.ToString()))
                    {
                        frm.DataGridView1.Rows.Add();
                        frm.DataGridView1[0, gridRow].Value = true;
                        frm.DataGridView1[0, gridRow].Tag = row2[StringTable.StringTable.GetString(42266)];
                        frm.DataGridView1[1, gridRow].Value = row2[StringTable.StringTable.GetString(42288)];
                        frm.DataGridView1[2, gridRow].Value = row2[StringTable.StringTable.GetString(42310)];
                        gridRow = frm.DataGridView1.Rows.Count;
                    }
                    frm.ShowDialog();
                    frm.Dispose();
                }

                var f = new frmDelete();
                f.TopMost = TopMost;
                f.ShowDialog();
                f.Dispose();
            }
        }
        private void tMove_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(292))
            {
                return;
            }
            ImageList1.Tag = 0;
            ImageList1.Images.Clear();
            lst_preview.Items.Clear();
            if (fb.ShowDialog() == DialogResult.OK)
            {
                var f = new frmMove();
                f.Text = StringTable.StringTable.GetString(42332);
                f.Panel1.BackColor = System.Drawing.Color.SteelBlue;
                f.lbl_folder.Text = StringTable.StringTable.GetString(42356) + fb.SelectedPath;
                f.vPath = fb.SelectedPath;
                f.TopMost = TopMost;
                f.ShowDialog();
                f.Dispose();
            }
        }
        private void tCopyFiles_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(296))
            {
                return;
            }
            ImageList1.Tag = 0;
            ImageList1.Images.Clear();
            lst_preview.Items.Clear();
            if (fb.ShowDialog() == DialogResult.OK)
            {
                var f = new frmMove();
                f.Text = StringTable.StringTable.GetString(42382);
                f.Panel1.BackColor = System.Drawing.Color.Green;
                f.lbl_folder.Text = StringTable.StringTable.GetString(42406) + fb.SelectedPath;
                f.vPath = fb.SelectedPath;
                f.Tag = StringTable.StringTable.GetString(42432);
                f.TopMost = TopMost;
                f.ShowDialog();
                f.Dispose();
            }
        }
        private void tRename_Click(object sender, EventArgs e)
        {
            ImageList1.Tag = 0;
            ImageList1.Images.Clear();
            lst_preview.Items.Clear();
            var f = new frmRename();
            f.TopMost = TopMost;
            f.ShowDialog();
            f.Dispose();
        }

        private void mNone_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i <= DupesDb.Rows.Count - 1; i++)
                DupesDb.Rows[i][StringTable.StringTable.GetString(42444)] = false;
            CalcMarked();
        }
        private void mInvert_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(300))
            {
                if (FreeActionMsg())
                    return;
                int i;
                for (i = 0; i <= DupesDb.Rows.Count - 1; i++)
                    if (Operators.ConditionalCompareObjectNotEqual(DupesDb.Rows[i][StringTable.StringTable.GetString(42458)], 3, false))
                        DupesDb.Rows[i][StringTable.StringTable.GetString(42480)] = !Conversions.ToBoolean(DupesDb.Rows[i][StringTable.StringTable.GetString(42494)]);
                CalcMarked();
            }
        }
        private void mMarkAllDupes_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(304))
            {
                return;
            }
            if (DupesDb.Rows.Count == 0)
                return;
            if (FreeActionMsg())
                return;
            DataRow[] foundRows;
            DataTable groupRows;
            int i, row, markedCount, groupId;
            double markedSize;
            row = 0;
            markedCount = 0;
            groupId = 0;
            markedSize = 0.0d;
            groupRows = new DataTable();
            groupRows.Columns.Add(StringTable.StringTable.GetString(42508), typeof(DateTime));
            groupRows.Columns.Add(StringTable.StringTable.GetString(42530), typeof(int));
            do
            {
                if (groupId != Conversions.ToInteger(DupesDb.Rows[row][StringTable.StringTable.GetString(42546)]))
                {
                    if (groupRows.Rows.Count > 0)
                    {
                        foundRows = groupRows.Select("", StringTable.StringTable.GetString(42562));
                        i = Conversions.ToInteger(foundRows[0][StringTable.StringTable.GetString(42594)]);
                        DupesDb.Rows[i][StringTable.StringTable.GetString(42610)] = false;
                        markedCount = markedCount - 1;
                        markedSize = Conversions.ToDouble(Operators.SubtractObject(markedSize, DupesDb.Rows[i][StringTable.StringTable.GetString(42624)]));
                    }
                    groupId = Conversions.ToInteger(DupesDb.Rows[row][StringTable.StringTable.GetString(42648)]);
                    groupRows.Clear();
                }
                dtrRow = groupRows.NewRow();
                dtrRow[StringTable.StringTable.GetString(42664)] = DupesDb.Rows[row][StringTable.StringTable.GetString(42686)];
                dtrRow[StringTable.StringTable.GetString(42708)] = row;
                groupRows.Rows.Add(dtrRow);
                if (Operators.ConditionalCompareObjectNotEqual(DupesDb.Rows[row][StringTable.StringTable.GetString(42724)], 3, false))
                {
                    DupesDb.Rows[row][StringTable.StringTable.GetString(42746)] = true;
                    markedCount = markedCount + 1;
                    markedSize = Conversions.ToDouble(Operators.AddObject(markedSize, DupesDb.Rows[row][StringTable.StringTable.GetString(42760)]));
                }
                row = row + 1;
            }
            while (!(row == dgv_result.Rows.Count));

            if (groupRows.Rows.Count > 0)
            {
                foundRows = groupRows.Select("", StringTable.StringTable.GetString(42784));
                i = Conversions.ToInteger(foundRows[0][StringTable.StringTable.GetString(42816)]);
                DupesDb.Rows[i][StringTable.StringTable.GetString(42832)] = false;
                markedCount = markedCount - 1;
                markedSize = Conversions.ToDouble(Operators.SubtractObject(markedSize, DupesDb.Rows[i][StringTable.StringTable.GetString(42846)]));
            }
            groupRows.Dispose();
            lbl_tsStatus1.Text = StringTable.StringTable.GetString(42870) + Conversions.ToString(markedCount) + StringTable.StringTable.GetString(42916) + ConvertSize(markedSize);
            dgv_result.Refresh();
        }
        private void mMarkSelected_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(308))
            {
                if (FreeActionMsg())
                    return;
                foreach (object item in dgv_result.SelectedRows)
                {
                    int rowId = Conversions.ToInteger(dgv_result.Rows[Conversions.ToInteger(NewLateBinding.LateGet(item, null, StringTable.StringTable.GetString(42980), new object[0], null, null, null))].Cells[StringTable.StringTable.GetString(42994)].Value);
                    if (Operators.ConditionalCompareObjectNotEqual(DupesDb.Rows[rowId][StringTable.StringTable.GetString(43016)], 3, false))
                        DupesDb.Rows[rowId][StringTable.StringTable.GetString(43038)] = true;
                }
                CalcMarked();
            }
        }
        private void mUnMarkSelected_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(312))
            {
                if (FreeActionMsg())
                    return;
                foreach (object item in dgv_result.SelectedRows)
                {
                    int rowId = Conversions.ToInteger(dgv_result.Rows[Conversions.ToInteger(NewLateBinding.LateGet(item, null, StringTable.StringTable.GetString(43052), new object[0], null, null, null))].Cells[StringTable.StringTable.GetString(43066)].Value);
                    if (Operators.ConditionalCompareObjectNotEqual(DupesDb.Rows[rowId][StringTable.StringTable.GetString(43088)], 3, false))
                        DupesDb.Rows[rowId][StringTable.StringTable.GetString(43110)] = false;
                }
                CalcMarked();
            }
        }
        private void mMarkSelFolder1_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(316))
            {
                return;
            }
            if (IsFree)
            {
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
                return;
            }
            if (DupesDb.Rows.Count == 0 || dgv_result.SelectedRows.Count == 0)
                return;
            int i;
            int rowId;
            int end;
            var selFolder = dgv_result[StringTable.StringTable.GetString(43124), dgv_result.SelectedRows[0].Index].Value.ToString();
            {
                i = 0;
                end = dgv_result.Rows.Count - 1;
                for (i = i; i <= end; i++)
                {
                    if (Operators.ConditionalCompareObjectEqual(dgv_result[StringTable.StringTable.GetString(43146), i].Value, selFolder, false))
                    {
                        rowId = Conversions.ToInteger(dgv_result[StringTable.StringTable.GetString(43168), i].Value);
                        if (Operators.ConditionalCompareObjectNotEqual(DupesDb.Rows[rowId][StringTable.StringTable.GetString(43190)], 3, false))
                            DupesDb.Rows[rowId][StringTable.StringTable.GetString(43212)] = true;
                    }
                }
            }
            CalcMarked();
        }
        private void mMarkSelFolder2_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(320))
            {
                return;
            }
            if (IsFree)
            {
                MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
                MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
                return;
            }
            if (DupesDb.Rows.Count == 0 || dgv_result.SelectedRows.Count == 0)
                return;
            int i;
            int rowId;
            int end;
            var selFolder = dgv_result[StringTable.StringTable.GetString(43226), dgv_result.SelectedRows[0].Index].Value.ToString();
            {
                i = 0;
                end = dgv_result.Rows.Count - 1;
                for (i = i; i <= end; i++)
                {
                    if (Operators.CompareString(Strings.Mid(Conversions.ToString(dgv_result[StringTable.StringTable.GetString(43248), i].Value), 1, selFolder.Length), selFolder, false) == 0)
                    {
                        rowId = Conversions.ToInteger(dgv_result[StringTable.StringTable.GetString(43270), i].Value);
                        if (Operators.ConditionalCompareObjectNotEqual(DupesDb.Rows[rowId][StringTable.StringTable.GetString(43292)], 3, false))
                            DupesDb.Rows[rowId][StringTable.StringTable.GetString(43314)] = true;
                    }
                }
            }
            CalcMarked();
        }
        private void dgv_result_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
                btn_OpenFile.PerformClick();
        }
        // Open file, open folder and properties hand the selected result to the desktop shell.
        private void btn_OpenFile_Click(object sender, EventArgs e)
        {
            if (dgv_result.SelectedRows.Count == 0)
                return;
            try
            {
                Utilities.NavigationHelper.ShowInExplorer(Conversions.ToString(dgv_result.SelectedRows[0].Cells[StringTable.StringTable.GetString(37892)].Value));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
        private void btn_OpenFolder_Click(object sender, EventArgs e)
        {
            if (dgv_result.SelectedRows.Count == 0)
                return;
            try
            {
                Utilities.NavigationHelper.ShowInExplorer(Conversions.ToString(dgv_result.SelectedRows[0].Cells[StringTable.StringTable.GetString(37870)].Value));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
        private void btn_FileProperties_Click(object sender, EventArgs e)
        {
            if (dgv_result.SelectedRows.Count == 0)
                return;
            try
            {
                // The Windows shell's properties dialog (shell32); where there is none, nothing opens.
                ShowPropertiesDialog(Conversions.ToString(dgv_result.SelectedRows[0].Cells[StringTable.StringTable.GetString(37892)].Value));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
        private void btn_Rename_Click(object sender, EventArgs e)
        {
            tRename.PerformClick();
        }
        private void btn_Move_Click(object sender, EventArgs e)
        {
            tMove.PerformClick();
        }
        private void btn_CopyFiles_Click(object sender, EventArgs e)
        {
            tCopyFiles.PerformClick();
        }
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            tDelete.PerformClick();
        }
        private void m_scan_Click(object sender, EventArgs e)
        {
            tScan.PerformClick();
        }
        private void m_preview_Click(object sender, EventArgs e)
        {
            if (StringTable.StringTable.CheckFlag(336))
            {
                m_preview.Checked = !m_preview.Checked;
                lnk_preview.Visible = !m_preview.Checked;
                if (!m_preview.Checked)
                {
                    ImageList1.Tag = 0;
                    ImageList1.Images.Clear();
                    lst_preview.Items.Clear();
                }
                else
                {
                    if (dgv_result.Rows.Count > 0)
                    {
                        int tmp = Conversions.ToInteger(dgv_result.SelectedRows[0].Cells[StringTable.StringTable.GetString(43454)].Value);
                        if (Operators.ConditionalCompareObjectEqual(ImageList1.Tag, tmp, false))
                            return;
                        ImageList1.Tag = tmp;
                        ImageList1.Images.Clear();
                        lst_preview.Items.Clear();
                        var t = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(ShowPicturesForIndex));
                        t.Start(tmp);
                    }
                }
            }
        }
        private void m_AlwaysOnTop_Click(object sender, EventArgs e)
        {
            m_AlwaysOnTop.Checked = !m_AlwaysOnTop.Checked;
            TopMost = m_AlwaysOnTop.Checked;
        }
        private void mAdvance_Click(object sender, EventArgs e)
        {
            var f = new FrmMarking();
            f.TopMost = TopMost;
            f.ShowDialog();
            f.Dispose();
        }
        private void m_advance_Click(object sender, EventArgs e)
        {
            mAdvance.PerformClick();
        }
        private void m_export_Click(object sender, EventArgs e)
        {
            var f = new FrmExport();
            f.TopMost = TopMost;
            f.ShowDialog();
            f.Dispose();
        }
        private void mEnglish_Click(object sender, EventArgs e)
        {
            LangOff();
            mEnglish.Checked = true;
            Translate(StringTable.StringTable.GetString(43470));
        }
    }
}
