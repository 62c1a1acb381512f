namespace MELRANEX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;
    using ST = StringTable.StringTable;

    // Each test scans folders it makes (files grouped by extension), then works the job through the
    // main window's menus as a Pro user; each modal window is driven once by the test, or recorded
    // and closed with OK.
    public class ActionTests : IDisposable
    {
        private readonly string root = UI.NewDir(), cfg = UI.NewDir();
        private readonly List<string> shown = new List<string>();
        private readonly Dictionary<Type, Action<Form>> drive = new Dictionary<Type, Action<Form>> { { typeof(frmDeadEntries), f => { } } };
        private readonly HashSet<Form> seen = new HashSet<Form>(), all = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly frmMain main;

        public ActionTests()
        {
            // .txt: aa (2021, 30 bytes), bbbb (2020, 10), sub/c (2022, 20); .dat: dd (2020, 5), eee (2021, 6).
            Make("a/aa.txt", 2021, 30);
            Make("b/bbbb.txt", 2020, 10);
            Make("b/sub/c.txt", 2022, 20);
            Make("p/dd.dat", 2020, 5);
            Make("c/eee.dat", 2021, 6);
            UI.NewUser(cfg);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            DateTime start = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMain) && f.Visible).ToArray())
                {
                    all.Add(f);
                    if (seen.Add(f))
                    {
                        shown.Add(f is frmMsg m ? m.lbl_Msg.Text : f.GetType().Name + ":" + f.Text);
                        if (drive.TryGetValue(f.GetType(), out Action<Form> act))
                        {
                            f.BeginInvoke(new Action(() => act(f)));
                        }
                    }
                    if (!drive.ContainsKey(f.GetType()) || DateTime.Now - start > TimeSpan.FromSeconds(30))
                    {
                        f.DialogResult = DialogResult.OK;
                        seen.Remove(f);
                    }
                }
            };
            timer.Start();
            main = UI.OpenMain();
            main.IsFree = false;
            main.txt_lpaths.Text = root;
            main.opt_sfn.Checked = true;
            main.chk_sfn.Checked = main.chk_sfs.Checked = main.chk_sdt.Checked = false;
            main.chk_sExt.Checked = true;
            main.tScan.PerformClick();
            for (int i = 0; i < 600 && (main.BackgroundWorker1.IsBusy || main.BackgroundWorker2.IsBusy || shown.Count == 0); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            shown.Clear();
            // A protected file: its type set as a scan sets it in a protected folder.
            Row("dd.dat")[ST.re(37914)] = 3;
        }

        public void Dispose()
        {
            UI.Close(main);
            timer.Dispose();
            all.ToList().ForEach(f => f.Dispose());
            Directory.Delete(root, true);
            Directory.Delete(cfg, true);
        }

        private void Make(string name, int year, int size)
        {
            string path = Path.Combine(root, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[size]);
            File.SetLastWriteTime(path, new DateTime(year, 1, 1));
        }

        private DataRow Row(string name) => main.DupesDb.Rows.Cast<DataRow>().First(r => (string)r[ST.re(37654)] == name);

        private int GridRow(string name) => main.dgv_result.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[ST.re(37654)].Value == name).Index;

        // The names of the rows (all, or the marked ones), in name order.
        private string Names(bool marked = false) => string.Join(" ", main.DupesDb.Rows.Cast<DataRow>()
            .Where(r => !marked || (bool)r[ST.re(37640)]).Select(r => (string)r[ST.re(37654)]).OrderBy(n => n));

        private void Mark(params string[] names) => Array.ForEach(names, n => Row(n)[ST.re(37640)] = true);

        private void Select(params string[] names)
        {
            main.dgv_result.ClearSelection();
            Array.ForEach(names, n => main.dgv_result.Rows[GridRow(n)].Selected = true);
        }

        private string Total(int files, double bytes) => ST.re(39310) + files + ST.re(39356) + main.ConvertSize(bytes);

        [Fact]
        public void MarkingFromTheMenusAndByHand()
        {
            Assert.Equal("aa.txt bbbb.txt c.txt dd.dat eee.dat", Names());
            main.mMarkAllDupes.PerformClick();
            Assert.Equal("aa.txt c.txt eee.dat", Names(true));
            main.mInvert.PerformClick();
            Assert.Equal("bbbb.txt", Names(true));
            Assert.Equal(Total(1, 10), main.lbl_tsStatus1.Text);
            main.mNone.PerformClick();
            Select("c.txt", "dd.dat");
            main.mMarkSelected.PerformClick();
            Assert.Equal("c.txt", Names(true));
            Select("c.txt");
            main.mUnMarkSelected.PerformClick();
            Select("bbbb.txt");
            main.mMarkSelFolder1.PerformClick();
            Assert.Equal("bbbb.txt", Names(true));
            main.mMarkSelFolder2.PerformClick();
            Assert.Equal("bbbb.txt c.txt", Names(true));
            foreach (string name in new[] { "aa.txt", "dd.dat" })
            {
                typeof(frmMain).GetMethod("dgv_result_CellMouseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[]
                {
                    main.dgv_result, new DataGridViewCellMouseEventArgs(main.dgv_result.Columns[ST.re(38072)].Index, GridRow(name), 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)),
                });
            }
            Assert.Equal("aa.txt bbbb.txt c.txt", Names(true));
            Assert.Equal(Total(3, 60), main.lbl_tsStatus1.Text);

            // The Free edition (after a scan whose results it may not act on) shows its prompts.
            main.IsFree = true;
            main.EnableActions = false;
            bool rulesEnabled = true;
            drive[typeof(FrmMarking)] = f => { rulesEnabled = ((FrmMarking)f).Button1.Enabled; f.Close(); };
            main.mInvert.PerformClick();
            main.mMarkSelFolder1.PerformClick();
            main.mAdvance.PerformClick();
            main.IsFree = false;
            Assert.Equal("aa.txt bbbb.txt c.txt", Names(true));
            Assert.False(rulesEnabled);
            Assert.Equal(new[] { "frmActivate", "frmActivate", "FrmMarking" }, shown.Skip(1).Select(s => s.Split(':')[0]));
        }

        [Theory]
        [InlineData(0, true, "aa.txt bbbb.txt")]          // keep the newest
        [InlineData(0, false, "aa.txt c.txt eee.dat")]    // keep the oldest (dd.dat, protected: eee.dat is marked)
        [InlineData(1, true, "bbbb.txt c.txt")]           // keep the largest
        [InlineData(1, false, "aa.txt c.txt eee.dat")]    // keep the smallest
        [InlineData(2, true, "aa.txt c.txt")]             // keep the longest name
        [InlineData(2, false, "aa.txt bbbb.txt eee.dat")] // keep the shortest name
        public void MarkingRulesKeepOneFileAGroup(int rule, bool first, string marked)
        {
            drive[typeof(FrmMarking)] = f =>
            {
                FrmMarking m = (FrmMarking)f;
                m.ComboBox1.SelectedIndex = rule;
                (first ? m.Opt1 : m.Opt2).Checked = true;
                m.Button1.PerformClick();
            };
            main.mAdvance.PerformClick();
            Assert.Equal(marked, Names(true));
        }

        [Theory]
        [InlineData(true, "a/_xaa.txt", "c/_xeee.dat")]
        [InlineData(false, "a/aa_x.txt", "c/eee_x.dat")]
        public void RenameMarkedFiles(bool prefix, string name1, string name2)
        {
            Mark("aa.txt", "eee.dat");
            drive[typeof(frmRename)] = f =>
            {
                frmRename r = (frmRename)f;
                (prefix ? r.Opt1 : r.Opt2).Checked = true;
                r.txt_Fix.Text = "_x";
                r.btn_Start.PerformClick();
            };
            // Start is the window's OK button: it closes, and the rename ends on the main window.
            main.tRename.PerformClick();
            for (int i = 0; i < 100 && main.DupesDb.Rows.Count > 3; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(File.Exists(Path.Combine(root, name1)) && File.Exists(Path.Combine(root, name2)));
            Assert.False(File.Exists(Path.Combine(root, "a/aa.txt")));
            Assert.Equal("bbbb.txt c.txt dd.dat", Names());

            // A file gone before it is renamed: its error is shown.
            File.Delete(Path.Combine(root, "b/bbbb.txt"));
            Mark("bbbb.txt");
            shown.Clear();
            main.tRename.PerformClick();
            for (int i = 0; i < 100 && !shown.Any(s => s.StartsWith("MessageBoxForm:")); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Contains(shown, s => s.StartsWith("MessageBoxForm:"));
        }

        [Theory]
        [InlineData(false, false, false, true)]
        [InlineData(true, false, true, false)]
        [InlineData(false, true, false, false)] // moving, with "copy instead of moving" ticked
        public void MoveOrCopyMarkedFiles(bool copy, bool copyTicked, bool keepFolders, bool openFolder)
        {
            string target = Path.Combine(cfg, "t");
            string a = keepFolders ? Path.Combine(target, root.TrimStart('/'), "a") : target;
            Directory.CreateDirectory(a);
            File.WriteAllText(Path.Combine(a, "aa.txt"), "already there");
            Mark("aa.txt", "c.txt");
            main.fb.SelectedPath = target;
            drive[typeof(frmMove)] = f =>
            {
                frmMove m = (frmMove)f;
                m.KeepFoldersCheckBox.Checked = keepFolders;
                m.OpenFolderCheckBox.Checked = openFolder;
                m.CopyCheckBox.Checked = copyTicked;
                m.btn_Start.PerformClick();
            };
            (copy ? main.tCopyFiles : main.tMove).PerformClick();
            Assert.Equal(30, new FileInfo(Path.Combine(a, "(dupe_1)_aa.txt")).Length);
            Assert.True(File.Exists(keepFolders ? Path.Combine(a, "../b/sub/c.txt") : Path.Combine(target, "c.txt")));
            Assert.Equal(copy || copyTicked, File.Exists(Path.Combine(root, "a/aa.txt")));
            Assert.Equal(copy || copyTicked ? "aa.txt bbbb.txt c.txt dd.dat eee.dat" : "bbbb.txt dd.dat eee.dat", Names());
            Assert.Equal("", Names(true));

            // A file gone before it is reached: its error is shown.
            File.Delete(Path.Combine(root, "b/bbbb.txt"));
            Mark("bbbb.txt");
            shown.Clear();
            (copy ? main.tCopyFiles : main.tMove).PerformClick();
            Assert.Contains(shown, s => s.StartsWith("MessageBoxForm:"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DeleteMarkedFiles(bool recycle)
        {
            // The whole .txt group is marked: its warning, where bbbb.txt is unticked and so kept.
            Mark("aa.txt", "bbbb.txt", "c.txt", "eee.dat");
            drive[typeof(frmWarning)] = f =>
            {
                DataGridView files = ((frmWarning)f).DataGridView1;
                files[0, files.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "bbbb.txt").Index].Value = false;
                UI.PressOK(f);
            };
            // eee.dat is removed before Start: the window stays open, its failure in the log.
            File.Delete(Path.Combine(root, "c/eee.dat"));
            string log = null;
            drive[typeof(frmDelete)] = f =>
            {
                frmDelete delete = (frmDelete)f;
                delete.RecycleCheckBox.Checked = recycle;
                delete.btn_Start.PerformClick();
                while (delete.btn_Start.Visible)
                {
                    Application.DoEvents();
                }
                log = delete.TextBox1.Text;
                delete.Close();
            };
            main.tDelete.PerformClick();
            Assert.Equal("bbbb.txt dd.dat", Names());
            Assert.Equal(new[] { Path.Combine(root, "b/bbbb.txt"), Path.Combine(root, "p/dd.dat") }, Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(n => n));
            Assert.Contains(Path.Combine(root, "c/eee.dat"), log);
            Assert.Equal(ST.re(38122), main.dgv_result.Columns[ST.re(38100)].HeaderText);
            // Without the recycle bin, the prompt.
            Assert.Equal(recycle ? 2 : 3, shown.Count);
            Assert.StartsWith("frmWarning", shown[0]);

            // Nothing marked: its message, and the window stays until closed.
            drive[typeof(frmDelete)] = f =>
            {
                ((frmDelete)f).btn_Start.PerformClick();
                f.Close();
            };
            main.tDelete.PerformClick();
            Assert.EndsWith(":Error # 1097535", shown.Last());
        }

        [Fact]
        public void OpenFileFolderAndProperties()
        {
            // Windows Explorer shows the file, then the folder.
            Select("c.txt");
            Assert.Equal(new[] { Path.Combine(root, "b/sub/c.txt"), Path.Combine(root, "b/sub/") }, UI.HandedToExplorer(cfg, main.btn_OpenFile.PerformClick, main.btn_OpenFolder.PerformClick));
            main.btn_FileProperties.PerformClick();
        }
    }
}
