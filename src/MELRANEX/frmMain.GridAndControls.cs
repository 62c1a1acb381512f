/*
 * Handles the result grid, the preview list, drag and drop, the scan timers and the search options
 * on the main form. Grid and preview events map rows back to DupesDb through a stored row index,
 * flip its Mark field and then recount with CalcMarked. Re-sorting the grid starts a background
 * thread that walks the rows and posts group colours back to the UI thread. The timers copy shared
 * scan counters and start and end times into the labels. LockCtrls and UnLockCtrls are called as a
 * pair around work that must not be disturbed by other commands.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Management;

namespace MELRANEX
{	
	public partial class frmMain
	{
		///<summary>Returns a centred thumbnail of the picture, or an error picture if it cannot be read</summary>
		///<remarks></remarks>
		private System.Drawing.Image getThumb(string imgPath)
		{
			// Every path ends with this value set: a new bitmap, the incoming picture copied, or
			// the error picture when anything throws, such as a missing file or an unreadable
			// format.
			System.Drawing.Image functionReturnValue = default(System.Drawing.Image);
			
			System.Drawing.Image imgin;
			System.Drawing.Graphics graphics;
			int height=0;
			double top=0;
			
			try{
				imgin = System.Drawing.Image.FromFile(imgPath);
			    //pictures larger than 120 x 100 are returned as they are, in a copy that holds no
			    //lock on the file
			    if (imgin.Width > 120 | imgin.Height > 100)
			    {
                    functionReturnValue = new System.Drawing.Bitmap(imgin);
                    imgin.Dispose();
			        return functionReturnValue;
			    }
			    
			    // Small pictures are drawn at their own size, not scaled, onto a white 120 x 100
			    // canvas.
			    System.Drawing.Bitmap imgout = new System.Drawing.Bitmap(120,100,System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			    graphics = System.Drawing.Graphics.FromImage(imgout);
			    graphics.Clear(System.Drawing.Color.White);
			    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

			    //Centred Layout
			    double left = (120 - imgin.Width) / 2;
                top = (100 - imgin.Height) / 2;
			    height = imgin.Height;
			    int width = imgin.Width; 
                graphics.DrawImage(imgin, new System.Drawing.Rectangle(Convert.ToInt32(left), Convert.ToInt32(top), width, height), new System.Drawing.Rectangle(0, 0, width, height), System.Drawing.GraphicsUnit.Pixel);
                graphics.Dispose();
                imgin.Dispose();
			    functionReturnValue = imgout;
            }
			catch
			{
                functionReturnValue = MELRANEX.My.Resources.Resources.ErrorPic;
			}
			
			return functionReturnValue;
		}
		
		
		//Allow mark with click on grid
		private void dgv_result_CellMouseUp(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
            // Only left-button releases on a data row in the Mark column count; header clicks have
            // RowIndex -1.
            if (e.RowIndex >= 0 && dgv_result.Columns["Mark"].Index == e.ColumnIndex && e.Button == MouseButtons.Left)
            {
                // When FreeActionMsg returns true the click is dropped and nothing is marked.
                if (FreeActionMsg()) return;
                // The hidden dgv_0 cell holds the row's index in DupesDb, so the right record is
                // found even after the grid has been sorted.
                int i = Conversions.ToInteger(dgv_result.Rows[e.RowIndex].Cells["dgv_0"].Value);
                
                // Records whose Type is 3 are never toggled, but the marked total is still
                // recalculated.
                if (Operators.ConditionalCompareObjectNotEqual(DupesDb.Rows[i]["Type"], 3, false))
                {
                    DupesDb.Rows[i]["Mark"] = Operators.NotObject(DupesDb.Rows[i]["Mark"]);
                }
                
                CalcMarked();
            }
		}
		
		//toggle with spacebar
		private void dgv_result_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            object j = null;
            int i = 0;
            if (e.KeyValue == (int) Keys.Space)
            {
                if (FreeActionMsg()) return;
                // Every selected row is flipped independently, so a selection that mixes marked
                // and unmarked rows swaps each one rather than setting them all alike.
                foreach (object j_loopVariable in dgv_result.SelectedRows)
                {
                    j = j_loopVariable;
                    i = Conversions.ToInteger(dgv_result.Rows[Conversions.ToInteger(NewLateBinding.LateGet(j, null, "Index", new object[] { },
                                                                                                            null, null, null))].Cells["dgv_0"].Value);
                    if (Operators.ConditionalCompareObjectNotEqual(DupesDb.Rows[i]["Type"], 3, false))
                    {
                        DupesDb.Rows[i]["Mark"] = Operators.NotObject(DupesDb.Rows[i]["Mark"]);
                    }
                }
                
                CalcMarked();
            }
		}
		
		//refresh colors after change sort
		private void dgv_result_Sorted(object sender, System.EventArgs e)
		{
			// Colouring runs on a new thread for each sort, and each run walks all rows from the
			// top.
			System.Threading.Thread t = new Thread(NewRefreshColors);
			t.Start();
		}
		
		//Thread-safe
		private void SetbkColor(int vRow, System.Drawing.Color vColor)
		{
			try{
				// Any exception from a row that is gone or a missing column is swallowed, so a
				// stale queued call simply does nothing.
				dgv_result.Rows[vRow].DefaultCellStyle.BackColor = vColor;
				// Rows whose Type is 3 get a yellow path cell on top of the group colour.
				if (Operators.ConditionalCompareObjectEqual(dgv_result.Rows[vRow].Cells["Type"].Value, 3, false))
				{
					dgv_result.Rows[vRow].Cells[StringTable.StringTable.re(38436)].Style.BackColor = System.Drawing.Color.Yellow;
				}
			}
			catch
			{
			}
		}
		
		public void NewRefreshColors()
		{
            int vGrp = 0;
            // Starting from Lavender means the first group gets m_grp_color1, unless that colour
            // is itself Lavender. For example, group values 5, 5, 7, 7, 9 give color1, color1,
            // color2, color2, color1.
            System.Drawing.Color vColor = System.Drawing.Color.Lavender;
            
            try
            {
                for (int i = 0; i <= dgv_result.Rows.Count - 1; i++)
                {
                    // A new group starts whenever the group number changes between adjacent rows,
                    // so groups only keep one colour while their rows stay together in the current
                    // sort order.
                    if (Operators.ConditionalCompareObjectNotEqual(vGrp, dgv_result.Rows[i].Cells[StringTable.StringTable.re(38360)].Value, false))
                    {
                        vGrp = Conversions.ToInteger(dgv_result.Rows[i].Cells[StringTable.StringTable.re(38360)].Value);
                        if (vColor == m_grp_color1.BackColor)
                        {
                            vColor = m_grp_color2.BackColor;
                        }
                        else
                        {
                            vColor = m_grp_color1.BackColor;
                        }
                    }
                    
                    // BeginInvoke queues SetbkColor on the UI thread and returns at once, so the
                    // rows are repainted after this loop has moved on.
                    if ((this.InvokeRequired))
                    {
                        //Call SetbkColor
                        this.BeginInvoke(new bkColorCallBack(SetbkColor), new object[] { i, vColor });
                    }
                }
            }
            catch
            {
                // On any exception the whole pass is retried on a fresh thread from the first row.
                System.Threading.Thread t = new System.Threading.Thread(NewRefreshColors);
                t.Start();
            }
		}
		
		///Add paths with DragDrop
		private void frmMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
			{
				string[] paths = (string[]) e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop, false);
				
				foreach (string path in paths)
				{
					// Each dropped item goes through AddPath, which ignores anything that is not
					// an existing directory, so dropped files are skipped.
					AddPath(path);
				}
			}
		}
		
		private void frmMain_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
			{
				// Copy is offered only for file-drop data; everything else shows the no-drop
				// cursor.
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}
		
		
		///<summary>Add Paths for Directory,Exclude and Protected</summary>
		///<remarks></remarks>
		private void AddPath(string vPath)
		{
            if (!Directory.Exists(vPath)) return;
            // Which list receives the path depends on the selected tab; drops on any other tab are
            // ignored.
            if ((cTab.SelectedIndex == 0))
            {
                if (txt_lpaths.Lines.Count() == 0)
                {
                    txt_lpaths.AppendText(vPath);
                }
                else 
                {
                    // A blank last line is reused rather than leaving an empty line between paths.
                    if (Operators.CompareString(Strings.Trim(txt_lpaths.Lines.ElementAt(txt_lpaths.Lines.Count() - 1)), "", false) == 0)
                    {
                        txt_lpaths.AppendText(vPath);
                    }
                    else
                    {
                        txt_lpaths.AppendText("\r\n" + vPath);
                    }
                }
            }
            else if ((cTab.SelectedIndex == 2))
            {
                // Exclude entries get a trailing backslash and an empty second column.
                ListViewItem itm = lst_Exclude.Items.Add(vPath + "\\");
                itm.SubItems.Add("");
            }
            else if ((cTab.SelectedIndex == 3))
            {
                lst_pDir.Items.Add(vPath);
            }
		}
		
		private void Timer1_Tick(object sender, System.EventArgs e)
		{
            lblProgress.Text = lastPath;
            // The file count shown is one less than the FilesDb row count.
            lblTotFilesScan.Text = vLangMsg[33] + " " + Conversions.ToString(FilesDb.Rows.Count - 1);
            scanEndTime = DateAndTime.Now;
            // Cutting two characters past the last colon keeps whole seconds: "00:01:23.4567890"
            // has its last colon at index 5, so the first 8 characters give "00:01:23".
            lblTime.Text = (scanEndTime - scanStartTime).ToString().Substring(0, (scanEndTime - scanStartTime).ToString().LastIndexOf(':') + 3);
		}
		
		private void Timer2_Tick(object sender, System.EventArgs e)
		{
            scanEndTime = DateAndTime.Now;
            lblTime.Text = (scanEndTime - scanStartTime).ToString().Substring(0, (scanEndTime - scanStartTime).ToString().LastIndexOf(':') + 3);
            if (opt_nonduplicates.Checked)
            {
                // If rowsToCompare is 0 the double division gives NaN or infinity, not an
                // exception, so the percentage text is odd but the tick still runs.
                lblProgress.Text = "   " + Conversions.ToString(currentIndex) + " / " + Conversions.ToString(rowsToCompare) + " - " + string.Format("{0:0.00}", ((double) currentIndex / (double) rowsToCompare) * 100) + " %";
                pbar.Value = currentIndex;
                // The non-duplicates mode uses fixed English labels and leaves disk space blank;
                // the other mode takes its label text from vLangMsg.
                lblTotDuplicates.Text = "Non-duplicate files: " + Conversions.ToString(DupesDb.Rows.Count);
                lblTotFileReadErr.Text = "File read errors: " + Conversions.ToString(errorCount);
                lblTotDiskSpace.Text = "";
            }
            else
            {
                lblProgress.Text = "   " + Conversions.ToString(currentIndex) + " / " + Conversions.ToString(rowsToCompare) + " - " + string.Format("{0:0.00}", ((double) currentIndex / (double) rowsToCompare) * 100) + " %";
                pbar.Value = currentIndex;
                lblTotDuplicates.Text = vLangMsg[34] + " " + Conversions.ToString(duplicateFileCount);
                lblTotFileReadErr.Text = vLangMsg[35] + " " + Conversions.ToString(errorCount);
                lblTotDiskSpace.Text = vLangMsg[36] + " " + ConvertSize(diskSpace);
            }
		}
		
		private void opt_b_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every search-type option funnels into SetSearchLayout, so the layout is rebuilt
			// whichever option changes.
			SetSearchLayout();
		}
		private void opt_sfn_CheckedChanged(object sender, System.EventArgs e)
		{
			SetSearchLayout();
		}
		private void opt_music_CheckedChanged(object sender, System.EventArgs e)
		{
			SetSearchLayout();
		}
		private void opt_matching_CheckedChanged(object sender, System.EventArgs e)
		{
			SetSearchLayout();
		}
		private void opt_nonduplicates_CheckedChanged(object sender, System.EventArgs e)
		{
			SetSearchLayout();
		}
		
		private void cmb_dt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The comparison is exact and case-sensitive, so only the text "Disable" turns both
			// date pickers off.
			if (Operators.CompareString(cmb_dt.Text, "Disable", false) == 0)
			{
				cmb_date1.Enabled = false;
				cmb_date2.Enabled = false;
			}
			else
			{
				cmb_date1.Enabled = true;
				cmb_date2.Enabled = true;
			}
		}
		
		private void lst_preview_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// The item's Tag holds the DupesDb row index, so checking an item in the preview
			// writes straight to that record's Mark.
			DupesDb.Rows[Conversions.ToInteger(e.Item.Tag)]["Mark"] = e.Item.Checked;
		}
		
		private void lst_preview_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                // ViewPic is called by name at run time with one field of the selected record; a
                // double-click with no selection throws and is silently ignored.
                NewLateBinding.LateCall(this, null, "ViewPic", 
					new object[] {DupesDb.Rows[Conversions.ToInteger(lst_preview.SelectedItems[0].Tag)][StringTable.StringTable.re(37892)]},
					null, null, null, true);
            }
            catch
            {
            }
		}
		
		///<summary>Returns true if the specified path lies in a protected directory</summary>
		///<remarks></remarks>
		private bool ProtectedDir(string vPath)
		{
			bool functionReturnValue = false;
			string vDir;
			int i = 0;
			try
			{
				// The first matching entry returns true at once; an empty list or any exception
				// gives false.
				for (i = 0; i <= lst_pDir.Items.Count - 1; i++)
				{
					// The trailing separator makes "C:\data" protect "C:\data\x" but not
					// "C:\database".
					vDir = Conversions.ToString(Operators.ConcatenateObject(NewLateBinding.LateGet(lst_pDir.Items[i], null, "ToLower", new object[] { }, null, null, null), System.IO.Path.DirectorySeparatorChar));
					
					// The comparison ignores case: the prefix of vPath is lowered and compared
					// with the lowered folder plus separator.
					if (Operators.CompareString(Strings.LCase(Strings.Mid(vPath, 1, Strings.Len(vDir))), vDir, false) == 0)
					{
						functionReturnValue = true;
						return functionReturnValue;
					}
				}
				
				functionReturnValue = false;
			}
			catch
			{
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		private void LockCtrls()
		{
			// While a scan runs only Cancel stays usable; every other command and settings panel
			// is disabled.
			tbl_slayout.Enabled = false;
			tbl_Locations.Enabled = false;
			tbl_filters.Enabled = false;
			tbl_protect.Enabled = false;
			tScan.Enabled = false;
			tCancel.Enabled = true;
			tMarking.Enabled = false;
			tDelete.Enabled = false;
			tCopyFiles.Enabled = false;
			tMove.Enabled = false;
			tRename.Enabled = false;
		}
		
		private void UnLockCtrls()
		{
			tbl_slayout.Enabled = true;
			tbl_Locations.Enabled = true;
			// The filter and protect panels come back only when IsFree is false; otherwise they
			// stay in whatever state they were in before.
			if (!IsFree) {
				tbl_filters.Enabled = true;
				tbl_protect.Enabled = true;
			}
			tScan.Enabled = true;
			tCancel.Enabled = false;
			tMarking.Enabled = true;
			tDelete.Enabled = true;
			tCopyFiles.Enabled = true;
			tMove.Enabled = true;
			tRename.Enabled = true;
		}
    }
}
