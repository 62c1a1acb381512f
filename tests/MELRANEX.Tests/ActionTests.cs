namespace MELRANEX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;
    using ST = StringTable.StringTable;

    // Each test opens the main window as the program does, fills DupesDb with files it makes (the
    // columns of ResetCounters), and works the job through the menus; each modal window is driven
    // once by the test, or recorded and closed with OK.
    public class ActionTests : IDisposable
    {
        private readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "act" + Path.GetRandomFileName())).FullName;
        private readonly List<string> shown = new List<string>();
        private readonly Dictionary<Type, Action<Form>> drive = new Dictionary<Type, Action<Form>> { { typeof(frmDeadEntries), f => { } } };
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly frmMain main;

        public ActionTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "cfg"));
            // Mono's DateTimePicker parses its Text with the long date pattern, and Form1_Load sets
            // it from Conversions.ToString(Now): make the two patterns one.
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.DateTimeFormat.LongDatePattern = culture.DateTimeFormat.ShortDatePattern + " " + culture.DateTimeFormat.LongTimePattern;
            Thread.CurrentThread.CurrentCulture = culture;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            DateTime start = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMain) && f.Visible).ToArray())
                {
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
            My.MySettingsProperty.Settings.Run = 0;
            main = MyProject.MyProject2.Forms.GetMainForm();
            main.Show();
            main.IsFree = false;
            // Group 1: three files; group 2: a protected file (type 3) and one in its subfolder.
            Add("a/aa.txt", 1, 2021, 30);
            Add("b/bbbb.txt", 1, 2020, 10);
            Add("b/c.txt", 1, 2022, 20);
            Add("c/dd.txt", 2, 2020, 5, 3);
            Add("c/sub/eee.txt", 2, 2021, 6);
            // The preview of the row entered is the scan part's, not these jobs'.
            main.dgv_result.RowEnter -= (DataGridViewCellEventHandler)Delegate.CreateDelegate(typeof(DataGridViewCellEventHandler), main, "dgv_result_RowEnter");
            main.dgv_result.DataSource = main.DupesDb;
        }

        public void Dispose()
        {
            main.Dispose();
            timer.Dispose();
            Directory.Delete(root, true);
        }

        // A row as AddToList makes it: mark, name, extension, size text, date, group, six tags,
        // score, folder, full path, type, row index, size.
        private void Add(string name, int group, int year, int size, int type = 0)
        {
            string path = Path.Combine(root, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[size]);
            main.DupesDb.Rows.Add(false, Path.GetFileName(path), Path.GetExtension(path).Substring(1), "", new DateTime(year, 1, 1), group,
                null, null, null, null, null, null, "", Path.GetDirectoryName(path) + "/", path, type, main.DupesDb.Rows.Count, size);
        }

        private string Marks() => string.Concat(main.DupesDb.Rows.Cast<DataRow>().Select(r => (bool)r[ST.re(37640)] ? 1 : 0));

        private void Mark(string marks)
        {
            for (int i = 0; i < marks.Length; i++)
            {
                main.DupesDb.Rows[i][ST.re(37640)] = marks[i] == '1';
            }
        }

        private void Select(params int[] rows)
        {
            main.dgv_result.ClearSelection();
            Array.ForEach(rows, i => main.dgv_result.Rows[i].Selected = true);
        }

        private string Names() => string.Join(" ", main.DupesDb.Rows.Cast<DataRow>().Select(r => r[ST.re(37654)]));

        [Fact]
        public void MarkingFromTheMenusAndByHand()
        {
            main.mMarkAllDupes.PerformClick();
            Assert.Equal("10101", Marks());
            main.mInvert.PerformClick();
            Assert.Equal("01000", Marks());
            Assert.Equal(ST.re(39310) + "1" + ST.re(39356) + main.ConvertSize(10.0), main.lbl_tsStatus1.Text);
            main.mNone.PerformClick();
            Select(2, 3);
            main.mMarkSelected.PerformClick();
            Assert.Equal("00100", Marks());
            Select(2);
            main.mUnMarkSelected.PerformClick();
            Select(1);
            main.mMarkSelFolder1.PerformClick();
            Assert.Equal("01100", Marks());
            main.mNone.PerformClick();
            Select(3);
            main.mMarkSelFolder2.PerformClick();
            Assert.Equal("00001", Marks());
            foreach (int row in new[] { 0, 3 })
            {
                typeof(frmMain).GetMethod("dgv_result_CellMouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[]
                {
                    main.dgv_result, new DataGridViewCellMouseEventArgs(main.dgv_result.Columns[ST.re(38072)].Index, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)),
                });
            }
            Assert.Equal("10001", Marks());
            Assert.Equal(ST.re(39310) + "2" + ST.re(39356) + main.ConvertSize(36.0), main.lbl_tsStatus1.Text);

            // The Free edition shows its prompts and changes nothing.
            main.IsFree = true;
            bool rulesEnabled = true;
            drive[typeof(FrmMarking)] = f => { rulesEnabled = ((FrmMarking)f).Button1.Enabled; f.Close(); };
            main.mInvert.PerformClick();
            main.mMarkSelFolder1.PerformClick();
            main.mAdvance.PerformClick();
            main.IsFree = false;
            Assert.Equal("10001", Marks());
            Assert.False(rulesEnabled);
            Assert.Equal(new[] { "frmActivate", "frmActivate", "FrmMarking" }, shown.Skip(1).Select(s => s.Split(':')[0]));
        }

        [Theory]
        [InlineData(0, true, "11000")]  // keep the newest
        [InlineData(0, false, "10101")] // keep the oldest (the protected one: the other stays marked)
        [InlineData(1, true, "01100")]  // keep the largest
        [InlineData(1, false, "10101")] // keep the smallest
        [InlineData(2, true, "10100")]  // keep the longest name
        [InlineData(2, false, "11001")] // keep the shortest name
        public void MarkingRulesKeepOneFileAGroup(int rule, bool first, string marks)
        {
            drive[typeof(FrmMarking)] = f =>
            {
                FrmMarking m = (FrmMarking)f;
                m.ComboBox1.SelectedIndex = rule;
                (first ? m.Opt1 : m.Opt2).Checked = true;
                m.Button1.PerformClick();
            };
            main.mAdvance.PerformClick();
            Assert.Equal(marks, Marks());
        }

        [Theory]
        [InlineData(true, "_xaa.txt", "_xeee.txt")]
        [InlineData(false, "aa_x.txt", "eee_x.txt")]
        public void RenameMarkedFiles(bool prefix, string name1, string name2)
        {
            Mark("10001");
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
            Assert.True(File.Exists(Path.Combine(root, "a", name1)) && File.Exists(Path.Combine(root, "c/sub", name2)));
            Assert.False(File.Exists(Path.Combine(root, "a/aa.txt")));
            Assert.Equal("bbbb.txt c.txt dd.txt", Names());
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void MoveOrCopyMarkedFiles(bool copy, bool keepFolders)
        {
            string target = Path.Combine(root, "t");
            string a = keepFolders ? Path.Combine(target, root.TrimStart('/'), "a") : target;
            Directory.CreateDirectory(a);
            File.WriteAllText(Path.Combine(a, "aa.txt"), "already there");
            Mark("10100");
            main.fb.SelectedPath = target;
            drive[typeof(frmMove)] = f =>
            {
                frmMove m = (frmMove)f;
                m.chk1.Checked = keepFolders;
                m.chk2.Checked = false;
                m.btn_Start.PerformClick();
            };
            (copy ? main.tCopyFiles : main.tMove).PerformClick();
            Assert.Equal(30, new FileInfo(Path.Combine(a, "(dupe_1)_aa.txt")).Length);
            Assert.True(File.Exists(keepFolders ? Path.Combine(a, "../b/c.txt") : Path.Combine(target, "c.txt")));
            Assert.Equal(copy, File.Exists(Path.Combine(root, "a/aa.txt")));
            Assert.Equal(copy ? "aa.txt bbbb.txt c.txt dd.txt eee.txt" : "bbbb.txt dd.txt eee.txt", Names());
            Assert.Equal(copy ? "00000" : "000", Marks());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DeleteMarkedFiles(bool recycle)
        {
            Mark("11101");
            drive[typeof(frmDelete)] = f =>
            {
                ((frmDelete)f).ConfirmCheckBox.Checked = recycle;
                ((frmDelete)f).btn_Start.PerformClick();
            };
            main.tDelete.PerformClick();
            Assert.Equal("dd.txt", Names());
            Assert.Equal(new[] { "c/dd.txt" }, Directory.GetFiles(root, "*.txt", SearchOption.AllDirectories).Select(p => p.Substring(root.Length + 1)));
            // The whole of group 1 was marked: its warning; without the recycle bin, the prompt.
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
            // Under Mono the shell runs an executable file: the "file" notes that it was opened.
            string marker = Path.Combine(root, "opened");
            File.WriteAllText(Path.Combine(root, "b/c.txt"), "#!/bin/sh\ntouch '" + marker + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(root, "b/c.txt")).WaitForExit();
            Select(2);
            main.btn_OpenFile.PerformClick();
            for (int i = 0; i < 50 && !File.Exists(marker); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(marker));
            main.btn_OpenFolder.PerformClick();
            main.btn_FileProperties.PerformClick();
        }
    }
}
