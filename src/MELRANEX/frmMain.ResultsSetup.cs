using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MELRANEX
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		private void ResetCounters()
		{
			lastPath = "";
			scanStartTime = DateAndTime.Now;
			currentIndex = 0;
			errorCount = 0;
			groupCount = 0d;
			duplicateFileCount = 0d;
			diskSpace = 0d;
			rowsToCompare = 0;
			stopRequested = false;

			if (FilesDb != null)
			{
				FilesDb.Dispose();
			}
			FilesDb = new DataTable();
			FilesDb.Columns.Add(StringTable.StringTable.re(37312), typeof(string)).Unique = true;
			FilesDb.Columns.Add(StringTable.StringTable.re(37332), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37352), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37362), typeof(double));
			FilesDb.Columns.Add(StringTable.StringTable.re(37374), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37394), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37410), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37424), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37438), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37452), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37468), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37486), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37508), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37524), typeof(string));
			FilesDb.Columns.Add(StringTable.StringTable.re(37542), typeof(string));

			if (pendingTable != null)
			{
				pendingTable.Dispose();
			}
			pendingTable = new DataTable();
			pendingTable.Columns.Add(StringTable.StringTable.re(37558), typeof(string));
			pendingTable.Columns.Add(StringTable.StringTable.re(37578), typeof(string));
			pendingTable.Columns.Add(StringTable.StringTable.re(37598), typeof(string));
			pendingTable.Columns.Add(StringTable.StringTable.re(37608), typeof(double));
			pendingTable.Columns.Add(StringTable.StringTable.re(37620), typeof(string));

			if (DupesDb != null)
			{
				DupesDb.Dispose();
			}
			DupesDb = new DataTable();
			DupesDb.Columns.Add(StringTable.StringTable.re(37640), typeof(bool));
			DupesDb.Columns.Add(StringTable.StringTable.re(37654), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37676), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37688), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37702), typeof(DateTime));
			DupesDb.Columns.Add(StringTable.StringTable.re(37724), typeof(double));
			DupesDb.Columns.Add(StringTable.StringTable.re(37740), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37756), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37774), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37790), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37806), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37824), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37844), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37870), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37892), typeof(string));
			DupesDb.Columns.Add(StringTable.StringTable.re(37914), typeof(int));
			DupesDb.Columns.Add(StringTable.StringTable.re(37936), typeof(int));
			DupesDb.Columns.Add(StringTable.StringTable.re(37958), typeof(double));

			if (ErrorDb != null)
			{
				ErrorDb.Dispose();
			}
			ErrorDb = new DataTable();
			ErrorDb.Columns.Add(StringTable.StringTable.re(37982), typeof(string));
			ErrorDb.Columns.Add(StringTable.StringTable.re(38004), typeof(string));
			ErrorDb.Columns.Add(StringTable.StringTable.re(38026), typeof(string));

			pbar.Style = ProgressBarStyle.Marquee;
			lblProgress.Text = string.Empty;
			lblTotFilesScan.Text = vLangMsg[33] + StringTable.StringTable.re(38044);
			lblTotFileReadErr.Text = string.Empty;
			lblTotDuplicates.Text = string.Empty;
			lblTotDiskSpace.Text = string.Empty;
			lbl_tsStatus1.Text = string.Empty;
			lbl_tsStatus2.Text = string.Empty;
			dgv_result.DataSource = null;
			lst_preview.Items.Clear();
			ImageList1.Images.Clear();
			ImageList1.Tag = 0;
			cTab.Hide();
			cTab.HideTab(StringTable.StringTable.re(38052));
			cTab.Show();
		}

		public void AssignNames()
		{
			SetColName(StringTable.StringTable.re(38072), "", 25);
			dgv_result.Columns[StringTable.StringTable.re(38086)].Resizable = DataGridViewTriState.False;
			SetColName(StringTable.StringTable.re(38100), StringTable.StringTable.re(38122), 250);
			SetColName(StringTable.StringTable.re(38144), StringTable.StringTable.re(38156), 50);
			SetColName(StringTable.StringTable.re(38166), StringTable.StringTable.re(38180), 100);
			dgv_result.Columns[StringTable.StringTable.re(38192)].SortMode = DataGridViewColumnSortMode.Programmatic;

			switch (cmb_dt.SelectedIndex)
			{
				case 0:
				case 1:
					SetColName(StringTable.StringTable.re(38206), StringTable.StringTable.re(38228), 160);
					break;
				case 2:
					SetColName(StringTable.StringTable.re(38258), StringTable.StringTable.re(38280), 160);
					break;
				case 3:
					SetColName(StringTable.StringTable.re(38308), StringTable.StringTable.re(38330), 160);
					break;
			}

			SetColName(StringTable.StringTable.re(38360), StringTable.StringTable.re(38376), 50);
			SetColName(StringTable.StringTable.re(38386), StringTable.StringTable.re(38412), 50);
			SetColName(StringTable.StringTable.re(38436), StringTable.StringTable.re(38458), 350);

			if (opt_music.Checked)
			{
				SetColName(StringTable.StringTable.re(38480), StringTable.StringTable.re(38496), 150);
				SetColName(StringTable.StringTable.re(38510), StringTable.StringTable.re(38528), 150);
				SetColName(StringTable.StringTable.re(38544), StringTable.StringTable.re(38560), 150);
				SetColName(StringTable.StringTable.re(38574), StringTable.StringTable.re(38590), 50);
				SetColName(StringTable.StringTable.re(38604), StringTable.StringTable.re(38622), 50);
				SetColName(StringTable.StringTable.re(38638), StringTable.StringTable.re(38658), 100);
				dgv_result.Columns[StringTable.StringTable.re(38678)].Visible = true;
				dgv_result.Columns[StringTable.StringTable.re(38694)].Visible = true;
				dgv_result.Columns[StringTable.StringTable.re(38712)].Visible = true;
				dgv_result.Columns[StringTable.StringTable.re(38728)].Visible = true;
				dgv_result.Columns[StringTable.StringTable.re(38744)].Visible = true;
				dgv_result.Columns[StringTable.StringTable.re(38762)].Visible = true;
			}
			else
			{
				dgv_result.Columns[StringTable.StringTable.re(38782)].Visible = false;
				dgv_result.Columns[StringTable.StringTable.re(38798)].Visible = false;
				dgv_result.Columns[StringTable.StringTable.re(38816)].Visible = false;
				dgv_result.Columns[StringTable.StringTable.re(38832)].Visible = false;
				dgv_result.Columns[StringTable.StringTable.re(38848)].Visible = false;
				dgv_result.Columns[StringTable.StringTable.re(38866)].Visible = false;
			}

			if (opt_b.Checked)
			{
				dgv_result.Columns[StringTable.StringTable.re(38886)].Visible = chk_bfn.Checked;
			}
			if (opt_sfn.Checked)
			{
				dgv_result.Columns[StringTable.StringTable.re(38912)].Visible = chk_sfn.Checked;
			}
			if (opt_nonduplicates.Checked)
			{
				dgv_result.Columns[StringTable.StringTable.re(38938)].Visible = false;
			}

			dgv_result.Columns[StringTable.StringTable.re(38964)].Visible = false;
			dgv_result.Columns[StringTable.StringTable.re(38986)].Visible = false;
			dgv_result.Columns[StringTable.StringTable.re(39008)].Visible = false;
			dgv_result.Columns[StringTable.StringTable.re(39030)].Visible = false;

			if (ErrorDb.Rows.Count > 0)
			{
				dgv_errors.Columns[StringTable.StringTable.re(39054)].HeaderText = StringTable.StringTable.re(39076);
				dgv_errors.Columns[StringTable.StringTable.re(39098)].Width = 130;
				dgv_errors.Columns[StringTable.StringTable.re(39120)].HeaderText = StringTable.StringTable.re(39142);
				dgv_errors.Columns[StringTable.StringTable.re(39174)].Width = 150;
				dgv_errors.Columns[StringTable.StringTable.re(39196)].HeaderText = StringTable.StringTable.re(39214);
				dgv_errors.Columns[StringTable.StringTable.re(39244)].Width = 500;
			}
		}

		private void SetColName(string ColName, string ColText, int ColSize)
		{
			DataGridViewColumnCollection columns = dgv_result.Columns;
			columns[ColName].HeaderText = ColText;
			columns[ColName].Width = ColSize;
		}

		private void Validate_All()
		{
			if (!chk_sfn.Checked & !chk_sExt.Checked & !chk_sdt.Checked & !chk_sfs.Checked)
			{
				chk_sfn.Checked = true;
			}
			if (!chk_title.Checked & !chk_artist.Checked & !chk_album.Checked)
			{
				chk_title.Checked = true;
			}
		}

		internal void CalcMarked()
		{
			double total = 0d;
			DataRow[] marked = DupesDb.Select(StringTable.StringTable.re(39262));
			foreach (DataRow row in marked)
			{
				total = Conversions.ToDouble(Operators.AddObject(total, row[StringTable.StringTable.re(39286)]));
			}
			lbl_tsStatus1.Text = StringTable.StringTable.re(39310) + Conversions.ToString(marked.Length) + StringTable.StringTable.re(39356) + ConvertSize(total);
			dgv_result.Refresh();
		}

		private string RemoveSplChr(string Str)
		{
			try
			{
				if (Str.Length == 0)
				{
					return Str;
				}
				string specialChars = StringTable.StringTable.re(39420);
				string result = Str;
				for (int i = 1; i <= specialChars.Length; i++)
				{
					result = Strings.Replace(result, Strings.Mid(specialChars, i, 1), "", 1, -1, CompareMethod.Binary);
				}
				if (Operators.CompareString(Strings.Trim(result), "", false) == 0)
				{
					result = Str;
				}
				return result;
			}
			catch (Exception)
			{
				return Str;
			}
		}

		private string GetExt(string v)
		{
			int position = Strings.InStrRev(v, StringTable.StringTable.re(39492), -1, CompareMethod.Binary);
			if (position == 0)
			{
				return "";
			}
			return Strings.Mid(v, position + 1);
		}

		public string ConvertSize(object Bytes)
		{
			try
			{
				string result = "";
				if (Operators.ConditionalCompareObjectGreaterEqual(Bytes, 1073741824, false))
				{
					result = Strings.Format(Operators.DivideObject(Operators.DivideObject(Operators.DivideObject(Bytes, 1024), 1024), 1024), StringTable.StringTable.re(39498)) + StringTable.StringTable.re(39512);
				}
				else if (Operators.ConditionalCompareObjectGreaterEqual(Bytes, 1048576, false))
				{
					result = Strings.Format(Operators.DivideObject(Operators.DivideObject(Bytes, 1024), 1024), StringTable.StringTable.re(39522)) + StringTable.StringTable.re(39536);
				}
				else if (Operators.ConditionalCompareObjectGreaterEqual(Bytes, 1024, false))
				{
					result = Strings.Format(Operators.DivideObject(Bytes, 1024), StringTable.StringTable.re(39546)) + StringTable.StringTable.re(39560);
				}
				else if (Operators.ConditionalCompareObjectLess(Bytes, 1024, false))
				{
					result = Conversions.ToString(Operators.ConcatenateObject(Conversion.Fix(Bytes), StringTable.StringTable.re(39570)));
				}
				return result;
			}
			catch (Exception)
			{
				return StringTable.StringTable.re(39586);
			}
		}

		private void MasterMode(bool Action)
		{
		}

		private void SetSearchLayout()
		{
			tbl_slayout.SuspendLayout();
			chk_bfn.Visible = opt_b.Checked;
			chk_bExt.Visible = opt_b.Checked;
			chk_bdt.Visible = opt_b.Checked;
			txt_bfn.Visible = opt_b.Checked;
			chk_sdt.Visible = opt_sfn.Checked;
			chk_sfn.Visible = opt_sfn.Checked;
			chk_sfs.Visible = opt_sfn.Checked;
			chk_sExt.Visible = opt_sfn.Checked;
			txt_sfn.Visible = opt_sfn.Checked;
			chk_title.Visible = opt_music.Checked;
			chk_artist.Visible = opt_music.Checked;
			chk_album.Visible = opt_music.Checked;
			txt_title.Visible = opt_music.Checked;
			txt_artist.Visible = opt_music.Checked;
			txt_album.Visible = opt_music.Checked;
			cmb_fmask.Enabled = !opt_music.Checked;
			tbl_slayout.ResumeLayout();

			if (!opt_music.Checked && Operators.CompareString(cmb_fmask.Text, StringTable.StringTable.re(39604), false) == 0)
			{
				cmb_fmask.Text = Conversions.ToString(cmb_fmask.Tag);
			}
		}

		private void chk_bfn_CheckedChanged(object sender, EventArgs e)
		{
			if (IsFree & chk_bfn.Checked)
			{
				chk_bfn.Checked = false;
				MyProject.MyProject2.Forms.GetActivateForm().TopMost = TopMost;
				MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
			}
			txt_bfn.Enabled = chk_bfn.Checked;
		}
	}
}
