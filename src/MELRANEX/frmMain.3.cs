using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace MELRANEX
{
	public partial class frmMain : Form
	{
		private void BackgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Timer2.Enabled = false;
			FlushMemory();
			if (stopRequested)
			{
				lblProgress.Text = "Cancellato.";
			}
			else
			{
				lblProgress.Text = "Finito.";
			}
			cTab1.Hide();
			cTab1.ShowTab(StringTable.StringTable.re(33374));
			// The errors tab is shown only when at least one read or compare error was logged.
			if (ErrorDb.Rows.Count > 0)
			{
				cTab1.ShowTab(StringTable.StringTable.re(33392));
			}
			dgv_errors.DataSource = ErrorDb;
			dgv_result.SuspendLayout();
			dgv_result.DataSource = DupesDb;
			dgv_result.ResumeLayout();
			dgv_result.Refresh();
			// Row colouring runs on its own thread after the grid has been bound to DupesDb.
			Thread thread = new Thread(NewRefreshColors);
			thread.Start();
			cTab1.Show();
			cTab1.SelectTab(StringTable.StringTable.re(33408));
			cTab.Hide();
			cTab.ShowTab(StringTable.StringTable.re(33426));
			cTab.Show();
			cTab.SelectTab(StringTable.StringTable.re(33446));
			scanEndTime = DateAndTime.Now;
			// Cuts the TimeSpan text just after the seconds. For example, "00:01:23.4567890" has
			// its last ':' at index 5, so Substring(0, 8) gives "00:01:23".
			lblTime.Text = (scanEndTime - scanStartTime).ToString().Substring(0, checked((scanEndTime - scanStartTime).ToString().LastIndexOf(':') + 3));
			pbar.Value = pbar.Maximum;
			lbl_tsStatus1.Text = lblProgress.Text;
			// In non-duplicates mode the count is the number of result rows and no wasted space is
			// shown.
			if (opt_nonduplicates.Checked)
			{
				lblTotDuplicates.Text = "Nr. non Duplicati:   " + Conversions.ToString(DupesDb.Rows.Count);
				lblTotFileReadErr.Text = "Nr. Errori:  " + Conversions.ToString(errorCount);
				lblTotDiskSpace.Text = "";
				lbl_tsStatus2.Text = "Nr. non Duplicati:   " + Conversions.ToString(DupesDb.Rows.Count);
			}
			else
			{
				lblTotDuplicates.Text = vLangMsg[34] + ":   " + Conversions.ToString(duplicateFileCount);
				lblTotFileReadErr.Text = vLangMsg[35] + ":  " + Conversions.ToString(errorCount);
				lblTotDiskSpace.Text = vLangMsg[36] + ":   " + ConvertSize(diskSpace);
				lbl_tsStatus2.Text = vLangMsg[34] + " :   " + Conversions.ToString(duplicateFileCount) + "   -   " + vLangMsg[36] + " :   " + ConvertSize(diskSpace);
			}
			UnLockCtrls();
			tScan.Enabled = true;
			tCancel.Enabled = false;
			tMarking.Enabled = true;
			tDelete.Enabled = true;
			tMove.Enabled = true;
			tRename.Enabled = true;
			AssignNames();
			frmMsg frmMsg = new frmMsg();
			frmMsg.Text = vLangMsg[28];
			frmMsg.PictureBox1.Image = MELRANEX.My.Resources.Resources.Alert1;
			if (DupesDb.Rows.Count == 0)
			{
				frmMsg.lbl_Msg.Text = vLangMsg[29];
			}
			else
			{
				if (opt_nonduplicates.Checked)
				{
					frmMsg.lbl_Msg.Text = vLangMsg[30].Replace("{11}", Conversions.ToString(DupesDb.Rows.Count));
				}
				else
				{
					string text = vLangMsg[31];
					text = text.Replace("{11}", Conversions.ToString(DupesDb.Rows.Count));
					text = text.Replace("{12}", "\r\n");
					text = text.Replace("{13}", "\t\t");
					text = text.Replace("{14}", Conversions.ToString(groupCount));
					text = text.Replace("{15}", Conversions.ToString(duplicateFileCount));
					text = text.Replace("{16}", ConvertSize(diskSpace));
					frmMsg.lbl_Msg.Text = text;
				}
				frmMsg.lbl_Msg.SelectionStart = 0;
				// Bolds the text from the start up to the "FINE" marker. InStr returns 0 when the
				// marker is absent, so nothing is selected.
				frmMsg.lbl_Msg.SelectionLength = Strings.InStr(frmMsg.lbl_Msg.Text, "FINE", CompareMethod.Binary);
				frmMsg.lbl_Msg.SelectionFont = new Font("Tahoma", 10f, FontStyle.Bold);
				frmMsg.lbl_Msg.SelectionColor = Color.SteelBlue;
			}
			frmMsg.OK_Button.Visible = false;
			frmMsg.Cancel_Button.Text = "OK";
			// A minimized parent cannot center the dialog, so it is centered on the screen
			// instead.
			if (WindowState == FormWindowState.Minimized)
			{
				frmMsg.StartPosition = FormStartPosition.CenterScreen;
			}
			else
			{
				frmMsg.StartPosition = FormStartPosition.CenterParent;
			}
			frmMsg.TopMost = TopMost;
			frmMsg.ShowDialog();
			frmMsg.Dispose();
			dgv_result.Refresh();
			FlushMemory();
		}

		private void SearchMp3orWma(DataRow[] vTable)
		{
			// Marks rows already placed in a group. The array has one spare slot beyond
			// vTable.Length.
			bool[] array = new bool[checked(vTable.Length + 1)];
			short num = 0;
			if (chk_title.Checked)
			{
				num = checked((short)(num + 1));
			}
			if (chk_artist.Checked)
			{
				num = checked((short)(num + 1));
			}
			if (chk_album.Checked)
			{
				num = checked((short)(num + 1));
			}
			int num2 = checked(vTable.Length - 2);
			for (int num3 = 0; num3 <= num2; num3 = checked(num3 + 1))
			{
				bool flag = true;
				int num6 = checked(vTable.Length - 1);
				for (int num7 = checked(num3 + 1); num7 <= num6; num7 = checked(num7 + 1))
				{
					currentIndex = num7;
					short num5 = 0;
					bool flag2 = true;
					int num4;
					// Rows already placed in a group are skipped, so each file appears in at most
					// one group.
					if (array[num3] | array[num7])
					{
						continue;
					}
					if (chk_title.Checked & flag2)
					{
						num4 = GetSimilarity(vTable[num3]["title"].ToString(), vTable[num7]["title"].ToString());
						if ((double)num4 < Conversions.ToDouble(txt_title.Value.ToString()))
						{
							flag2 = false;
						}
						num5 = checked((short)(num5 + num4));
					}
					if (chk_artist.Checked & flag2)
					{
						num4 = GetSimilarity(vTable[num3]["artist"].ToString(), vTable[num7]["artist"].ToString());
						if (new decimal(num4) < txt_artist.Value)
						{
							flag2 = false;
						}
						num5 = checked((short)(num5 + num4));
					}
					if (chk_album.Checked & flag2)
					{
						num4 = GetSimilarity(vTable[num3]["album"].ToString(), vTable[num7]["album"].ToString());
						if (new decimal(num4) < txt_album.Value)
						{
							flag2 = false;
						}
						num5 = checked((short)(num5 + num4));
					}
					// The score is the average over the enabled criteria. For example, title 90
					// and artist 80 give 170 / 2 = 85.
					num5 = checked((short)Math.Round((double)num5 / (double)num));
					// A pair that fails is skipped; later candidates for num3 are still compared.
					if (!flag2)
					{
						continue;
					}
					if (flag)
					{
						flag = false;
						groupCount += 1.0;
						AddToList(vTable[num3], StringTable.StringTable.re(33876), checked((int)Math.Round(groupCount)));
						AddToList(vTable[num7], Conversions.ToString((int)num5), checked((int)Math.Round(groupCount)));
					}
					else
					{
						AddToList(vTable[num7], Conversions.ToString((int)num5), checked((int)Math.Round(groupCount)));
					}
					duplicateFileCount += 1.0;
					diskSpace = Conversions.ToDouble(Operators.AddObject(diskSpace, vTable[num7]["FileSize"]));
					array[num7] = true;
				}
			}
		}

		public string TimeFormat(TimeSpan vTime)
		{
			// Days are not shown, so any whole days beyond 24 hours do not appear in the text.
			if (vTime.Hours > 0)
			{
				return string.Format("{0}h {1:00}m {2:00}s", vTime.Hours, vTime.Minutes, vTime.Seconds);
			}
			return string.Format("{0:00}m {1:00}s", vTime.Minutes, vTime.Seconds);
		}

		private string ConvertSeconds(int sec)
		{
			string text;
			string text2;
			string text3;
			// Splits the seconds into hours, minutes and seconds. For example, 3725 gives 1 h, 2
			// m, 5 s, shown as "01:02:05". For 125 the result is "02:05", and hours are dropped
			// when they are zero.
			int num = checked((int)Math.Round(Conversion.Int((double)sec / 60.0)));
			sec = Conversion.Int(sec % 60);
			int num2 = checked((int)Math.Round(Conversion.Int((double)num / 60.0)));
			num = Conversion.Int(num % 60);
			if (sec > 9)
			{
				text2 = sec.ToString();
			}
			else
			{
				text2 = "0" + sec.ToString();
			}
			if (num > 9)
			{
				text = num.ToString();
			}
			else
			{
				text = "0" + num.ToString();
			}
			if (num2 > 9)
			{
				text3 = num2.ToString();
			}
			else
			{
				text3 = "0" + num2.ToString();
			}
			if (num2 > 0)
			{
				return text3 + ":" + text + ":" + text2;
			}
			return text + ":" + text2;
		}

		private void SearchByteByByte(DataRow[] vTable)
		{
			int num = 0;
			long num3 = 0L;
			ArrayList arrayList = new ArrayList();
			ArrayList arrayList2 = new ArrayList();
			ArrayList arrayList3 = new ArrayList();
			while (num3 < checked(vTable.Length - 1))
			{
				if (stopRequested)
				{
					break;
				}
				// The group scan runs only when this row's size equals the next row's size.
				// Otherwise the loop just steps forward one row.
				if (Operators.ConditionalCompareObjectEqual(vTable[checked((int)num3)][StringTable.StringTable.re(34342)], vTable[checked((int)(num3 + 1L))]["FileSize"], false))
				{
					double num4 = Conversions.ToDouble(vTable[checked((int)num3)]["FileSize"]);
					string text = Conversions.ToString(vTable[checked((int)num3)]["Ext"]);
					string text2 = Conversions.ToString(vTable[checked((int)num3)]["DateTime"]);
					arrayList.Clear();
					// Extends the run while the size matches the first row's size, and also the
					// extension and date when those options are checked. This relies on vTable
					// being sorted so that rows with equal keys sit next to each other. num3 ends
					// on the first row that does not match, which then starts the next run.
					while (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(num4 == Conversions.ToDouble(vTable[checked((int)num3)]["FileSize"]), Interaction.IIf(chk_bExt.Checked, RuntimeHelpers.GetObjectValue(Operators.CompareObjectEqual(text, vTable[checked((int)num3)]["Ext"], false)), true)), Interaction.IIf(chk_bdt.Checked, RuntimeHelpers.GetObjectValue(Operators.CompareObjectEqual(text2, vTable[checked((int)num3)]["DateTime"], false)), true))))
					{
						arrayList.Add(num3);
						num3 = checked(num3 + 1L);
						if (num3 >= vTable.Length)
						{
							break;
						}
					}
					// arrayList2 is the same list object as arrayList, not a copy, so the removals
					// below also shrink arrayList.
					arrayList2 = arrayList;
					arrayList3.Clear();
					long num6 = checked((long)arrayList2.Count - 1L);
					for (long num7 = 0L; num7 <= num6; num7 = checked(num7 + 1L))
					{
						long num5 = Conversions.ToLong(arrayList2[checked((int)num7)]);
						// Each file in the run is hashed once, and arrayList3[i] stays paired with
						// arrayList2[i]. A file that cannot be read gets a null hash, which never
						// matches anything.
						arrayList3.Add(ComputeFileHash(Conversions.ToString(vTable[checked((int)num5)]["fullpath"])));
						currentIndex = checked((int)num5);
					}
					long num12 = checked((long)arrayList2.Count - 1L);
					for (long num7 = 0L; num7 <= num12; num7 = checked(num7 + 1L))
					{
						bool flag = true;
						long num11 = checked(num7 + 1L);
						while (num11 <= checked((long)arrayList2.Count - 1L))
						{
							if (stopRequested)
							{
								break;
							}
							long num9 = Conversions.ToLong(arrayList2[checked((int)num7)]);
							long num8 = Conversions.ToLong(arrayList2[checked((int)num11)]);
							bool flag2;
							if (chk_bfn.Checked)
							{
								num = checked(GetSimilarity(Conversions.ToString(vTable[checked((int)num9)][StringTable.StringTable.re(37332)]), Conversions.ToString(vTable[checked((int)num8)][StringTable.StringTable.re(37332)])));
								double num10 = num;
								if (num10 >= Conversions.ToDouble(txt_bfn.Value.ToString()))
								{
									flag2 = true;
								}
								else
								{
									flag2 = false;
								}
							}
							else
							{
								flag2 = true;
								num = 0;
							}
							if (flag2)
							{
								// Only called for same-size files whose names pass the optional
								// similarity threshold.
								if (CompareFiles1((byte[])arrayList3[checked((int)num7)], (byte[])arrayList3[checked((int)num11)]))
								{
									if (flag)
									{
										groupCount += 1.0;
										// The first match opens a new group numbered by
										// groupCount. Later matches for the same num7 join that
										// group.
										AddToList(vTable[checked((int)num9)], StringTable.StringTable.re(34510), checked((int)Math.Round(groupCount)));
										flag = false;
									}
									AddToList(vTable[checked((int)num8)], Conversions.ToString(num), checked((int)Math.Round(groupCount)));
									duplicateFileCount += 1.0;
									// All files in a run have the same size, so adding the first
									// file's size counts the same bytes as adding the duplicate's.
									diskSpace = Conversions.ToDouble(Operators.AddObject(diskSpace, vTable[checked((int)num9)]["FileSize"]));
									// The matched entry is removed from both lists together so
									// their indexes stay aligned. num11 is not advanced, because
									// the next candidate has shifted into this slot.
									arrayList2.RemoveAt(checked((int)num11));
									arrayList3.RemoveAt(checked((int)num11));
								}
								else
								{
									num11 = checked(num11 + 1L);
								}
							}
							else
							{
								num11 = checked(num11 + 1L);
							}
						}
					}
				}
				else
				{
					num3 = checked(num3 + 1L);
					if (num3 >= vTable.Length)
					{
						break;
					}
				}
			}
		}

		private bool PartialCompare(string path1, string path2)
		{
			FileStream fileStream = default(FileStream);
			byte[] array = new byte[1025];
			byte[] array2 = new byte[1025];
			FileStream fileStream2 = default(FileStream);
			byte[] array3 = new byte[1025];
			byte[] array4 = new byte[1025];
			try
			{
				fileStream = new FileStream(path1, FileMode.Open, FileAccess.Read, FileShare.Read);
				fileStream.Read(array, 0, array.Length);
				// Reads the first and last 1024 bytes of the file (a shorter file from its start);
				// the buffers hold 1025 bytes.
				fileStream.Seek(Math.Max(0L, checked(fileStream.Length - 1024)), SeekOrigin.Begin);
				fileStream.Read(array2, 0, array2.Length);
				fileStream.Close();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				fileStream?.Close();
				ProjectData.ClearProjectError();
				return false;
			}
			try
			{
				fileStream2 = new FileStream(path2, FileMode.Open, FileAccess.Read, FileShare.Read);
				fileStream2.Read(array3, 0, array3.Length);
				fileStream2.Seek(Math.Max(0L, checked(fileStream2.Length - 1024)), SeekOrigin.Begin);
				fileStream2.Read(array4, 0, array4.Length);
				fileStream2.Close();
			}
			catch (Exception projectError2)
			{
				ProjectData.SetProjectError(projectError2);
				Exception ex2 = projectError2;
				fileStream2?.Close();
				ProjectData.ClearProjectError();
				return false;
			}
			// Both the head blocks and the tail blocks must match. The hex text from
			// BitConverter.ToString is compared ordinally.
			if (Operators.CompareString(BitConverter.ToString(array), BitConverter.ToString(array3), false) != 0)
			{
				return false;
			}
			if (Operators.CompareString(BitConverter.ToString(array2), BitConverter.ToString(array4), false) != 0)
			{
				return false;
			}
			return true;
		}

		private bool CompareFiles1(byte[] fileOneHash, byte[] fileTwoHash)
		{
			bool result;
			try
			{
				// A null hash comes from a file that failed to read, and it never counts as equal.
				if (fileOneHash == null)
				{
					return false;
				}
				if (fileTwoHash == null)
				{
					return false;
				}
				bool flag = true;
				// Walks the length of the first hash only. Both hashes come from HMACSHA1, so each
				// is 20 bytes.
				int num3 = Information.UBound(fileOneHash, 1);
				for (int num = 0; num <= num3; num = checked(num + 1))
				{
					if (fileOneHash[num] != fileTwoHash[num])
					{
						flag = false;
						break;
					}
				}
				result = flag;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				dtrRow = ErrorDb.NewRow();
				dtrRow[1] = "Compara File Byte a Byte";
				dtrRow[2] = ex.Message;
				ErrorDb.Rows.Add(dtrRow);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private byte[] ComputeFileHash(string filePath)
		{
			byte[] result = default(byte[]);
			try
			{
				// Uses a fixed key, so identical file contents always produce identical hashes
				// within and across scans.
				byte[] key = new UnicodeEncoding().GetBytes("Altrimenti Û senza una battuta non posso vivere.");
				using (HMACSHA1 hmac = new HMACSHA1(key, true))
				using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					result = hmac.ComputeHash(stream);
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				errorCount = checked(errorCount + 1);
				dtrRow = ErrorDb.NewRow();
				dtrRow[1] = "Compute File Hash";
				dtrRow[2] = ex.Message;
				ErrorDb.Rows.Add(dtrRow);
				result = null;
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
}
