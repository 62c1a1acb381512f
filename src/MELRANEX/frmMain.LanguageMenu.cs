using System;
using System.Windows.Forms;
namespace MELRANEX
{
	public partial class frmMain : Form
	{
		private void mFrench_Click(object sender, EventArgs e)
		{
			LangOff();
			mFrench.Checked = true;
			Translate(StringTable.StringTable.GetString(43476));
		}
		private void mDutch_Click(object sender, EventArgs e)
		{
			LangOff();
			mDutch.Checked = true;
			Translate(StringTable.StringTable.GetString(43482));
		}
		private void mSpanish_Click(object sender, EventArgs e)
		{
			LangOff();
			mSpanish.Checked = true;
			Translate(StringTable.StringTable.GetString(43488));
		}
	}
}
