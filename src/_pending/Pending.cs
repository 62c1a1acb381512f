// Temporary during the work: members that the parts still being written replace. Each part deletes
// the lines of the members it writes; nothing of this file may be left when the work is done.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MELRANEX
{
    public partial class frmMain
    {
        private void btn_OpenFile_Click(object sender, System.EventArgs e) => throw new System.NotImplementedException();

        private void btn_OpenFolder_Click(object sender, System.EventArgs e) => throw new System.NotImplementedException();

        private void btn_FileProperties_Click(object sender, System.EventArgs e) => throw new System.NotImplementedException();
    }

    public partial class frmDelete
    {
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e) => throw new System.NotImplementedException();
    }

    public partial class frmMove
    {
        private string CreateFolderStructure(string dir, string path) => throw new System.NotImplementedException();
    }

    internal static class MainModule
    {
        public static string DefRename => throw new System.NotImplementedException();
    }
}
