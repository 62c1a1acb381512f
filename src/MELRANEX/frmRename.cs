/*
 * Renames the files listed in rows picked from the main form's DupesDb table, either by putting
 * text in front of each file name or by inserting it before the extension, on a background worker
 * while a timer moves the progress bar. Load reads the mode and the two texts from the "RN"
 * section of the settings, and closing writes them back. Each radio button's Tag holds its own
 * text, and txt_Fix edits whichever button is checked. Start copies the text into strReqName and
 * runs the worker, which reads markedRows, strReqName and AbortOp. When the worker ends, any error
 * is shown, frmDeadEntries opens modally and this form closes.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Settings;

namespace MELRANEX
{
    public partial class frmRename : Form
    {

        /// <summary>
        /// Rows returned by the main form's DupesDb filter; filled in btn_Start_Click and set to
        /// null after the loop.
        /// </summary>
        private DataRow[] markedRows;
        /// <summary>
        /// Rises before each rename, so a row is counted even if its rename throws; Timer1_Tick
        /// reads it.
        /// </summary>
        private int renamedCount = 0;
        private string strNewPath;
        private string strNewName;
        private string strOldPath;
        private int UpdateCnt;
        /// <summary>
        /// Set by Cancel and checked at the top of each row, so a rename already under way
        /// completes.
        /// </summary>
        private bool AbortOp = false;
        /// <summary>
        /// Copy of txt_Fix taken at start, so later edits in the box do not change names mid-run.
        /// </summary>
        private string strReqName;


        private void RenameFrm_Load(object sender, EventArgs e)
        {
            // Each ReadFrom call passes a default value alongside its key.
            SettingsHolder.Settings.LoadIniFile(ref SettingsHolder.Config);
            string key = "Opt1";
            string defaultValue = MainModule.DefRename;
            Opt1.Tag = SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "RN", ref key, ref defaultValue);
            key = "Opt2";
            defaultValue = "_";
            Opt2.Tag = SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "RN", ref key, ref defaultValue);
            key = "TypeOpt1";
            defaultValue = "True";
            // Setting Checked raises CheckedChanged, which copies that button's Tag into txt_Fix,
            // which raises TextChanged and updates the sample, so the Tags are set first.
            if (Conversions.ToBoolean(SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "RN", ref key, ref defaultValue)))
            {
                Opt1.Checked = true;
            }
            else
            {
                Opt2.Checked = true;
            }

            // Captions come from the main form's vLangMsg array by fixed index.
            Label1.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[9];
            Opt1.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[10];
            Opt2.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[11];
            btn_Start.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[4];
            btn_Cancel.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[5];
        }

        private void RenameFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each value goes to WriteTo by ref and is then assigned back to the control.
            string key = "TypeOpt1";
            string value = Conversions.ToString(Opt1.Checked);
            SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "RN", ref key, ref value);
            Opt1.Checked = Conversions.ToBoolean(value);
            key = "Opt1";
            value = Conversions.ToString(Opt1.Tag);
            SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "RN", ref key, ref value);
            Opt1.Tag = value;
            key = "Opt2";
            value = Conversions.ToString(Opt2.Tag);
            SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "RN", ref key, ref value);
            Opt2.Tag = value;
            SettingsHolder.Settings.WriteIniFile(ref SettingsHolder.Config);
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            txt_Fix.Text = Conversions.ToString(Opt1.Tag);
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            txt_Fix.Text = Conversions.ToString(Opt2.Tag);
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // With "_1" typed, Opt1 shows "_1TagName" and Opt2 shows "(x)_1TagName".
            if (Opt1.Checked)
            {
                Opt1.Tag = txt_Fix.Text;
                lbl_Sample.Text = txt_Fix.Text + "TagName";
            }
            else
            {
                Opt2.Tag = txt_Fix.Text;
                lbl_Sample.Text = "(x)" + txt_Fix.Text + "TagName";
            }
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            markedRows = MyProject.MyProject2.Forms.GetMainForm().DupesDb.Select(StringTable.StringTable.re(39262));
            // If no rows match, only a message is shown and the worker is not started.
            if (markedRows.Length > 0)
            {
                // Maximum equals the row count, so three rows give a bar from 0 to 3.
                pbar.Maximum = markedRows.Length;
                btn_Start.Enabled = false;
                Timer1.Enabled = true;
                strReqName = txt_Fix.Text;
                BackgroundWorker1.RunWorkerAsync();
            }
            else
            {
                Interaction.MsgBox("No tags in database to rename. Perhaps you haven't built it yet?", MsgBoxStyle.OkOnly, "No tags");
            }
        }

        /// <summary>
        /// Inlining and optimization are turned off for this handler, so the loop keeps reading the
        /// field values rather than holding a cached copy of AbortOp or renamedCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (DataRow rec in markedRows)
            {
                if (AbortOp)
                    break;
                renamedCount += 1;
                if (Opt1.Checked)
                {
                    // Opt1 puts the text before the file name: with "_1" and "Song.mp3" the new
                    // name is "_1Song.mp3".
                    strNewName = Conversions.ToString(Operators.ConcatenateObject(strReqName, rec[StringTable.StringTable.re(37654)]));
                }
                else
                {
                    // The Opt2 branch builds name without extension + text + "." + extension.
                    // With "_" and "Song.mp3" the result is "Song_.mp3".
                    strNewName = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(System.IO.Path.GetFileNameWithoutExtension(Conversions.ToString(rec[StringTable.StringTable.re(37654)])), strReqName), "."), rec[StringTable.StringTable.re(37676)]));
                }

                strOldPath = Conversions.ToString(rec[StringTable.StringTable.re(37892)]);
                // The folder is joined to the new name with no separator added, so each folder
                // value has to end with its own path separator.
                strNewPath = Conversions.ToString(Operators.ConcatenateObject(rec[StringTable.StringTable.re(37870)], strNewName));
                // The old path comes first and the new path second.
                FileSystem.Rename(strOldPath, strNewPath);
                // Marks the row as renamed by setting that column to 1.
                rec[StringTable.StringTable.re(37914)] = 1;
            }

            markedRows = null;
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork, such as a failed rename, ends the loop and surfaces
            // here as e.Error.
            if (e.Error != null)
                Interaction.MsgBox(e.Error.Message, MsgBoxStyle.Critical, Text);
            var f = new frmDeadEntries();
            f.ShowDialog();
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the settings.
            AbortOp = true;
            this.Close();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The check keeps Value below Maximum; with 3 rows the bar stops at 2.
            if (renamedCount < pbar.Maximum)
                pbar.Value = renamedCount;
        }
    }
}
