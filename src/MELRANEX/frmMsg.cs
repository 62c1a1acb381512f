using System.Drawing;
using System.Windows.Forms;

namespace MELRANEX
{
    /// <summary>
    /// The program's message window: an icon, a formatted message, OK and Cancel, and the buy link
    /// that the Free edition's prompts show. Callers set the texts.
    /// </summary>
    public class frmMsg : Form
    {
        internal PictureBox PictureBox1 = new PictureBox();
        internal RichTextBox lbl_Msg = new RichTextBox();
        internal Button OK_Button = new Button();
        internal Button Cancel_Button = new Button();
        internal LinkLabel BuyLink = new LinkLabel();

        public frmMsg()
        {
            PictureBox1.SetBounds(12, 12, 48, 48);
            PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            lbl_Msg.SetBounds(72, 12, 380, 120);
            lbl_Msg.ReadOnly = true;
            lbl_Msg.BorderStyle = BorderStyle.None;
            lbl_Msg.BackColor = SystemColors.Control;
            BuyLink.SetBounds(12, 146, 200, 20);
            BuyLink.Text = StringTable.StringTable.re(4);
            BuyLink.Visible = false;
            BuyLink.LinkClicked += (sender, e) => Utilities.NavigationHelper.BuyNowPage();
            OK_Button.SetBounds(282, 142, 80, 26);
            OK_Button.DialogResult = DialogResult.OK;
            Cancel_Button.SetBounds(372, 142, 80, 26);
            Cancel_Button.DialogResult = DialogResult.Cancel;
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            ClientSize = new Size(464, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { PictureBox1, lbl_Msg, BuyLink, OK_Button, Cancel_Button });
        }
    }
}
