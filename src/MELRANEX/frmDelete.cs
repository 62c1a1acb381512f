/*
 * Deletes, on a background thread, the files named in rows selected from the main form's DupesDb
 * table, either to the recycle bin or permanently, and shows progress and any failures.
 * btn_Start_Click selects the rows into markedRows, may ask for confirmation, then starts
 * BackgroundWorker1. DoWork walks the rows and updates sFile, doneCount and sbRES, which
 * Timer1_Tick copies into the controls on the UI thread. The cancel button sets bCancel, which the
 * loop checks before each row. When the worker finishes, RunWorkerCompleted shows the failure log
 * and opens frmDeadEntries, and the three check boxes are written to the "Options" settings
 * section when the form closes.
 */
#pragma warning disable
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MyProject;
using Settings;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace MELRANEX
{
	[DesignerGenerated]
	public partial class frmDelete : Form
	{
		/// <summary>
		/// Container that owns Timer1, so Dispose(true) disposes the timer through it.
		/// </summary>
		private IContainer components;

		[AccessedThroughProperty("Panel1")]
		private Panel _Panel1;

		[AccessedThroughProperty("MessageLabel")]
		private Label _MessageLabel;

		[AccessedThroughProperty("RecycleCheckBox")]
		private CheckBox _RecycleCheckBox;

		[AccessedThroughProperty("OptionTwoCheckBox")]
		private CheckBox _OptionTwoCheckBox;

		[AccessedThroughProperty("OptionThreeCheckBox")]
		private CheckBox _OptionThreeCheckBox;

		[AccessedThroughProperty("btn_Start")]
		private Button _btn_Start;

		[AccessedThroughProperty("btn_Cancel")]
		private Button _btn_Cancel;

		[AccessedThroughProperty("Panel2")]
		private Panel _Panel2;

		[AccessedThroughProperty("Timer1")]
		private System.Windows.Forms.Timer _Timer1;

		[AccessedThroughProperty("BackgroundWorker1")]
		private BackgroundWorker _BackgroundWorker1;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[AccessedThroughProperty("TableLayoutPanel2")]
		private TableLayoutPanel _TableLayoutPanel2;

		[AccessedThroughProperty("Panel3")]
		private Panel _Panel3;

		[AccessedThroughProperty("lblFile")]
		private Label _lblFile;

		[AccessedThroughProperty("pBar")]
		private ProgressBar _pBar;

		/// <summary>
		/// Set on the UI thread by the cancel button and read by the worker before each row; Load
		/// resets it to false.
		/// </summary>
		private bool bCancel;

		private int nn;

		/// <summary>
		/// Path of the row being processed, written by the worker and read by the timer for
		/// lblFile.
		/// </summary>
		private string sFile;

		/// <summary>
		/// Rows the worker has reached, counted before the delete attempt, so rows that fail count
		/// too; the timer copies it into pBar.
		/// </summary>
		private int doneCount;

		/// <summary>
		/// Set true by DoWork once its loop ends, whether it ran through every row or broke on
		/// bCancel.
		/// </summary>
		private bool bCompleted;

		/// <summary>
		/// Array returned by DataTable.Select, so the set of rows is fixed at the moment Start is
		/// clicked.
		/// </summary>
		private DataRow[] markedRows;

		/// <summary>
		/// Failure log with one line per file, written as path, tab, exception message; cleared at
		/// each start and shown in TextBox1.
		/// </summary>
		private StringBuilder sbRES;

		/// <summary>
		/// Hooks Load and FormClosing and sets the run state before InitializeComponent; the
		/// button, timer and worker handlers are attached by the property setters when
		/// InitializeComponent assigns those controls.
		/// </summary>
		public frmDelete()
		{
			this.FormClosing += new FormClosingEventHandler(this.DeleteFrm_FormClosing);
			this.Load += new EventHandler(this.DeleteFrm_Load);
			this.bCancel = false;
			this.nn = 0;
			this.doneCount = 0;
			this.bCompleted = false;
			this.sbRES = new StringBuilder();
			this.InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose sits in finally so the form is still released if disposing the
			// container throws.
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
		/// Lays out four table rows: a 50-pixel message banner, the auto-sized option panel, the
		/// log text box taking the remaining height, and a 45-pixel strip holding the buttons, file
		/// label and progress bar. The label and bar stay hidden until a run starts.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.Panel1 = new Panel();
			this.MessageLabel = new Label();
			this.RecycleCheckBox = new CheckBox();
			this.OptionTwoCheckBox = new CheckBox();
			this.OptionThreeCheckBox = new CheckBox();
			this.btn_Start = new Button();
			this.btn_Cancel = new Button();
			this.Panel2 = new Panel();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.BackgroundWorker1 = new BackgroundWorker();
			this.TextBox1 = new TextBox();
			this.TableLayoutPanel2 = new TableLayoutPanel();
			this.Panel3 = new Panel();
			this.lblFile = new Label();
			this.pBar = new ProgressBar();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.TableLayoutPanel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.SuspendLayout();
			this.Panel1.BackColor = Color.FromArgb(225, 51, 51);
			this.Panel1.Controls.Add(this.MessageLabel);
			this.Panel1.Dock = DockStyle.Fill;
			this.Panel1.Location = new Point(0, 0);
			this.Panel1.Margin = new Padding(0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new Size(584, 50);
			this.Panel1.TabIndex = 0;
			this.MessageLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.MessageLabel.ForeColor = Color.White;
			this.MessageLabel.Location = new Point(9, 11);
			this.MessageLabel.Name = "lbl1";
			this.MessageLabel.Size = new Size(507, 29);
			this.MessageLabel.TabIndex = 0;
			this.MessageLabel.Text = "Main Lang. Msg.";
			this.RecycleCheckBox.AutoSize = true;
			this.RecycleCheckBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.RecycleCheckBox.ForeColor = Color.SeaGreen;
			this.RecycleCheckBox.Location = new Point(11, 12);
			this.RecycleCheckBox.Name = "chk1";
			this.RecycleCheckBox.Size = new Size(339, 17);
			this.RecycleCheckBox.TabIndex = 1;
			this.RecycleCheckBox.Text = "Lang. Msg. 1";
			this.RecycleCheckBox.UseVisualStyleBackColor = true;
			this.OptionTwoCheckBox.AutoSize = true;
			this.OptionTwoCheckBox.Location = new Point(11, 35);
			this.OptionTwoCheckBox.Name = "chk2";
			this.OptionTwoCheckBox.Size = new Size(310, 17);
			this.OptionTwoCheckBox.TabIndex = 2;
			this.OptionTwoCheckBox.Text = "Lang. Msg. 2";
			this.OptionTwoCheckBox.UseVisualStyleBackColor = true;
			this.OptionThreeCheckBox.AutoSize = true;
			this.OptionThreeCheckBox.Location = new Point(11, 58);
			this.OptionThreeCheckBox.Name = "chk3";
			this.OptionThreeCheckBox.Size = new Size(327, 17);
			this.OptionThreeCheckBox.TabIndex = 3;
			this.OptionThreeCheckBox.Text = "Lang. Msg. 3";
			this.OptionThreeCheckBox.UseVisualStyleBackColor = true;
			this.btn_Start.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_Start.AutoSize = true;
			this.btn_Start.Location = new Point(365, 4);
			this.btn_Start.Name = "btn_Start";
			this.btn_Start.Size = new Size(110, 30);
			this.btn_Start.TabIndex = 0;
			this.btn_Start.Text = "Start Search >";
			this.btn_Cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btn_Cancel.AutoSize = true;
			this.btn_Cancel.Location = new Point(477, 4);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(90, 30);
			this.btn_Cancel.TabIndex = 1;
			this.btn_Cancel.Text = "Cancel";
			this.Panel2.BackColor = Color.White;
			this.Panel2.Controls.Add(this.RecycleCheckBox);
			this.Panel2.Controls.Add(this.OptionTwoCheckBox);
			this.Panel2.Controls.Add(this.OptionThreeCheckBox);
			this.Panel2.Dock = DockStyle.Fill;
			this.Panel2.Location = new Point(0, 50);
			this.Panel2.Margin = new Padding(0);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new Size(584, 84);
			this.Panel2.TabIndex = 7;
			this.TextBox1.Dock = DockStyle.Fill;
			this.TextBox1.Location = new Point(3, 137);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ScrollBars = ScrollBars.Both;
			this.TextBox1.Size = new Size(578, 157);
			this.TextBox1.TabIndex = 8;
			this.TableLayoutPanel2.ColumnCount = 1;
			this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.TableLayoutPanel2.Controls.Add(this.Panel3, 0, 3);
			this.TableLayoutPanel2.Controls.Add(this.Panel2, 0, 1);
			this.TableLayoutPanel2.Controls.Add(this.Panel1, 0, 0);
			this.TableLayoutPanel2.Controls.Add(this.TextBox1, 0, 2);
			this.TableLayoutPanel2.Dock = DockStyle.Fill;
			this.TableLayoutPanel2.Location = new Point(0, 0);
			this.TableLayoutPanel2.Margin = new Padding(0);
			this.TableLayoutPanel2.Name = "TableLayoutPanel2";
			this.TableLayoutPanel2.RowCount = 4;
			this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
			this.TableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
			this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.TableLayoutPanel2.Size = new Size(584, 342);
			this.TableLayoutPanel2.TabIndex = 9;
			this.Panel3.Controls.Add(this.lblFile);
			this.Panel3.Controls.Add(this.btn_Cancel);
			this.Panel3.Controls.Add(this.btn_Start);
			this.Panel3.Controls.Add(this.pBar);
			this.Panel3.Dock = DockStyle.Fill;
			this.Panel3.Location = new Point(3, 300);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new Size(578, 39);
			this.Panel3.TabIndex = 11;
			this.lblFile.AutoSize = true;
			this.lblFile.Location = new Point(6, 1);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new Size(38, 13);
			this.lblFile.TabIndex = 13;
			this.lblFile.Text = "lblFile";
			this.lblFile.Visible = false;
			this.pBar.Location = new Point(8, 18);
			this.pBar.Margin = new Padding(12, 5, 20, 5);
			this.pBar.Name = "pBar";
			this.pBar.Size = new Size(300, 15);
			this.pBar.Style = ProgressBarStyle.Continuous;
			this.pBar.TabIndex = 12;
			this.pBar.Visible = false;
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(584, 342);
			this.Controls.Add(this.TableLayoutPanel2);
			this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Name = "frmDelete";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Detailed Scans (Remove Recently Used Items)";
			this.Panel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.TableLayoutPanel2.ResumeLayout(false);
			this.TableLayoutPanel2.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.ResumeLayout(false);
		}

		internal virtual Panel Panel1
		{
			[CompilerGenerated]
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

		internal virtual Label MessageLabel
		{
			[CompilerGenerated]
			get
			{
				return this._MessageLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._MessageLabel = value;
			}
		}

		internal virtual CheckBox RecycleCheckBox
		{
			[CompilerGenerated]
			get
			{
				return this._RecycleCheckBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._RecycleCheckBox = value;
			}
		}

		internal virtual CheckBox OptionTwoCheckBox
		{
			[CompilerGenerated]
			get
			{
				return this._OptionTwoCheckBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._OptionTwoCheckBox = value;
			}
		}

		internal virtual CheckBox OptionThreeCheckBox
		{
			[CompilerGenerated]
			get
			{
				return this._OptionThreeCheckBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._OptionThreeCheckBox = value;
			}
		}

		internal virtual Button btn_Start
		{
			[CompilerGenerated]
			get
			{
				return this._btn_Start;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A delegate built from the same target and method compares equal, so -= detaches
				// the handler from the old button and reassigning the control never leaves Click
				// wired twice or on a stale button.
				EventHandler value2 = new EventHandler(this.btn_Start_Click);
				Button btn_Start = this._btn_Start;
				if (btn_Start != null)
				{
					btn_Start.Click -= value2;
				}
				this._btn_Start = value;
				btn_Start = this._btn_Start;
				if (btn_Start != null)
				{
					btn_Start.Click += value2;
				}
			}
		}

		internal virtual Button btn_Cancel
		{
			[CompilerGenerated]
			get
			{
				return this._btn_Cancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Cancel_Button_Click);
				Button btn_Cancel = this._btn_Cancel;
				if (btn_Cancel != null)
				{
					btn_Cancel.Click -= value2;
				}
				this._btn_Cancel = value;
				btn_Cancel = this._btn_Cancel;
				if (btn_Cancel != null)
				{
					btn_Cancel.Click += value2;
				}
			}
		}

		internal virtual Panel Panel2
		{
			[CompilerGenerated]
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

		internal virtual System.Windows.Forms.Timer Timer1
		{
			[CompilerGenerated]
			get
			{
				return this._Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.Timer1_Tick);
				System.Windows.Forms.Timer timer = this._Timer1;
				if (timer != null)
				{
					timer.Tick -= value2;
				}
				this._Timer1 = value;
				timer = this._Timer1;
				if (timer != null)
				{
					timer.Tick += value2;
				}
			}
		}

		internal virtual BackgroundWorker BackgroundWorker1
		{
			[CompilerGenerated]
			get
			{
				return this._BackgroundWorker1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// DoWork and RunWorkerCompleted move together from the old worker to the new one,
				// in the same way as the button handlers.
				DoWorkEventHandler value2 = new DoWorkEventHandler(this.BackgroundWorker1_DoWork);
				RunWorkerCompletedEventHandler value3 = new RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
				BackgroundWorker backgroundWorker = this._BackgroundWorker1;
				if (backgroundWorker != null)
				{
					backgroundWorker.DoWork -= value2;
					backgroundWorker.RunWorkerCompleted -= value3;
				}
				this._BackgroundWorker1 = value;
				backgroundWorker = this._BackgroundWorker1;
				if (backgroundWorker != null)
				{
					backgroundWorker.DoWork += value2;
					backgroundWorker.RunWorkerCompleted += value3;
				}
			}
		}

		internal virtual TextBox TextBox1
		{
			[CompilerGenerated]
			get
			{
				return this._TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBox1 = value;
			}
		}

		internal virtual TableLayoutPanel TableLayoutPanel2
		{
			[CompilerGenerated]
			get
			{
				return this._TableLayoutPanel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TableLayoutPanel2 = value;
			}
		}

		internal virtual Panel Panel3
		{
			[CompilerGenerated]
			get
			{
				return this._Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel3 = value;
			}
		}

		internal virtual Label lblFile
		{
			[CompilerGenerated]
			get
			{
				return this._lblFile;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblFile = value;
			}
		}

		internal virtual ProgressBar pBar
		{
			[CompilerGenerated]
			get
			{
				return this._pBar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._pBar = value;
			}
		}

		private void DeleteFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// While the worker runs the close is refused, so a click on Cancel during a run only
			// sets bCancel; the settings below are still written on every close attempt.
			if (this.BackgroundWorker1.IsBusy)
			{
				e.Cancel = true;
			}
			// Each WriteTo takes key and value by reference, and the check box is then set from
			// whatever value comes back; WriteIniFile afterwards writes all three to disk.
			string key = "1";
			string value = Conversions.ToString(this.RecycleCheckBox.Checked);
			SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "Options", ref key, ref value);
			this.RecycleCheckBox.Checked = Conversions.ToBoolean(value);
			key = "2";
			value = Conversions.ToString(this.OptionTwoCheckBox.Checked);
			SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "Options", ref key, ref value);
			this.OptionTwoCheckBox.Checked = Conversions.ToBoolean(value);
			key = "3";
			value = Conversions.ToString(this.OptionThreeCheckBox.Checked);
			SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "Options", ref key, ref value);
			this.OptionThreeCheckBox.Checked = Conversions.ToBoolean(value);
			SettingsHolder.Settings.WriteIniFile(ref SettingsHolder.Config);
		}

		private void DeleteFrm_Load(object sender, EventArgs e)
		{
			// The file is loaded before any ReadFrom, so the reads below see saved values.
			SettingsHolder.Settings.LoadIniFile(ref SettingsHolder.Config);
			// The recycle box always starts checked and ignores saved key "1"; only keys "2" and
			// "3" come back from the settings file.
			this.RecycleCheckBox.Checked = true;
			string key = "2";
			// The default for a missing key is the string form of true, so a settings file without
			// these keys leaves both options checked.
			string defaultValue = Conversions.ToString(true);
			this.OptionTwoCheckBox.Checked = Conversions.ToBoolean(SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "Options", ref key, ref defaultValue));
			key = "3";
			defaultValue = Conversions.ToString(true);
			this.OptionThreeCheckBox.Checked = Conversions.ToBoolean(SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "Options", ref key, ref defaultValue));
			this.bCancel = false;
			this.btn_Start.Enabled = true;
			// All six captions come from the main form's vLangMsg, indexes 0 through 5, replacing
			// the designer placeholder texts.
			this.MessageLabel.Text = MyProject2.Forms.GetMainForm().vLangMsg[0];
			this.RecycleCheckBox.Text = MyProject2.Forms.GetMainForm().vLangMsg[1];
			this.OptionTwoCheckBox.Text = MyProject2.Forms.GetMainForm().vLangMsg[2];
			this.OptionThreeCheckBox.Text = MyProject2.Forms.GetMainForm().vLangMsg[3];
			this.btn_Start.Text = MyProject2.Forms.GetMainForm().vLangMsg[4];
			this.btn_Cancel.Text = MyProject2.Forms.GetMainForm().vLangMsg[5];
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			// Because the close is refused while the worker is busy, during a run this click stops
			// the loop at the next row; the file being deleted at that moment still completes.
			this.bCancel = true;
			this.Close();
		}

		private void btn_Start_Click(object sender, EventArgs e)
		{
			// The rows are kept in markedRows. Its length sets the progress bar maximum and the count
			// shown in the confirmation text.
			this.markedRows = MyProject2.Forms.GetMainForm().DupesDb.Select(StringTable.StringTable.re(39262));
			if (this.markedRows.Length > 0)
			{
				// The confirmation prompt appears only when the recycle box is unchecked. With it
				// checked, deletion starts at once.
				if (!this.RecycleCheckBox.Checked)
				{
					frmMsg msg = new frmMsg();
					msg.PictureBox1.Image = MELRANEX.My.Resources.Resources.Alert2;
					msg.lbl_Msg.Text = "Are you really sure that you want to remove your last " + Conversions.ToString(this.markedRows.Length) + " scans?\r\n         (This cannot be undone at this time.)";
					msg.lbl_Msg.SelectionStart = 0;
					// InStr returns the 1-based position of the note, so the bold dark-blue
					// styling spans the question up to and including the note's opening
					// parenthesis, and the rest stays in the default font.
					msg.lbl_Msg.SelectionLength = Strings.InStr(msg.lbl_Msg.Text, "(This cannot be undone at this time.)", CompareMethod.Binary);
					msg.lbl_Msg.SelectionFont = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
					msg.lbl_Msg.SelectionColor = Color.DarkBlue;
					msg.OK_Button.Text = "OK";
					msg.Cancel_Button.Text = "Cancel";
					// Cancel returns without touching the grid or starting anything; the dialog is
					// disposed on both paths.
					if (msg.ShowDialog() == DialogResult.Cancel)
					{
						msg.Dispose();
						return;
					}
					msg.Dispose();
				}
				// This must be set before the worker starts, because the timer compares doneCount with
				// Maximum on every tick.
				this.pBar.Maximum = this.markedRows.Length;
				// Unbinds the main form's result grid from its data before the worker starts.
				MyProject2.Forms.GetMainForm().dgv_result.DataSource = null;
				this.btn_Start.Enabled = false;
				this.Timer1.Enabled = true;
				this.pBar.Visible = true;
				this.lblFile.Visible = true;
				this.lblFile.Text = "";
				this.sbRES.Clear();
				// RunWorkerAsync returns at once; from here the worker and timer carry the run and
				// this handler returns.
				this.BackgroundWorker1.RunWorkerAsync();
				return;
			}
			// Reached when the selection finds no rows, so nothing is started.
			Interaction.MsgBox("Sorry, there are no saved scans (results) to remove at this time", MsgBoxStyle.OkOnly, "Error # 1097535");
		}

		/// <summary>
		/// Deletes the files of the marked rows that btn_Start_Click handed over in markedRows: to the
		/// recycle bin when the first option is checked, otherwise for good (the prompt above has
		/// asked). It reads only markedRows and its own fields; doneCount, sFile and sbRES are what the timer
		/// shows, and the log holds the files that could not be deleted.
		/// </summary>
		private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// Read once, so every row in this run uses the same mode even if the box changes
			// mid-run.
			bool recycle = this.RecycleCheckBox.Checked;
			this.doneCount = 0;
			foreach (DataRow row in this.markedRows)
			{
				if (this.bCancel)
				{
					break;
				}
				// checked makes an overflow throw rather than wrap. Example: three rows with the
				// second failing leave doneCount at 3 and one line in sbRES.
				this.doneCount = checked(this.doneCount + 1);
				this.sFile = Conversions.ToString(row[StringTable.StringTable.re(37892)]);
				try
				{
					if (recycle)
					{
						// OnlyErrorDialogs lets the shell show its own error dialogs while sending
						// the file to the recycle bin.
						Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(this.sFile, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
					}
					else
					{
						// The one-argument overload deletes permanently and shows no dialog.
						Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(this.sFile);
					}
				}
				catch (Exception ex)
				{
					// The failure is logged and the loop moves on, so one locked or missing file
					// does not stop the remaining rows.
					ProjectData.SetProjectError(ex);
					this.sbRES.Append(this.sFile).Append(ControlChars.Tab).AppendLine(ex.Message);
					ProjectData.ClearProjectError();
				}
			}
			this.bCompleted = true;
		}

		/// <summary>
		/// The worker never touches controls itself. This UI-thread timer copies sFile, doneCount and
		/// sbRES into the label, bar and text box.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			// Timer1's Interval is not set, so it ticks at the default 100 ms.
			this.lblFile.Text = this.sFile;
			// This guard keeps Value from going past Maximum, where ProgressBar would throw. The
			// last step, doneCount equal to Maximum, is never shown on the bar.
			if (this.doneCount < this.pBar.Maximum)
			{
				this.pBar.Value = this.doneCount;
			}
			// The whole log is copied on each tick, so the text box grows as failures accumulate.
			this.TextBox1.Text = this.sbRES.ToString();
		}

		private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The timer is stopped first so no later tick overwrites the final log text.
			this.Timer1.Enabled = false;
			this.TextBox1.Text = this.sbRES.ToString();
			// Start is hidden and Cancel relabelled, so this form cannot run a second deletion and
			// the remaining button only closes it.
			this.btn_Start.Visible = false;
			this.btn_Cancel.Text = "C l o s e";
			// With an empty log the form is closed, but execution continues after Close, so
			// frmDeadEntries is shown whether or not any file failed.
			if (this.sbRES.Length == 0)
			{
				this.Close();
			}
			// frmDeadEntries takes this form's TopMost setting before it is shown modally.
			frmDeadEntries deadEntries = new frmDeadEntries();
			deadEntries.TopMost = this.TopMost;
			deadEntries.ShowDialog();
		}
	}
}
