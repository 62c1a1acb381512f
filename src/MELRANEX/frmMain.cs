/*
 * Declares the main window's controls, the state its scans work from, and three Win32 imports. The
 * constructor allocates the message array, subscribes the form's own lifecycle, resize and
 * drag-drop events, and then builds the controls. The form-level fields are shared by every
 * handler in the class, and public ones such as the DataTables, vLangMsg and the licence flags can
 * also be read from other classes. Dispose releases the component container before the base form
 * cleans up.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Scanning;

namespace MELRANEX
{
	[DesignerGenerated]
	public partial class frmMain : Form
	{
		/// <summary>
		/// Holds components that are disposed together with the form. Dispose releases it only when
		/// disposing is true and it is not null, so a form whose container was never assigned still
		/// closes normally.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// The message array is allocated first so it already exists when any subscribed handler
		/// runs. Because Resize is subscribed before InitializeComponent, frmMain_Resize can fire
		/// while controls are still being created if InitializeComponent changes the form's size,
		/// so that handler must tolerate controls that are still null.
		/// </summary>
		public frmMain()
		{
			// Translate fills the language texts 0..36.
			vLangMsg = new string[37];
			// Load is raised when the form is first shown, after the constructor has finished, so
			// its handler can rely on every control that InitializeComponent created.
			Load += frmMain_Load;
			// FormClosing is raised before FormClosed, and its handler can set e.Cancel to keep
			// the form open. FormClosed follows only when the close goes ahead.
			FormClosing += frmMain_FormClosing;
			FormClosed += frmMain_FormClosed;
			Resize += frmMain_Resize;
			// WinForms raises DragEnter and DragDrop only when the form's AllowDrop is true. The
			// effect that DragEnter sets decides whether the drop is accepted and DragDrop runs;
			// an effect of None rejects the drop.
			DragDrop += frmMain_DragDrop;
			DragEnter += frmMain_DragEnter;
			// Creates the controls and assigns the fields declared below. Any code in the
			// constructor that touches a control must come after this call.
			InitializeComponent();
		}

		/// <summary>
		/// Tells the debugger to step over this method as code the user did not write.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the container throws, so
			// the window handle and the base class resources are still released.
			try
			{
				// When disposing is false the call comes from the finalizer, and other managed
				// objects must not be touched then. Only the explicit Dispose path releases the
				// container.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Each AccessedThroughProperty attribute records the property name, here ts_main, through
		/// which its private field is reached. That name, not the field name, is the one the
		/// attribute ties to the field.
		/// </summary>
		[AccessedThroughProperty("ts_main")]
		private ToolStrip mainToolStrip;

		[AccessedThroughProperty("tScan")]
		private ToolStripButton scanButton;

		[AccessedThroughProperty("tCancel")]
		private ToolStripButton cancelButton;

		[AccessedThroughProperty("tMarking")]
		private ToolStripDropDownButton markingDropDown;

		[AccessedThroughProperty("tRename")]
		private ToolStripButton renameButton;

		[AccessedThroughProperty("tMove")]
		private ToolStripButton moveButton;

		[AccessedThroughProperty("ToolStripSeparator6")]
		private ToolStripSeparator toolSeparator6;

		[AccessedThroughProperty("ToolStripLabel1")]
		private ToolStripSeparator separatorLabel1;

		[AccessedThroughProperty("ToolStripLabel2")]
		private ToolStripSeparator separatorLabel2;

		[AccessedThroughProperty("StatusStrip1")]
		private StatusStrip statusStrip;

		[AccessedThroughProperty("lbl_tsStatus1")]
		private ToolStripStatusLabel statusLabel1;

		[AccessedThroughProperty("tbl_Main")]
		private TableLayoutPanel mainLayoutPanel;

		[AccessedThroughProperty("Panel2")]
		private Panel resultPanel;

		[AccessedThroughProperty("cTab1")]
		private CustomTabControl resultTabControl;

		[AccessedThroughProperty("tResult")]
		private TabPage resultTab;

		[AccessedThroughProperty("tError")]
		private TabPage errorTab;

		[AccessedThroughProperty("cTab")]
		private CustomTabControl optionsTabControl;

		[AccessedThroughProperty("tlocations")]
		private TabPage locationsTab;

		[AccessedThroughProperty("tExclusions")]
		private TabPage exclusionsTab;

		[AccessedThroughProperty("tbl_Locations")]
		private TableLayoutPanel locationsLayoutPanel;

		[AccessedThroughProperty("ts_locations")]
		private ToolStrip locationsToolStrip;

		[AccessedThroughProperty("btn_lAddPath")]
		private ToolStripButton addPathButton;

		[AccessedThroughProperty("btn_lRemove")]
		private ToolStripButton removePathButton;

		[AccessedThroughProperty("ToolStripSeparator8")]
		private ToolStripSeparator toolSeparator8;

		[AccessedThroughProperty("btn_lPaste")]
		private ToolStripButton pastePathButton;

		/// <summary>
		/// Timer resolves to System.Windows.Forms.Timer, because no other namespace containing a
		/// Timer is imported. Its Tick therefore runs on the UI thread and can update controls
		/// directly, but a long Tick handler stalls the window.
		/// </summary>
		[AccessedThroughProperty("Timer1")]
		private Timer timer1;

		/// <summary>
		/// DoWork runs on a thread-pool thread and must not touch controls. ProgressChanged and
		/// RunWorkerCompleted are raised on the UI thread when the worker is started from it, so UI
		/// updates belong there.
		/// </summary>
		[AccessedThroughProperty("BackgroundWorker1")]
		private BackgroundWorker backgroundWorker1;

		[AccessedThroughProperty("BackgroundWorker2")]
		private BackgroundWorker backgroundWorker2;

		[AccessedThroughProperty("Timer2")]
		private Timer timer2;

		[AccessedThroughProperty("lbl_tsStatus2")]
		private ToolStripStatusLabel statusLabel2;

		[AccessedThroughProperty("dgv_result")]
		private DataGridView resultGrid;

		[AccessedThroughProperty("tbl_filters")]
		private TableLayoutPanel filtersLayoutPanel;

		[AccessedThroughProperty("lbl_filesize")]
		private Label fileSizeLabel;

		[AccessedThroughProperty("lbl_date")]
		private Label dateLabel;

		[AccessedThroughProperty("lbl_filemask")]
		private Label fileMaskLabel;

		[AccessedThroughProperty("chk_sysfolders")]
		private CheckBox systemFoldersCheckBox;

		[AccessedThroughProperty("cmb_fs")]
		private ComboBox fileSizeComboBox;

		/// <summary>
		/// The entered text has to be parsed before use; minSize and maxSize below hold the sizes
		/// as doubles.
		/// </summary>
		[AccessedThroughProperty("txt_size2")]
		private MaskedTextBox fileSizeMaxTextBox;

		/// <summary>
		/// The "to" picker is declared before the "from" picker, but the field names, not the
		/// declaration order, decide which is which.
		/// </summary>
		[AccessedThroughProperty("cmb_date2")]
		private DateTimePicker dateToPicker;

		[AccessedThroughProperty("cmb_date1")]
		private DateTimePicker dateFromPicker;

		[AccessedThroughProperty("cmb_fmask")]
		private ComboBox fileMaskComboBox;

		[AccessedThroughProperty("txt_size1")]
		private MaskedTextBox fileSizeMinTextBox;

		[AccessedThroughProperty("chk_hidden")]
		private CheckBox hiddenCheckBox;

		[AccessedThroughProperty("gb_filters")]
		private GroupBox filtersGroupBox;

		[AccessedThroughProperty("lbl_filedt")]
		private Label fileDateLabel;

		[AccessedThroughProperty("cmb_dt")]
		private ComboBox dateComboBox;

		[AccessedThroughProperty("bg_fitler2")]
		private GroupBox filtersGroupBox2;

		[AccessedThroughProperty("gb_filters1")]
		private GroupBox filtersGroupBox1;

		/// <summary>
		/// ShowDialog returns DialogResult.OK only when the user confirms a folder. SelectedPath is
		/// worth reading only in that case.
		/// </summary>
		[AccessedThroughProperty("fb")]
		private FolderBrowserDialog folderBrowser;

		[AccessedThroughProperty("txt_lpaths")]
		private TextBox locationPathsTextBox;

		[AccessedThroughProperty("tScanLog")]
		private TabPage scanLogTab;

		[AccessedThroughProperty("lblTotFileReadErr")]
		private Label totalReadErrorsLabel;

		[AccessedThroughProperty("lblTotFilesScan")]
		private Label totalFilesScannedLabel;

		[AccessedThroughProperty("pbar")]
		private ProgressBar progressBar;

		[AccessedThroughProperty("lblProgress")]
		private Label progressLabel;

		[AccessedThroughProperty("lblTotDuplicates")]
		private Label totalDuplicatesLabel;

		[AccessedThroughProperty("lblTotDiskSpace")]
		private Label totalDiskSpaceLabel;

		[AccessedThroughProperty("GroupBox1")]
		private GroupBox previewGroupBox;

		[AccessedThroughProperty("lst_preview")]
		private ListView previewListView;

		[AccessedThroughProperty("ImageList1")]
		private ImageList imageList;

		[AccessedThroughProperty("tfilters")]
		private TabPage filtersTab;

		[AccessedThroughProperty("chk_sysfiles")]
		private CheckBox systemFilesCheckBox;

		[AccessedThroughProperty("tNews")]
		private TabPage newsTab;

		[AccessedThroughProperty("tbl_slayout")]
		private TableLayoutPanel sortLayoutPanel;

		[AccessedThroughProperty("txt_album")]
		private NumericUpDown albumNumeric;

		[AccessedThroughProperty("txt_artist")]
		private NumericUpDown artistNumeric;

		[AccessedThroughProperty("txt_title")]
		private NumericUpDown titleNumeric;

		[AccessedThroughProperty("txt_sfn")]
		private NumericUpDown sourceFileNameNumeric;

		[AccessedThroughProperty("txt_bfn")]
		private NumericUpDown baseFileNameNumeric;

		[AccessedThroughProperty("opt_nonduplicates")]
		private RadioButton nonDuplicatesRadio;

		[AccessedThroughProperty("opt_matching")]
		private RadioButton matchingRadio;

		[AccessedThroughProperty("chk_album")]
		private CheckBox albumCheckBox;

		[AccessedThroughProperty("chk_artist")]
		private CheckBox artistCheckBox;

		[AccessedThroughProperty("chk_title")]
		private CheckBox titleCheckBox;

		[AccessedThroughProperty("opt_music")]
		private RadioButton musicRadio;

		[AccessedThroughProperty("chk_sdt")]
		private CheckBox sameDateTimeCheckBox;

		[AccessedThroughProperty("chk_sfs")]
		private CheckBox sameFileSizeCheckBox;

		[AccessedThroughProperty("chk_sExt")]
		private CheckBox sameExtensionCheckBox;

		[AccessedThroughProperty("chk_sfn")]
		private CheckBox sameFileNameCheckBox;

		[AccessedThroughProperty("opt_sfn")]
		private RadioButton sameFileNameRadio;

		[AccessedThroughProperty("chk_bdt")]
		private CheckBox bestDateCheckBox;

		[AccessedThroughProperty("chk_bExt")]
		private CheckBox bestExtensionCheckBox;

		[AccessedThroughProperty("chk_bfn")]
		private CheckBox bestFileNameCheckBox;

		[AccessedThroughProperty("opt_b")]
		private RadioButton bestRadio;

		[AccessedThroughProperty("CustomTabControl1")]
		private CustomTabControl optionsTabControl2;

		[AccessedThroughProperty("TabPage1")]
		private TabPage firstTabPage;

		[AccessedThroughProperty("dgv_errors")]
		private DataGridView errorsGrid;

		[AccessedThroughProperty("ToolStripSeparator11")]
		private ToolStripSeparator toolSeparator11;

		[AccessedThroughProperty("cProtect")]
		private TabPage protectTab;

		[AccessedThroughProperty("lbl_ProtectMsg")]
		private Label protectMessageLabel;

		[AccessedThroughProperty("lst_pDir")]
		private ListBox protectDirectoryListBox;

		[AccessedThroughProperty("btn_AddPDir")]
		private Button addProtectDirButton;

		[AccessedThroughProperty("btn_RemovePDir")]
		private Button removeProtectDirButton;

		[AccessedThroughProperty("tbl_protect")]
		private TableLayoutPanel protectLayoutPanel;

		[AccessedThroughProperty("chk_SubFolders")]
		private CheckBox subFoldersCheckBox;

		[AccessedThroughProperty("Timer3")]
		private Timer timer3;

		[AccessedThroughProperty("MenuStrip2")]
		private MenuStrip menuStrip;

		[AccessedThroughProperty("m_file")]
		private ToolStripMenuItem fileMenuItem;

		[AccessedThroughProperty("m_scan")]
		private ToolStripMenuItem scanMenuItem;

		[AccessedThroughProperty("SessionSeparator")]
		private ToolStripSeparator menuSeparator1;

		[AccessedThroughProperty("m_newSession")]
		private ToolStripMenuItem newSessionMenuItem;

		[AccessedThroughProperty("m_SaveSession")]
		private ToolStripMenuItem saveSessionMenuItem;

		[AccessedThroughProperty("m_OpenSession")]
		private ToolStripMenuItem openSessionMenuItem;

		[AccessedThroughProperty("ExportSeparator")]
		private ToolStripSeparator menuSeparator2;

		[AccessedThroughProperty("m_export")]
		private ToolStripMenuItem exportMenuItem;

		[AccessedThroughProperty("CloseSeparator")]
		private ToolStripSeparator menuSeparator3;

		[AccessedThroughProperty("m_close")]
		private ToolStripMenuItem closeMenuItem;

		[AccessedThroughProperty("m_action")]
		private ToolStripMenuItem actionMenuItem;

		[AccessedThroughProperty("m_view")]
		private ToolStripMenuItem viewMenuItem;

		[AccessedThroughProperty("m_Language")]
		private ToolStripMenuItem languageMenuItem;

		[AccessedThroughProperty("mEnglish")]
		private ToolStripMenuItem englishMenuItem;

		[AccessedThroughProperty("PreviewSeparator")]
		private ToolStripSeparator menuSeparator8;

		[AccessedThroughProperty("m_preview")]
		private ToolStripMenuItem previewMenuItem;

		[AccessedThroughProperty("GroupColorSeparator")]
		private ToolStripSeparator menuSeparator9;

		[AccessedThroughProperty("m_GrpColor")]
		private ToolStripMenuItem groupColorMenuItem;

		[AccessedThroughProperty("m_grp_color1")]
		private ToolStripMenuItem groupColor1MenuItem;

		[AccessedThroughProperty("m_grp_color2")]
		private ToolStripMenuItem groupColor2MenuItem;

		[AccessedThroughProperty("m_FileSizeFormat")]
		private ToolStripMenuItem fileSizeFormatMenuItem;

		[AccessedThroughProperty("m_Automatic")]
		private ToolStripMenuItem automaticMenuItem;

		[AccessedThroughProperty("AutomaticSeparator")]
		private ToolStripSeparator menuSeparator25;

		[AccessedThroughProperty("m_ShowInGB")]
		private ToolStripMenuItem showInGbMenuItem;

		[AccessedThroughProperty("m_ShowInMB")]
		private ToolStripMenuItem showInMbMenuItem;

		[AccessedThroughProperty("m_ShowInKB")]
		private ToolStripMenuItem showInKbMenuItem;

		[AccessedThroughProperty("m_ShowInBytes")]
		private ToolStripMenuItem showInBytesMenuItem;

		[AccessedThroughProperty("BytesSeparator")]
		private ToolStripSeparator menuSeparator101;

		[AccessedThroughProperty("m_AlwaysOnTop")]
		private ToolStripMenuItem alwaysOnTopMenuItem;

		[AccessedThroughProperty("m_help")]
		private ToolStripMenuItem helpMenuItem;

		[AccessedThroughProperty("m_Register")]
		private ToolStripMenuItem registerMenuItem;

		[AccessedThroughProperty("m_BuyNow")]
		private ToolStripMenuItem buyNowMenuItem;

		[AccessedThroughProperty("sep_buynow")]
		private ToolStripSeparator buyNowSeparator;

		[AccessedThroughProperty("m_UserManual")]
		private ToolStripMenuItem userManualMenuItem;

		[AccessedThroughProperty("m_Faq")]
		private ToolStripMenuItem faqMenuItem;

		[AccessedThroughProperty("t_sep12")]
		private ToolStripSeparator menuSeparator12;

		[AccessedThroughProperty("m_CheckUpdate")]
		private ToolStripMenuItem checkUpdateMenuItem;

		[AccessedThroughProperty("m_CreateTicket")]
		private ToolStripMenuItem createTicketMenuItem;

		[AccessedThroughProperty("t_sep13")]
		private ToolStripSeparator menuSeparator13;

		[AccessedThroughProperty("m_AboutUs")]
		private ToolStripMenuItem aboutUsMenuItem;

		[AccessedThroughProperty("SaveFileDialog1")]
		private SaveFileDialog saveFileDialog;

		[AccessedThroughProperty("btn_ClearAll")]
		private ToolStripButton clearAllButton;

		[AccessedThroughProperty("ToolStripSeparator1")]
		private ToolStripSeparator toolSeparator1;

		[AccessedThroughProperty("lblTime")]
		private Label timeLabel;

		[AccessedThroughProperty("OpenFileDialog1")]
		private OpenFileDialog openFileDialog;

		[AccessedThroughProperty("cMenu")]
		private ContextMenuStrip mainContextMenu;

		[AccessedThroughProperty("mNone")]
		private ToolStripMenuItem noneMenuItem;

		[AccessedThroughProperty("mInvert")]
		private ToolStripMenuItem invertMenuItem;

		[AccessedThroughProperty("mSep1")]
		private ToolStripSeparator contextSeparator1;

		[AccessedThroughProperty("mMarkAllDupes")]
		private ToolStripMenuItem markAllDuplicatesMenuItem;

		[AccessedThroughProperty("mSep2")]
		private ToolStripSeparator contextSeparator2;

		[AccessedThroughProperty("mMarkSelected")]
		private ToolStripMenuItem markSelectedMenuItem;

		[AccessedThroughProperty("mUnMarkSelected")]
		private ToolStripMenuItem unmarkSelectedMenuItem;

		[AccessedThroughProperty("mSel3")]
		private ToolStripSeparator contextSeparator3;

		[AccessedThroughProperty("mAdvance")]
		private ToolStripMenuItem advanceContextMenuItem;

		[AccessedThroughProperty("mSep4")]
		private ToolStripSeparator contextSeparator4;

		[AccessedThroughProperty("mMarkSelFolder1")]
		private ToolStripMenuItem markSelectedFolder1MenuItem;

		[AccessedThroughProperty("mMarkSelFolder2")]
		private ToolStripMenuItem markSelectedFolder2MenuItem;

		[AccessedThroughProperty("ctx_Action")]
		private ContextMenuStrip actionContextMenu;

		[AccessedThroughProperty("btn_QuickMark")]
		private ToolStripMenuItem quickMarkMenuItem;

		[AccessedThroughProperty("csep1")]
		private ToolStripSeparator actionSeparator1;

		[AccessedThroughProperty("btn_Rename")]
		private ToolStripMenuItem renameMenuItem;

		[AccessedThroughProperty("btn_Move")]
		private ToolStripMenuItem moveMenuItem;

		[AccessedThroughProperty("btn_Delete")]
		private ToolStripMenuItem deleteMenuItem;

		[AccessedThroughProperty("csep2")]
		private ToolStripSeparator actionSeparator2;

		[AccessedThroughProperty("btn_OpenFile")]
		private ToolStripMenuItem openFileMenuItem;

		[AccessedThroughProperty("btn_OpenFolder")]
		private ToolStripMenuItem openFolderMenuItem;

		[AccessedThroughProperty("csep4")]
		private ToolStripSeparator actionSeparator4;

		[AccessedThroughProperty("btn_FileProperties")]
		private ToolStripMenuItem filePropertiesMenuItem;

		[AccessedThroughProperty("tDelete")]
		private ToolStripButton deleteButton;

		[AccessedThroughProperty("tCopyFiles")]
		private ToolStripButton copyFilesButton;

		[AccessedThroughProperty("btn_CopyFiles")]
		private ToolStripMenuItem copyFilesMenuItem;

		[AccessedThroughProperty("ToolStripMenuItem1")]
		private ToolStripMenuItem extraMenuItem;

		[AccessedThroughProperty("m_advance")]
		private ToolStripMenuItem advanceMenuItem;

		[AccessedThroughProperty("mFrench")]
		private ToolStripMenuItem frenchMenuItem;

		[AccessedThroughProperty("lnk_preview")]
		private LinkLabel previewLinkLabel;

		[AccessedThroughProperty("tpreview")]
		private TabPage previewTab;

		[AccessedThroughProperty("ColorDialog1")]
		private ColorDialog colorDialog;

		[AccessedThroughProperty("mDutch")]
		private ToolStripMenuItem dutchMenuItem;

		[AccessedThroughProperty("mSpanish")]
		private ToolStripMenuItem spanishMenuItem;

		[AccessedThroughProperty("tbl_Exclusion")]
		private TableLayoutPanel exclusionLayoutPanel;

		[AccessedThroughProperty("btn_ExAdd")]
		private Button exclusionAddButton;

		[AccessedThroughProperty("Label1")]
		private Label exclusionLabel;

		[AccessedThroughProperty("btn_exRemove")]
		private Button exclusionRemoveButton;

		[AccessedThroughProperty("lst_Exclude")]
		private ListView exclusionListView;

		[AccessedThroughProperty("colPath")]
		private ColumnHeader pathColumnHeader;

		[AccessedThroughProperty("colType")]
		private ColumnHeader typeColumnHeader;

		[AccessedThroughProperty("exMenu")]
		private ContextMenuStrip exclusionContextMenu;

		[AccessedThroughProperty("bAddFolder")]
		private ToolStripMenuItem addFolderMenuItem;

		[AccessedThroughProperty("bAddFiles")]
		private ToolStripMenuItem addFilesMenuItem;

		[AccessedThroughProperty("bAddExt")]
		private ToolStripMenuItem addExtensionMenuItem;

		[AccessedThroughProperty("lblActivatePro")]
		private Label activateProLabel;

		[AccessedThroughProperty("lblVersion")]
		private ToolStripStatusLabel versionLabel;

		/// <summary>
		/// Win32 edit-control message, 0x00C9. Given a character index in wParam, it returns the
		/// zero-based line containing that character; wParam = -1 gives the line of the caret.
		/// </summary>
		public const int EM_LINEFROMCHAR = 201;

		/// <summary>
		/// Base of the list-view message range, 0x1000. List-view messages are numbered as offsets
		/// from it.
		/// </summary>
		private const int LVM_FIRST = 4096;

		/// <summary>
		/// Equals LVM_FIRST + 53, that is 4096 + 53 = 4149. The message sets icon spacing with the
		/// horizontal value in the low word of lParam and the vertical value in the high word. For
		/// example, 80 by 60 gives 60 × 65536 + 80 = 3,932,240.
		/// </summary>
		private const int LVM_SETICONSPACING = 4149;

		private const int DefaultSpacing = 5;

		/// <summary>
		/// Mask value 0x0000000C. With it, ShellExecuteEx can run a verb from the item's shortcut
		/// menu, such as "properties", instead of only opening the file.
		/// </summary>
		private const int SEE_MASK_INVOKEIDLIST = 12;

		[AccessedThroughProperty("ActiveEngine")]
		private ScanEngine activeEngine;

		/// <summary>
		/// DataTable supports concurrent reads but not concurrent writes. If a background worker
		/// fills one of these public tables, no other thread may read or change it until that work
		/// has completed.
		/// </summary>
		public System.Data.DataTable FilesDb;

		public System.Data.DataTable DupesDb;

		public System.Data.DataRow dtrRow;

		public System.Data.DataTable ErrorDb;

		/// <summary>
		/// Public, so other classes can read the texts. Any index above 36 throws
		/// IndexOutOfRangeException, because the constructor sizes the array to exactly 37 entries.
		/// </summary>
		public string[] vLangMsg;

		private System.Data.DataTable pendingTable;

		/// <summary>
		/// Like the other bool fields here, it starts as false until code sets it.
		/// </summary>
		private bool isScanning;

		/// <summary>
		/// Set by Cancel; the scan and the grouping stop at their next check.
		/// </summary>
		private bool stopRequested;

		/// <summary>
		/// Subtracting the start from the end gives the elapsed TimeSpan. For example, 10:00:00 to
		/// 10:02:30 gives 2 minutes 30 seconds, or TotalSeconds = 150.
		/// </summary>
		private System.DateTime scanStartTime;

		private System.DateTime scanEndTime;

		private string lastPath;

		/// <summary>
		/// An int tops out at 2,147,483,647. Counters of this type wrap to negative if incremented
		/// past that outside a checked context.
		/// </summary>
		private int currentIndex;

		private int rowsToCompare;

		private int errorCount;

		/// <summary>
		/// Held as a double, unlike the int rowsToCompare, so that byte totals and counts can be
		/// combined without integer overflow. Exact integers are still kept up to 2^53.
		/// </summary>
		private double duplicateFileCount;

		/// <summary>
		/// The disk-space total is in bytes, as a double. For example, 3 copies
		/// of a 1,048,576-byte file leave 2 × 1,048,576 = 2,097,152 bytes reclaimable.
		/// </summary>
		private double diskSpace;

		/// <summary>
		/// Stored as a double like the other totals, so it can be combined with them without casts.
		/// </summary>
		private double groupCount;

		private bool includeSubFolders;

		/// <summary>
		/// Starts as null until assigned, so code that loops over it must assign it first or check
		/// for null.
		/// </summary>
		private string[] fileMasks;

		/// <summary>
		/// A byte holds only 0 to 255. Assigning a larger int needs an explicit cast, and unchecked
		/// conversion keeps only the low 8 bits, so 256 becomes 0.
		/// </summary>
		private byte dateFilterMode;

		/// <summary>
		/// Like dateTo, it defaults to DateTime.MinValue until assigned. A range check made before
		/// either is set compares against that value.
		/// </summary>
		private System.DateTime dateFrom;

		private System.DateTime dateTo;

		/// <summary>
		/// Doubles keep whole byte counts exact up to 2^53. Comparing a file's long length against
		/// these values converts the long to double.
		/// </summary>
		private double minSize;

		private double maxSize;

		/// <summary>
		/// Together with excludedFiles, it holds the exclusions as plain strings, not lists. Both
		/// start as null until assigned.
		/// </summary>
		private string excludedFolders;

		private string excludedFiles;

		/// <summary>
		/// Public and false by default; these licence-related flags can be changed from outside the
		/// class at any time.
		/// </summary>
		public bool IsFree;

		public bool EnableActions;

		public bool FreeExpired;

		/// <summary>
		/// Sets the minimum and maximum working-set sizes of the process that procHandle refers to.
		/// It returns false on failure, and SetLastError lets Marshal.GetLastWin32Error read the
		/// reason right after the call.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern bool SetProcessWorkingSetSize(System.IntPtr procHandle, int min, int max);

		/// <summary>
		/// Sends a window message synchronously. The call returns only after the target window
		/// procedure has handled the message, so a message sent to a window owned by the UI thread
		/// runs inline. The result's meaning depends on the message.
		/// </summary>
		[DllImport("User32.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessage(int Handle, int wMsg, int wParam, int lParam);

		/// <summary>
		/// Returns nonzero on success; on zero, SetLastError makes the error available through
		/// Marshal.GetLastWin32Error. CharSet.Auto selects the Unicode entry point on Windows
		/// NT-based systems, so the string fields of the frmMain.ShellExecuteInfo passed in are
		/// marshaled as Unicode.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "ShellExecuteEx", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern int ShellExecuteEX(frmMain.ShellExecuteInfo SEI);
	}
}
