namespace MELRANEX.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class MainWindowTests : IDisposable
    {
        private readonly string dir = UI.NewDir();

        public MainWindowTests()
        {
            UI.NewUser(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StartsAsFreeEditionAndCountsRuns()
        {
            frmMain main = UI.OpenMain();
            Assert.True(main.IsFree);
            Assert.False(main.tbl_filters.Enabled || main.tbl_Exclusion.Enabled || main.tbl_protect.Enabled);
            Assert.Equal(1, My.MySettingsProperty.Settings.Run);
            Assert.False(main.FreeExpired);
            UI.Close(main);
        }

        [Fact]
        public void AfterTenFreeRunsTheExpiredWindowShowsAndScanIsRefused()
        {
            My.MySettingsProperty.Settings.Run = 9;
            bool expiredShown = false;
            UI.OnNextDialog(dialog => { expiredShown = dialog is ExpiredFrm; dialog.Close(); });
            frmMain main = UI.OpenMain();
            Assert.True(main.FreeExpired && expiredShown);
            UI.OnNextDialog(dialog => { expiredShown = dialog is ExpiredFrm; dialog.Close(); });
            expiredShown = false;
            main.tScan.PerformClick();
            Assert.True(expiredShown);
            UI.Close(main);
        }

        [Fact]
        public void SettingsAreKeptForTheNextStart()
        {
            frmMain main = UI.OpenMain();
            main.IsFree = false;
            main.txt_lpaths.Text = dir + "\r\n" + Path.GetTempPath();
            main.chk_SubFolders.Checked = false;
            main.cmb_fmask.Text = "*.exe|*.dll";
            main.opt_music.Checked = true;
            main.chk_hidden.Checked = true;
            main.lst_pDir.Items.Add(dir);
            main.lst_Exclude.Items.Add(dir).SubItems.Add("x");
            UI.Click(main, "m_AlwaysOnTop_Click");
            UI.Click(main, "m_ShowInKB_Click");
            UI.Click(main, "mFrench_Click");
            UI.Close(main);

            main = UI.OpenMain();
            Assert.Equal(new[] { dir, Path.GetTempPath() }, main.txt_lpaths.Lines);
            Assert.False(main.chk_SubFolders.Checked);
            Assert.Equal("*.exe|*.dll", main.cmb_fmask.Text);
            Assert.True(main.opt_music.Checked && main.chk_hidden.Checked);
            Assert.Equal(dir, main.lst_pDir.Items[0].ToString());
            Assert.Equal("x", main.lst_Exclude.Items[0].SubItems[1].Text);
            Assert.True(main.m_AlwaysOnTop.Checked && main.TopMost && main.m_ShowInKB.Checked && main.mFrench.Checked);
            Assert.False(main.m_Automatic.Checked || main.mEnglish.Checked);
            UI.Close(main);
        }

        [Fact]
        public void LocationsArePastedRemovedClearedAndDropped()
        {
            frmMain main = UI.OpenMain();
            main.txt_lpaths.Text = "";
            UI.OnNextDialog(dialog => UI.Type(dialog, dir));
            UI.Click(main, "btn_lPaste_Click");
            UI.OnNextDialog(dialog => UI.Type(dialog, Path.GetTempPath()));
            UI.Click(main, "btn_lPaste_Click");
            Assert.Equal(new[] { dir, Path.GetTempPath() }, main.txt_lpaths.Lines);

            bool refused = false;
            UI.OnNextDialog(dialog =>
            {
                UI.OnNextDialog(message => { refused = true; message.Close(); }, dialog);
                UI.Type(dialog, Path.Combine(dir, "missing"));
            });
            UI.Click(main, "btn_lPaste_Click");
            Assert.True(refused);
            Assert.Equal(2, main.txt_lpaths.Lines.Length);

            main.txt_lpaths.SelectionStart = main.txt_lpaths.Text.Length;
            UI.Click(main, "btn_lRemove_Click");
            Assert.Equal(new[] { dir }, main.txt_lpaths.Lines);
            UI.Click(main, "btn_ClearAll_Click");
            Assert.Equal("", main.txt_lpaths.Text);

            Drop(main, dir);
            Assert.Contains(dir, main.txt_lpaths.Lines);
            UI.Close(main);
        }

        private static void Drop(frmMain main, string folder)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { folder });
            main.GetType().GetMethod("frmMain_DragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(main, new object[] { main, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        [Fact]
        public void ProtectedFoldersAskTheFreeEditionToRegister()
        {
            frmMain main = UI.OpenMain();
            bool register = false;
            UI.OnNextDialog(dialog => { register = dialog is frmActivate; dialog.Close(); });
            UI.Click(main, "btn_AddPDir_Click");
            Assert.True(register);
            Assert.Empty(main.lst_pDir.Items);
            UI.Close(main);
        }

        [Fact]
        public void ExclusionsAndProtectedFoldersAreAddedAndRemoved()
        {
            frmMain main = UI.OpenMain();
            main.IsFree = false;
            UI.OnNextDialog(dialog => UI.Type(dialog, "tmp"));
            UI.Click(main, "bAddExt_Click");
            UI.OnNextDialog(dialog => UI.Type(dialog, "a.bak"));
            UI.Click(main, "bAddFiles_Click");
            UI.Get<TabControl>(main, "cTab").SelectedIndex = 2;
            Drop(main, dir);
            Assert.Equal(new[] { "tmp", "a.bak", dir + "\\" }, main.lst_Exclude.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.NotEqual(main.lst_Exclude.Items[0].SubItems[1].Text, main.lst_Exclude.Items[1].SubItems[1].Text);
            main.lst_Exclude.Items[0].Selected = true;
            UI.Click(main, "btn_exRemove_Click");
            Assert.Equal(2, main.lst_Exclude.Items.Count);

            UI.Get<TabControl>(main, "cTab").SelectedIndex = 3;
            Drop(main, dir);
            Assert.Equal(dir, main.lst_pDir.Items[0].ToString());
            main.lst_pDir.SelectedIndex = 0;
            UI.Click(main, "btn_RemovePDir_Click");
            Assert.Empty(main.lst_pDir.Items);
            UI.Close(main);
        }

        [Fact]
        public void ViewMenuSwitchesPreviewAndGroupColour()
        {
            frmMain main = UI.OpenMain();
            bool preview = main.m_preview.Checked;
            UI.Click(main, "m_preview_Click");
            Assert.NotEqual(preview, main.m_preview.Checked);
            UI.OnNextDialog(UI.PressOK);
            UI.Click(main, "m_grp_color1_Click");
            System.Drawing.Color chosen = main.m_grp_color1.BackColor;
            UI.Close(main);
            main = UI.OpenMain();
            Assert.Equal(chosen.ToArgb(), main.m_grp_color1.BackColor.ToArgb());
            UI.Close(main);
        }

        [Fact]
        public void HelpMenuHandsEachPageToExplorer()
        {
            // Windows Explorer hands each page to the browser.
            frmMain main = UI.OpenMain();
            Assert.Equal(new[] { "S52036", "S146010", "S53164", "S146000" }, UI.HandedToExplorer(dir, main.m_UserManual.PerformClick, main.m_Faq.PerformClick, main.m_CreateTicket.PerformClick, main.m_BuyNow.PerformClick));
            Assert.True(main.Visible);
            UI.Close(main);
        }
    }
}
