/*
 * Helper members of the main form: a memory trim that forces garbage collection and then shrinks
 * the process working set, Win32 calls that set ListView icon spacing and open a shell properties
 * dialog, a synchronized property that moves scan event handlers from the old engine to the new
 * one, and a close handler that may show an exit form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MELRANEX
{
    public partial class frmMain : Form
    {
        public void FlushMemory()
        {
            try
            {
                GC.Collect();
                // Waiting for finalizers lets objects freed by finalizers be reclaimed before the
                // working set is trimmed.
                GC.WaitForPendingFinalizers();
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    // Passing -1 for both sizes asks Windows to trim the working set as far as it
                    // can.
                    SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
                }
            }
            catch (Exception ex)
            {
                // Any failure is swallowed, so the trim is best effort.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public static void SetListViewSpacing(ListView lst, int x, int y)
        {
            // x goes into the high 16 bits and y into the low 16 bits, e.g. x=64, y=32 gives
            // 4194336.
            SendMessage(lst.Handle.ToInt32(), LVM_SETICONSPACING, 0, Conversion.Int(x * 65536 + y));
        }

        public static void ShowPropertiesDialog(string Path)
        {
            // The non-short-circuit OR runs both checks, and a path that matches neither does
            // nothing.
            if ((File.Exists(Path) | Directory.Exists(Path)) == true)
            {
                ShellExecuteInfo SEI = new ShellExecuteInfo();
                SEI.cbSize = Marshal.SizeOf(typeof(ShellExecuteInfo));
                SEI.lpFile = Path;
                SEI.nShow = 5;
                // This mask makes the shell resolve the verb through the item's context menu
                // handlers.
                SEI.fMask = SEE_MASK_INVOKEIDLIST;
                SEI.lpVerb = StringTable.StringTable.re(27708);
                ShellExecuteEX(SEI);
            }
        }

        private Scanning.ScanEngine ActiveEngine
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return activeEngine;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Delegates compare by target and method, so these fresh instances still unhook
                // the ones added earlier.
                var handler = new Scanning.ScanEngine.FileSkipsHandler(sp_FileSkips);
                var handler1 = new Scanning.ScanEngine.FileMatchExHandler(sp_FileMatchEx);
                if (activeEngine != null)
                {
                    activeEngine.FileSkips -= handler;
                    activeEngine.FileMatchEx -= handler1;
                }
                activeEngine = value;
                if (activeEngine != null)
                {
                    activeEngine.FileSkips += handler;
                    activeEngine.FileMatchEx += handler1;
                }
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (IsFree)
            {
                // The exit form copies TopMost so it stays above other windows when this form is
                // topmost.
                MyProject.MyProject2.Forms.GetExitForm().TopMost = this.TopMost;
                MyProject.MyProject2.Forms.GetExitForm().ShowDialog();
            }
        }
    }
}
