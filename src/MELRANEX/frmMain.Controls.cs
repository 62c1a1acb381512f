using System;
namespace MELRANEX
{
	public partial class frmMain : global::System.Windows.Forms.Form
	{
		internal virtual global::System.Windows.Forms.ToolStrip ts_main { get { return this.mainToolStrip; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.mainToolStrip = value; } }

		internal virtual global::System.Windows.Forms.ToolStripButton tScan
		{
			get
			{

				return this.scanButton;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.tScan_Click);
				global::System.Windows.Forms.ToolStripButton toolStripButton = this.scanButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click -= eventHandler;
				}
				this.scanButton = value;
				toolStripButton = this.scanButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.ToolStripButton tCancel
		{
			get
			{

				return this.cancelButton;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.tCancel_Click);
				global::System.Windows.Forms.ToolStripButton toolStripButton = this.cancelButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click -= eventHandler;
				}
				this.cancelButton = value;
				toolStripButton = this.cancelButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.ToolStripDropDownButton tMarking { get { return this.markingDropDown; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.markingDropDown = value; } }

		internal virtual global::System.Windows.Forms.ToolStripButton tRename
		{
			get
			{

				return this.renameButton;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.tRename_Click);
				global::System.Windows.Forms.ToolStripButton toolStripButton = this.renameButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click -= eventHandler;
				}
				this.renameButton = value;
				toolStripButton = this.renameButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.ToolStripButton tMove
		{
			get
			{

				return this.moveButton;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.tMove_Click);
				global::System.Windows.Forms.ToolStripButton toolStripButton = this.moveButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click -= eventHandler;
				}
				this.moveButton = value;
				toolStripButton = this.moveButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator6 { get { return this.toolSeparator6; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.toolSeparator6 = value; } }

		internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripLabel1 { get { return this.separatorLabel1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.separatorLabel1 = value; } }

		internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripLabel2 { get { return this.separatorLabel2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.separatorLabel2 = value; } }

		internal virtual global::System.Windows.Forms.StatusStrip StatusStrip1 { get { return this.statusStrip; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.statusStrip = value; } }

		internal virtual global::System.Windows.Forms.ToolStripStatusLabel lbl_tsStatus1 { get { return this.statusLabel1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.statusLabel1 = value; } }

		internal virtual global::System.Windows.Forms.TableLayoutPanel tbl_Main { get { return this.mainLayoutPanel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.mainLayoutPanel = value; } }

		internal virtual global::System.Windows.Forms.Panel Panel2 { get { return this.resultPanel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.resultPanel = value; } }

		private global::System.Windows.Forms.CustomTabControl cTab1 { get { return this.resultTabControl; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.resultTabControl = value; } }

		internal virtual global::System.Windows.Forms.TabPage tResult { get { return this.resultTab; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.resultTab = value; } }

		internal virtual global::System.Windows.Forms.TabPage tError { get { return this.errorTab; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.errorTab = value; } }

		private global::System.Windows.Forms.CustomTabControl cTab
		{
			get
			{

				return this.optionsTabControl;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.Windows.Forms.TabControlEventHandler value2 = new global::System.Windows.Forms.TabControlEventHandler(this.cTab_Selected);
				global::System.Windows.Forms.CustomTabControl cTab = this.optionsTabControl;
				if (cTab != null)
				{
					cTab.Selected -= value2;
				}
				this.optionsTabControl = value;
				cTab = this.optionsTabControl;
				if (cTab != null)
				{
					cTab.Selected += value2;
				}

			}
		}

		internal virtual global::System.Windows.Forms.TabPage tlocations { get { return this.locationsTab; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.locationsTab = value; } }

		internal virtual global::System.Windows.Forms.TabPage tExclusions { get { return this.exclusionsTab; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.exclusionsTab = value; } }

		internal virtual global::System.Windows.Forms.TableLayoutPanel tbl_Locations { get { return this.locationsLayoutPanel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.locationsLayoutPanel = value; } }

		internal virtual global::System.Windows.Forms.ToolStrip ts_locations { get { return this.locationsToolStrip; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.locationsToolStrip = value; } }

