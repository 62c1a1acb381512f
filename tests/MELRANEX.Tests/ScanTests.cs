namespace MELRANEX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;
    using ST = StringTable.StringTable;

    // Folders made once: real duplicates, near-duplicates, unique files, tagged mp3 files, an
    // unreadable file (a dangling link) and many small files for the cancel.
    public class ScanFolders : IDisposable
    {
        public readonly string Root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "scan" + Path.GetRandomFileName().Replace(".", ""))).FullName;

        [DllImport("libc")]
        private static extern int symlink(string target, string link);

        public ScanFolders()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "cfg"));
            byte[] a = Bytes(3000, 1), png;
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(60, 40))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                png = ms.ToArray();
            }
            Write("dupes/a.txt", a);
            Write("dupes/b.txt", a);
            Write("dupes/sub/a.txt", a);
            Write("dupes/c.txt", Bytes(3000, 2));
            Write("dupes/d.txt", Bytes(10, 3));
            Write("dupes/report2020.doc", Bytes(50, 4));
            Write("dupes/report2021.doc", Bytes(51, 5));
            Write("dupes/red.png", png);
            Write("dupes/sub/red copy.png", png);
            Write("Photos/x.jpg", Bytes(20, 13));
            Write("Photos/y.jpg", Bytes(20, 13));
            Write("names/song.txt", Bytes(7, 15));
            Write("names/song1.doc", Bytes(8, 16));
            Write("names/song5.txt", Bytes(9, 17));
            Mp3("song1.mp3", "Yesterday", "The Beatles", 6);
            Mp3("song1 copy.mp3", "yesterday", "The Beatles", 7);
            Mp3("song2.mp3", "Yesterdays", "The Beatles", 8);
            Mp3("song3.mp3", "Yesterday, all my troubles", "The Beatles", 14);
            Mp3("untagged1.mp3", null, null, 9);
            Mp3("untagged2.mp3", null, null, 10);
            Write("music/bad.mp3", Bytes(9, 11));
            Write("bad/good.txt", Bytes(5, 12));
            symlink(Path.Combine(Root, "missing"), Path.Combine(Root, "bad", "bad.txt"));
            for (int i = 0; i < 300; i++)
            {
                Write("many/f" + i + ".txt", Bytes(1, i));
            }
        }

        public void Dispose() => Directory.Delete(Root, true);

        private static byte[] Bytes(int n, int seed)
        {
            byte[] b = new byte[n];
            new Random(seed).NextBytes(b);
            return b;
        }

        private void Write(string name, byte[] data)
        {
            string path = Path.Combine(Root, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
        }

        // Ten MPEG-1 layer III frames (128 kbit/s, 44.1 kHz: 417 bytes each), tagged by TagLib.
        private void Mp3(string name, string title, string artist, int seed)
        {
            byte[] data = new byte[4170];
            for (int i = 0; i < 10; i++)
            {
                Array.Copy(Bytes(413, seed + i), 0, data, i * 417 + 4, 413);
                Array.Copy(new byte[] { 0xFF, 0xFB, 0x90, 0x44 }, 0, data, i * 417, 4);
            }
            Write("music/" + name, data);
            if (title != null)
            {
                using (TagLib.File f = TagLib.File.Create(Path.Combine(Root, "music", name)))
                {
                    f.Tag.Title = title;
                    f.Tag.Performers = new[] { artist };
                    f.Tag.Album = "Help";
                    f.Save();
                }
            }
        }
    }

    // Each test starts the main window as a test-made Pro user and scans through tScan_Click and
    // the two workers; modal windows are recorded (frmMsg by its text) and closed by a timer.
    public class ScanTests : IClassFixture<ScanFolders>, IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly string root;
        private readonly List<string> shown = new List<string>();
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly frmMain main;

        public ScanTests(ScanFolders folders)
        {
            root = folders.Root;
            My.MySettingsProperty.Settings.Run = 0;
            main = new frmMain();
            main.Show();
            // Lets the messages left by the start through before any modal window opens.
            Application.DoEvents();
            main.IsFree = false;
            main.chk_SubFolders.Checked = true;
            main.cmb_fmask.Text = "*.*";
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToArray())
                {
                    shown.Add(f is frmMsg m ? m.lbl_Msg.Text : f.GetType().Name);
                    f.Close();
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            main.Dispose();
        }

        private object Call(string name, params object[] args) => typeof(frmMain).GetMethod(name, Any).Invoke(main, args);

        // Scans the locations ('|'-separated folders under the test root) and waits for the
        // end-of-scan message; started runs as soon as the scan has been handed to the worker.
        private void Scan(RadioButton mode, string locations, Action started = null)
        {
            mode.Checked = true;
            main.txt_lpaths.Text = string.Join("\r\n", locations.Split('|').Select(l => Path.Combine(root, l)));
            UI.Click(main, "tScan_Click");
            started?.Invoke();
            Pump(() => shown.Count > 0 && !main.BackgroundWorker1.IsBusy && !main.BackgroundWorker2.IsBusy);
        }

        private static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        // Result groups as "folder/name" sets, in group order.
        private List<string> Groups() => main.DupesDb.Rows.Cast<DataRow>()
            .GroupBy(r => r[ST.re(37724)])
            .Select(g => string.Join(" ", g.Select(r => Path.GetFileName(Path.GetDirectoryName((string)r[ST.re(37892)])) + "/" + r[ST.re(37654)]).OrderBy(n => n, StringComparer.Ordinal)))
            .ToList();

        [Fact]
        public void ByteByByteGroupsEqualContentOnly()
        {
            main.lst_pDir.Items.Add(Path.Combine(root, "dupes", "sub"));
            // An excluded extension is left out, and scanned again once its exclusion is removed.
            main.lst_Exclude.Items.Add("png").SubItems.Add(ST.re(32446));
            Scan(main.opt_b, "dupes");
            Assert.Equal(new[] { "dupes/a.txt dupes/b.txt sub/a.txt" }, Groups());
            UI.Get<TabControl>(main, "cTab").SelectedIndex = 2;
            main.lst_Exclude.Items[0].Selected = true;
            UI.Click(main, "btn_exRemove_Click");
            shown.Clear();
            Scan(main.opt_b, "dupes");
            Assert.Equal(new[] { "dupes/red.png sub/red copy.png", "dupes/a.txt dupes/b.txt sub/a.txt" }, Groups());
            Assert.Equal(3d, UI.Get<double>(main, "duplicateFileCount"));
            Assert.Equal(6000d + new FileInfo(Path.Combine(root, "dupes", "red.png")).Length, UI.Get<double>(main, "diskSpace"));
            // Each row knows its own index, folder and type (3 in the protected folder), read back
            // through the grid.
            foreach (DataGridViewRow row in main.dgv_result.Rows)
            {
                Assert.Equal(row.Index, row.Cells["dgv_0"].Value);
                Assert.Equal(((string)row.Cells[ST.re(37870)].Value).Contains("/sub/") ? 3 : 0, row.Cells["Type"].Value);
                Assert.Equal(row.Cells[ST.re(37892)].Value, (string)row.Cells[ST.re(37870)].Value + row.Cells[ST.re(37654)].Value);
            }
        }

        [Fact]
        public void CapitalsAndNestedLocationsScanOnceAndTheFreeEditionScansAgainWithoutAMessage()
        {
            Scan(main.opt_b, "Photos|dupes|dupes/sub");
            Assert.Equal(new[] { "Photos/x.jpg Photos/y.jpg", "dupes/red.png sub/red copy.png", "dupes/a.txt dupes/b.txt sub/a.txt" }, Groups());
            Assert.Equal(0, main.ErrorDb.Rows.Count);
            main.IsFree = true;
            shown.Clear();
            Scan(main.opt_b, "Photos");
            Assert.Single(shown);
            Assert.Single(Groups());
        }

        [Fact]
        public void FiltersMaskSizeAndSubfoldersNarrowTheScan()
        {
            main.cmb_fmask.Text = "*.txt|*.doc";
            main.txt_size1.Text = "1";
            main.cmb_fs.SelectedIndex = 0;
            main.chk_SubFolders.Checked = false;
            Scan(main.opt_b, "dupes");
            Assert.Equal(new[] { "dupes/a.txt dupes/b.txt" }, Groups());
            Assert.Equal(3, main.FilesDb.Rows.Count);
            // A minimum of 3 GB: the seven files are looked at, and all are too small.
            main.txt_size1.Text = "3";
            main.cmb_fs.SelectedIndex = 2;
            shown.Clear();
            Scan(main.opt_b, "dupes");
            Assert.Equal(main.vLangMsg[33] + ST.re(33050) + "7", main.lblTotFilesScan.Text);
            Assert.Empty(Groups());
        }

        [Fact]
        public void SimilarNamesGroupByPercentAndExtension()
        {
            main.chk_sfn.Checked = true;
            main.txt_sfn.Value = 90;
            main.chk_sExt.Checked = true;
            main.chk_sfs.Checked = false;
            main.chk_sdt.Checked = false;
            Scan(main.opt_sfn, "dupes");
            Assert.Equal(new[] { "dupes/a.txt sub/a.txt", "dupes/report2020.doc dupes/report2021.doc" }, Groups());
            Assert.Equal("93", main.DupesDb.Rows[3][ST.re(37844)]);
            // A name of another extension between two that match leaves the later one in the group.
            main.txt_sfn.Value = 80;
            shown.Clear();
            Scan(main.opt_sfn, "names");
            Assert.Equal(new[] { "names/song.txt names/song5.txt" }, Groups());
        }

        [Fact]
        public void MusicGroupsByTagsAndLogsUnreadableTags()
        {
            Scan(main.opt_music, "music");
            Assert.Equal(new[] { "music/song1 copy.mp3 music/song1.mp3" }, Groups());
            Assert.Equal("The Beatles", main.DupesDb.Rows[0][ST.re(37756)]);
            DataRow error = main.ErrorDb.Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { ST.re(146610), Path.Combine(root, "music", "bad.mp3") }, error.ItemArray.Skip(1));
            Assert.Equal(1, UI.Get<int>(main, "errorCount"));
            // A title below the threshold between two that match leaves the later one in the group.
            main.txt_title.Value = 90;
            shown.Clear();
            Scan(main.opt_music, "music");
            Assert.Equal(new[] { "music/song1 copy.mp3 music/song1.mp3 music/song2.mp3" }, Groups());
        }

        [Fact]
        public void NonDuplicatesListsFilesWithoutACopy()
        {
            Scan(main.opt_nonduplicates, "dupes");
            Assert.Equal(new[] { "c.txt", "d.txt", "report2020.doc", "report2021.doc" }, main.DupesDb.Rows.Cast<DataRow>().Select(r => (string)r[ST.re(37654)]).OrderBy(n => n));
        }

        [Fact]
        public void ErrorsTabListsMissingLocationAndUnreadableFile()
        {
            Scan(main.opt_b, "bad|nothere");
            List<object[]> errors = main.ErrorDb.Rows.Cast<DataRow>().Select(r => r.ItemArray.Skip(1).ToArray()).OrderBy(r => r[0]).ToList();
            Assert.Equal(new object[] { ST.re(146600), Path.Combine(root, "bad", "bad.txt") }, errors[0]);
            Assert.Equal(ST.re(32686), errors[1][0]);
            Assert.Contains(Path.Combine(root, "nothere"), (string)errors[1][1]);
            Assert.True(UI.Get<TabControl>(main, "cTab1").TabPages.ContainsKey("tError"));
            Assert.Equal(1, UI.Get<int>(main, "errorCount"));
            // A file that can't be hashed is logged with its source and message in their columns.
            Call("ComputeFileHash", Path.Combine(root, "gone"));
            Assert.Equal("Compute File Hash", main.ErrorDb.Rows[2][1]);
            Assert.Contains("gone", (string)main.ErrorDb.Rows[2][2]);
        }

        [Fact]
        public void CancelStopsTheWalkAndEndsTheScan()
        {
            Scan(main.opt_b, "many", () => typeof(frmMain).GetField("stopRequested", Any).SetValue(main, true));
            Assert.InRange(main.FilesDb.Rows.Count, 1, 299);
            Assert.Equal("Cancellato.", main.lblProgress.Text);
            Assert.True(main.tScan.Enabled);
        }

        [Fact]
        public void EmptyLocationListShowsItsMessageThenTheFolderDialog()
        {
            main.txt_lpaths.Text = " ";
            UI.Click(main, "tScan_Click");
            Assert.Equal(new[] { ST.re(32058), "DialogForm" }, shown);
            Assert.False(main.BackgroundWorker1.IsBusy);
        }

        [Fact]
        public void PreviewShowsTheEnteredGroupAndSizeHeaderSortsBySize()
        {
            Scan(main.opt_b, "dupes");
            Assert.False(main.lnk_preview.Visible);
            // Entering a row previews its group: one item a file, tagged with its row index.
            DataGridViewRow last = main.dgv_result.Rows[main.dgv_result.Rows.Count - 1];
            main.dgv_result.CurrentCell = last.Cells[ST.re(37654)];
            Pump(() => main.lst_preview.Items.Count == 3);
            Assert.Equal(3, main.ImageList1.Images.Count);
            Assert.All(main.lst_preview.Items.Cast<ListViewItem>(), i => Assert.Equal(last.Cells[ST.re(37724)].Value, main.DupesDb.Rows[(int)i.Tag][ST.re(37724)]));
            // The shown size sorts by the numeric size, one way then the other.
            DataGridViewColumn shownSize = main.dgv_result.Columns[ST.re(38192)];
            Func<double[]> sizes = () => main.dgv_result.Rows.Cast<DataGridViewRow>().Select(r => (double)r.Cells[ST.re(39030)].Value).ToArray();
            DataGridViewCellMouseEventArgs click = new DataGridViewCellMouseEventArgs(shownSize.Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Call("dgv_result_ColumnHeaderMouseClick", main.dgv_result, click);
            Assert.Equal(sizes().OrderBy(x => x), sizes());
            Call("dgv_result_ColumnHeaderMouseClick", main.dgv_result, click);
            Assert.Equal(sizes().OrderByDescending(x => x), sizes());
        }
    }
}
