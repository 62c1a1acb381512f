namespace MELRANEX.Tests
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Xunit;

    public class LicenceWindowTests : IDisposable
    {
        private readonly string dir = UI.NewDir();

        public LicenceWindowTests()
        {
            UI.NewUser(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // Opens Help > Register and hands the window to use; its message boxes are counted and closed.
        private static int Register(frmMain main, Action<frmActivate> use)
        {
            int messages = 0;
            UI.OnNextDialog(dialog =>
            {
                UI.OnNextDialog(message => { messages++; message.Close(); }, dialog);
                use((frmActivate)dialog);
                dialog.Close();
            });
            UI.Click(main, "m_Register_Click");
            return messages;
        }

        [Fact]
        public void OnlineActivationIsRefusedAndStoresNothing()
        {
            frmMain main = UI.OpenMain();
            string status = null;
            int messages = Register(main, activate =>
            {
                activate.txtRefId.Text = "1234567890";
                activate.btnActivate.PerformClick();
                status = activate.lblStatus.Text;
            });
            Assert.Equal(1, messages);
            Assert.Equal(StringTable.StringTable.GetString(5280), status);
            Assert.True(main.IsFree);
            Assert.False(ProductActivation.LicenseChecker.checkLic());
            UI.Close(main);
        }

        [Fact]
        public void ShortReferenceIdIsRefusedBeforeAsking()
        {
            frmMain main = UI.OpenMain();
            string status = null;
            int messages = Register(main, activate =>
            {
                activate.txtRefId.Text = "123";
                activate.btnActivate.PerformClick();
                status = activate.lblStatus.Text;
            });
            Assert.Equal(1, messages);
            Assert.Equal("", status);
            UI.Close(main);
        }

        [Fact]
        public void EmailRequestCarriesTheReferenceAndMachineKey()
        {
            frmMain main = UI.OpenMain();
            string request = null, saved = Path.Combine(dir, "request.txt");
            UI.OnNextDialog(dialog =>
            {
                frmActivate activate = (frmActivate)dialog;
                activate.Opt2.Checked = true;
                activate.txtRefId.Text = "REF-42";
                UI.OnNextDialog(mail =>
                {
                    request = ((frmActEmail)mail).RichTextBox1.Text;
                    // Its save button writes the request to the file named in the save dialog.
                    UI.OnNextDialog(save => UI.Type(save, saved), mail);
                    UI.Click(mail, "Button1_Click");
                    mail.Close();
                }, dialog);
                activate.btnActivate.PerformClick();
            });
            UI.Click(main, "m_Register_Click");
            Assert.Contains("REF-42", request);
            Assert.Contains(ProductActivation.Activation.GetMachineKey(false), request);
            Assert.Contains("REF-42", File.ReadAllText(saved));
            UI.Close(main);
        }

        [Fact]
        public void AboutBoxShowsComputerMachineKeyAndLicence()
        {
            frmMain main = UI.OpenMain();
            string text = null;
            UI.OnNextDialog(about => { text = UI.Get<TextBox>(about, "txtDetails").Text; about.Close(); });
            UI.Click(main, "m_AboutUs_Click");
            Assert.Contains(Environment.MachineName, text);
            Assert.Contains(ProductActivation.Activation.GetMachineKey(false), text);
            UI.Close(main);
        }
    }
}
