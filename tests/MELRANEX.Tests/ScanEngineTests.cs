namespace MELRANEX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using Scanning;
    using Xunit;

    public class ScanEngineTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly List<string> found = new List<string>();
        private readonly List<string> skipped = new List<string>();

        [DllImport("libc")]
        private static extern int symlink(string target, string link);

        public void Dispose() => Directory.Delete(root, true);

        private string Make(string name, int size, DateTime? modified = null)
        {
            string path = Path.Combine(root, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[size]);
            File.SetLastWriteTime(path, modified ?? DateTime.Now);
            return path;
        }

        // Engine set up as the form does it: mask box text, date mode, sizes in bytes, flags, lists.
        private ScanEngine Engine(string mask = "*.*", string dateMode = "0", int min = 0, double max = 0, bool hidden = false, string exFolders = "", string exFiles = "")
        {
            ScanEngine engine = new ScanEngine();
            engine.SetFileMasks(mask);
            engine.SetDateMode(dateMode);
            engine.SetDateFrom(new DateTime(2020, 1, 1));
            engine.SetDateTo(new DateTime(2020, 12, 31));
            engine.SetMinSize(min);
            engine.SetMaxSize(max);
            engine.SetSystemFiles(true);
            engine.SetSystemFolders(true);
            engine.SetHiddenItems(hidden);
            engine.SetExcludedFolders(exFolders);
            engine.SetExcludedFiles(exFiles);
            engine.FileMatchEx += (ref string name, ref string path, ref double size, ref DateTime date) => found.Add(path + name);
            engine.FileSkips += (ref string name, ref string path, ref double size, ref DateTime date) => skipped.Add(path + name);
            return engine;
        }

        private List<string> Scan(ScanEngine engine, bool subFolders = true)
        {
            string path = root;
            engine.StartScan(ref path, ref subFolders);
            found.Sort();
            return found;
        }

        [Fact]
        public void MaskAndSizeRangePickFiles()
        {
            string mid = Make("mid.PNG", 2000);
            Make("small.jpg", 10);
            Make("big.jpg", 5000);
            Make("mid.txt", 2000);
            Make("noext", 2000);
            Assert.Equal(new[] { mid }, Scan(Engine("*.jpg|*.png", min: 100, max: 3000)));
            found.Clear();
            Assert.Equal(3, Scan(Engine(min: 1500, max: 2500)).Count);
        }

        [Fact]
        public void DateModesFilterOnModifiedDate()
        {
            string inside = Make("in.txt", 1, new DateTime(2020, 6, 1)), before = Make("before.txt", 1, new DateTime(2019, 6, 1));
            Assert.Equal(new[] { inside }, Scan(Engine(dateMode: "1")));
            found.Clear();
            Assert.Equal(new[] { before }, Scan(Engine(dateMode: "3")));
            found.Clear();
            Assert.Equal(2, Scan(Engine(dateMode: "0")).Count);
        }

        [Fact]
        public void SubfoldersHiddenAndExclusions()
        {
            string top = Make("top.txt", 1), sub = Make(Path.Combine("sub", "a.txt"), 1), hidden = Make(".hid.txt", 1);
            string inHidden = Make(Path.Combine(".hdir", "b.txt"), 1);
            Make(Path.Combine("skip", "c.txt"), 1);
            Make(Path.Combine("sub", "x.tmp"), 1);
            Make(Path.Combine("sub", "Thumbs.db"), 1);
            string folderSep = StringTable.StringTable.re(32440), fileSep = StringTable.StringTable.re(32478);
            ScanEngine engine = Engine(exFolders: Path.Combine(root, "skip") + folderSep, exFiles: "tmp" + fileSep + "thumbs.db");
            Assert.Equal(new[] { sub, top }, Scan(engine));
            Assert.Equal(5, engine.FilesLookedAt());
            found.Clear();
            Assert.Equal(new[] { top }, Scan(Engine(), false));
            found.Clear();
            Scan(Engine(hidden: true));
            Assert.Contains(hidden, found);
            Assert.Contains(inHidden, found);
        }

        [Fact]
        public void UnreadableFileIsSkipped()
        {
            // A dangling link is listed but cannot be opened, even by root (where chmod 000 still reads).
            string good = Make("good.txt", 1), bad = Path.Combine(root, "bad.txt");
            Assert.Equal(0, symlink(Path.Combine(root, "missing"), bad));
            Assert.Equal(new[] { good }, Scan(Engine()));
            Assert.Equal(new[] { bad }, skipped);
        }

        [Fact]
        public void StopScanEndsTheWalk()
        {
            for (int i = 0; i < 5; i++)
            {
                Make(Path.Combine("d" + i, "f.txt"), 1);
            }
            ScanEngine engine = Engine();
            engine.FileMatchEx += (ref string name, ref string path, ref double size, ref DateTime date) => engine.StopScan();
            Scan(engine);
            Scan(engine);
            Assert.Single(found);
        }
    }
}