		internal virtual global::System.Windows.Forms.ToolStripButton btn_lAddPath
		{
			get
			{

				return this.addPathButton;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.btn_lAddPath_Click);
				global::System.Windows.Forms.ToolStripButton toolStripButton = this.addPathButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click -= eventHandler;
				}
				this.addPathButton = value;
				toolStripButton = this.addPathButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.ToolStripButton btn_lRemove
		{
			get
			{

				return this.removePathButton;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.btn_lRemove_Click);
				global::System.Windows.Forms.ToolStripButton toolStripButton = this.removePathButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click -= eventHandler;
				}
				this.removePathButton = value;
				toolStripButton = this.removePathButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator8 { get { return this.toolSeparator8; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.toolSeparator8 = value; } }

		internal virtual global::System.Windows.Forms.ToolStripButton btn_lPaste
		{
			get
			{

				return this.pastePathButton;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.btn_lPaste_Click);
				global::System.Windows.Forms.ToolStripButton toolStripButton = this.pastePathButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click -= eventHandler;
				}
				this.pastePathButton = value;
				toolStripButton = this.pastePathButton;
				if (toolStripButton != null)
				{
					toolStripButton.Click += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.Timer Timer1
		{
			get
			{

				return this.timer1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.Timer1_Tick);
				global::System.Windows.Forms.Timer timer = this.timer1;
				if (timer != null)
				{
					timer.Tick -= eventHandler;
				}
				this.timer1 = value;
				timer = this.timer1;
				if (timer != null)
				{
					timer.Tick += eventHandler;
				}

			}
		}

        internal virtual global::System.ComponentModel.BackgroundWorker BackgroundWorker1 {
            get {
                return this.backgroundWorker1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.ComponentModel.RunWorkerCompletedEventHandler value2 = new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
                global::System.ComponentModel.DoWorkEventHandler value3 = new global::System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
                global::System.ComponentModel.BackgroundWorker value4 = this.backgroundWorker1;
                if (value4 != null) {
                    value4.RunWorkerCompleted -= value2;
                    value4.DoWork -= value3;
                }

                this.backgroundWorker1 = value;
                value4 = this.backgroundWorker1;
                if (value4 != null) {
                    value4.RunWorkerCompleted += value2;
                    value4.DoWork += value3;
                }
            }
        }

