using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Settings;

namespace MELRANEX
{
	[DesignerGenerated]
	public partial class frmMove : Form
	{
		private IContainer components;

		[AccessedThroughProperty("Panel2")]
		private Panel _Panel2;

		[AccessedThroughProperty("KeepFoldersCheckBox")]
		private CheckBox _KeepFoldersCheckBox;

		[AccessedThroughProperty("pBar")]
		private ProgressBar _pBar;

		[AccessedThroughProperty("OpenFolderCheckBox")]
		private CheckBox _OpenFolderCheckBox;

		[AccessedThroughProperty("CopyCheckBox")]
		private CheckBox _CopyCheckBox;

		[AccessedThroughProperty("Panel1")]
		private Panel _Panel1;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("TableLayoutPanel1")]
		private TableLayoutPanel _TableLayoutPanel1;

		[AccessedThroughProperty("btn_Start")]
		private Button _btn_Start;

		[AccessedThroughProperty("btn_Cancel")]
		private Button _btn_Cancel;

		[AccessedThroughProperty("lbl_folder")]
		private Label _lbl_folder;

		[AccessedThroughProperty("BackgroundWorker1")]
		private BackgroundWorker _BackgroundWorker1;

		[AccessedThroughProperty("Timer1")]
		private Timer _Timer1;

		private bool cancelRequested;

		private int vCount;

		private int dupeIndex;

		private int processedCount;

		private short vState;

		private string targetFolder;

		private int vIndex;

		private string localDupe;

		private bool vFlag;

		private DataRow[] dupeRows;

		public string vPath;

