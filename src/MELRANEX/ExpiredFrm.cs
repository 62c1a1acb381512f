namespace MELRANEX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shown once the free period is over (frmMain.FreeExpired): says so and takes the free
    /// registration key typed by the user into My.Settings.rKey. The main window checks the key.
    /// </summary>
    public class ExpiredFrm : Form
    {
        private readonly TextBox txtKey;

        public ExpiredFrm()
        {
            Text = StringTable.StringTable.GetString(146030);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 150);
            Label lblMsg = new Label { Location = new Point(12, 12), Size = new Size(336, 60), Text = StringTable.StringTable.GetString(146040) };
            txtKey = new TextBox { Location = new Point(12, 80), Size = new Size(336, 20) };
            Button btnOK = new Button { Location = new Point(192, 114), Size = new Size(75, 23), Text = StringTable.StringTable.GetString(146050), DialogResult = DialogResult.OK };
            Button btnClose = new Button { Location = new Point(273, 114), Size = new Size(75, 23), Text = StringTable.StringTable.GetString(146060), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblMsg, txtKey, btnOK, btnClose });
            AcceptButton = btnOK;
            CancelButton = btnClose;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            My.MySettingsProperty.Settings.rKey = txtKey.Text;
            My.MySettingsProperty.Settings.Save();
        }
    }
}