        internal virtual global::System.ComponentModel.BackgroundWorker BackgroundWorker2
		{
			get
			{

				return this.backgroundWorker2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.ComponentModel.RunWorkerCompletedEventHandler value2 = new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker2_RunWorkerCompleted);
				global::System.ComponentModel.DoWorkEventHandler value3 = new global::System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker2_DoWork);
				global::System.ComponentModel.BackgroundWorker backgroundWorker = this.backgroundWorker2;
				if (backgroundWorker != null)
				{
					backgroundWorker.RunWorkerCompleted -= value2;
					backgroundWorker.DoWork -= value3;
				}
				this.backgroundWorker2 = value;
				backgroundWorker = this.backgroundWorker2;
				if (backgroundWorker != null)
				{
					backgroundWorker.RunWorkerCompleted += value2;
					backgroundWorker.DoWork += value3;
				}

			}
		}

		internal virtual global::System.Windows.Forms.Timer Timer2
		{
			get
			{

				return this.timer2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.Timer2_Tick);
				global::System.Windows.Forms.Timer timer = this.timer2;
				if (timer != null)
				{
					timer.Tick -= eventHandler;
				}
				this.timer2 = value;
				timer = this.timer2;
				if (timer != null)
				{
					timer.Tick += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.ToolStripStatusLabel lbl_tsStatus2 { get { return this.statusLabel2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.statusLabel2 = value; } }

		internal virtual global::System.Windows.Forms.DataGridView dgv_result
		{
			get
			{

				return this.resultGrid;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler value2 = new global::System.EventHandler(this.dgv_result_Sorted);
				global::System.Windows.Forms.KeyEventHandler value3 = new global::System.Windows.Forms.KeyEventHandler(this.dgv_result_KeyUp);
				global::System.Windows.Forms.DataGridViewCellMouseEventHandler value4 = new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_result_CellMouseUp);
				global::System.Windows.Forms.DataGridViewCellEventHandler value5 = new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_result_RowEnter);
				global::System.Windows.Forms.DataGridViewCellMouseEventHandler value6 = new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_result_CellMouseDoubleClick);
				global::System.Windows.Forms.DataGridViewCellMouseEventHandler value7 = new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_result_ColumnHeaderMouseClick);
				global::System.Windows.Forms.DataGridView dgv_result = this.resultGrid;
				if (dgv_result != null)
				{
					dgv_result.Sorted -= value2;
					dgv_result.KeyUp -= value3;
					dgv_result.CellMouseUp -= value4;
					dgv_result.RowEnter -= value5;
					dgv_result.CellMouseDoubleClick -= value6;
					dgv_result.ColumnHeaderMouseClick -= value7;
				}
				this.resultGrid = value;
				dgv_result = this.resultGrid;
				if (dgv_result != null)
				{
					dgv_result.Sorted += value2;
					dgv_result.KeyUp += value3;
					dgv_result.CellMouseUp += value4;
					dgv_result.RowEnter += value5;
					dgv_result.CellMouseDoubleClick += value6;
					dgv_result.ColumnHeaderMouseClick += value7;
				}
			}
		}

		internal virtual global::System.Windows.Forms.TableLayoutPanel tbl_filters { get { return this.filtersLayoutPanel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.filtersLayoutPanel = value; } }

		internal virtual global::System.Windows.Forms.Label lbl_filesize { get { return this.fileSizeLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.fileSizeLabel = value; } }

		internal virtual global::System.Windows.Forms.Label lbl_date { get { return this.dateLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.dateLabel = value; } }

		internal virtual global::System.Windows.Forms.Label lbl_filemask { get { return this.fileMaskLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.fileMaskLabel = value; } }

		internal virtual global::System.Windows.Forms.CheckBox chk_sysfolders { get { return this.systemFoldersCheckBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.systemFoldersCheckBox = value; } }

		internal virtual global::System.Windows.Forms.ComboBox cmb_fs { get { return this.fileSizeComboBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.fileSizeComboBox = value; } }

		internal virtual global::System.Windows.Forms.MaskedTextBox txt_size2 { get { return this.fileSizeMaxTextBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.fileSizeMaxTextBox = value; } }

		internal virtual global::System.Windows.Forms.DateTimePicker cmb_date2 { get { return this.dateToPicker; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.dateToPicker = value; } }

		internal virtual global::System.Windows.Forms.DateTimePicker cmb_date1 { get { return this.dateFromPicker; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.dateFromPicker = value; } }

		internal virtual global::System.Windows.Forms.ComboBox cmb_fmask { get { return this.fileMaskComboBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.fileMaskComboBox = value; } }

		internal virtual global::System.Windows.Forms.MaskedTextBox txt_size1 { get { return this.fileSizeMinTextBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.fileSizeMinTextBox = value; } }

		internal virtual global::System.Windows.Forms.CheckBox chk_hidden { get { return this.hiddenCheckBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.hiddenCheckBox = value; } }

		internal virtual global::System.Windows.Forms.GroupBox gb_filters { get { return this.filtersGroupBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.filtersGroupBox = value; } }

		internal virtual global::System.Windows.Forms.Label lbl_filedt { get { return this.fileDateLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.fileDateLabel = value; } }

		internal virtual global::System.Windows.Forms.ComboBox cmb_dt
		{
			get
			{

				return this.dateComboBox;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.cmb_dt_SelectedIndexChanged);
				global::System.Windows.Forms.ComboBox comboBox = this.dateComboBox;
				if (comboBox != null)
				{
					comboBox.SelectedIndexChanged -= eventHandler;
				}
				this.dateComboBox = value;
				comboBox = this.dateComboBox;
				if (comboBox != null)
				{
					comboBox.SelectedIndexChanged += eventHandler;
				}

			}
		}

		internal virtual global::System.Windows.Forms.GroupBox bg_fitler2 { get { return this.filtersGroupBox2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.filtersGroupBox2 = value; } }

		internal virtual global::System.Windows.Forms.GroupBox gb_filters1 { get { return this.filtersGroupBox1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.filtersGroupBox1 = value; } }

		internal virtual global::System.Windows.Forms.FolderBrowserDialog fb { get { return this.folderBrowser; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.folderBrowser = value; } }

		internal virtual global::System.Windows.Forms.TextBox txt_lpaths { get { return this.locationPathsTextBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.locationPathsTextBox = value; } }

		internal virtual global::System.Windows.Forms.TabPage tScanLog { get { return this.scanLogTab; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.scanLogTab = value; } }

		internal virtual global::System.Windows.Forms.Label lblTotFileReadErr { get { return this.totalReadErrorsLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.totalReadErrorsLabel = value; } }

		internal virtual global::System.Windows.Forms.Label lblTotFilesScan { get { return this.totalFilesScannedLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.totalFilesScannedLabel = value; } }

		internal virtual global::System.Windows.Forms.ProgressBar pbar { get { return this.progressBar; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.progressBar = value; } }

		internal virtual global::System.Windows.Forms.Label lblProgress { get { return this.progressLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.progressLabel = value; } }

		internal virtual global::System.Windows.Forms.Label lblTotDuplicates { get { return this.totalDuplicatesLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.totalDuplicatesLabel = value; } }

		internal virtual global::System.Windows.Forms.Label lblTotDiskSpace { get { return this.totalDiskSpaceLabel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.totalDiskSpaceLabel = value; } }

		internal virtual global::System.Windows.Forms.GroupBox GroupBox1 { get { return this.previewGroupBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.previewGroupBox = value; } }

        internal virtual global::System.Windows.Forms.ListView lst_preview {
            get {
                return this.previewListView;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.Windows.Forms.MouseEventHandler value2 = new global::System.Windows.Forms.MouseEventHandler(this.lst_preview_MouseDoubleClick);
                global::System.Windows.Forms.ItemCheckedEventHandler value3 = new global::System.Windows.Forms.ItemCheckedEventHandler(this.lst_preview_ItemChecked);
                global::System.Windows.Forms.ListView value4 = this.previewListView;
                if (value4 != null) {
                    value4.MouseDoubleClick -= value2;
                    value4.ItemChecked -= value3;
                }

                this.previewListView = value;
                value4 = this.previewListView;
                if (value4 != null) {
                    value4.MouseDoubleClick += value2;
                    value4.ItemChecked += value3;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ImageList ImageList1 { get { return this.imageList; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.imageList = value; } }

		private global::System.Windows.Forms.TabPage tfilters { get { return this.filtersTab; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.filtersTab = value; } }

		internal virtual global::System.Windows.Forms.CheckBox chk_sysfiles { get { return this.systemFilesCheckBox; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.systemFilesCheckBox = value; } }

		internal virtual global::System.Windows.Forms.TabPage tNews { get { return this.newsTab; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.newsTab = value; } }

		internal virtual global::System.Windows.Forms.TableLayoutPanel tbl_slayout { get { return this.sortLayoutPanel; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.sortLayoutPanel = value; } }

		internal virtual global::System.Windows.Forms.NumericUpDown txt_album { get { return this.albumNumeric; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.albumNumeric = value; } }

		internal virtual global::System.Windows.Forms.NumericUpDown txt_artist { get { return this.artistNumeric; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.artistNumeric = value; } }

		internal virtual global::System.Windows.Forms.NumericUpDown txt_title { get { return this.titleNumeric; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.titleNumeric = value; } }

		internal virtual global::System.Windows.Forms.NumericUpDown txt_sfn { get { return this.sourceFileNameNumeric; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.sourceFileNameNumeric = value; } }

		internal virtual global::System.Windows.Forms.NumericUpDown txt_bfn { get { return this.baseFileNameNumeric; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { this.baseFileNameNumeric = value; } }

		internal virtual global::System.Windows.Forms.RadioButton opt_nonduplicates
		{
			get
			{

				return this.nonDuplicatesRadio;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				global::System.EventHandler eventHandler = new global::System.EventHandler(this.opt_nonduplicates_CheckedChanged);
				global::System.Windows.Forms.RadioButton radioButton = this.nonDuplicatesRadio;
				if (radioButton != null)
				{
					radioButton.CheckedChanged -= eventHandler;
				}
				this.nonDuplicatesRadio = value;
				radioButton = this.nonDuplicatesRadio;
				if (radioButton != null)
				{
					radioButton.CheckedChanged += eventHandler;
				}

			}
		}
	}
}
