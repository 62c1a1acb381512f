using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MELRANEX
{
    /// <summary>
    /// Shown after files were renamed, moved or deleted: removes from the results the rows whose
    /// files are no longer where the row says, renumbers the rows, and refreshes the grid and the
    /// totals of the main window.
    /// </summary>
    public class frmDeadEntries : Form
    {
        private Label Label1 = new Label();

        public frmDeadEntries()
        {
            Label1.SetBounds(12, 12, 300, 40);
            Label1.Text = StringTable.StringTable.re(16);
            ClientSize = new Size(324, 64);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(Label1);
            Shown += frmDeadEntries_Shown;
        }

        private void frmDeadEntries_Shown(object sender, EventArgs e)
        {
            frmMain main = MyProject.MyProject2.Forms.GetMainForm();
            DataTable dupes = main.DupesDb;
            for (int i = checked(dupes.Rows.Count - 1); i >= 0; i = checked(i - 1))
            {
                if (!File.Exists(Conversions.ToString(dupes.Rows[i][StringTable.StringTable.re(37892)])))
                {
                    dupes.Rows.RemoveAt(i);
                }
            }
            for (int i = 0; i < dupes.Rows.Count; i = checked(i + 1))
            {
                dupes.Rows[i][StringTable.StringTable.re(37936)] = i;
            }
            main.dgv_result.DataSource = dupes;
            main.AssignNames();
            new Thread(main.NewRefreshColors).Start();
            main.CalcMarked();
            Close();
        }
    }
}
