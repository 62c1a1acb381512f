using System;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Scanning
{
    /// <summary>
    /// The scan engine. The main window creates one instance a scan, sets the filters, then calls
    /// StartScan once per location. Each file that passes every filter is reported through
    /// FileMatchEx, each file or folder that can't be read through FileSkips. Path always ends with
    /// a directory separator, so Path + FileName is the full name; a folder is reported with an
    /// empty FileName.
    /// </summary>
    public class ScanEngine
    {
        public delegate void FileSkipsHandler(ref string FileName, ref string Path, ref double FileSize, ref DateTime LastWriteTime);

        public delegate void FileMatchExHandler(ref string FileName, ref string Path, ref double FileSize, ref DateTime LastWriteTime);

        public event FileSkipsHandler FileSkips;

        public event FileMatchExHandler FileMatchEx;

        private string[] fileMasks = new string[0];

        private int dateMode;

        private DateTime dateFrom;

        private DateTime dateTo;

        private long minSize;

        private double maxSize;

        private bool systemFiles;

        private bool systemFolders;

        private bool hiddenItems;

        private string[] excludedFolders = new string[0];

        private string[] excludedFiles = new string[0];

        /// <summary>
        /// Set by StopScan and never cleared: the form keeps calling StartScan for the remaining
        /// locations after a cancel, and those calls must return at once.
        /// </summary>
        private bool stopRequested;

        private int filesLookedAt;

        /// <summary>
        /// File masks joined with the mask box's separator, e.g. "*.jpg|*.png". "*.*" takes every
        /// file, as it does in the shell, also one without an extension.
        /// </summary>
        public void SetFileMasks(string mask)
        {
            fileMasks = SplitList(mask, StringTable.StringTable.re(32382));
        }

        /// <summary>
        /// The date combo's index: 0 no date filter, 1 modified between from and to, 2 created
        /// between from and to, 3 modified before from or after to.
        /// </summary>
        public void SetDateMode(string mode)
        {
            dateMode = Conversions.ToInteger(mode);
        }

        public void SetDateFrom(DateTime from)
        {
            dateFrom = from;
        }

        public void SetDateTo(DateTime to)
        {
            dateTo = to;
        }

        /// <summary>
        /// Minimum size in bytes.
        /// </summary>
        public void SetMinSize(long size)
        {
            minSize = size;
        }

        /// <summary>
        /// Maximum size in bytes; 0 sets no maximum.
        /// </summary>
        public void SetMaxSize(double size)
        {
            maxSize = size;
        }

        /// <summary>
        /// Include files that have the system attribute.
        /// </summary>
        public void SetSystemFiles(bool include)
        {
            systemFiles = include;
        }

        /// <summary>
        /// Enter folders that have the system attribute.
        /// </summary>
        public void SetSystemFolders(bool include)
        {
            systemFolders = include;
        }

        /// <summary>
        /// Include hidden files and enter hidden folders.
        /// </summary>
        public void SetHiddenItems(bool include)
        {
            hiddenItems = include;
        }

        /// <summary>
        /// Full folder paths joined (and ended) with the exclusion list's folder separator. An
        /// excluded folder is neither scanned nor entered.
        /// </summary>
        public void SetExcludedFolders(string folders)
        {
            excludedFolders = SplitList(folders, StringTable.StringTable.re(32440));
        }

        /// <summary>
        /// File names, extensions (with or without the dot) or masks joined with the exclusion
        /// list's file separator.
        /// </summary>
        public void SetExcludedFiles(string files)
        {
            excludedFiles = SplitList(files, StringTable.StringTable.re(32478));
        }

        /// <summary>
        /// Walks root, and its subfolders when subFolders is set, and returns when done or stopped.
        /// </summary>
        public void StartScan(ref string root, ref bool subFolders)
        {
            DirectoryInfo dir = new DirectoryInfo(root);
            if (!IsExcludedFolder(dir.FullName))
            {
                ScanFolder(dir, subFolders);
            }
        }

        public void StopScan()
        {
            stopRequested = true;
        }

        /// <summary>
        /// The number of files looked at by all StartScan calls, filtered out or not.
        /// </summary>
        public int FilesLookedAt()
        {
            return filesLookedAt;
        }

        private void ScanFolder(DirectoryInfo dir, bool subFolders)
        {
            if (stopRequested)
            {
                return;
            }
            string path = dir.FullName;
            if (!path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                path = path + System.IO.Path.DirectorySeparatorChar;
            }
            FileInfo[] files;
            DirectoryInfo[] folders;
            try
            {
                files = dir.GetFiles();
                folders = subFolders ? dir.GetDirectories() : new DirectoryInfo[0];
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                RaiseSkip("", path, 0, DateTime.MinValue);
                ProjectData.ClearProjectError();
                return;
            }
            foreach (FileInfo file in files)
            {
                if (stopRequested)
                {
                    return;
                }
                filesLookedAt = checked(filesLookedAt + 1);
                string name = file.Name;
                double size = 0;
                DateTime date = DateTime.MinValue;
                try
                {
                    if (!MatchesMask(name) || IsExcludedFile(name))
                    {
                        continue;
                    }
                    FileAttributes attributes = file.Attributes;
                    if ((!hiddenItems && (attributes & FileAttributes.Hidden) != 0) || (!systemFiles && (attributes & FileAttributes.System) != 0))
                    {
                        continue;
                    }
                    size = file.Length;
                    date = file.LastWriteTime;
                    if (size < minSize || (maxSize > 0 && size > maxSize) || !MatchesDate(file))
                    {
                        continue;
                    }
                    // A file that passes the filters must also open for reading, or the
                    // comparison later on could not read it.
                    using (new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    RaiseSkip(name, path, size, date);
                    ProjectData.ClearProjectError();
                    continue;
                }
                FileMatchExHandler fileMatchEx = FileMatchEx;
                if (fileMatchEx != null)
                {
                    fileMatchEx(ref name, ref path, ref size, ref date);
                }
            }
            foreach (DirectoryInfo folder in folders)
            {
                if (stopRequested)
                {
                    return;
                }
                FileAttributes attributes;
                try
                {
                    attributes = folder.Attributes;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    RaiseSkip("", path + folder.Name + System.IO.Path.DirectorySeparatorChar, 0, DateTime.MinValue);
                    ProjectData.ClearProjectError();
                    continue;
                }
                if ((!hiddenItems && (attributes & FileAttributes.Hidden) != 0) || (!systemFolders && (attributes & FileAttributes.System) != 0) || IsExcludedFolder(folder.FullName))
                {
                    continue;
                }
                ScanFolder(folder, true);
            }
        }

        private void RaiseSkip(string name, string path, double size, DateTime date)
        {
            FileSkipsHandler fileSkips = FileSkips;
            if (fileSkips != null)
            {
                fileSkips(ref name, ref path, ref size, ref date);
            }
        }

        private bool MatchesMask(string name)
        {
            if (fileMasks.Length == 0)
            {
                return true;
            }
            foreach (string mask in fileMasks)
            {
                if (Operators.CompareString(mask, "*.*", false) == 0 || LikeOperator.LikeString(name, mask, CompareMethod.Text))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsExcludedFile(string name)
        {
            string ext = System.IO.Path.GetExtension(name);
            foreach (string entry in excludedFiles)
            {
                if (LikeOperator.LikeString(name, entry, CompareMethod.Text) || (ext.Length > 0 && (string.Equals(ext, entry, StringComparison.OrdinalIgnoreCase) || string.Equals(ext.Substring(1), entry, StringComparison.OrdinalIgnoreCase))))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsExcludedFolder(string folder)
        {
            folder = folder.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
            foreach (string entry in excludedFolders)
            {
                if (string.Equals(folder, entry.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares whole days, as the date boxes show no time.
        /// </summary>
        private bool MatchesDate(FileInfo file)
        {
            switch (dateMode)
            {
                case 1:
                    return file.LastWriteTime.Date >= dateFrom.Date && file.LastWriteTime.Date <= dateTo.Date;
                case 2:
                    return file.CreationTime.Date >= dateFrom.Date && file.CreationTime.Date <= dateTo.Date;
                case 3:
                    return file.LastWriteTime.Date < dateFrom.Date || file.LastWriteTime.Date > dateTo.Date;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Splits a joined list, dropping blank entries (a trailing separator leaves one).
        /// </summary>
        private static string[] SplitList(string list, string separator)
        {
            System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
            foreach (string item in Strings.Split(list, separator, -1, CompareMethod.Binary))
            {
                if (Strings.Len(Strings.Trim(item)) > 0)
                {
                    items.Add(Strings.Trim(item));
                }
            }
            return items.ToArray();
        }
    }
}
