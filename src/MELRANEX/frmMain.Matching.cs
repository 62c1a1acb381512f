/*
 * Finds duplicate files among rows of file records and reports the results when the background
 * scan ends. SearchMp3orWma groups rows by how similar their title, artist and album tags are, and
 * SearchByteByByte groups runs of rows that share a size by comparing HMAC-SHA1 file hashes from
 * ComputeFileHash through HashesEqual. Both search methods pass matches to AddToList with a group
 * number taken from groupCount, and both add to duplicateFileCount and diskSpace.
 * BackgroundWorker2_RunWorkerCompleted later reads those totals, DupesDb and ErrorDb to fill the
 * grids, labels and a summary dialog.
 */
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
			// This runs after the worker finishes. stopRequested decides whether the status reads
			// as cancelled or finished.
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
			// The tab controls stay hidden while their tabs are re-shown, and are shown again
			// before a tab is selected.
			cTab1.Hide();
			cTab1.ShowTab(StringTable.StringTable.re(33374));
			// The errors tab is shown only when at least one read or hash failure was logged to
			// ErrorDb.
			if (ErrorDb.Rows.Count > 0)
			{
				cTab1.ShowTab(StringTable.StringTable.re(33392));
			}
			dgv_errors.DataSource = ErrorDb;
			dgv_result.SuspendLayout();
			dgv_result.DataSource = DupesDb;
			dgv_result.ResumeLayout();
			dgv_result.Refresh();
			// NewRefreshColors runs on a separate thread that is started and never joined, so the
			// dialog below can appear before it finishes.
			Thread thread = new Thread(NewRefreshColors);
			thread.Start();
			cTab1.Show();
			cTab1.SelectTab(StringTable.StringTable.re(33408));
			cTab.Hide();
			cTab.ShowTab(StringTable.StringTable.re(33426));
			cTab.Show();
			cTab.SelectTab(StringTable.StringTable.re(33446));
			scanEndTime = DateAndTime.Now;
			// Cuts the elapsed TimeSpan text two characters after its last colon, dropping
			// fractional seconds. For example, "00:01:23.4567890" has its last colon at index 5,
			// so Substring(0, 8) gives "00:01:23".
			lblTime.Text = (scanEndTime - scanStartTime).ToString().Substring(0, checked((scanEndTime - scanStartTime).ToString().LastIndexOf(':') + 3));
			pbar.Value = pbar.Maximum;
			lbl_tsStatus1.Text = lblProgress.Text;
			// In non-duplicates mode the row count of DupesDb is shown, no disk-space total is
			// given, and the label texts are fixed rather than taken from vLangMsg.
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
			// Picks one of three messages: an empty result, the non-duplicate count, or a summary
			// template whose {11}–{16} placeholders get the row count, a line break, two tabs, the
			// group count, the duplicate count and the formatted disk space.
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
				// InStr returns a 1-based position, or 0 when "FINE" is absent, and that number is
				// used as the length of the bold, colored selection.
				frmMsg.lbl_Msg.SelectionLength = Strings.InStr(frmMsg.lbl_Msg.Text, "FINE", CompareMethod.Binary);
				frmMsg.lbl_Msg.SelectionFont = new Font("Tahoma", 10f, FontStyle.Bold);
				frmMsg.lbl_Msg.SelectionColor = Color.SteelBlue;
			}
			frmMsg.OK_Button.Visible = false;
			frmMsg.Cancel_Button.Text = "OK";
			// A minimized main form cannot center a child dialog, so the dialog is centered on the
			// screen in that case.
			if (WindowState == FormWindowState.Minimized)
			{
				frmMsg.StartPosition = FormStartPosition.CenterScreen;
			}
			else
			{
				frmMsg.StartPosition = FormStartPosition.CenterParent;
			}
			frmMsg.TopMost = TopMost;
			// The dialog is modal, so the grid refresh and memory flush run only after the user
			// closes it.
			frmMsg.ShowDialog();
			frmMsg.Dispose();
			dgv_result.Refresh();
			FlushMemory();
		}

		private void SearchMp3orWma(DataRow[] vTable)
		{
			// grouped marks every row that has already joined a group as a non-leading member. A
			// marked row is skipped in every later pair.
			bool[] grouped = new bool[checked(vTable.Length + 1)];
			// criteriaCount is the divisor that turns the summed similarities into an average
			// score.
			short criteriaCount = 0;
			if (chk_title.Checked)
			{
				criteriaCount = checked((short)(criteriaCount + 1));
			}
			if (chk_artist.Checked)
			{
				criteriaCount = checked((short)(criteriaCount + 1));
			}
			if (chk_album.Checked)
			{
				criteriaCount = checked((short)(criteriaCount + 1));
			}
			// The loops visit each pair (first, other) once with other > first, so n rows give
			// n(n-1)/2 comparisons.
			int lastFirst = checked(vTable.Length - 2);
			for (int first = 0; first <= lastFirst; first = checked(first + 1))
			{
				bool newGroup = true;
				int last = checked(vTable.Length - 1);
				for (int other = checked(first + 1); other <= last; other = checked(other + 1))
				{
					currentIndex = other;
					short score = 0;
					bool isMatch = true;
					int similarity;
					if (grouped[first] | grouped[other])
					{
						continue;
					}
					// Each checked criterion is evaluated only while every earlier one has passed
					// its threshold. For example, title 90 and artist 80 with album unchecked give
					// (90+80)/2 = 85.
					if (chk_title.Checked & isMatch)
					{
						similarity = GetSimilarity(vTable[first]["title"].ToString(), vTable[other]["title"].ToString());
						if ((double)similarity < Conversions.ToDouble(txt_title.Value.ToString()))
						{
							isMatch = false;
						}
						score = checked((short)(score + similarity));
					}
					if (chk_artist.Checked & isMatch)
					{
						similarity = GetSimilarity(vTable[first]["artist"].ToString(), vTable[other]["artist"].ToString());
						if (new decimal(similarity) < txt_artist.Value)
						{
							isMatch = false;
						}
						score = checked((short)(score + similarity));
					}
					if (chk_album.Checked & isMatch)
					{
						similarity = GetSimilarity(vTable[first]["album"].ToString(), vTable[other]["album"].ToString());
						if (new decimal(similarity) < txt_album.Value)
						{
							isMatch = false;
						}
						score = checked((short)(score + similarity));
					}
					score = checked((short)Math.Round((double)score / (double)criteriaCount));
					// A pair that fails is skipped; later candidates for the first row are still compared.
					if (!isMatch)
					{
						continue;
					}
					// The first passing partner of a row opens a new group: the leading row is
					// added with a fixed label and the partner is added with its score.
					if (newGroup)
					{
						newGroup = false;
						groupCount += 1.0;
						AddToList(vTable[first], StringTable.StringTable.re(33876), checked((int)Math.Round(groupCount)));
						AddToList(vTable[other], Conversions.ToString((int)score), checked((int)Math.Round(groupCount)));
					}
					else
					{
						AddToList(vTable[other], Conversions.ToString((int)score), checked((int)Math.Round(groupCount)));
					}
					duplicateFileCount += 1.0;
					// Only the partner's FileSize is added, so the leading row of each group is
					// never counted as duplicate space.
					diskSpace = Conversions.ToDouble(Operators.AddObject(diskSpace, vTable[other]["FileSize"]));
					grouped[other] = true;
				}
			}
		}

		public string TimeFormat(TimeSpan vTime)
		{
			if (vTime.Hours > 0)
			{
				return string.Format("{0}h {1:00}m {2:00}s", vTime.Hours, vTime.Minutes, vTime.Seconds);
			}
			return string.Format("{0:00}m {1:00}s", vTime.Minutes, vTime.Seconds);
		}

		private string ConvertSeconds(int sec)
		{
			string minutesText;
			string secondsText;
			string hoursText;
			int minutes = checked((int)Math.Round(Conversion.Int((double)sec / 60.0)));
			sec = Conversion.Int(sec % 60);
			int hours = checked((int)Math.Round(Conversion.Int((double)minutes / 60.0)));
			minutes = Conversion.Int(minutes % 60);
			if (sec > 9)
			{
				secondsText = sec.ToString();
			}
			else
			{
				secondsText = "0" + sec.ToString();
			}
			if (minutes > 9)
			{
				minutesText = minutes.ToString();
			}
			else
			{
				minutesText = "0" + minutes.ToString();
			}
			if (hours > 9)
			{
				hoursText = hours.ToString();
			}
			else
			{
				hoursText = "0" + hours.ToString();
			}
			if (hours > 0)
			{
				return hoursText + ":" + minutesText + ":" + secondsText;
			}
			return minutesText + ":" + secondsText;
		}

		private void SearchByteByByte(DataRow[] vTable)
		{
			// similarity keeps the name score of the current pair so it can be shown for the
			// matched row. It stays 0 when name comparison is off.
			int similarity = 0;
			long row = 0L;
			ArrayList run = new ArrayList();
			ArrayList candidates = new ArrayList();
			ArrayList hashes = new ArrayList();
			// A table with fewer than two rows skips the loop, since no neighbors exist to
			// compare.
			while (row < checked(vTable.Length - 1))
			{
				// stopRequested is checked once per outer step and again inside the pair loop, so
				// cancelling ends the scan partway through a run.
				if (stopRequested)
				{
					break;
				}
				// The group scan runs only when this row's size equals the next row's size.
				// Otherwise the loop just steps forward one row.
				if (Operators.ConditionalCompareObjectEqual(vTable[checked((int)row)][StringTable.StringTable.re(34342)], vTable[checked((int)(row + 1L))]["FileSize"], false))
				{
					double size = Conversions.ToDouble(vTable[checked((int)row)]["FileSize"]);
					string ext = Conversions.ToString(vTable[checked((int)row)]["Ext"]);
					string dateTime = Conversions.ToString(vTable[checked((int)row)]["DateTime"]);
					run.Clear();
					// Extends the run while the size matches the first row's size, and also the
					// extension and date when those options are checked. This relies on vTable
					// being sorted so that rows with equal keys sit next to each other. row ends
					// on the first row that does not match, which then starts the next run.
					while (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(size == Conversions.ToDouble(vTable[checked((int)row)]["FileSize"]), Interaction.IIf(chk_bExt.Checked, RuntimeHelpers.GetObjectValue(Operators.CompareObjectEqual(ext, vTable[checked((int)row)]["Ext"], false)), true)), Interaction.IIf(chk_bdt.Checked, RuntimeHelpers.GetObjectValue(Operators.CompareObjectEqual(dateTime, vTable[checked((int)row)]["DateTime"], false)), true))))
					{
						run.Add(row);
						row = checked(row + 1L);
						if (row >= vTable.Length)
						{
							break;
						}
					}
					// candidates is the same list object as run, not a copy, so the removals
					// below also shrink run.
					candidates = run;
					hashes.Clear();
					long lastCandidate = checked((long)candidates.Count - 1L);
					for (long first = 0L; first <= lastCandidate; first = checked(first + 1L))
					{
						long candidateRow = Conversions.ToLong(candidates[checked((int)first)]);
						// Each file in the run is hashed once, and hashes[i] stays paired with
						// candidates[i]. A file that cannot be read gets a null hash, which never
						// matches anything.
						hashes.Add(ComputeFileHash(Conversions.ToString(vTable[checked((int)candidateRow)]["fullpath"])));
						currentIndex = checked((int)candidateRow);
					}
					long lastFirst = checked((long)candidates.Count - 1L);
					// Pairs within a run are compared by hash, and matched entries are removed as
					// they are found. Each file therefore joins at most one group, led by the
					// earliest unmatched file.
					for (long first = 0L; first <= lastFirst; first = checked(first + 1L))
					{
						bool newGroup = true;
						long other = checked(first + 1L);
						while (other <= checked((long)candidates.Count - 1L))
						{
							if (stopRequested)
							{
								break;
							}
							long firstRow = Conversions.ToLong(candidates[checked((int)first)]);
							long otherRow = Conversions.ToLong(candidates[checked((int)other)]);
							bool namesMatch;
							// When the name option is on, a pair is hashed-compared only if its
							// name similarity reaches the txt_bfn threshold.
							if (chk_bfn.Checked)
							{
								similarity = checked(GetSimilarity(Conversions.ToString(vTable[checked((int)firstRow)][StringTable.StringTable.re(37332)]), Conversions.ToString(vTable[checked((int)otherRow)][StringTable.StringTable.re(37332)])));
								if (similarity >= Conversions.ToDouble(txt_bfn.Value.ToString()))
								{
									namesMatch = true;
								}
								else
								{
									namesMatch = false;
								}
							}
							else
							{
								namesMatch = true;
								similarity = 0;
							}
							if (namesMatch)
							{
								if (HashesEqual((byte[])hashes[checked((int)first)], (byte[])hashes[checked((int)other)]))
								{
									if (newGroup)
									{
										groupCount += 1.0;
										// The first match opens a new group numbered by
										// groupCount. Later matches for the same first row join that
										// group.
										AddToList(vTable[checked((int)firstRow)], StringTable.StringTable.re(34510), checked((int)Math.Round(groupCount)));
										newGroup = false;
									}
									AddToList(vTable[checked((int)otherRow)], Conversions.ToString(similarity), checked((int)Math.Round(groupCount)));
									duplicateFileCount += 1.0;
									// Every row in a run has the same size, so adding the leading
									// row's FileSize gives the same total as adding the matched
									// row's.
									diskSpace = Conversions.ToDouble(Operators.AddObject(diskSpace, vTable[checked((int)firstRow)]["FileSize"]));
									// The matched entry is removed from both lists together so
									// their indexes stay aligned. other is not advanced, because
									// the next candidate has shifted into this slot.
									candidates.RemoveAt(checked((int)other));
									hashes.RemoveAt(checked((int)other));
								}
								else
								{
									other = checked(other + 1L);
								}
							}
							else
							{
								other = checked(other + 1L);
							}
						}
					}
				}
				else
				{
					row = checked(row + 1L);
					if (row >= vTable.Length)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Compares two files by their first and last 1024 bytes. It returns false if either file
		/// cannot be opened or read.
		/// </summary>
		private bool PartialCompare(string path1, string path2)
		{
			FileStream stream1 = default(FileStream);
			byte[] head1 = new byte[1025];
			byte[] tail1 = new byte[1025];
			FileStream stream2 = default(FileStream);
			byte[] head2 = new byte[1025];
			byte[] tail2 = new byte[1025];
			try
			{
				stream1 = new FileStream(path1, FileMode.Open, FileAccess.Read, FileShare.Read);
				// Read can return fewer bytes than asked. Any unfilled part of a buffer stays
				// zero, and the whole buffer is still compared.
				stream1.Read(head1, 0, head1.Length);
				// Reads the first and last 1024 bytes of the file (a shorter file from its start);
				// the buffers hold 1025 bytes.
				stream1.Seek(Math.Max(0L, checked(stream1.Length - 1024)), SeekOrigin.Begin);
				stream1.Read(tail1, 0, tail1.Length);
				stream1.Close();
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				stream1?.Close();
				ProjectData.ClearProjectError();
				return false;
			}
			try
			{
				stream2 = new FileStream(path2, FileMode.Open, FileAccess.Read, FileShare.Read);
				stream2.Read(head2, 0, head2.Length);
				stream2.Seek(Math.Max(0L, checked(stream2.Length - 1024)), SeekOrigin.Begin);
				stream2.Read(tail2, 0, tail2.Length);
				stream2.Close();
			}
			catch (Exception projectError2)
			{
				ProjectData.SetProjectError(projectError2);
				stream2?.Close();
				ProjectData.ClearProjectError();
				return false;
			}
			// The buffers are compared as hex strings from BitConverter.ToString, which is equal
			// only when every byte matches.
			if (Operators.CompareString(BitConverter.ToString(head1), BitConverter.ToString(head2), false) != 0)
			{
				return false;
			}
			if (Operators.CompareString(BitConverter.ToString(tail1), BitConverter.ToString(tail2), false) != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false when either hash is null, which is how an unreadable file from
		/// ComputeFileHash is kept out of every group.
		/// </summary>
		private bool HashesEqual(byte[] fileOneHash, byte[] fileTwoHash)
		{
			bool result;
			try
			{
				if (fileOneHash == null)
				{
					return false;
				}
				if (fileTwoHash == null)
				{
					return false;
				}
				bool equal = true;
				// The loop runs over fileOneHash's length only. Hashes from ComputeFileHash are
				// always 20-byte HMAC-SHA1 values, so both arrays have the same length.
				int last = Information.UBound(fileOneHash, 1);
				for (int i = 0; i <= last; i = checked(i + 1))
				{
					if (fileOneHash[i] != fileTwoHash[i])
					{
						equal = false;
						break;
					}
				}
				result = equal;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				dtrRow = ErrorDb.NewRow();
				dtrRow[1] = "Compara File Byte a Byte";
				dtrRow[2] = ex.Message;
				ErrorDb.Rows.Add(dtrRow);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Hashes the whole file with HMAC-SHA1 keyed by the UTF-16 bytes of a fixed string. The
		/// key is the same on every call, so equal files always get equal hashes.
		/// </summary>
		private byte[] ComputeFileHash(string filePath)
		{
			byte[] result = default(byte[]);
			try
			{
				byte[] key = new UnicodeEncoding().GetBytes("Altrimenti Û senza una battuta non posso vivere.");
				// Both the HMAC object and the file stream are disposed when the block ends, even
				// if hashing throws.
				using (HMACSHA1 hmac = new HMACSHA1(key, true))
				using (Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					result = hmac.ComputeHash(stream);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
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
