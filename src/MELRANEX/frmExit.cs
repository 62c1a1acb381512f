namespace MELRANEX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The reminder shown to Free edition users when the main window closes, with a way to buy.
    /// </summary>
    public class frmExit : Form
    {
        public frmExit()
        {
            Text = StringTable.StringTable.GetString(146070);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 120);
            Label lblMsg = new Label { Location = new Point(12, 12), Size = new Size(336, 60), Text = StringTable.StringTable.GetString(146080) };
            Button btnBuy = new Button { Location = new Point(192, 84), Size = new Size(75, 23), Text = StringTable.StringTable.GetString(146090) };
            Button btnClose = new Button { Location = new Point(273, 84), Size = new Size(75, 23), Text = StringTable.StringTable.GetString(146100), DialogResult = DialogResult.Cancel };
            btnBuy.Click += btnBuy_Click;
            Controls.AddRange(new Control[] { lblMsg, btnBuy, btnClose });
            CancelButton = btnClose;
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            Utilities.NavigationHelper.BuyNowPage();
        }
    }
}
