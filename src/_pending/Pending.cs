// Temporary during the work: members that the parts still being written replace. Each part deletes
// the lines of the members it writes; nothing of this file may be left when the work is done.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MELRANEX
{
    public partial class frmMain
    {
        private int GetSimilarity(string a, string b) => throw new System.NotImplementedException();

        private void AddToList(DataRow row, string score, int group) => throw new System.NotImplementedException();

        private void Search_Similar_Names(DataRow[] rows) => throw new System.NotImplementedException();

        private void Find_NonDuplicates(DataRow[] rows) => throw new System.NotImplementedException();

        private void UpdateMp3WmaTags() => throw new System.NotImplementedException();

        private void GetPictures(int index) => throw new System.NotImplementedException();

        private void dgv_result_RowEnter(object sender, DataGridViewCellEventArgs e) => throw new System.NotImplementedException();

        private void dgv_result_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) => throw new System.NotImplementedException();

    }
}