		public frmMove()
		{
			base.Load += this.MoveFrm_Load;
			base.FormClosing += this.MoveFrm_FormClosing;
			this.cancelRequested = false;
			this.processedCount = 0;
			this.vState = 0;
			this.targetFolder = string.Empty;
			this.vIndex = 0;
			this.vFlag = false;
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.Panel2 = new Panel();
			this.lbl_folder = new Label();
			this.KeepFoldersCheckBox = new CheckBox();
			this.pBar = new ProgressBar();
			this.OpenFolderCheckBox = new CheckBox();
			this.CopyCheckBox = new CheckBox();
			this.Panel1 = new Panel();
			this.Label1 = new Label();
			this.TableLayoutPanel1 = new TableLayoutPanel();
			this.btn_Start = new Button();
			this.btn_Cancel = new Button();
			this.BackgroundWorker1 = new BackgroundWorker();
			this.Timer1 = new Timer(this.components);
			this.Panel2.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.Panel2.BackColor = Color.White;
			this.Panel2.Controls.Add(this.lbl_folder);
			this.Panel2.Controls.Add(this.KeepFoldersCheckBox);
			this.Panel2.Controls.Add(this.pBar);
			this.Panel2.Controls.Add(this.OpenFolderCheckBox);
			this.Panel2.Controls.Add(this.CopyCheckBox);
			this.Panel2.Dock = DockStyle.Top;
			this.Panel2.Location = new Point(0, 45);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new Size(464, 136);
			this.Panel2.TabIndex = 9;
			this.lbl_folder.AutoSize = true;
			this.lbl_folder.ForeColor = Color.FromArgb(192, 0, 0);
			this.lbl_folder.Location = new Point(9, 10);
			this.lbl_folder.Name = "lbl_folder";
			this.lbl_folder.Size = new Size(117, 13);
			this.lbl_folder.TabIndex = 7;
			this.lbl_folder.Text = "Folder";
			this.KeepFoldersCheckBox.AutoSize = true;
			this.KeepFoldersCheckBox.Location = new Point(10, 34);
			this.KeepFoldersCheckBox.Name = "chk1";
			this.KeepFoldersCheckBox.Size = new Size(223, 17);
			this.KeepFoldersCheckBox.TabIndex = 1;
			this.KeepFoldersCheckBox.Text = "Create subfolders from VPS";
			this.KeepFoldersCheckBox.UseVisualStyleBackColor = true;
			this.pBar.Location = new Point(10, 104);
			this.pBar.Name = "pBar";
			this.pBar.Size = new Size(444, 20);
			this.pBar.TabIndex = 6;
			this.OpenFolderCheckBox.AutoSize = true;
			this.OpenFolderCheckBox.Location = new Point(10, 57);
			this.OpenFolderCheckBox.Name = "chk2";
			this.OpenFolderCheckBox.Size = new Size(260, 17);
			this.OpenFolderCheckBox.TabIndex = 2;
			this.OpenFolderCheckBox.Text = "Open the target folder after completion";
			this.OpenFolderCheckBox.UseVisualStyleBackColor = true;
			this.CopyCheckBox.AutoSize = true;
			this.CopyCheckBox.Location = new Point(10, 80);
			this.CopyCheckBox.Name = "chk3";
			this.CopyCheckBox.Size = new Size(321, 17);
			this.CopyCheckBox.TabIndex = 3;
			this.CopyCheckBox.Text = "Copy files instead of moving. Keep original files.";
			this.CopyCheckBox.UseVisualStyleBackColor = true;
			this.Panel1.BackColor = Color.SteelBlue;
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Dock = DockStyle.Top;
			this.Panel1.Location = new Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new Size(464, 45);
			this.Panel1.TabIndex = 8;
			this.Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label1.ForeColor = Color.White;
			this.Label1.Location = new Point(5, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(454, 29);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Keep or copy the dupes in a separate folder. Preserve the directory structure from from VPS';";
			this.TableLayoutPanel1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.TableLayoutPanel1.AutoSize = true;
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.TableLayoutPanel1.Controls.Add(this.btn_Start, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.btn_Cancel, 1, 0);
			this.TableLayoutPanel1.Location = new Point(269, 186);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.TableLayoutPanel1.Size = new Size(187, 32);
			this.TableLayoutPanel1.TabIndex = 10;
			this.btn_Start.Anchor = AnchorStyles.None;
			this.btn_Start.AutoSize = true;
			this.btn_Start.Location = new Point(3, 3);
			this.btn_Start.Name = "btn_Start";
			this.btn_Start.Size = new Size(100, 26);
			this.btn_Start.TabIndex = 0;
			this.btn_Start.Text = "&Start";
			this.btn_Cancel.Anchor = AnchorStyles.None;
			this.btn_Cancel.AutoSize = true;
			this.btn_Cancel.Location = new Point(109, 3);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(75, 26);
			this.btn_Cancel.TabIndex = 1;
			this.btn_Cancel.Text = "&Close";
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new Size(464, 222);
			this.ControlBox = false;
			base.Controls.Add(this.TableLayoutPanel1);
			base.Controls.Add(this.Panel2);
			base.Controls.Add(this.Panel1);
			this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Name = "frmMove";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Dupe Folder";
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.Panel1.ResumeLayout(false);
			this.TableLayoutPanel1.ResumeLayout(false);
			this.TableLayoutPanel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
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

		internal virtual CheckBox KeepFoldersCheckBox
		{
			get
			{
				return this._KeepFoldersCheckBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._KeepFoldersCheckBox = value;
			}
		}

		internal virtual ProgressBar pBar
		{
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

		internal virtual CheckBox OpenFolderCheckBox
		{
			get
			{
				return this._OpenFolderCheckBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._OpenFolderCheckBox = value;
			}
		}

		internal virtual CheckBox CopyCheckBox
		{
			get
			{
				return this._CopyCheckBox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._CopyCheckBox = value;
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

		internal virtual TableLayoutPanel TableLayoutPanel1
		{
			get
			{
				return this._TableLayoutPanel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TableLayoutPanel1 = value;
			}
		}

		internal virtual Button btn_Start
		{
			get
			{
				return this._btn_Start;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.btn_Start_Click;
				if (this._btn_Start != null)
				{
					this._btn_Start.Click -= value2;
				}
				this._btn_Start = value;
				if (this._btn_Start != null)
				{
					this._btn_Start.Click += value2;
				}
			}
		}

		internal virtual Button btn_Cancel
		{
			get
			{
				return this._btn_Cancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.btn_Cancel_Click;
				if (this._btn_Cancel != null)
				{
					this._btn_Cancel.Click -= value2;
				}
				this._btn_Cancel = value;
				if (this._btn_Cancel != null)
				{
					this._btn_Cancel.Click += value2;
				}
			}
		}

		internal virtual Label lbl_folder
		{
			get
			{
				return this._lbl_folder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lbl_folder = value;
			}
		}

		internal virtual BackgroundWorker BackgroundWorker1
		{
			get
			{
				return this._BackgroundWorker1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				DoWorkEventHandler value2 = this.BackgroundWorker1_DoWork;
				RunWorkerCompletedEventHandler value3 = this.BackgroundWorker1_RunWorkerCompleted;
				if (this._BackgroundWorker1 != null)
				{
					this._BackgroundWorker1.DoWork -= value2;
					this._BackgroundWorker1.RunWorkerCompleted -= value3;
				}
				this._BackgroundWorker1 = value;
				if (this._BackgroundWorker1 != null)
				{
					this._BackgroundWorker1.DoWork += value2;
					this._BackgroundWorker1.RunWorkerCompleted += value3;
				}
			}
		}

		internal virtual Timer Timer1
		{
			get
			{
				return this._Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Timer1_Tick;
				if (this._Timer1 != null)
				{
					this._Timer1.Tick -= value2;
				}
				this._Timer1 = value;
				if (this._Timer1 != null)
				{
					this._Timer1.Tick += value2;
				}
			}
		}

		private void MoveFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			string key = "keep";
			string value = Conversions.ToString(this.KeepFoldersCheckBox.Checked);
			SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "move", ref key, ref value);
			this.KeepFoldersCheckBox.Checked = Conversions.ToBoolean(value);
			key = "open";
			value = Conversions.ToString(this.OpenFolderCheckBox.Checked);
			SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "move", ref key, ref value);
			this.OpenFolderCheckBox.Checked = Conversions.ToBoolean(value);
			key = "copy";
			value = Conversions.ToString(this.CopyCheckBox.Checked);
			SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "move", ref key, ref value);
			this.CopyCheckBox.Checked = Conversions.ToBoolean(value);
			SettingsHolder.Settings.WriteIniFile(ref SettingsHolder.Config);
		}

		private void MoveFrm_Load(object sender, EventArgs e)
		{
			SettingsHolder.Settings.LoadIniFile(ref SettingsHolder.Config);
			string key = "keep";
			string defaultValue = Conversions.ToString(true);
			this.KeepFoldersCheckBox.Checked = Conversions.ToBoolean(SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "move", ref key, ref defaultValue));
			key = "open";
			defaultValue = Conversions.ToString(true);
			this.OpenFolderCheckBox.Checked = Conversions.ToBoolean(SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "move", ref key, ref defaultValue));
			key = "copy";
			defaultValue = Conversions.ToString(true);
			this.CopyCheckBox.Checked = Conversions.ToBoolean(SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "move", ref key, ref defaultValue));
			this.Label1.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[6];
			this.KeepFoldersCheckBox.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[7];
			this.OpenFolderCheckBox.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[8];
			this.CopyCheckBox.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[3];
			this.btn_Start.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[4];
			this.btn_Cancel.Text = MyProject.MyProject2.Forms.GetMainForm().vLangMsg[5];
		}

		private void btn_Start_Click(object sender, EventArgs e)
		{
			this.dupeRows = MyProject.MyProject2.Forms.GetMainForm().DupesDb.Select(StringTable.StringTable.re(39262));
			if (this.dupeRows.Length > 0)
			{
				this.pBar.Maximum = this.dupeRows.Length;
				MyProject.MyProject2.Forms.GetMainForm().dgv_result.DataSource = null;
				this.btn_Start.Enabled = false;
				this.Timer1.Enabled = true;
				this.BackgroundWorker1.RunWorkerAsync();
			}
			else
			{
				Interaction.MsgBox("No duplicates for moving or copying", MsgBoxStyle.OkOnly, "DF41x64");
			}
		}

		private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			DataRow[] rows = this.dupeRows;
			for (int i = 0; i < rows.Length; i++)
			{
				DataRow dataRow = rows[i];
				if (this.cancelRequested)
				{
					break;
				}
				this.processedCount++;
				this.localDupe = Conversions.ToString(dataRow[StringTable.StringTable.re(37892)]);
				string source = Conversions.ToString(dataRow[StringTable.StringTable.re(37892)]);
				string destination;
				if (this.KeepFoldersCheckBox.Checked)
				{
					this.targetFolder = this.CreateFolderStructure(Conversions.ToString(dataRow[StringTable.StringTable.re(37870)]), this.vPath);
					destination = Conversions.ToString(Operators.ConcatenateObject(this.targetFolder + "", dataRow[StringTable.StringTable.re(37654)]));
				}
				else
				{
					this.targetFolder = this.vPath;
					destination = Conversions.ToString(Operators.ConcatenateObject(this.vPath + "\\", dataRow[StringTable.StringTable.re(37654)]));
				}
				this.dupeIndex = 0;
				while (File.Exists(destination))
				{
					this.dupeIndex++;
					destination = Conversions.ToString(Operators.ConcatenateObject(this.targetFolder + "" + "\\" + "(dupe_" + Conversions.ToString(this.dupeIndex) + ")_", dataRow[StringTable.StringTable.re(37654)]));
				}
				if (this.CopyCheckBox.Checked || Operators.ConditionalCompareObjectEqual(this.Tag, "COPY", false))
				{
					Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(source, destination, UIOption.OnlyErrorDialogs, UICancelOption.DoNothing);
				}
				else
				{
					MyProject.MyProject2.Computer.FileSystem.MoveFile(source, destination, UIOption.OnlyErrorDialogs, UICancelOption.DoNothing);
				}
				if (File.Exists(destination))
				{
					dataRow[StringTable.StringTable.re(37640)] = false;
				}
			}
			this.dupeRows = null;
		}

		/// <summary>
		/// The source folder dir (with its trailing separator) rebuilt under the target folder
		/// path, without its drive or root: "C:\Music\A\" under "D:\Copy" is "D:\Copy\Music\A\".
		/// The folder is created when it does not exist yet.
		/// </summary>
		private string CreateFolderStructure(string dir, string path)
		{
			string relativeDir = Strings.Mid(dir, checked(Strings.Len(Path.GetPathRoot(dir)) + 1));
			string targetDir = path.TrimEnd('\\', Path.DirectorySeparatorChar) + "\\" + relativeDir;
			if (!Directory.Exists(targetDir))
			{
				Directory.CreateDirectory(targetDir);
			}
			return targetDir;
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			if (this.processedCount < this.pBar.Maximum)
			{
				this.pBar.Value = this.processedCount;
			}
		}

		private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.Timer1.Enabled = false;
			if (e.Error != null)
			{
				Interaction.MsgBox(e.Error.Message, MsgBoxStyle.Critical, this.Text);
			}
			if (this.OpenFolderCheckBox.Checked)
			{
				Process process = new Process();
				process.StartInfo.UseShellExecute = true;
				process.StartInfo.Arguments = "\"" + this.vPath + "\"";
				process.StartInfo.FileName = "explorer.exe";
				process.Start();
				process = null;
			}
			base.Close();
			frmDeadEntries frmDeadEntries = new frmDeadEntries();
			frmDeadEntries.ShowDialog();
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			this.cancelRequested = true;
			base.Close();
		}
	}
}
