using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MELRANEX
{
    /// <summary>
    /// Warns that every file of a group is marked: lists the group's files, and CheckBox1 lets the
    /// user skip the warnings for the remaining groups.
    /// </summary>
    public class frmWarning : Form
    {
        internal DataGridView DataGridView1 = new DataGridView();
        internal CheckBox CheckBox1 = new CheckBox();
        private Label Label1 = new Label();
        private Button OK_Button = new Button();

        public frmWarning()
        {
            Label1.SetBounds(12, 12, 560, 36);
            Label1.Text = StringTable.StringTable.re(6);
            DataGridView1.SetBounds(12, 52, 560, 200);
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.RowHeadersVisible = false;
            DataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30 });
            DataGridView1.Columns.Add(string.Empty, StringTable.StringTable.re(8));
            DataGridView1.Columns.Add(string.Empty, StringTable.StringTable.re(10));
            DataGridView1.Columns[1].Width = 200;
            DataGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            CheckBox1.SetBounds(12, 262, 440, 24);
            CheckBox1.Text = StringTable.StringTable.re(12);
            OK_Button.SetBounds(492, 260, 80, 26);
            OK_Button.Text = StringTable.StringTable.re(14);
            OK_Button.DialogResult = DialogResult.OK;
            AcceptButton = OK_Button;
            ClientSize = new Size(584, 298);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { Label1, DataGridView1, CheckBox1, OK_Button });
            OK_Button.Click += OK_Button_Click;
        }

        // Sets each listed file's mark in the main window's results from its tick (the tick's
        // Tag is the file's row index), so an unticked file is kept.
        private void OK_Button_Click(object sender, EventArgs e)
        {
            DataGridView1.EndEdit();
            DataTable dupes = MyProject.MyProject2.Forms.GetMainForm().DupesDb;
            foreach (DataGridViewRow row in DataGridView1.Rows)
            {
                dupes.Rows[Conversions.ToInteger(row.Cells[0].Tag)][StringTable.StringTable.re(42120)] = row.Cells[0].Value;
            }
        }
    }
}
