/*
 * Lets the user pick one of three sort keys and one of two radio choices, then walks the main
 * form's DupesDb group by group. It sets a flag column to true on rows and back to false on one
 * kept row per group, and counts the flagged rows and their sizes. Load fills per-entry texts from
 * the main form's vLangMsg, and the combo handler copies them onto the radios and hint labels.
 * Button1_Click dispatches to one of six Mark methods that share idxRow, OldGroup, DelCount,
 * DelTotalSize and dt, then reports the totals in a frmMsg dialog and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MELRANEX.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MyProject;

namespace MELRANEX
{
	[DesignerGenerated]
	public class FrmMarking : Form
	{
		/// <summary>
		/// Load is hooked before InitializeComponent runs. Each of the four text arrays has three
		/// slots, one per ComboBox1 item. The counters start at zero here because no Mark method
		/// resets them.
		/// </summary>
		public FrmMarking()
		{
			base.Load += new EventHandler(this.FrmMarking_Load);
			this.Opt1Texts = new string[3];
			this.FirstHintTexts = new string[3];
			this.Opt2Texts = new string[3];
			this.SecondHintTexts = new string[3];
			this.idxRow = 0;
			this.OldGroup = 0;
			this.DelCount = 0;
			this.DelTotalSize = 0.0;
			// dt starts with no columns; the chosen Mark method adds its two, then disposes dt and
			// sets it to null, so one form instance serves one marking pass.
			this.dt = new DataTable();
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The finally makes base.Dispose run even if disposing components throws.
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds a steel-blue header panel holding Label2 and a white panel holding ComboBox1, the
		/// radios and the hint labels, with Button1, Button3 and lblFree below. Assigning Button1
		/// and ComboBox1 through their properties is what subscribes their handlers. Button3
		/// carries DialogResult.OK, so it closes the form without a handler when the form is shown
		/// with ShowDialog. ControlBox is false, so there is no title-bar close button.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Opt1 = new RadioButton();
			this.Opt2 = new RadioButton();
			this.Label1 = new Label();
			this.Panel1 = new Panel();
			this.ComboBox1 = new ComboBox();
			this.SecondHintLabel = new Label();
			this.FirstHintLabel = new Label();
			this.Button1 = new Button();
			this.Panel2 = new Panel();
			this.Label2 = new Label();
			this.Button3 = new Button();
			this.lblFree = new Label();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.SuspendLayout();
			this.Opt1.AutoSize = true;
			this.Opt1.Location = new Point(15, 44);
			this.Opt1.Name = StringTable.StringTable.Get(53894);
			this.Opt1.Size = new Size(146, 17);
			this.Opt1.TabIndex = 0;
			this.Opt1.TabStop = true;
			this.Opt1.Text = StringTable.StringTable.Get(53906);
			this.Opt1.UseVisualStyleBackColor = true;
			this.Opt2.AutoSize = true;
			this.Opt2.Location = new Point(15, 82);
			this.Opt2.Name = StringTable.StringTable.Get(53962);
			this.Opt2.Size = new Size(151, 17);
			this.Opt2.TabIndex = 2;
			this.Opt2.TabStop = true;
			this.Opt2.Text = StringTable.StringTable.Get(53974);
			this.Opt2.UseVisualStyleBackColor = true;
			this.Label1.AutoSize = true;
			this.Label1.Font = new Font(StringTable.StringTable.Get(54030), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Label1.ForeColor = Color.FromArgb(64, 64, 64);
			this.Label1.Location = new Point(12, 14);
			this.Label1.Name = StringTable.StringTable.Get(54046);
			this.Label1.Size = new Size(59, 13);
			this.Label1.TabIndex = 3;
			this.Label1.Text = StringTable.StringTable.Get(54062);
			this.Panel1.BackColor = Color.White;
			this.Panel1.Controls.Add(this.ComboBox1);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Controls.Add(this.SecondHintLabel);
			this.Panel1.Controls.Add(this.Opt2);
			this.Panel1.Controls.Add(this.FirstHintLabel);
			this.Panel1.Controls.Add(this.Opt1);
			this.Panel1.Dock = DockStyle.Top;
			this.Panel1.Location = new Point(0, 45);
			this.Panel1.Name = StringTable.StringTable.Get(54084);
			this.Panel1.Size = new Size(444, 131);
			this.Panel1.TabIndex = 6;
			this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBox1.FormattingEnabled = true;
			this.ComboBox1.Items.AddRange(new object[]
			{
				StringTable.StringTable.Get(54100),
				StringTable.StringTable.Get(54122),
				StringTable.StringTable.Get(54144)
			});
			this.ComboBox1.Location = new Point(77, 11);
			this.ComboBox1.Name = StringTable.StringTable.Get(54180);
			this.ComboBox1.Size = new Size(177, 21);
			this.ComboBox1.TabIndex = 14;
			this.SecondHintLabel.AutoEllipsis = true;
			this.SecondHintLabel.AutoSize = true;
			this.SecondHintLabel.ForeColor = Color.FromArgb(64, 64, 64);
			this.SecondHintLabel.Location = new Point(32, 102);
			this.SecondHintLabel.Name = StringTable.StringTable.Get(54202);
			this.SecondHintLabel.Size = new Size(303, 13);
			this.SecondHintLabel.TabIndex = 5;
			this.SecondHintLabel.Text = StringTable.StringTable.Get(54214);
			this.FirstHintLabel.AutoSize = true;
			this.FirstHintLabel.ForeColor = Color.FromArgb(64, 64, 64);
			this.FirstHintLabel.Location = new Point(32, 64);
			this.FirstHintLabel.Name = StringTable.StringTable.Get(54348);
			this.FirstHintLabel.Size = new Size(303, 13);
			this.FirstHintLabel.TabIndex = 4;
			this.FirstHintLabel.Text = StringTable.StringTable.Get(54360);
			this.Button1.Image = Resources.right;
			this.Button1.Location = new Point(216, 186);
			this.Button1.Name = StringTable.StringTable.Get(54494);
			this.Button1.Size = new Size(120, 26);
			this.Button1.TabIndex = 9;
			this.Button1.Text = StringTable.StringTable.Get(54512);
			this.Button1.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.Button1.UseVisualStyleBackColor = true;
			this.Panel2.BackColor = Color.SteelBlue;
			this.Panel2.Controls.Add(this.Label2);
			this.Panel2.Dock = DockStyle.Top;
			this.Panel2.Location = new Point(0, 0);
			this.Panel2.Name = StringTable.StringTable.Get(54540);
			this.Panel2.Size = new Size(444, 45);
			this.Panel2.TabIndex = 11;
			this.Label2.Font = new Font(StringTable.StringTable.Get(54556), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label2.ForeColor = Color.White;
			this.Label2.Location = new Point(5, 9);
			this.Label2.Name = StringTable.StringTable.Get(54584);
			this.Label2.Size = new Size(436, 29);
			this.Label2.TabIndex = 0;
			this.Label2.Text = StringTable.StringTable.Get(54600);
			this.Button3.DialogResult = DialogResult.OK;
			this.Button3.Location = new Point(342, 186);
			this.Button3.Name = StringTable.StringTable.Get(54650);
			this.Button3.Size = new Size(90, 26);
			this.Button3.TabIndex = 12;
			this.Button3.Text = StringTable.StringTable.Get(54668);
			this.Button3.UseVisualStyleBackColor = true;
			this.lblFree.AutoSize = true;
			this.lblFree.Font = new Font(StringTable.StringTable.Get(54678), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblFree.Location = new Point(6, 193);
			this.lblFree.Name = StringTable.StringTable.Get(54694);
			this.lblFree.Size = new Size(168, 13);
			this.lblFree.TabIndex = 13;
			this.lblFree.Text = StringTable.StringTable.Get(54712);
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(444, 222);
			this.ControlBox = false;
			this.Controls.Add(this.lblFree);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Font = new Font(StringTable.StringTable.Get(54776), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Name = StringTable.StringTable.Get(54792);
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.Get(54816);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Like the other control properties without event wiring, this only stores the field; the
		/// Synchronized setter takes a lock on the form instance.
		/// </summary>
		internal virtual RadioButton Opt1
		{
			get
			{
				return this._Opt1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Opt1 = value;
			}
		}

		internal virtual RadioButton Opt2
		{
			get
			{
				return this._Opt2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Opt2 = value;
			}
		}

		internal virtual Label Label1
		{
			get
			{
				return this._Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}

		internal virtual Panel Panel1
		{
			get
			{
				return this._Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
			}
		}

		/// <summary>
		/// The setter moves the Click subscription from the old button to the new one, so replacing
		/// the control keeps one Button1_Click subscription.
		/// </summary>
		internal virtual Button Button1
		{
			get
			{
				return this._Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A new delegate for the same target and method compares equal to the earlier one,
				// so the -= below detaches the earlier subscription.
				EventHandler value2 = new EventHandler(this.Button1_Click);
				if (this._Button1 != null)
				{
					this._Button1.Click -= value2;
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += value2;
				}
			}
		}

		internal virtual Label SecondHintLabel
		{
			get
			{
				return this._SecondHintLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._SecondHintLabel = value;
			}
		}

		internal virtual Label FirstHintLabel
		{
			get
			{
				return this._FirstHintLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._FirstHintLabel = value;
			}
		}

		/// <summary>
		/// Same rewiring as Button1, for SelectedIndexChanged, which is how
		/// ComboBox1_SelectedIndexChanged gets called.
		/// </summary>
		internal virtual ComboBox ComboBox1
		{
			get
			{
				return this._ComboBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.ComboBox1_SelectedIndexChanged);
				if (this._ComboBox1 != null)
				{
					this._ComboBox1.SelectedIndexChanged -= value2;
				}
				this._ComboBox1 = value;
				if (this._ComboBox1 != null)
				{
					this._ComboBox1.SelectedIndexChanged += value2;
				}
			}
		}

		internal virtual Panel Panel2
		{
			get
			{
				return this._Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel2 = value;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return this._Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
			}
		}

		internal virtual Button Button3
		{
			get
			{
				return this._Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Button3 = value;
			}
		}

		internal virtual Label lblFree
		{
			get
			{
				return this._lblFree;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblFree = value;
			}
		}

		/// <summary>
		/// Label2 gets vLangMsg[12]. Combo entry i then takes strings 13+4i to 16+4i, in the order
		/// Opt1 text, first hint, Opt2 text, second hint; entry 1, for example, uses 17, 18, 19 and
		/// 20.
		/// </summary>
		private void FrmMarking_Load(object sender, EventArgs e)
		{
			this.Label2.Text = MyProject2.Forms.GetMainForm().vLangMsg[12];
			this.Opt1Texts[0] = MyProject2.Forms.GetMainForm().vLangMsg[13];
			this.FirstHintTexts[0] = MyProject2.Forms.GetMainForm().vLangMsg[14];
			this.Opt2Texts[0] = MyProject2.Forms.GetMainForm().vLangMsg[15];
			this.SecondHintTexts[0] = MyProject2.Forms.GetMainForm().vLangMsg[16];
			this.Opt1Texts[1] = MyProject2.Forms.GetMainForm().vLangMsg[17];
			this.FirstHintTexts[1] = MyProject2.Forms.GetMainForm().vLangMsg[18];
			this.Opt2Texts[1] = MyProject2.Forms.GetMainForm().vLangMsg[19];
			this.SecondHintTexts[1] = MyProject2.Forms.GetMainForm().vLangMsg[20];
			this.Opt1Texts[2] = MyProject2.Forms.GetMainForm().vLangMsg[21];
			this.FirstHintTexts[2] = MyProject2.Forms.GetMainForm().vLangMsg[22];
			this.Opt2Texts[2] = MyProject2.Forms.GetMainForm().vLangMsg[23];
			this.SecondHintTexts[2] = MyProject2.Forms.GetMainForm().vLangMsg[24];
			// This must follow the array fills: setting SelectedIndex raises
			// ComboBox1_SelectedIndexChanged, which reads the arrays at index 0.
			this.ComboBox1.SelectedIndex = 0;
			// When IsFree is true, lblFree is shown and Button1 is disabled, so no Mark method can
			// run. Otherwise lblFree, which is visible by default from the designer, is hidden.
			if (MyProject2.Forms.GetMainForm().IsFree)
			{
				this.lblFree.Visible = true;
				this.Button1.Enabled = false;
				return;
			}
			this.lblFree.Visible = false;
		}

		/// <summary>
		/// Indexes all four arrays by SelectedIndex. The three DropDownList items, with Load
		/// selecting 0, keep that value between 0 and 2 for user choices.
		/// </summary>
		private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Opt1.Text = this.Opt1Texts[this.ComboBox1.SelectedIndex];
			this.FirstHintLabel.Text = this.FirstHintTexts[this.ComboBox1.SelectedIndex];
			this.Opt2.Text = this.Opt2Texts[this.ComboBox1.SelectedIndex];
			this.SecondHintLabel.Text = this.SecondHintTexts[this.ComboBox1.SelectedIndex];
		}

		/// <summary>
		/// The combo picks the sort key pair and Opt1.Checked picks the method within it. Any state
		/// other than Opt1 checked, including neither radio checked, runs the second method of the
		/// pair.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			// Disabled first, so a second click cannot start another pass on the dt that the first
			// pass leaves null.
			this.Button1.Enabled = false;
			string text = "";
			if (this.ComboBox1.SelectedIndex == 0)
			{
				if (this.Opt1.Checked)
				{
					this.MarkOlder();
					text = StringTable.StringTable.Get(54850);
				}
				else
				{
					this.MarkNewer();
					text = StringTable.StringTable.Get(54898);
				}
			}
			else if (this.ComboBox1.SelectedIndex == 1)
			{
				if (this.Opt1.Checked)
				{
					this.MarkSmaller();
					text = StringTable.StringTable.Get(54946);
				}
				else
				{
					this.MarkBigger();
					text = StringTable.StringTable.Get(54998);
				}
			}
			else if (this.ComboBox1.SelectedIndex == 2)
			{
				if (this.Opt1.Checked)
				{
					this.MarkShortestFileNames();
					text = StringTable.StringTable.Get(55048);
				}
				else
				{
					this.MarkLongestFileNames();
					text = StringTable.StringTable.Get(55112);
				}
			}
			// The message joins the chosen method's text, DelCount and the main form's ConvertSize
			// of DelTotalSize. For example, three flagged rows of sizes 10, 20 and 30 give
			// DelCount 3 and ConvertSize(60).
			frmMsg frmMsg = new frmMsg();
			frmMsg.Text = "";
			frmMsg.PictureBox1.Image = Resources.Alert1;
			frmMsg.lbl_Msg.Text = string.Concat(new string[]
			{
				text,
				StringTable.StringTable.Get(55174),
				Conversions.ToString(this.DelCount),
				StringTable.StringTable.Get(55228),
				MyProject2.Forms.GetMainForm().ConvertSize(this.DelTotalSize)
			});
			frmMsg.OK_Button.Visible = false;
			frmMsg.Cancel_Button.Text = StringTable.StringTable.Get(55290);
			frmMsg.lbl_Msg.SelectionStart = 0;
			// InStr is 1-based and returns 0 when the search text is absent. The selection
			// therefore runs from the start through the first character of the match; with no
			// match its length is 0 and the bold dark-green font styles no existing text.
			frmMsg.lbl_Msg.SelectionLength = Strings.InStr(frmMsg.lbl_Msg.Text, StringTable.StringTable.Get(55300), CompareMethod.Binary);
			frmMsg.lbl_Msg.SelectionFont = new Font(StringTable.StringTable.Get(55306), 10f, FontStyle.Bold);
			frmMsg.lbl_Msg.SelectionColor = Color.DarkGreen;
			// ShowDialog blocks until the message is dismissed, and only then does this form
			// close.
			frmMsg.ShowDialog();
			base.Close();
		}

		/// <summary>
		/// Every Mark method runs this same single pass and differs only in the key copied into dt
		/// and the sort expression given to Select; here the key is a DateTime. A group ends
		/// whenever the group column differs from OldGroup, so a group's rows must be contiguous in
		/// DupesDb. Interleaved values would split one group into several, each keeping a row.
		/// </summary>
		private void MarkOlder()
		{
			// An empty DupesDb exits before any column is added, so DelCount stays 0 and the
			// dialog reports zero.
			if (MyProject2.Forms.GetMainForm().DupesDb.Rows.Count == 0)
			{
				return;
			}
			// The first column is the sort key; the second is the int index of the DupesDb row the
			// entry came from.
			this.dt.Columns.Add(StringTable.StringTable.Get(55324), typeof(DateTime));
			this.dt.Columns.Add(StringTable.StringTable.Get(55346), typeof(int));
			// checked makes counter arithmetic throw OverflowException instead of wrapping. Worked
			// case: groups 1,1,1,2,2 with no status 3 flag and count five rows. Closing each group
			// subtracts its kept row, so DelCount ends at 3 and DelTotalSize at the three flagged
			// sizes.
			checked
			{
				do
				{
					// OldGroup starts at 0, so a first row in group 0 skips this branch. That is
					// harmless because dt is still empty.
					if (this.OldGroup != Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55362)]))
					{
						if (this.dt.Rows.Count > 0)
						{
							// Select with an empty filter returns every dt row ordered by the sort
							// expression, and the first of them is the row kept.
							this.DataRows = this.dt.Select("", StringTable.StringTable.Get(55378));
							// The second dt column holds the DupesDb row index, so idxKept points back
							// to the source row and not to a position in dt.
							this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(55410)]);
							// This resets the flag the add step set on this row, so the group ends
							// with its kept row false.
							MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(55426)] = false;
							// A kept row of status 3 was never counted, so nothing is taken out.
							if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(55540)], 3, false))
							{
								this.DelCount--;
								this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(55440)]);
							}
						}
						// Records the new group value. Clear drops only the rows, so the two
						// columns stay for the next group.
						this.OldGroup = Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55464)]);
						this.dt.Clear();
					}
					this.tmpRow = this.dt.NewRow();
					this.tmpRow[StringTable.StringTable.Get(55480)] = RuntimeHelpers.GetObjectValue(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55502)]);
					this.tmpRow[StringTable.StringTable.Get(55524)] = this.idxRow;
					this.dt.Rows.Add(this.tmpRow);
					// Rows whose status equals 3 still go into dt and can be chosen as the kept
					// row, but they are neither flagged nor counted. The comparison is late-bound
					// through the VB runtime.
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55540)], 3, false))
					{
						MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55562)] = true;
						this.DelCount++;
						this.DelTotalSize += Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55576)]);
					}
					// The loop bound is dgv_result's row count while rows are read from DupesDb,
					// so the two must hold the same rows in the same order.
					this.idxRow++;
				}
				while (this.idxRow != MyProject2.Forms.GetMainForm().dgv_result.Rows.Count);
				// No group change follows the last row, so the final group's kept row is chosen
				// here.
				if (this.dt.Rows.Count > 0)
				{
					this.DataRows = this.dt.Select("", StringTable.StringTable.Get(55600));
					this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(55632)]);
					MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(55648)] = false;
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(55540)], 3, false))
					{
						this.DelCount--;
						this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(55662)]);
					}
				}
				// After this, dt is null, and a later Mark call on this instance would have no
				// table to add columns to.
				this.dt.Dispose();
				this.dt = null;
				// The main form's status line shows the new totals, and Refresh repaints the grid
				// so the changed flags appear.
				MyProject2.Forms.GetMainForm().lbl_tsStatus1.Text = StringTable.StringTable.Get(55686) + Conversions.ToString(this.DelCount) + StringTable.StringTable.Get(55732) + MyProject2.Forms.GetMainForm().ConvertSize(this.DelTotalSize);
				MyProject2.Forms.GetMainForm().dgv_result.Refresh();
			}
		}

		/// <summary>
		/// Same pass as MarkOlder with a DateTime key; its own sort expression decides which row of
		/// each group is kept.
		/// </summary>
		private void MarkNewer()
		{
			if (MyProject2.Forms.GetMainForm().DupesDb.Rows.Count == 0)
			{
				return;
			}
			this.dt.Columns.Add(StringTable.StringTable.Get(55796), typeof(DateTime));
			this.dt.Columns.Add(StringTable.StringTable.Get(55818), typeof(int));
			checked
			{
				do
				{
					if (this.OldGroup != Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55834)]))
					{
						if (this.dt.Rows.Count > 0)
						{
							// The first row of the sorted group is kept, as in MarkOlder.
							this.DataRows = this.dt.Select("", StringTable.StringTable.Get(55850));
							this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(55880)]);
							MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(55896)] = false;
							if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56010)], 3, false))
							{
								this.DelCount--;
								this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(55910)]);
							}
						}
						this.OldGroup = Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55934)]);
						this.dt.Clear();
					}
					this.tmpRow = this.dt.NewRow();
					this.tmpRow[StringTable.StringTable.Get(55950)] = RuntimeHelpers.GetObjectValue(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(55972)]);
					this.tmpRow[StringTable.StringTable.Get(55994)] = this.idxRow;
					this.dt.Rows.Add(this.tmpRow);
					// Status-3 rows are left unflagged and uncounted here too.
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56010)], 3, false))
					{
						MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56032)] = true;
						this.DelCount++;
						this.DelTotalSize += Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56046)]);
					}
					this.idxRow++;
				}
				while (this.idxRow != MyProject2.Forms.GetMainForm().dgv_result.Rows.Count);
				if (this.dt.Rows.Count > 0)
				{
					this.DataRows = this.dt.Select("", StringTable.StringTable.Get(56070));
					this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(56100)]);
					MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56116)] = false;
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56010)], 3, false))
					{
						this.DelCount--;
						this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56130)]);
					}
				}
				this.dt.Dispose();
				this.dt = null;
				MyProject2.Forms.GetMainForm().lbl_tsStatus1.Text = StringTable.StringTable.Get(56154) + Conversions.ToString(this.DelCount) + StringTable.StringTable.Get(56200) + MyProject2.Forms.GetMainForm().ConvertSize(this.DelTotalSize);
				MyProject2.Forms.GetMainForm().dgv_result.Refresh();
			}
		}

		/// <summary>
		/// Same pass with a long key, so Select orders groups by that numeric column.
		/// </summary>
		private void MarkSmaller()
		{
			if (MyProject2.Forms.GetMainForm().DupesDb.Rows.Count == 0)
			{
				return;
			}
			this.dt.Columns.Add(StringTable.StringTable.Get(56264), typeof(long));
			this.dt.Columns.Add(StringTable.StringTable.Get(56278), typeof(int));
			checked
			{
				do
				{
					if (this.OldGroup != Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56294)]))
					{
						if (this.dt.Rows.Count > 0)
						{
							// The kept row's index comes from the second dt column, as in the
							// other methods.
							this.DataRows = this.dt.Select("", StringTable.StringTable.Get(56310));
							this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(56334)]);
							MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56350)] = false;
							if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56458)], 3, false))
							{
								this.DelCount--;
								this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56364)]);
							}
						}
						this.OldGroup = Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56388)]);
						this.dt.Clear();
					}
					this.tmpRow = this.dt.NewRow();
					this.tmpRow[StringTable.StringTable.Get(56404)] = RuntimeHelpers.GetObjectValue(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56418)]);
					this.tmpRow[StringTable.StringTable.Get(56442)] = this.idxRow;
					this.dt.Rows.Add(this.tmpRow);
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56458)], 3, false))
					{
						MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56480)] = true;
						this.DelCount++;
						this.DelTotalSize += Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56494)]);
					}
					this.idxRow++;
				}
				while (this.idxRow != MyProject2.Forms.GetMainForm().dgv_result.Rows.Count);
				if (this.dt.Rows.Count > 0)
				{
					this.DataRows = this.dt.Select("", StringTable.StringTable.Get(56518));
					this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(56542)]);
					MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56558)] = false;
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56458)], 3, false))
					{
						this.DelCount--;
						this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56572)]);
					}
				}
				this.dt.Dispose();
				this.dt = null;
				MyProject2.Forms.GetMainForm().lbl_tsStatus1.Text = StringTable.StringTable.Get(56596) + Conversions.ToString(this.DelCount) + StringTable.StringTable.Get(56642) + MyProject2.Forms.GetMainForm().ConvertSize(this.DelTotalSize);
				MyProject2.Forms.GetMainForm().dgv_result.Refresh();
			}
		}

		/// <summary>
		/// Same pass as MarkSmaller with a long key; only its sort expression differs.
		/// </summary>
		private void MarkBigger()
		{
			if (MyProject2.Forms.GetMainForm().DupesDb.Rows.Count == 0)
			{
				return;
			}
			this.dt.Columns.Add(StringTable.StringTable.Get(56706), typeof(long));
			this.dt.Columns.Add(StringTable.StringTable.Get(56720), typeof(int));
			checked
			{
				do
				{
					if (this.OldGroup != Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56736)]))
					{
						if (this.dt.Rows.Count > 0)
						{
							this.DataRows = this.dt.Select("", StringTable.StringTable.Get(56752));
							this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(56774)]);
							MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56790)] = false;
							if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56898)], 3, false))
							{
								this.DelCount--;
								this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56804)]);
							}
						}
						// Starts gathering the next group.
						this.OldGroup = Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56828)]);
						this.dt.Clear();
					}
					this.tmpRow = this.dt.NewRow();
					this.tmpRow[StringTable.StringTable.Get(56844)] = RuntimeHelpers.GetObjectValue(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56858)]);
					this.tmpRow[StringTable.StringTable.Get(56882)] = this.idxRow;
					this.dt.Rows.Add(this.tmpRow);
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56898)], 3, false))
					{
						MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56920)] = true;
						this.DelCount++;
						this.DelTotalSize += Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(56934)]);
					}
					this.idxRow++;
				}
				while (this.idxRow != MyProject2.Forms.GetMainForm().dgv_result.Rows.Count);
				if (this.dt.Rows.Count > 0)
				{
					this.DataRows = this.dt.Select("", StringTable.StringTable.Get(56958));
					this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(56980)]);
					MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56996)] = false;
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(56898)], 3, false))
					{
						this.DelCount--;
						this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57010)]);
					}
				}
				this.dt.Dispose();
				this.dt = null;
				MyProject2.Forms.GetMainForm().lbl_tsStatus1.Text = StringTable.StringTable.Get(57034) + Conversions.ToString(this.DelCount) + StringTable.StringTable.Get(57080) + MyProject2.Forms.GetMainForm().ConvertSize(this.DelTotalSize);
				MyProject2.Forms.GetMainForm().dgv_result.Refresh();
			}
		}

		/// <summary>
		/// Same pass, but the key is an int computed per row rather than a copied column value.
		/// </summary>
		private void MarkShortestFileNames()
		{
			if (MyProject2.Forms.GetMainForm().DupesDb.Rows.Count == 0)
			{
				return;
			}
			this.dt.Columns.Add(StringTable.StringTable.Get(57144), typeof(int));
			this.dt.Columns.Add(StringTable.StringTable.Get(57164), typeof(int));
			checked
			{
				do
				{
					if (this.OldGroup != Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57180)]))
					{
						if (this.dt.Rows.Count > 0)
						{
							this.DataRows = this.dt.Select("", StringTable.StringTable.Get(57196));
							this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(57226)]);
							MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57242)] = false;
							if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57354)], 3, false))
							{
								this.DelCount--;
								this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57256)]);
							}
						}
						this.OldGroup = Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57280)]);
						this.dt.Clear();
					}
					this.tmpRow = this.dt.NewRow();
					// Strings.Len stores the length of the value's text, so groups sort by length,
					// not by text; a 12-character string stores 12.
					this.tmpRow[StringTable.StringTable.Get(57296)] = Strings.Len(RuntimeHelpers.GetObjectValue(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57316)]));
					this.tmpRow[StringTable.StringTable.Get(57338)] = this.idxRow;
					this.dt.Rows.Add(this.tmpRow);
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57354)], 3, false))
					{
						MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57376)] = true;
						this.DelCount++;
						this.DelTotalSize += Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57390)]);
					}
					this.idxRow++;
				}
				while (this.idxRow != MyProject2.Forms.GetMainForm().dgv_result.Rows.Count);
				if (this.dt.Rows.Count > 0)
				{
					// Closes the last group by the length order.
					this.DataRows = this.dt.Select("", StringTable.StringTable.Get(57414));
					this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(57444)]);
					MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57460)] = false;
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57354)], 3, false))
					{
						this.DelCount--;
						this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57474)]);
					}
				}
				this.dt.Dispose();
				this.dt = null;
				MyProject2.Forms.GetMainForm().lbl_tsStatus1.Text = StringTable.StringTable.Get(57498) + Conversions.ToString(this.DelCount) + StringTable.StringTable.Get(57544) + MyProject2.Forms.GetMainForm().ConvertSize(this.DelTotalSize);
				MyProject2.Forms.GetMainForm().dgv_result.Refresh();
			}
		}

		/// <summary>
		/// Same pass as MarkShortestFileNames with the same Strings.Len key; only its sort
		/// expression differs.
		/// </summary>
		private void MarkLongestFileNames()
		{
			if (MyProject2.Forms.GetMainForm().DupesDb.Rows.Count == 0)
			{
				return;
			}
			this.dt.Columns.Add(StringTable.StringTable.Get(57608), typeof(int));
			this.dt.Columns.Add(StringTable.StringTable.Get(57628), typeof(int));
			checked
			{
				do
				{
					if (this.OldGroup != Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57644)]))
					{
						if (this.dt.Rows.Count > 0)
						{
							this.DataRows = this.dt.Select("", StringTable.StringTable.Get(57660));
							this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(57688)]);
							MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57704)] = false;
							if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57816)], 3, false))
							{
								this.DelCount--;
								this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57718)]);
							}
						}
						this.OldGroup = Conversions.ToInteger(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57742)]);
						this.dt.Clear();
					}
					this.tmpRow = this.dt.NewRow();
					// Key is the length, as in MarkShortestFileNames.
					this.tmpRow[StringTable.StringTable.Get(57758)] = Strings.Len(RuntimeHelpers.GetObjectValue(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57778)]));
					this.tmpRow[StringTable.StringTable.Get(57800)] = this.idxRow;
					this.dt.Rows.Add(this.tmpRow);
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57816)], 3, false))
					{
						MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57838)] = true;
						this.DelCount++;
						this.DelTotalSize += Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxRow][StringTable.StringTable.Get(57852)]);
					}
					this.idxRow++;
				}
				while (this.idxRow != MyProject2.Forms.GetMainForm().dgv_result.Rows.Count);
				if (this.dt.Rows.Count > 0)
				{
					this.DataRows = this.dt.Select("", StringTable.StringTable.Get(57876));
					this.idxKept = Conversions.ToInteger(this.DataRows[0][StringTable.StringTable.Get(57904)]);
					MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57920)] = false;
					if (Operators.ConditionalCompareObjectNotEqual(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57816)], 3, false))
					{
						this.DelCount--;
						this.DelTotalSize -= Conversions.ToDouble(MyProject2.Forms.GetMainForm().DupesDb.Rows[this.idxKept][StringTable.StringTable.Get(57934)]);
					}
				}
				this.dt.Dispose();
				this.dt = null;
				// Reports the totals the same way as the other Mark methods.
				MyProject2.Forms.GetMainForm().lbl_tsStatus1.Text = StringTable.StringTable.Get(57958) + Conversions.ToString(this.DelCount) + StringTable.StringTable.Get(58004) + MyProject2.Forms.GetMainForm().ConvertSize(this.DelTotalSize);
				MyProject2.Forms.GetMainForm().dgv_result.Refresh();
			}
		}

		/// <summary>
		/// InitializeComponent never assigns it, so Dispose's null check skips it.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Backing fields for the control properties above; the attribute names the property that
		/// reads and writes each one.
		/// </summary>
		[AccessedThroughProperty("Opt1")]
		private RadioButton _Opt1;

		[AccessedThroughProperty("Opt2")]
		private RadioButton _Opt2;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Panel1")]
		private Panel _Panel1;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("SecondHintLabel")]
		private Label _SecondHintLabel;

		[AccessedThroughProperty("FirstHintLabel")]
		private Label _FirstHintLabel;

		[AccessedThroughProperty("ComboBox1")]
		private ComboBox _ComboBox1;

		[AccessedThroughProperty("Panel2")]
		private Panel _Panel2;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("Button3")]
		private Button _Button3;

		[AccessedThroughProperty("lblFree")]
		private Label _lblFree;

		/// <summary>
		/// The two radio texts and their hints, each indexed by the combo selection.
		/// </summary>
		private string[] Opt1Texts;

		/// <summary>
		/// Texts shown in FirstHintLabel, indexed by the combo selection.
		/// </summary>
		private string[] FirstHintTexts;

		private string[] Opt2Texts;

		/// <summary>
		/// Texts shown in SecondHintLabel, indexed by the combo selection.
		/// </summary>
		private string[] SecondHintTexts;

		/// <summary>
		/// The next DupesDb row to visit; it only grows and is never reset, which is another reason
		/// a pass runs once per instance.
		/// </summary>
		private int idxRow;

		/// <summary>
		/// The group value of the rows currently gathered in dt.
		/// </summary>
		private int OldGroup;

		/// <summary>
		/// The DupesDb row index of the row kept in the group just closed.
		/// </summary>
		private int idxKept;

		/// <summary>
		/// Adds 1 per flagged row and subtracts 1 per kept row not of status 3; it feeds the dialog
		/// and the status line.
		/// </summary>
		private int DelCount;

		/// <summary>
		/// The same running sum for sizes, converted to double and formatted by ConvertSize.
		/// </summary>
		private double DelTotalSize;

		/// <summary>
		/// A scratch table of sort key and DupesDb row index for the current group.
		/// </summary>
		private DataTable dt;

		/// <summary>
		/// Rows of dt in sort order from the latest Select.
		/// </summary>
		private DataRow[] DataRows;

		/// <summary>
		/// The row being built for dt.
		/// </summary>
		private DataRow tmpRow;
	}
}
