using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MELRANEX
{
	public partial class frmMain : Form
	{
		///<summary>The percentage (0 to 100) by which two names or tags agree: 100 less the share of
		///the longer text that must be edited (Levenshtein distance) to turn one into the other,
		///ignoring case. An empty value (a file without that tag) agrees with nothing.</summary>
		private int GetSimilarity(string a, string b)
		{
			a = Strings.LCase(Strings.Trim(a));
			b = Strings.LCase(Strings.Trim(b));
			if (a.Length == 0 || b.Length == 0)
			{
				return 0;
			}
			int[] prev = new int[checked(b.Length + 1)];
			int[] cur = new int[checked(b.Length + 1)];
			for (int j = 0; j <= b.Length; j = checked(j + 1))
			{
				prev[j] = j;
			}
			for (int i = 1; i <= a.Length; i = checked(i + 1))
			{
				cur[0] = i;
				for (int j = 1; j <= b.Length; j = checked(j + 1))
				{
					int cost = (a[checked(i - 1)] == b[checked(j - 1)]) ? 0 : 1;
					cur[j] = Math.Min(Math.Min(checked(prev[j] + 1), checked(cur[j - 1] + 1)), checked(prev[j - 1] + cost));
				}
				int[] swap = prev;
				prev = cur;
				cur = swap;
			}
			return checked((int)Math.Round((1.0 - (double)prev[b.Length] / (double)Math.Max(a.Length, b.Length)) * 100.0));
		}

		///<summary>Adds a FilesDb row to DupesDb under its group, with its score. The rows of one
		///group are added together, so each group stays in one run of DupesDb rows.</summary>
		private void AddToList(DataRow row, string score, int group)
		{
			string fullPath = Conversions.ToString(row[StringTable.StringTable.re(37312)]);
			string name = Conversions.ToString(row[StringTable.StringTable.re(37332)]);
			double size = Conversions.ToDouble(row[StringTable.StringTable.re(37362)]);
			string sizeText;
			// The size is shown in the unit picked in the menu; automatic picks it by size.
			if (m_ShowInGB.Checked)
			{
				sizeText = Strings.Format(size / 1073741824.0, StringTable.StringTable.re(39498)) + StringTable.StringTable.re(39512);
			}
			else if (m_ShowInMB.Checked)
			{
				sizeText = Strings.Format(size / 1048576.0, StringTable.StringTable.re(39522)) + StringTable.StringTable.re(39536);
			}
			else if (m_ShowInKB.Checked)
			{
				sizeText = Strings.Format(size / 1024.0, StringTable.StringTable.re(39546)) + StringTable.StringTable.re(39560);
			}
			else if (m_ShowInBytes.Checked)
			{
				sizeText = Conversions.ToString(Conversion.Fix(size)) + StringTable.StringTable.re(39570);
			}
			else
			{
				sizeText = ConvertSize(size);
			}
			DataRow newRow = DupesDb.NewRow();
			newRow[StringTable.StringTable.re(37640)] = false;
			newRow[StringTable.StringTable.re(37654)] = name;
			newRow[StringTable.StringTable.re(37676)] = row[StringTable.StringTable.re(37352)];
			newRow[StringTable.StringTable.re(37688)] = sizeText;
			newRow[StringTable.StringTable.re(37702)] = Conversions.ToDate(row[StringTable.StringTable.re(37374)]);
			newRow[StringTable.StringTable.re(37724)] = group;
			newRow[StringTable.StringTable.re(37740)] = row[StringTable.StringTable.re(37394)];
			newRow[StringTable.StringTable.re(37756)] = row[StringTable.StringTable.re(37410)];
			newRow[StringTable.StringTable.re(37774)] = row[StringTable.StringTable.re(37424)];
			newRow[StringTable.StringTable.re(37790)] = row[StringTable.StringTable.re(37438)];
			newRow[StringTable.StringTable.re(37806)] = row[StringTable.StringTable.re(37452)];
			newRow[StringTable.StringTable.re(37824)] = row[StringTable.StringTable.re(37468)];
			newRow[StringTable.StringTable.re(37844)] = score;
			// The folder keeps its trailing separator (the engine's Path).
			newRow[StringTable.StringTable.re(37870)] = Strings.Left(fullPath, checked(fullPath.Length - name.Length));
			newRow[StringTable.StringTable.re(37892)] = fullPath;
			// Type 3: the file lies in a protected folder, so it can't be marked.
			newRow[StringTable.StringTable.re(37914)] = ProtectedDir(fullPath) ? 3 : 0;
			newRow[StringTable.StringTable.re(37936)] = DupesDb.Rows.Count;
			newRow[StringTable.StringTable.re(37958)] = size;
			DupesDb.Rows.Add(newRow);
		}

		///<summary>Best match: groups files whose names agree by at least the set percentage and,
		///when checked, whose extension, size and date are equal. As in SearchMp3orWma a pair that
		///fails is skipped and the later candidates are still compared.</summary>
		private void Search_Similar_Names(DataRow[] vTable)
		{
			bool[] grouped = new bool[checked(vTable.Length + 1)];
			int lastFirst = checked(vTable.Length - 2);
			for (int first = 0; first <= lastFirst; first = checked(first + 1))
			{
				if (stopRequested)
				{
					break;
				}
				bool newGroup = true;
				int last = checked(vTable.Length - 1);
				for (int other = checked(first + 1); other <= last; other = checked(other + 1))
				{
					currentIndex = other;
					if (grouped[first] | grouped[other])
					{
						continue;
					}
					bool isMatch = true;
					int similarity = 0;
					if (chk_sfn.Checked)
					{
						similarity = GetSimilarity(Conversions.ToString(vTable[first][StringTable.StringTable.re(37332)]), Conversions.ToString(vTable[other][StringTable.StringTable.re(37332)]));
						isMatch = new decimal(similarity) >= txt_sfn.Value;
					}
					if (chk_sExt.Checked & isMatch)
					{
						isMatch = Operators.ConditionalCompareObjectEqual(vTable[first][StringTable.StringTable.re(37352)], vTable[other][StringTable.StringTable.re(37352)], false);
					}
					if (chk_sfs.Checked & isMatch)
					{
						isMatch = Operators.ConditionalCompareObjectEqual(vTable[first][StringTable.StringTable.re(37362)], vTable[other][StringTable.StringTable.re(37362)], false);
					}
					if (chk_sdt.Checked & isMatch)
					{
						isMatch = Operators.ConditionalCompareObjectEqual(vTable[first][StringTable.StringTable.re(37374)], vTable[other][StringTable.StringTable.re(37374)], false);
					}
					if (!isMatch)
					{
						continue;
					}
					if (newGroup)
					{
						newGroup = false;
						groupCount += 1.0;
						AddToList(vTable[first], StringTable.StringTable.re(33876), checked((int)Math.Round(groupCount)));
					}
					AddToList(vTable[other], Conversions.ToString(similarity), checked((int)Math.Round(groupCount)));
					duplicateFileCount += 1.0;
					diskSpace = Conversions.ToDouble(Operators.AddObject(diskSpace, vTable[other][StringTable.StringTable.re(37362)]));
					grouped[other] = true;
				}
			}
		}

		///<summary>Lists the files that have no duplicate: no other file of the same size with the
		///same content. The rows come sorted by size, so files of one size sit together and only
		///those are hashed. A file that can't be read is left out (it is in the errors tab).</summary>
		private void Find_NonDuplicates(DataRow[] vTable)
		{
			int start = 0;
			while (start < vTable.Length)
			{
				if (stopRequested)
				{
					break;
				}
				int end = start;
				while (end < checked(vTable.Length - 1) && Operators.ConditionalCompareObjectEqual(vTable[checked(end + 1)][StringTable.StringTable.re(37362)], vTable[start][StringTable.StringTable.re(37362)], false))
				{
					end = checked(end + 1);
				}
				if (end == start)
				{
					groupCount += 1.0;
					AddToList(vTable[start], "", checked((int)Math.Round(groupCount)));
				}
				else
				{
					byte[][] hashes = new byte[checked(end - start + 1)][];
					for (int i = start; i <= end; i = checked(i + 1))
					{
						hashes[checked(i - start)] = ComputeFileHash(Conversions.ToString(vTable[i][StringTable.StringTable.re(37312)]));
					}
					for (int i = 0; i < hashes.Length; i = checked(i + 1))
					{
						bool unique = hashes[i] != null;
						for (int j = 0; j < hashes.Length && unique; j = checked(j + 1))
						{
							if (j != i && HashesEqual(hashes[i], hashes[j]))
							{
								unique = false;
							}
						}
						if (unique)
						{
							groupCount += 1.0;
							AddToList(vTable[checked(start + i)], "", checked((int)Math.Round(groupCount)));
						}
					}
				}
				start = checked(end + 1);
				currentIndex = start;
			}
		}

		///<summary>Reads title, artist, album, year, track and genre of each music file into FilesDb
		///(music mode, at the end of the file walk). A file whose tags can't be read is counted and
		///logged as a read error.</summary>
		private void UpdateMp3WmaTags()
		{
			foreach (DataRow row in FilesDb.Rows)
			{
				if (stopRequested)
				{
					break;
				}
				try
				{
					using (TagLib.File file = TagLib.File.Create(Conversions.ToString(row[StringTable.StringTable.re(37312)])))
					{
						TagLib.Tag tag = file.Tag;
						row[StringTable.StringTable.re(37394)] = Conversions.ToString(tag.Title);
						row[StringTable.StringTable.re(37410)] = Conversions.ToString(tag.JoinedPerformers);
						row[StringTable.StringTable.re(37424)] = Conversions.ToString(tag.Album);
						row[StringTable.StringTable.re(37438)] = (tag.Year > 0) ? Conversions.ToString(tag.Year) : "";
						row[StringTable.StringTable.re(37452)] = (tag.Track > 0) ? Conversions.ToString(tag.Track) : "";
						row[StringTable.StringTable.re(37468)] = Conversions.ToString(tag.JoinedGenres);
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					errorCount = checked(errorCount + 1);
					dtrRow = ErrorDb.NewRow();
					dtrRow[StringTable.StringTable.re(32642)] = DateAndTime.Now;
					dtrRow[StringTable.StringTable.re(32664)] = StringTable.StringTable.re(146610);
					dtrRow[StringTable.StringTable.re(32706)] = row[StringTable.StringTable.re(37312)];
					ErrorDb.Rows.Add(dtrRow);
					ProjectData.ClearProjectError();
				}
			}
		}

		///<summary>Preview thread: hands each DupesDb row of the group to the UI thread, and stops
		///when another group has been selected meanwhile.</summary>
		private void GetPictures(int index)
		{
			try
			{
				int num = checked(DupesDb.Rows.Count - 1);
				for (int i = 0; i <= num; i = checked(i + 1))
				{
					if (Operators.ConditionalCompareObjectNotEqual(ImageList1.Tag, index, false))
					{
						return;
					}
					if (Conversions.ToInteger(DupesDb.Rows[i][StringTable.StringTable.re(37724)]) == index)
					{
						Invoke(new PicCallBack(ShowPic), new object[] { DupesDb.Rows[i] });
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		///<summary>Adds one file to the preview: a thumbnail of a picture, the icon of any other
		///file. The item's Tag is the DupesDb row index and its check box the mark.</summary>
		private void ShowPic(DataRow vSelItem)
		{
			if (Operators.ConditionalCompareObjectNotEqual(ImageList1.Tag, vSelItem[StringTable.StringTable.re(37724)], false))
			{
				return;
			}
			string path = Conversions.ToString(vSelItem[StringTable.StringTable.re(37892)]);
			Image pic;
			try
			{
				using (Image.FromFile(path))
				{
				}
				pic = getThumb(path);
			}
			catch (Exception)
			{
				try
				{
					pic = Icon.ExtractAssociatedIcon(path).ToBitmap();
				}
				catch (Exception)
				{
					pic = MELRANEX.My.Resources.Resources.ErrorPic;
				}
			}
			ImageList1.Images.Add(pic);
			ListViewItem item = lst_preview.Items.Add(Conversions.ToString(vSelItem[StringTable.StringTable.re(37654)]), checked(ImageList1.Images.Count - 1));
			item.Tag = vSelItem[StringTable.StringTable.re(37936)];
			item.Checked = Conversions.ToBoolean(vSelItem[StringTable.StringTable.re(37640)]);
		}

		///<summary>Opens a previewed file (called by name from lst_preview_MouseDoubleClick).</summary>
		public void ViewPic(string vPath)
		{
			Utilities.NavigationHelper.ShowInExplorer(vPath);
		}

		private void dgv_result_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// With the preview on, entering a row shows its group once; the pictures load on their
			// own thread as m_preview_Click does.
			if (!m_preview.Checked || e.RowIndex < 0)
			{
				return;
			}
			int tmp = Conversions.ToInteger(dgv_result.Rows[e.RowIndex].Cells[StringTable.StringTable.re(38360)].Value);
			if (Operators.ConditionalCompareObjectEqual(ImageList1.Tag, tmp, false))
			{
				return;
			}
			ImageList1.Tag = tmp;
			ImageList1.Images.Clear();
			lst_preview.Items.Clear();
			Thread thread = new Thread(new ParameterizedThreadStart(ShowPicturesForIndex));
			thread.Start(tmp);
		}

		private void dgv_result_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// The shown size is text (AssignNames makes its column sort programmatically): it sorts
			// by the hidden numeric size column, ascending first, then the other way on each click.
			if (Operators.CompareString(dgv_result.Columns[e.ColumnIndex].Name, StringTable.StringTable.re(38192), false) != 0)
			{
				return;
			}
			DataGridViewColumn sizeColumn = dgv_result.Columns[StringTable.StringTable.re(39030)];
			ListSortDirection direction = ListSortDirection.Ascending;
			if (dgv_result.SortedColumn == sizeColumn && dgv_result.SortOrder == SortOrder.Ascending)
			{
				direction = ListSortDirection.Descending;
			}
			dgv_result.Sort(sizeColumn, direction);
			dgv_result.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = (direction == ListSortDirection.Ascending) ? SortOrder.Ascending : SortOrder.Descending;
		}
	}
}
