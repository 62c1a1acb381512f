using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELRANEX.My.Resources;


namespace MELRANEX
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            ts_main = new System.Windows.Forms.ToolStrip();
            tScan = new System.Windows.Forms.ToolStripButton();
            tCancel = new System.Windows.Forms.ToolStripButton();
            ToolStripLabel1 = new System.Windows.Forms.ToolStripSeparator();
            tMarking = new System.Windows.Forms.ToolStripDropDownButton();
            cMenu = new System.Windows.Forms.ContextMenuStrip(components);
            mNone = new System.Windows.Forms.ToolStripMenuItem();
            mInvert = new System.Windows.Forms.ToolStripMenuItem();
            mSep1 = new System.Windows.Forms.ToolStripSeparator();
            mMarkAllDupes = new System.Windows.Forms.ToolStripMenuItem();
            mSep2 = new System.Windows.Forms.ToolStripSeparator();
            mMarkSelected = new System.Windows.Forms.ToolStripMenuItem();
            mUnMarkSelected = new System.Windows.Forms.ToolStripMenuItem();
            mSel3 = new System.Windows.Forms.ToolStripSeparator();
            mAdvance = new System.Windows.Forms.ToolStripMenuItem();
            mSep4 = new ToolStripSeparator();
            mMarkSelFolder1 = new ToolStripMenuItem();
            mMarkSelFolder2 = new ToolStripMenuItem();
            ToolStripLabel2 = new System.Windows.Forms.ToolStripSeparator();
            tDelete = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            tMove = new System.Windows.Forms.ToolStripButton();
            tCopyFiles = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            tRename = new System.Windows.Forms.ToolStripButton();
            btn_QuickMark = new System.Windows.Forms.ToolStripMenuItem();
            StatusStrip1 = new System.Windows.Forms.StatusStrip();
            lbl_tsStatus1 = new System.Windows.Forms.ToolStripStatusLabel();
            lbl_tsStatus2 = new ToolStripStatusLabel();
            lblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            tbl_Main = new System.Windows.Forms.TableLayoutPanel();
            CustomTabControl1 = new System.Windows.Forms.CustomTabControl();
            TabPage1 = new System.Windows.Forms.TabPage();
            tbl_slayout = new System.Windows.Forms.TableLayoutPanel();
            txt_album = new System.Windows.Forms.NumericUpDown();
            txt_artist = new System.Windows.Forms.NumericUpDown();
            txt_title = new System.Windows.Forms.NumericUpDown();
            txt_sfn = new System.Windows.Forms.NumericUpDown();
            txt_bfn = new System.Windows.Forms.NumericUpDown();
            opt_nonduplicates = new System.Windows.Forms.RadioButton();
            opt_matching = new System.Windows.Forms.RadioButton();
            chk_album = new System.Windows.Forms.CheckBox();
            chk_artist = new System.Windows.Forms.CheckBox();
            chk_title = new System.Windows.Forms.CheckBox();
            opt_music = new System.Windows.Forms.RadioButton();
            chk_sdt = new System.Windows.Forms.CheckBox();
            chk_sfs = new System.Windows.Forms.CheckBox();
            chk_sExt = new System.Windows.Forms.CheckBox();
            chk_sfn = new System.Windows.Forms.CheckBox();
            opt_sfn = new System.Windows.Forms.RadioButton();
            chk_bdt = new System.Windows.Forms.CheckBox();
            chk_bExt = new System.Windows.Forms.CheckBox();
            chk_bfn = new System.Windows.Forms.CheckBox();
            opt_b = new System.Windows.Forms.RadioButton();
            Panel2 = new System.Windows.Forms.Panel();
            cTab1 = new System.Windows.Forms.CustomTabControl();
            tResult = new System.Windows.Forms.TabPage();
            dgv_result = new System.Windows.Forms.DataGridView();
            ctx_Action = new System.Windows.Forms.ContextMenuStrip(components);
            m_advance = new System.Windows.Forms.ToolStripMenuItem();
            csep1 = new System.Windows.Forms.ToolStripSeparator();
            btn_Rename = new System.Windows.Forms.ToolStripMenuItem();
            btn_Move = new System.Windows.Forms.ToolStripMenuItem();
            btn_CopyFiles = new System.Windows.Forms.ToolStripMenuItem();
            btn_Delete = new System.Windows.Forms.ToolStripMenuItem();
            csep2 = new System.Windows.Forms.ToolStripSeparator();
            btn_OpenFile = new System.Windows.Forms.ToolStripMenuItem();
            btn_OpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            csep4 = new System.Windows.Forms.ToolStripSeparator();
            btn_FileProperties = new System.Windows.Forms.ToolStripMenuItem();
            m_action = new System.Windows.Forms.ToolStripMenuItem();
            tScanLog = new System.Windows.Forms.TabPage();
            lblTime = new System.Windows.Forms.Label();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            lblTotDuplicates = new System.Windows.Forms.Label();
            pbar = new System.Windows.Forms.ProgressBar();
            lblProgress = new System.Windows.Forms.Label();
            lblTotDiskSpace = new System.Windows.Forms.Label();
            lblTotFileReadErr = new System.Windows.Forms.Label();
            lblTotFilesScan = new System.Windows.Forms.Label();
            tError = new System.Windows.Forms.TabPage();
            dgv_errors = new System.Windows.Forms.DataGridView();
            tNews = new System.Windows.Forms.TabPage();
            cTab = new System.Windows.Forms.CustomTabControl();
            tlocations = new System.Windows.Forms.TabPage();
            tbl_Locations = new System.Windows.Forms.TableLayoutPanel();
            txt_lpaths = new System.Windows.Forms.TextBox();
            ts_locations = new System.Windows.Forms.ToolStrip();
            btn_lAddPath = new System.Windows.Forms.ToolStripButton();
            btn_lRemove = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            btn_ClearAll = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btn_lPaste = new System.Windows.Forms.ToolStripButton();
            tfilters = new System.Windows.Forms.TabPage();
            tbl_filters = new System.Windows.Forms.TableLayoutPanel();
            bg_fitler2 = new System.Windows.Forms.GroupBox();
            lbl_filedt = new System.Windows.Forms.Label();
            lbl_date = new System.Windows.Forms.Label();
            lbl_filemask = new System.Windows.Forms.Label();
            txt_size2 = new System.Windows.Forms.MaskedTextBox();
            cmb_date2 = new System.Windows.Forms.DateTimePicker();
            cmb_date1 = new System.Windows.Forms.DateTimePicker();
            cmb_fmask = new System.Windows.Forms.ComboBox();
            txt_size1 = new System.Windows.Forms.MaskedTextBox();
            gb_filters = new System.Windows.Forms.GroupBox();
            cmb_fs = new System.Windows.Forms.ComboBox();
            lbl_filesize = new System.Windows.Forms.Label();
            cmb_dt = new System.Windows.Forms.ComboBox();
            gb_filters1 = new System.Windows.Forms.GroupBox();
            chk_sysfiles = new System.Windows.Forms.CheckBox();
            chk_sysfolders = new System.Windows.Forms.CheckBox();
            chk_hidden = new System.Windows.Forms.CheckBox();
            chk_SubFolders = new System.Windows.Forms.CheckBox();
            tExclusions = new System.Windows.Forms.TabPage();
            tbl_Exclusion = new System.Windows.Forms.TableLayoutPanel();
            btn_ExAdd = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            btn_exRemove = new System.Windows.Forms.Button();
            lst_Exclude = new System.Windows.Forms.ListView();
            colPath = new System.Windows.Forms.ColumnHeader();
            colType = new System.Windows.Forms.ColumnHeader();
            cProtect = new System.Windows.Forms.TabPage();
            tbl_protect = new System.Windows.Forms.TableLayoutPanel();
            btn_RemovePDir = new System.Windows.Forms.Button();
            lst_pDir = new System.Windows.Forms.ListBox();
            btn_AddPDir = new System.Windows.Forms.Button();
            lbl_ProtectMsg = new System.Windows.Forms.Label();
            tpreview = new System.Windows.Forms.TabPage();
            lst_preview = new System.Windows.Forms.ListView();
            ImageList1 = new System.Windows.Forms.ImageList(components);
            lnk_preview = new System.Windows.Forms.LinkLabel();
            Timer1 = new System.Windows.Forms.Timer(components);
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            BackgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            Timer2 = new System.Windows.Forms.Timer(components);
            fb = new System.Windows.Forms.FolderBrowserDialog();
            Timer3 = new System.Windows.Forms.Timer(components);
            MenuStrip2 = new System.Windows.Forms.MenuStrip();
            m_file = new System.Windows.Forms.ToolStripMenuItem();
            m_scan = new System.Windows.Forms.ToolStripMenuItem();
            SessionSeparator = new System.Windows.Forms.ToolStripSeparator();
            m_newSession = new System.Windows.Forms.ToolStripMenuItem();
            m_SaveSession = new System.Windows.Forms.ToolStripMenuItem();
            m_OpenSession = new System.Windows.Forms.ToolStripMenuItem();
            ExportSeparator = new System.Windows.Forms.ToolStripSeparator();
            m_export = new System.Windows.Forms.ToolStripMenuItem();
            CloseSeparator = new System.Windows.Forms.ToolStripSeparator();
            m_close = new System.Windows.Forms.ToolStripMenuItem();
            m_view = new System.Windows.Forms.ToolStripMenuItem();
            m_Language = new System.Windows.Forms.ToolStripMenuItem();
            mEnglish = new System.Windows.Forms.ToolStripMenuItem();
            mFrench = new ToolStripMenuItem();
            mDutch = new ToolStripMenuItem();
            mSpanish = new ToolStripMenuItem();
            PreviewSeparator = new System.Windows.Forms.ToolStripSeparator();
            m_preview = new System.Windows.Forms.ToolStripMenuItem();
            GroupColorSeparator = new System.Windows.Forms.ToolStripSeparator();
            m_GrpColor = new System.Windows.Forms.ToolStripMenuItem();
            m_grp_color1 = new System.Windows.Forms.ToolStripMenuItem();
            m_grp_color2 = new System.Windows.Forms.ToolStripMenuItem();
            m_FileSizeFormat = new System.Windows.Forms.ToolStripMenuItem();
            m_Automatic = new System.Windows.Forms.ToolStripMenuItem();
            AutomaticSeparator = new System.Windows.Forms.ToolStripSeparator();
            m_ShowInGB = new System.Windows.Forms.ToolStripMenuItem();
            m_ShowInMB = new System.Windows.Forms.ToolStripMenuItem();
            m_ShowInKB = new System.Windows.Forms.ToolStripMenuItem();
            m_ShowInBytes = new System.Windows.Forms.ToolStripMenuItem();
            BytesSeparator = new System.Windows.Forms.ToolStripSeparator();
            m_AlwaysOnTop = new System.Windows.Forms.ToolStripMenuItem();
            m_help = new System.Windows.Forms.ToolStripMenuItem();
            m_Register = new System.Windows.Forms.ToolStripMenuItem();
            m_BuyNow = new System.Windows.Forms.ToolStripMenuItem();
            sep_buynow = new System.Windows.Forms.ToolStripSeparator();
            m_UserManual = new System.Windows.Forms.ToolStripMenuItem();
            m_Faq = new System.Windows.Forms.ToolStripMenuItem();
            t_sep12 = new System.Windows.Forms.ToolStripSeparator();
            m_CheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            m_CreateTicket = new System.Windows.Forms.ToolStripMenuItem();
            t_sep13 = new System.Windows.Forms.ToolStripSeparator();
            m_AboutUs = new System.Windows.Forms.ToolStripMenuItem();
            SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ColorDialog1 = new System.Windows.Forms.ColorDialog();
            exMenu = new System.Windows.Forms.ContextMenuStrip(components);
            bAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            bAddFiles = new System.Windows.Forms.ToolStripMenuItem();
            bAddExt = new System.Windows.Forms.ToolStripMenuItem();
            lblActivatePro = new System.Windows.Forms.Label();
            ts_main.SuspendLayout();
            cMenu.SuspendLayout();
            StatusStrip1.SuspendLayout();
            tbl_Main.SuspendLayout();
            CustomTabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            tbl_slayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_album).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_artist).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_title).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sfn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_bfn).BeginInit();
            cTab1.SuspendLayout();
            tResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_result).BeginInit();
            ctx_Action.SuspendLayout();
            tScanLog.SuspendLayout();
            tError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_errors).BeginInit();
            cTab.SuspendLayout();
            tlocations.SuspendLayout();
            tbl_Locations.SuspendLayout();
            ts_locations.SuspendLayout();
            tfilters.SuspendLayout();
            tbl_filters.SuspendLayout();
            tExclusions.SuspendLayout();
            tbl_Exclusion.SuspendLayout();
            cProtect.SuspendLayout();
            tbl_protect.SuspendLayout();
            tpreview.SuspendLayout();
            MenuStrip2.SuspendLayout();
            exMenu.SuspendLayout();
            SuspendLayout();
            // 
            // ts_main
            // 
            ts_main.AutoSize = false;
            ts_main.BackColor = System.Drawing.Color.White;
            ts_main.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ts_main.GripStyle = ToolStripGripStyle.Hidden;
            ts_main.ImageScalingSize = new System.Drawing.Size(24, 24);
            ts_main.Items.AddRange(new ToolStripItem[] { tScan, tCancel, ToolStripLabel1, tMarking, ToolStripLabel2, tDelete, ToolStripSeparator6, tMove, tCopyFiles, ToolStripSeparator11, tRename });
            ts_main.Location = new System.Drawing.Point(0, 24);
            ts_main.Name = "ts_main";
            ts_main.Padding = new Padding(5, 0, 1, 0);
            ts_main.Size = new System.Drawing.Size(845, 30);
            ts_main.TabIndex = 6;
            ts_main.Text = "ToolStrip1";
            // 
            // tScan
            // 
            tScan.Image = Resources.Scan;
            tScan.ImageScaling = ToolStripItemImageScaling.None;
            tScan.Name = "tScan";
            tScan.Size = new System.Drawing.Size(95, 27);
            tScan.Text = "Start scan";
            // 
            // tCancel
            // 
            tCancel.Enabled = false;
            tCancel.Image = Resources._Stop;
            tCancel.ImageScaling = ToolStripItemImageScaling.None;
            tCancel.Name = "tCancel";
            tCancel.Size = new System.Drawing.Size(67, 27);
            tCancel.Text = "Cancel";
            // 
            // ToolStripLabel1
            // 
            ToolStripLabel1.Name = "ToolStripLabel1";
            ToolStripLabel1.Size = new System.Drawing.Size(6, 30);
            // 
            // tMarking
            // 
            tMarking.DropDown = cMenu;
            tMarking.Image = Resources.Mark;
            tMarking.ImageScaling = ToolStripItemImageScaling.None;
            tMarking.Name = "tMarking";
            tMarking.Size = new System.Drawing.Size(107, 27);
            tMarking.Text = "Marking";
            // 
            // cMenu
            // 
            cMenu.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cMenu.Items.AddRange(new ToolStripItem[] { mNone, mInvert, mSep1, mMarkAllDupes, mSep2, mMarkSelected, mUnMarkSelected, mSel3, mAdvance, mSep4, mMarkSelFolder1, mMarkSelFolder2 });
            cMenu.Name = "ContextMenuStrip2";
            cMenu.OwnerItem = btn_QuickMark;
            cMenu.Size = new System.Drawing.Size(283, 204);
            // 
            // mNone
            // 
            mNone.Name = "mNone";
            mNone.Size = new System.Drawing.Size(282, 22);
            mNone.Text = "Unmark all";
            // 
            // mInvert
            // 
            mInvert.Name = "mInvert";
            mInvert.Size = new System.Drawing.Size(282, 22);
            mInvert.Text = "Inverse selection";
            // 
            // mSep1
            // 
            mSep1.Name = "mSep1";
            mSep1.Size = new System.Drawing.Size(279, 6);
            // 
            // mMarkAllDupes
            // 
            mMarkAllDupes.Image = Resources.Mark_All;
            mMarkAllDupes.Name = "mMarkAllDupes";
            mMarkAllDupes.ShortcutKeys = (Keys)(Keys.Control | Keys.A);
            mMarkAllDupes.Size = new System.Drawing.Size(282, 22);
            mMarkAllDupes.Text = "Mark all duplicates";
            // 
            // mSep2
            // 
            mSep2.Name = "mSep2";
            mSep2.Size = new System.Drawing.Size(279, 6);
            // 
            // mMarkSelected
            // 
            mMarkSelected.Name = "mMarkSelected";
            mMarkSelected.Size = new System.Drawing.Size(282, 22);
            mMarkSelected.Text = "Mark the selected file(s)";
            // 
            // mUnMarkSelected
            // 
            mUnMarkSelected.Name = "mUnMarkSelected";
            mUnMarkSelected.Size = new System.Drawing.Size(282, 22);
            mUnMarkSelected.Text = "Unmark the selected file(s)";
            // 
            // mSel3
            // 
            mSel3.Name = "mSel3";
            mSel3.Size = new System.Drawing.Size(279, 6);
            // 
            // mAdvance
            // 
            mAdvance.Name = "mAdvance";
            mAdvance.Size = new System.Drawing.Size(282, 22);
            mAdvance.Text = "Advanced marking/unmarking";
            // 
            // mSep4
            // 
            mSep4.Name = "mSep4";
            mSep4.Size = new System.Drawing.Size(279, 6);
            // 
            // mMarkSelFolder1
            // 
            mMarkSelFolder1.Name = "mMarkSelFolder1";
            mMarkSelFolder1.Size = new System.Drawing.Size(282, 22);
            mMarkSelFolder1.Text = "Mark selected files in folder(s)";
            // 
            // mMarkSelFolder2
            // 
            mMarkSelFolder2.Name = "mMarkSelFolder2";
            mMarkSelFolder2.Size = new System.Drawing.Size(282, 22);
            mMarkSelFolder2.Text = "Unmark selected files in folder(s)";
            // 
            // ToolStripLabel2
            // 
            ToolStripLabel2.Name = "ToolStripLabel2";
            ToolStripLabel2.Size = new System.Drawing.Size(6, 30);
            // 
            // tDelete
            // 
            tDelete.Image = Resources.Delete;
            tDelete.ImageScaling = ToolStripItemImageScaling.None;
            tDelete.Name = "tDelete";
            tDelete.Size = new System.Drawing.Size(82, 27);
            tDelete.Text = "Delete";
            // 
            // ToolStripSeparator6
            // 
            ToolStripSeparator6.Name = "ToolStripSeparator6";
            ToolStripSeparator6.Size = new System.Drawing.Size(6, 30);
            // 
            // tMove
            // 
            tMove.Image = Resources.Move;
            tMove.ImageScaling = ToolStripItemImageScaling.None;
            tMove.Name = "tMove";
            tMove.Size = new System.Drawing.Size(85, 27);
            tMove.Text = "Move to";
            // 
            // tCopyFiles
            // 
            tCopyFiles.Image = Resources.Copy;
            tCopyFiles.ImageScaling = ToolStripItemImageScaling.None;
            tCopyFiles.Name = "tCopyFiles";
            tCopyFiles.Size = new System.Drawing.Size(84, 27);
            tCopyFiles.Text = "Copy to";
            // 
            // ToolStripSeparator11
            // 
            ToolStripSeparator11.Name = "ToolStripSeparator11";
            ToolStripSeparator11.Size = new System.Drawing.Size(6, 30);
            // 
            // tRename
            // 
            tRename.Image = Resources.Rename;
            tRename.ImageScaling = ToolStripItemImageScaling.None;
            tRename.Name = "tRename";
            tRename.Size = new System.Drawing.Size(66, 27);
            tRename.Text = "Rename";
            // 
            // btn_QuickMark
            // 
            btn_QuickMark.DropDown = cMenu;
            btn_QuickMark.Image = Resources.Mark;
            btn_QuickMark.Name = "btn_QuickMark";
            btn_QuickMark.Size = new System.Drawing.Size(225, 22);
            btn_QuickMark.Text = "Marking";
            // 
            // StatusStrip1
            // 
            StatusStrip1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            StatusStrip1.Items.AddRange(new ToolStripItem[] { lbl_tsStatus1, lbl_tsStatus2, lblVersion });
            StatusStrip1.Location = new System.Drawing.Point(0, 553);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new System.Drawing.Size(845, 22);
            StatusStrip1.TabIndex = 8;
            // 
            // lbl_tsStatus1
            // 
            lbl_tsStatus1.Name = "lbl_tsStatus1";
            lbl_tsStatus1.Size = new System.Drawing.Size(727, 17);
            lbl_tsStatus1.Spring = true;
            lbl_tsStatus1.Text = "Ready...";
            lbl_tsStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_tsStatus2
            // 
            lbl_tsStatus2.Name = "lbl_tsStatus2";
            lbl_tsStatus2.Size = new System.Drawing.Size(47, 17);
            lbl_tsStatus2.Text = "Status";
            // 
            // lblVersion
            // 
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(56, 17);
            lblVersion.Text = "Version";
            lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbl_Main
            // 
            tbl_Main.ColumnCount = 2;
            tbl_Main.ColumnStyles.Add(new ColumnStyle());
            tbl_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tbl_Main.Controls.Add(CustomTabControl1, 0, 1);
            tbl_Main.Controls.Add(Panel2, 0, 0);
            tbl_Main.Controls.Add(cTab1, 0, 2);
            tbl_Main.Controls.Add(cTab, 1, 1);
            tbl_Main.Location = new System.Drawing.Point(7, 137);
            tbl_Main.Name = "tbl_Main";
            tbl_Main.RowCount = 3;
            tbl_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 5.0f));
            tbl_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 210.0f));
            tbl_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            tbl_Main.Size = new System.Drawing.Size(784, 402);
            tbl_Main.TabIndex = 9;
            // 
            // CustomTabControl1
            // 
            CustomTabControl1.Alignment = TabAlignment.Left;
            CustomTabControl1.Controls.Add(TabPage1);
            CustomTabControl1.DisplayStyle = TabStyle.Rounded;
            CustomTabControl1.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            CustomTabControl1.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            CustomTabControl1.DisplayStyleProvider.BorderColorSelected = Color.FromArgb(127, 157, 185);
            CustomTabControl1.DisplayStyleProvider.CloserColor = Color.DarkGray;
            CustomTabControl1.DisplayStyleProvider.FocusTrack = false;
            CustomTabControl1.DisplayStyleProvider.HotTrack = true;
            CustomTabControl1.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            CustomTabControl1.DisplayStyleProvider.Opacity = 1F;
            CustomTabControl1.DisplayStyleProvider.Overlap = 0;
            CustomTabControl1.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 3);
            CustomTabControl1.DisplayStyleProvider.Radius = 10;
            CustomTabControl1.DisplayStyleProvider.ShowTabCloser = false;
            CustomTabControl1.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            CustomTabControl1.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            CustomTabControl1.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            CustomTabControl1.Dock = DockStyle.Fill;
            CustomTabControl1.HotTrack = true;
            CustomTabControl1.Location = new System.Drawing.Point(3, 8);
            CustomTabControl1.Multiline = true;
            CustomTabControl1.Name = "CustomTabControl1";
            CustomTabControl1.SelectedIndex = 0;
            CustomTabControl1.Size = new System.Drawing.Size(236, 204);
            CustomTabControl1.TabIndex = 1;
            // 
            // TabPage1
            // 
            TabPage1.BackColor = System.Drawing.Color.White;
            TabPage1.BackgroundImage = Resources.bluebk;
            TabPage1.BackgroundImageLayout = ImageLayout.Stretch;
            TabPage1.Controls.Add(tbl_slayout);
            TabPage1.Location = new System.Drawing.Point(25, 4);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(5, 5, 3, 3);
            TabPage1.Size = new System.Drawing.Size(207, 196);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Search";
            // 
            // tbl_slayout
            // 
            tbl_slayout.AutoSize = true;
            tbl_slayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tbl_slayout.BackColor = System.Drawing.Color.Transparent;
            tbl_slayout.ColumnCount = 2;
            tbl_slayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tbl_slayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40.0f));
            tbl_slayout.Controls.Add(txt_album, 1, 12);
            tbl_slayout.Controls.Add(txt_artist, 1, 11);
            tbl_slayout.Controls.Add(txt_title, 1, 10);
            tbl_slayout.Controls.Add(txt_sfn, 1, 5);
            tbl_slayout.Controls.Add(txt_bfn, 1, 1);
            tbl_slayout.Controls.Add(opt_nonduplicates, 0, 14);
            tbl_slayout.Controls.Add(opt_matching, 0, 13);
            tbl_slayout.Controls.Add(chk_album, 0, 12);
            tbl_slayout.Controls.Add(chk_artist, 0, 11);
            tbl_slayout.Controls.Add(chk_title, 0, 10);
            tbl_slayout.Controls.Add(opt_music, 0, 9);
            tbl_slayout.Controls.Add(chk_sdt, 0, 8);
            tbl_slayout.Controls.Add(chk_sfs, 0, 7);
            tbl_slayout.Controls.Add(chk_sExt, 0, 6);
            tbl_slayout.Controls.Add(chk_sfn, 0, 5);
            tbl_slayout.Controls.Add(opt_sfn, 0, 4);
            tbl_slayout.Controls.Add(chk_bdt, 0, 3);
            tbl_slayout.Controls.Add(chk_bExt, 0, 2);
            tbl_slayout.Controls.Add(chk_bfn, 0, 1);
            tbl_slayout.Controls.Add(opt_b, 0, 0);
            tbl_slayout.Dock = DockStyle.Fill;
            tbl_slayout.Location = new System.Drawing.Point(5, 5);
            tbl_slayout.Name = "tbl_slayout";
            tbl_slayout.RowCount = 15;
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.RowStyles.Add(new RowStyle());
            tbl_slayout.Size = new System.Drawing.Size(199, 188);
            tbl_slayout.TabIndex = 1;
            // 
            // txt_album
            // 
            txt_album.Location = new System.Drawing.Point(159, 252);
            txt_album.Margin = new Padding(0);
            txt_album.Minimum = 50M;
            txt_album.Name = "txt_album";
            txt_album.Size = new System.Drawing.Size(40, 20);
            txt_album.TabIndex = 2;
            txt_album.Value = new decimal(new int[] { 95, 0, 0, 0 });
            // 
            // txt_artist
            // 
            txt_artist.Location = new System.Drawing.Point(159, 231);
            txt_artist.Margin = new Padding(0);
            txt_artist.Minimum = 50M;
            txt_artist.Name = "txt_artist";
            txt_artist.Size = new System.Drawing.Size(40, 20);
            txt_artist.TabIndex = 2;
            txt_artist.Value = new decimal(new int[] { 95, 0, 0, 0 });
            // 
            // txt_title
            // 
            txt_title.Location = new System.Drawing.Point(159, 210);
            txt_title.Margin = new Padding(0);
            txt_title.Minimum = 50M;
            txt_title.Name = "txt_title";
            txt_title.Size = new System.Drawing.Size(40, 20);
            txt_title.TabIndex = 2;
            txt_title.Value = new decimal(new int[] { 95, 0, 0, 0 });
            // 
            // txt_sfn
            // 
            txt_sfn.Location = new System.Drawing.Point(159, 105);
            txt_sfn.Margin = new Padding(0);
            txt_sfn.Minimum = 50M;
            txt_sfn.Name = "txt_sfn";
            txt_sfn.Size = new System.Drawing.Size(40, 20);
            txt_sfn.TabIndex = 2;
            txt_sfn.Value = new decimal(new int[] { 95, 0, 0, 0 });
            // 
            // txt_bfn
            // 
            txt_bfn.Location = new System.Drawing.Point(159, 21);
            txt_bfn.Margin = new Padding(0);
            txt_bfn.Minimum = 50M;
            txt_bfn.Name = "txt_bfn";
            txt_bfn.Size = new System.Drawing.Size(40, 20);
            txt_bfn.TabIndex = 1;
            txt_bfn.Value = new decimal(new int[] { 95, 0, 0, 0 });
            // 
            // opt_nonduplicates
            // 
            opt_nonduplicates.AutoSize = true;
            opt_nonduplicates.Location = new System.Drawing.Point(2, 296);
            opt_nonduplicates.Margin = new Padding(2);
            opt_nonduplicates.Name = "opt_nonduplicates";
            opt_nonduplicates.Size = new System.Drawing.Size(152, 17);
            opt_nonduplicates.TabIndex = 5;
            opt_nonduplicates.TabStop = true;
            opt_nonduplicates.Text = "Non-duplicates files only";
            opt_nonduplicates.UseVisualStyleBackColor = true;
            // 
            // opt_matching
            // 
            opt_matching.AutoSize = true;
            opt_matching.Location = new System.Drawing.Point(2, 275);
            opt_matching.Margin = new Padding(2);
            opt_matching.Name = "opt_matching";
            opt_matching.Size = new System.Drawing.Size(136, 17);
            opt_matching.TabIndex = 5;
            opt_matching.TabStop = true;
            opt_matching.Text = "Partial/Exact matching";
            opt_matching.UseVisualStyleBackColor = true;
            // 
            // chk_album
            // 
            chk_album.AutoSize = true;
            chk_album.Location = new System.Drawing.Point(20, 254);
            chk_album.Margin = new Padding(20, 2, 2, 2);
            chk_album.Name = "chk_album";
            chk_album.Size = new System.Drawing.Size(100, 17);
            chk_album.TabIndex = 3;
            chk_album.Text = "Album Matching";
            chk_album.UseVisualStyleBackColor = true;
            // 
            // chk_artist
            // 
            chk_artist.AutoSize = true;
            chk_artist.Location = new System.Drawing.Point(20, 233);
            chk_artist.Margin = new Padding(20, 2, 2, 2);
            chk_artist.Name = "chk_artist";
            chk_artist.Size = new System.Drawing.Size(97, 17);
            chk_artist.TabIndex = 3;
            chk_artist.Text = "Artist matching";
            chk_artist.UseVisualStyleBackColor = true;
            // 
            // chk_title
            // 
            chk_title.AutoSize = true;
            chk_title.Location = new System.Drawing.Point(20, 212);
            chk_title.Margin = new Padding(20, 2, 2, 2);
            chk_title.Name = "chk_title";
            chk_title.Size = new System.Drawing.Size(91, 17);
            chk_title.TabIndex = 3;
            chk_title.Text = "Title matching";
            chk_title.UseVisualStyleBackColor = true;
            // 
            // opt_music
            // 
            opt_music.AutoSize = true;
            opt_music.Location = new System.Drawing.Point(2, 191);
            opt_music.Margin = new Padding(2);
            opt_music.Name = "opt_music";
            opt_music.Size = new System.Drawing.Size(103, 17);
            opt_music.TabIndex = 3;
            opt_music.TabStop = true;
            opt_music.Text = "Music(Name&Tag)";
            opt_music.UseVisualStyleBackColor = true;
            // 
            // chk_sdt
            // 
            chk_sdt.AutoSize = true;
            tbl_slayout.SetColumnSpan(chk_sdt, 2);
            chk_sdt.Dock = DockStyle.Top;
            chk_sdt.Location = new System.Drawing.Point(20, 170);
            chk_sdt.Margin = new Padding(20, 2, 2, 2);
            chk_sdt.Name = "chk_sdt";
            chk_sdt.Size = new System.Drawing.Size(177, 17);
            chk_sdt.TabIndex = 2;
            chk_sdt.Text = "Modified Date/time matching";
            chk_sdt.UseVisualStyleBackColor = true;
            // 
            // chk_sfs
            // 
            chk_sfs.AutoSize = true;
            tbl_slayout.SetColumnSpan(chk_sfs, 2);
            chk_sfs.Dock = DockStyle.Top;
            chk_sfs.Location = new System.Drawing.Point(20, 149);
            chk_sfs.Margin = new Padding(20, 2, 2, 2);
            chk_sfs.Name = "chk_sfs";
            chk_sfs.Size = new System.Drawing.Size(177, 17);
            chk_sfs.TabIndex = 2;
            chk_sfs.Text = "File size matching";
            chk_sfs.UseVisualStyleBackColor = true;
            // 
            // chk_sExt
            // 
            chk_sExt.AutoSize = true;
            tbl_slayout.SetColumnSpan(chk_sExt, 2);
            chk_sExt.Dock = DockStyle.Top;
            chk_sExt.Location = new System.Drawing.Point(20, 128);
            chk_sExt.Margin = new Padding(20, 2, 2, 2);
            chk_sExt.Name = "chk_sExt";
            chk_sExt.Size = new System.Drawing.Size(177, 17);
            chk_sExt.TabIndex = 2;
            chk_sExt.Text = "File extension matching";
            chk_sExt.UseVisualStyleBackColor = true;
            // 
            // chk_sfn
            // 
            chk_sfn.AutoSize = true;
            chk_sfn.Dock = DockStyle.Top;
            chk_sfn.Location = new System.Drawing.Point(20, 107);
            chk_sfn.Margin = new Padding(20, 2, 2, 2);
            chk_sfn.Name = "chk_sfn";
            chk_sfn.Size = new System.Drawing.Size(137, 17);
            chk_sfn.TabIndex = 2;
            chk_sfn.Text = "File name matching";
            chk_sfn.UseVisualStyleBackColor = true;
            // 
            // opt_sfn
            // 
            opt_sfn.AutoSize = true;
            opt_sfn.Location = new System.Drawing.Point(2, 86);
            opt_sfn.Margin = new Padding(2);
            opt_sfn.Name = "opt_sfn";
            opt_sfn.Size = new System.Drawing.Size(105, 17);
            opt_sfn.TabIndex = 2;
            opt_sfn.TabStop = true;
            opt_sfn.Text = "Only file name";
            opt_sfn.UseVisualStyleBackColor = true;
            // 
            // chk_bdt
            // 
            chk_bdt.AutoSize = true;
            tbl_slayout.SetColumnSpan(chk_bdt, 2);
            chk_bdt.Dock = DockStyle.Top;
            chk_bdt.Location = new System.Drawing.Point(20, 65);
            chk_bdt.Margin = new Padding(20, 2, 2, 2);
            chk_bdt.Name = "chk_bdt";
            chk_bdt.Size = new System.Drawing.Size(177, 17);
            chk_bdt.TabIndex = 1;
            chk_bdt.Text = "Modified date/time matching";
            chk_bdt.UseVisualStyleBackColor = true;
            // 
            // chk_bExt
            // 
            chk_bExt.AutoSize = true;
            tbl_slayout.SetColumnSpan(chk_bExt, 2);
            chk_bExt.Dock = DockStyle.Top;
            chk_bExt.Location = new System.Drawing.Point(20, 44);
            chk_bExt.Margin = new Padding(20, 2, 2, 2);
            chk_bExt.Name = "chk_bExt";
            chk_bExt.Size = new System.Drawing.Size(177, 17);
            chk_bExt.TabIndex = 1;
            chk_bExt.Text = "File extension matching";
            chk_bExt.UseVisualStyleBackColor = true;
            // 
            // chk_bfn
            // 
            chk_bfn.AutoSize = true;
            chk_bfn.Dock = DockStyle.Top;
            chk_bfn.Location = new System.Drawing.Point(20, 23);
            chk_bfn.Margin = new Padding(20, 2, 2, 2);
            chk_bfn.Name = "chk_bfn";
            chk_bfn.Size = new System.Drawing.Size(137, 17);
            chk_bfn.TabIndex = 0;
            chk_bfn.Text = "File name matching";
            chk_bfn.UseVisualStyleBackColor = true;
            // 
            // opt_b
            // 
            opt_b.AutoSize = true;
            opt_b.Checked = true;
            tbl_slayout.SetColumnSpan(opt_b, 2);
            opt_b.Dock = DockStyle.Top;
            opt_b.Location = new System.Drawing.Point(2, 2);
            opt_b.Margin = new Padding(2);
            opt_b.Name = "opt_b";
            opt_b.Size = new System.Drawing.Size(195, 17);
            opt_b.TabIndex = 1;
            opt_b.TabStop = true;
            opt_b.Text = "Search all matching criteria";
            opt_b.UseVisualStyleBackColor = true;
            // 
            // Panel2
            // 
            Panel2.BackColor = Color.FromArgb(158, 179, 197);
            tbl_Main.SetColumnSpan(Panel2, 2);
            Panel2.Dock = DockStyle.Fill;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Margin = new Padding(0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(784, 5);
            Panel2.TabIndex = 5;
            // 
            // cTab1
            // 
            tbl_Main.SetColumnSpan(cTab1, 2);
            cTab1.Controls.Add(tResult);
            cTab1.Controls.Add(tScanLog);
            cTab1.Controls.Add(tError);
            cTab1.Controls.Add(tNews);
            cTab1.DisplayStyle = TabStyle.IE8;
            cTab1.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            cTab1.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            cTab1.DisplayStyleProvider.BorderColorSelected = Color.FromArgb(127, 157, 185);
            cTab1.DisplayStyleProvider.CloserColor = Color.DarkGray;
            cTab1.DisplayStyleProvider.CloserColorActive = Color.Red;
            cTab1.DisplayStyleProvider.FocusTrack = false;
            cTab1.DisplayStyleProvider.HotTrack = true;
            cTab1.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cTab1.DisplayStyleProvider.Opacity = 1F;
            cTab1.DisplayStyleProvider.Overlap = 0;
            cTab1.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 5);
            cTab1.DisplayStyleProvider.Radius = 3;
            cTab1.DisplayStyleProvider.ShowTabCloser = false;
            cTab1.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            cTab1.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            cTab1.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            cTab1.Dock = DockStyle.Fill;
            cTab1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cTab1.HotTrack = true;
            cTab1.ItemSize = new System.Drawing.Size(64, 20);
            cTab1.Location = new System.Drawing.Point(3, 218);
            cTab1.Name = "cTab1";
            cTab1.SelectedIndex = 0;
            cTab1.Size = new System.Drawing.Size(778, 181);
            cTab1.TabIndex = 3;
            // 
            // tResult
            // 
            tResult.Controls.Add(dgv_result);
            tResult.Location = new System.Drawing.Point(4, 25);
            tResult.Name = "tResult";
            tResult.Padding = new Padding(3);
            tResult.Size = new System.Drawing.Size(770, 152);
            tResult.TabIndex = 0;
            tResult.Text = "Scan Result";
            tResult.UseVisualStyleBackColor = true;
            // 
            // dgv_result
            // 
            dgv_result.AllowUserToAddRows = false;
            dgv_result.AllowUserToDeleteRows = false;
            dgv_result.AllowUserToOrderColumns = true;
            dgv_result.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgv_result.ColumnHeadersHeight = 24;
            dgv_result.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_result.ContextMenuStrip = ctx_Action;
            dgv_result.Dock = DockStyle.Fill;
            dgv_result.Location = new System.Drawing.Point(3, 3);
            dgv_result.Name = "dgv_result";
            dgv_result.ReadOnly = true;
            dgv_result.RowHeadersWidth = 10;
            dgv_result.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv_result.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_result.Size = new System.Drawing.Size(764, 146);
            dgv_result.TabIndex = 0;
            // 
            // ctx_Action
            // 
            ctx_Action.AccessibleRole = AccessibleRole.None;
            ctx_Action.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ctx_Action.Items.AddRange(new ToolStripItem[] { btn_QuickMark, m_advance, csep1, btn_Rename, btn_Move, btn_CopyFiles, btn_Delete, csep2, btn_OpenFile, btn_OpenFolder, csep4, btn_FileProperties });
            ctx_Action.Name = "ctx_Action";
            ctx_Action.OwnerItem = m_action;
            ctx_Action.Size = new System.Drawing.Size(226, 220);
            // 
            // m_advance
            // 
            m_advance.Name = "m_advance";
            m_advance.Size = new System.Drawing.Size(225, 22);
            m_advance.Text = "Advanced marking/unmarking";
            // 
            // csep1
            // 
            csep1.Name = "csep1";
            csep1.Size = new System.Drawing.Size(222, 6);
            // 
            // btn_Rename
            // 
            btn_Rename.Image = Resources.Rename;
            btn_Rename.Name = "btn_Rename";
            btn_Rename.ShortcutKeys = (Keys)(Keys.Control | Keys.R);
            btn_Rename.Size = new System.Drawing.Size(225, 22);
            btn_Rename.Text = "Rename";
            // 
            // btn_Move
            // 
            btn_Move.Image = Resources.moveto;
            btn_Move.Name = "btn_Move";
            btn_Move.ShortcutKeys = (Keys)(Keys.Control | Keys.M);
            btn_Move.Size = new System.Drawing.Size(225, 22);
            btn_Move.Text = "Move to...";
            // 
            // btn_CopyFiles
            // 
            btn_CopyFiles.Image = Resources.Copy;
            btn_CopyFiles.Name = "btn_CopyFiles";
            btn_CopyFiles.ShortcutKeys = (Keys)(Keys.Control | Keys.C);
            btn_CopyFiles.Size = new System.Drawing.Size(225, 22);
            btn_CopyFiles.Text = "Copy to...";
            // 
            // btn_Delete
            // 
            btn_Delete.Image = Resources.Delete;
            btn_Delete.Name = "btn_Delete";
            btn_Delete.ShortcutKeys = (Keys)(Keys.Control | Keys.D);
            btn_Delete.Size = new System.Drawing.Size(225, 22);
            btn_Delete.Text = "Delete";
            // 
            // csep2
            // 
            csep2.Name = "csep2";
            csep2.Size = new System.Drawing.Size(222, 6);
            // 
            // btn_OpenFile
            // 
            btn_OpenFile.Name = "btn_OpenFile";
            btn_OpenFile.ShortcutKeys = (Keys)(Keys.Control | Keys.O);
            btn_OpenFile.Size = new System.Drawing.Size(225, 22);
            btn_OpenFile.Text = "Open File";
            // 
            // btn_OpenFolder
            // 
            btn_OpenFolder.Image = Resources.Open;
            btn_OpenFolder.Name = "btn_OpenFolder";
            btn_OpenFolder.ShortcutKeys = (Keys)(Keys.Control | Keys.F);
            btn_OpenFolder.Size = new System.Drawing.Size(225, 22);
            btn_OpenFolder.Text = "Open Containing Folder";
            // 
            // csep4
            // 
            csep4.Name = "csep4";
            csep4.Size = new System.Drawing.Size(222, 6);
            // 
            // btn_FileProperties
            // 
            btn_FileProperties.Image = Resources.properties;
            btn_FileProperties.Name = "btn_FileProperties";
            btn_FileProperties.ShortcutKeys = (Keys)(Keys.Control | Keys.P);
            btn_FileProperties.Size = new System.Drawing.Size(225, 22);
            btn_FileProperties.Text = "File properties";
            // 
            // m_action
            // 
            m_action.DropDown = ctx_Action;
            m_action.Name = "m_action";
            m_action.Size = new System.Drawing.Size(49, 20);
            m_action.Text = "Action";
            // 
            // tScanLog
            // 
            tScanLog.BackColor = System.Drawing.Color.White;
            tScanLog.BackgroundImage = Resources.kl5;
            tScanLog.BackgroundImageLayout = ImageLayout.None;
            tScanLog.Controls.Add(lblTime);
            tScanLog.Controls.Add(GroupBox1);
            tScanLog.Controls.Add(lblTotDuplicates);
            tScanLog.Controls.Add(pbar);
            tScanLog.Controls.Add(lblProgress);
            tScanLog.Controls.Add(lblTotDiskSpace);
            tScanLog.Controls.Add(lblTotFileReadErr);
            tScanLog.Controls.Add(lblTotFilesScan);
            tScanLog.Location = new System.Drawing.Point(4, 25);
            tScanLog.Name = "tScanLog";
            tScanLog.Padding = new Padding(3);
            tScanLog.Size = new System.Drawing.Size(770, 152);
            tScanLog.TabIndex = 3;
            tScanLog.Text = "Scan log";
            // 
            // lblTime
            // 
            lblTime.AutoSize = true;
            lblTime.BackColor = System.Drawing.Color.Transparent;
            lblTime.Location = new System.Drawing.Point(486, 64);
            lblTime.Name = "lblTime";
            lblTime.Size = new System.Drawing.Size(49, 13);
            lblTime.TabIndex = 15;
            lblTime.Text = "hh:mm:ss";
            // 
            // GroupBox1
            // 
            GroupBox1.BackColor = System.Drawing.Color.Transparent;
            GroupBox1.Location = new System.Drawing.Point(20, 83);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(516, 8);
            GroupBox1.TabIndex = 14;
            GroupBox1.TabStop = false;
            // 
            // lblTotDuplicates
            // 
            lblTotDuplicates.AutoSize = true;
            lblTotDuplicates.BackColor = System.Drawing.Color.Transparent;
            lblTotDuplicates.Location = new System.Drawing.Point(20, 99);
            lblTotDuplicates.Name = "lblTotDuplicates";
            lblTotDuplicates.Size = new System.Drawing.Size(0, 13);
            lblTotDuplicates.TabIndex = 13;
            // 
            // pbar
            // 
            pbar.Location = new System.Drawing.Point(21, 41);
            pbar.MarqueeAnimationSpeed = 50;
            pbar.Name = "pbar";
            pbar.Size = new System.Drawing.Size(516, 14);
            pbar.Style = ProgressBarStyle.Marquee;
            pbar.TabIndex = 12;
            // 
            // lblProgress
            // 
            lblProgress.AutoSize = true;
            lblProgress.BackColor = System.Drawing.Color.Transparent;
            lblProgress.Location = new System.Drawing.Point(20, 19);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new System.Drawing.Size(0, 13);
            lblProgress.TabIndex = 11;
            // 
            // lblTotDiskSpace
            // 
            lblTotDiskSpace.AutoSize = true;
            lblTotDiskSpace.BackColor = System.Drawing.Color.Transparent;
            lblTotDiskSpace.Location = new System.Drawing.Point(20, 137);
            lblTotDiskSpace.Name = "lblTotDiskSpace";
            lblTotDiskSpace.Size = new System.Drawing.Size(0, 13);
            lblTotDiskSpace.TabIndex = 9;
            // 
            // lblTotFileReadErr
            // 
            lblTotFileReadErr.AutoSize = true;
            lblTotFileReadErr.BackColor = System.Drawing.Color.Transparent;
            lblTotFileReadErr.Location = new System.Drawing.Point(20, 118);
            lblTotFileReadErr.Name = "lblTotFileReadErr";
            lblTotFileReadErr.Size = new System.Drawing.Size(0, 13);
            lblTotFileReadErr.TabIndex = 8;
            // 
            // lblTotFilesScan
            // 
            lblTotFilesScan.AutoSize = true;
            lblTotFilesScan.BackColor = System.Drawing.Color.Transparent;
            lblTotFilesScan.Location = new System.Drawing.Point(20, 64);
            lblTotFilesScan.Name = "lblTotFilesScan";
            lblTotFilesScan.Size = new System.Drawing.Size(0, 13);
            lblTotFilesScan.TabIndex = 6;
            // 
            // tError
            // 
            tError.Controls.Add(dgv_errors);
            tError.Location = new System.Drawing.Point(4, 25);
            tError.Name = "tError";
            tError.Padding = new Padding(3);
            tError.Size = new System.Drawing.Size(770, 152);
            tError.TabIndex = 1;
            tError.Text = "Errors";
            tError.UseVisualStyleBackColor = true;
            // 
            // dgv_errors
            // 
            dgv_errors.AllowUserToAddRows = false;
            dgv_errors.AllowUserToDeleteRows = false;
            dgv_errors.BackgroundColor = Color.FromArgb(230, 240, 250);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgv_errors.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgv_errors.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv_errors.DefaultCellStyle = dataGridViewCellStyle2;
            dgv_errors.Dock = DockStyle.Fill;
            dgv_errors.Location = new System.Drawing.Point(3, 3);
            dgv_errors.Name = "dgv_errors";
            dgv_errors.ReadOnly = true;
            dgv_errors.RowHeadersWidth = 10;
            dgv_errors.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv_errors.Size = new System.Drawing.Size(186, 60);
            dgv_errors.TabIndex = 0;
            // 
            // tNews
            // 
            tNews.BackColor = System.Drawing.Color.White;
            tNews.Location = new System.Drawing.Point(4, 25);
            tNews.Name = "tNews";
            tNews.Padding = new Padding(3);
            tNews.Size = new System.Drawing.Size(770, 152);
            tNews.TabIndex = 4;
            tNews.Text = "News";
            // 
            // cTab
            // 
            cTab.Controls.Add(tlocations);
            cTab.Controls.Add(tfilters);
            cTab.Controls.Add(tExclusions);
            cTab.Controls.Add(cProtect);
            cTab.Controls.Add(tpreview);
            cTab.DisplayStyle = TabStyle.IE8;
            cTab.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            cTab.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            cTab.DisplayStyleProvider.BorderColorSelected = Color.FromArgb(127, 157, 185);
            cTab.DisplayStyleProvider.CloserColor = Color.DarkGray;
            cTab.DisplayStyleProvider.CloserColorActive = Color.Red;
            cTab.DisplayStyleProvider.FocusTrack = false;
            cTab.DisplayStyleProvider.HotTrack = true;
            cTab.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cTab.DisplayStyleProvider.Opacity = 1F;
            cTab.DisplayStyleProvider.Overlap = 0;
            cTab.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 5);
            cTab.DisplayStyleProvider.Radius = 3;
            cTab.DisplayStyleProvider.ShowTabCloser = false;
            cTab.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            cTab.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            cTab.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            cTab.Dock = DockStyle.Fill;
            cTab.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cTab.HotTrack = true;
            cTab.ItemSize = new System.Drawing.Size(20, 20);
            cTab.Location = new System.Drawing.Point(245, 8);
            cTab.Name = "cTab";
            cTab.SelectedIndex = 0;
            cTab.Size = new System.Drawing.Size(536, 204);
            cTab.TabIndex = 0;
            cTab.Tag = "locaton";
            // 
            // tlocations
            // 
            tlocations.BackColor = System.Drawing.Color.White;
            tlocations.Controls.Add(tbl_Locations);
            tlocations.Location = new System.Drawing.Point(4, 25);
            tlocations.Name = "tlocations";
            tlocations.Padding = new Padding(3);
            tlocations.Size = new System.Drawing.Size(528, 175);
            tlocations.TabIndex = 0;
            tlocations.Text = "Locations";
            // 
            // tbl_Locations
            // 
            tbl_Locations.ColumnCount = 1;
            tbl_Locations.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tbl_Locations.Controls.Add(txt_lpaths, 0, 0);
            tbl_Locations.Controls.Add(ts_locations, 0, 1);
            tbl_Locations.Dock = DockStyle.Fill;
            tbl_Locations.Location = new System.Drawing.Point(3, 3);
            tbl_Locations.Name = "tbl_Locations";
            tbl_Locations.RowCount = 2;
            tbl_Locations.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            tbl_Locations.RowStyles.Add(new RowStyle(SizeType.Absolute, 30.0f));
            tbl_Locations.Size = new System.Drawing.Size(522, 169);
            tbl_Locations.TabIndex = 16;
            // 
            // txt_lpaths
            // 
            txt_lpaths.BackColor = System.Drawing.Color.White;
            txt_lpaths.Dock = DockStyle.Fill;
            txt_lpaths.Location = new System.Drawing.Point(3, 3);
            txt_lpaths.Multiline = true;
            txt_lpaths.Name = "txt_lpaths";
            txt_lpaths.ReadOnly = true;
            txt_lpaths.Size = new System.Drawing.Size(516, 133);
            txt_lpaths.TabIndex = 15;
            txt_lpaths.Text = "No location selected";
            // 
            // ts_locations
            // 
            ts_locations.BackColor = System.Drawing.Color.White;
            ts_locations.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ts_locations.GripStyle = ToolStripGripStyle.Hidden;
            ts_locations.Items.AddRange(new ToolStripItem[] { btn_lAddPath, btn_lRemove, ToolStripSeparator8, btn_ClearAll, ToolStripSeparator1, btn_lPaste });
            ts_locations.Location = new System.Drawing.Point(3, 139);
            ts_locations.Margin = new Padding(3, 0, 0, 0);
            ts_locations.MinimumSize = new System.Drawing.Size(0, 32);
            ts_locations.Name = "ts_locations";
            ts_locations.Padding = new Padding(0);
            ts_locations.Size = new System.Drawing.Size(519, 32);
            ts_locations.TabIndex = 14;
            // 
            // btn_lAddPath
            // 
            btn_lAddPath.Image = Resources.FolderAdd;
            btn_lAddPath.Name = "btn_lAddPath";
            btn_lAddPath.Size = new System.Drawing.Size(71, 29);
            btn_lAddPath.Text = "Add Path";
            // 
            // btn_lRemove
            // 
            btn_lRemove.Image = Resources.DirRemove;
            btn_lRemove.Name = "btn_lRemove";
            btn_lRemove.Size = new System.Drawing.Size(66, 29);
            btn_lRemove.Text = "Remove";
            // 
            // ToolStripSeparator8
            // 
            ToolStripSeparator8.Name = "ToolStripSeparator8";
            ToolStripSeparator8.Size = new System.Drawing.Size(6, 32);
            // 
            // btn_ClearAll
            // 
            btn_ClearAll.Image = Resources.Delete;
            btn_ClearAll.Name = "btn_ClearAll";
            btn_ClearAll.Size = new System.Drawing.Size(66, 29);
            btn_ClearAll.Text = "Clear All";
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // btn_lPaste
            // 
            btn_lPaste.Image = Resources.paste;
            btn_lPaste.ImageScaling = ToolStripItemImageScaling.None;
            btn_lPaste.Name = "btn_lPaste";
            btn_lPaste.Size = new System.Drawing.Size(85, 29);
            btn_lPaste.Text = "Paste Path";
            // 
            // tfilters
            // 
            tfilters.BackColor = System.Drawing.Color.White;
            tfilters.Controls.Add(tbl_filters);
            tfilters.Location = new System.Drawing.Point(4, 25);
            tfilters.Name = "tfilters";
            tfilters.Padding = new Padding(3);
            tfilters.Size = new System.Drawing.Size(528, 175);
            tfilters.TabIndex = 2;
            tfilters.Text = "Filters";
            // 
            // tbl_filters
            // 
            tbl_filters.BackColor = System.Drawing.Color.Transparent;
            tbl_filters.ColumnCount = 5;
            tbl_filters.ColumnStyles.Add(new ColumnStyle());
            tbl_filters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55.0f));
            tbl_filters.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tbl_filters.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.0f));
            tbl_filters.ColumnStyles.Add(new ColumnStyle());
            tbl_filters.Controls.Add(bg_fitler2, 2, 2);
            tbl_filters.Controls.Add(lbl_filedt, 0, 1);
            tbl_filters.Controls.Add(lbl_date, 0, 2);
            tbl_filters.Controls.Add(lbl_filemask, 0, 0);
            tbl_filters.Controls.Add(txt_size2, 3, 3);
            tbl_filters.Controls.Add(cmb_date2, 3, 2);
            tbl_filters.Controls.Add(cmb_date1, 1, 2);
            tbl_filters.Controls.Add(cmb_fmask, 1, 0);
            tbl_filters.Controls.Add(txt_size1, 1, 3);
            tbl_filters.Controls.Add(gb_filters, 0, 4);
            tbl_filters.Controls.Add(cmb_fs, 4, 3);
            tbl_filters.Controls.Add(lbl_filesize, 0, 3);
            tbl_filters.Controls.Add(cmb_dt, 1, 1);
            tbl_filters.Controls.Add(gb_filters1, 2, 3);
            tbl_filters.Controls.Add(chk_sysfiles, 0, 6);
            tbl_filters.Controls.Add(chk_sysfolders, 0, 5);
            tbl_filters.Controls.Add(chk_hidden, 3, 6);
            tbl_filters.Controls.Add(chk_SubFolders, 3, 5);
            tbl_filters.Dock = DockStyle.Fill;
            tbl_filters.Location = new System.Drawing.Point(3, 3);
            tbl_filters.Name = "tbl_filters";
            tbl_filters.Padding = new Padding(0, 2, 0, 0);
            tbl_filters.RowCount = 7;
            tbl_filters.RowStyles.Add(new RowStyle());
            tbl_filters.RowStyles.Add(new RowStyle());
            tbl_filters.RowStyles.Add(new RowStyle());
            tbl_filters.RowStyles.Add(new RowStyle());
            tbl_filters.RowStyles.Add(new RowStyle());
            tbl_filters.RowStyles.Add(new RowStyle());
            tbl_filters.RowStyles.Add(new RowStyle());
            tbl_filters.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
            tbl_filters.Size = new System.Drawing.Size(186, 60);
            tbl_filters.TabIndex = 22;
            // 
            // bg_fitler2
            // 
            bg_fitler2.Dock = DockStyle.Top;
            bg_fitler2.Location = new System.Drawing.Point(100, 66);
            bg_fitler2.Margin = new Padding(3, 10, 3, 3);
            bg_fitler2.Name = "bg_fitler2";
            bg_fitler2.Size = new System.Drawing.Size(14, 5);
            bg_fitler2.TabIndex = 71;
            bg_fitler2.TabStop = false;
            // 
            // lbl_filedt
            // 
            lbl_filedt.AutoSize = true;
            lbl_filedt.Dock = DockStyle.Fill;
            lbl_filedt.Location = new System.Drawing.Point(6, 35);
            lbl_filedt.Margin = new Padding(6, 6, 3, 3);
            lbl_filedt.Name = "lbl_filedt";
            lbl_filedt.Size = new System.Drawing.Size(75, 18);
            lbl_filedt.TabIndex = 69;
            lbl_filedt.Text = "Type";
            // 
            // lbl_date
            // 
            lbl_date.AutoSize = true;
            lbl_date.Dock = DockStyle.Fill;
            lbl_date.Location = new System.Drawing.Point(6, 62);
            lbl_date.Margin = new Padding(6, 6, 3, 3);
            lbl_date.Name = "lbl_date";
            lbl_date.Size = new System.Drawing.Size(75, 17);
            lbl_date.TabIndex = 23;
            lbl_date.Text = "Date";
            // 
            // lbl_filemask
            // 
            lbl_filemask.AutoSize = true;
            lbl_filemask.Dock = DockStyle.Fill;
            lbl_filemask.Location = new System.Drawing.Point(6, 8);
            lbl_filemask.Margin = new Padding(6, 6, 3, 3);
            lbl_filemask.Name = "lbl_filemask";
            lbl_filemask.Size = new System.Drawing.Size(75, 18);
            lbl_filemask.TabIndex = 22;
            lbl_filemask.Text = "File Mask";
            // 
            // txt_size2
            // 
            txt_size2.Dock = DockStyle.Fill;
            txt_size2.Location = new System.Drawing.Point(120, 85);
            txt_size2.Mask = "C00000000000000000000";
            txt_size2.Name = "txt_size2";
            txt_size2.Size = new System.Drawing.Size(5, 20);
            txt_size2.TabIndex = 67;
            txt_size2.ValidatingType = typeof(int);
            // 
            // cmb_date2
            // 
            tbl_filters.SetColumnSpan(cmb_date2, 2);
            cmb_date2.Dock = DockStyle.Fill;
            cmb_date2.Location = new System.Drawing.Point(120, 59);
            cmb_date2.Name = "cmb_date2";
            cmb_date2.Size = new System.Drawing.Size(63, 20);
            cmb_date2.TabIndex = 23;
            // 
            // cmb_date1
            // 
            cmb_date1.Dock = DockStyle.Fill;
            cmb_date1.Location = new System.Drawing.Point(87, 59);
            cmb_date1.Name = "cmb_date1";
            cmb_date1.Size = new System.Drawing.Size(7, 20);
            cmb_date1.TabIndex = 22;
            // 
            // cmb_fmask
            // 
            tbl_filters.SetColumnSpan(cmb_fmask, 4);
            cmb_fmask.Dock = DockStyle.Fill;
            cmb_fmask.Items.AddRange(new object[] { "*.*", "*.exe|*.dll", "*.sys|*.vxd|*.bin", "*.mp3|*.wav|*.wma|*.aac|*.aif|*.ogg|*.ac3|*.mid|*.flac", "*.avi|*.mov|*.mpeg|*.wmv|*.divx|*.flv|*.3gp|*.rmvb|*.h2|*.mp4|*.mkv", "*.bmp|*.jpg|*.gif|*.rle|*.pcx|*.dib|*.tga|*.tif|*.png|*.jpeg", "*.doc|*.ppt|*.xls|*.pdf|*.txt|*.htm|*.html|*.zip|*.rar|*.7zip", "*.iso|*.img|*.nrg|*.cue", "*.psd|*.ai|*.eps|*.svg", "*.eml|*.msg|*.pst", "*.ini|*.cfg|*.log" });
            cmb_fmask.Location = new System.Drawing.Point(87, 5);
            cmb_fmask.Name = "cmb_fmask";
            cmb_fmask.Size = new System.Drawing.Size(96, 21);
            cmb_fmask.TabIndex = 65;
            cmb_fmask.Text = "*.*";
            // 
            // txt_size1
            // 
            txt_size1.Dock = DockStyle.Fill;
            txt_size1.Location = new System.Drawing.Point(87, 85);
            txt_size1.Mask = "C0000000000000000000";
            txt_size1.Name = "txt_size1";
            txt_size1.Size = new System.Drawing.Size(7, 20);
            txt_size1.TabIndex = 66;
            txt_size1.ValidatingType = typeof(int);
            // 
            // gb_filters
            // 
            tbl_filters.SetColumnSpan(gb_filters, 5);
            gb_filters.Dock = DockStyle.Top;
            gb_filters.Location = new System.Drawing.Point(3, 113);
            gb_filters.Margin = new Padding(3, 4, 3, 4);
            gb_filters.Name = "gb_filters";
            gb_filters.Size = new System.Drawing.Size(180, 5);
            gb_filters.TabIndex = 22;
            gb_filters.TabStop = false;
            // 
            // cmb_fs
            // 
            cmb_fs.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_fs.FormattingEnabled = true;
            cmb_fs.Items.AddRange(new object[] { "KB", "MB", "GB" });
            cmb_fs.Location = new System.Drawing.Point(131, 85);
            cmb_fs.Name = "cmb_fs";
            cmb_fs.Size = new System.Drawing.Size(51, 21);
            cmb_fs.TabIndex = 22;
            // 
            // lbl_filesize
            // 
            lbl_filesize.AutoSize = true;
            lbl_filesize.Dock = DockStyle.Fill;
            lbl_filesize.Location = new System.Drawing.Point(6, 88);
            lbl_filesize.Margin = new Padding(6, 6, 3, 3);
            lbl_filesize.Name = "lbl_filesize";
            lbl_filesize.Size = new System.Drawing.Size(75, 18);
            lbl_filesize.TabIndex = 23;
            lbl_filesize.Text = "Size";
            // 
            // cmb_dt
            // 
            tbl_filters.SetColumnSpan(cmb_dt, 4);
            cmb_dt.DisplayMember = "*.*";
            cmb_dt.Dock = DockStyle.Fill;
            cmb_dt.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_dt.FormattingEnabled = true;
            cmb_dt.Items.AddRange(new object[] { "Modified/Created", "Modified", "Created", "Before/After" });
            cmb_dt.Location = new System.Drawing.Point(87, 32);
            cmb_dt.Name = "cmb_dt";
            cmb_dt.Size = new System.Drawing.Size(96, 21);
            cmb_dt.TabIndex = 68;
            cmb_dt.ValueMember = "*.*";
            // 
            // gb_filters1
            // 
            gb_filters1.Dock = DockStyle.Top;
            gb_filters1.Location = new System.Drawing.Point(100, 90);
            gb_filters1.Margin = new Padding(3, 8, 3, 3);
            gb_filters1.Name = "gb_filters1";
            gb_filters1.Size = new System.Drawing.Size(14, 8);
            gb_filters1.TabIndex = 70;
            gb_filters1.TabStop = false;
            // 
            // chk_sysfiles
            // 
            chk_sysfiles.Checked = true;
            chk_sysfiles.CheckState = CheckState.Checked;
            tbl_filters.SetColumnSpan(chk_sysfiles, 3);
            chk_sysfiles.Dock = DockStyle.Fill;
            chk_sysfiles.Location = new System.Drawing.Point(10, 145);
            chk_sysfiles.Margin = new Padding(10, 2, 3, 2);
            chk_sysfiles.Name = "chk_sysfiles";
            chk_sysfiles.Size = new System.Drawing.Size(104, 22);
            chk_sysfiles.TabIndex = 72;
            chk_sysfiles.Text = "Include hidden files";
            chk_sysfiles.UseVisualStyleBackColor = true;
            // 
            // chk_sysfolders
            // 
            chk_sysfolders.AutoSize = true;
            chk_sysfolders.Checked = true;
            chk_sysfolders.CheckState = CheckState.Checked;
            tbl_filters.SetColumnSpan(chk_sysfolders, 3);
            chk_sysfolders.Dock = DockStyle.Fill;
            chk_sysfolders.Location = new System.Drawing.Point(10, 124);
            chk_sysfolders.Margin = new Padding(10, 2, 3, 2);
            chk_sysfolders.Name = "chk_sysfolders";
            chk_sysfolders.Size = new System.Drawing.Size(104, 17);
            chk_sysfolders.TabIndex = 23;
            chk_sysfolders.Text = "Include system files";
            chk_sysfolders.UseVisualStyleBackColor = true;
            // 
            // chk_hidden
            // 
            chk_hidden.AutoSize = true;
            tbl_filters.SetColumnSpan(chk_hidden, 2);
            chk_hidden.Dock = DockStyle.Fill;
            chk_hidden.Location = new System.Drawing.Point(120, 145);
            chk_hidden.Margin = new Padding(3, 2, 3, 2);
            chk_hidden.Name = "chk_hidden";
            chk_hidden.Size = new System.Drawing.Size(63, 22);
            chk_hidden.TabIndex = 22;
            chk_hidden.Text = "Read/Write";
            chk_hidden.UseVisualStyleBackColor = true;
            // 
            // chk_SubFolders
            // 
            chk_SubFolders.AutoSize = true;
            chk_SubFolders.Checked = true;
            chk_SubFolders.CheckState = CheckState.Checked;
            tbl_filters.SetColumnSpan(chk_SubFolders, 2);
            chk_SubFolders.Dock = DockStyle.Fill;
            chk_SubFolders.Location = new System.Drawing.Point(120, 124);
            chk_SubFolders.Margin = new Padding(3, 2, 3, 2);
            chk_SubFolders.Name = "chk_SubFolders";
            chk_SubFolders.Size = new System.Drawing.Size(63, 17);
            chk_SubFolders.TabIndex = 73;
            chk_SubFolders.Text = "SubFolders";
            chk_SubFolders.UseVisualStyleBackColor = true;
            // 
            // tExclusions
            // 
            tExclusions.BackColor = System.Drawing.Color.White;
            tExclusions.Controls.Add(tbl_Exclusion);
            tExclusions.Location = new System.Drawing.Point(4, 25);
            tExclusions.Name = "tExclusions";
            tExclusions.Padding = new Padding(5);
            tExclusions.Size = new System.Drawing.Size(528, 175);
            tExclusions.TabIndex = 1;
            tExclusions.Text = "Exclusions";
            // 
            // tbl_Exclusion
            // 
            tbl_Exclusion.ColumnCount = 2;
            tbl_Exclusion.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tbl_Exclusion.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 175.0f));
            tbl_Exclusion.Controls.Add(btn_ExAdd, 1, 1);
            tbl_Exclusion.Controls.Add(Label1, 1, 0);
            tbl_Exclusion.Controls.Add(btn_exRemove, 1, 2);
            tbl_Exclusion.Controls.Add(lst_Exclude, 0, 0);
            tbl_Exclusion.Dock = DockStyle.Fill;
            tbl_Exclusion.Location = new System.Drawing.Point(5, 5);
            tbl_Exclusion.Name = "tbl_Exclusion";
            tbl_Exclusion.RowCount = 3;
            tbl_Exclusion.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            tbl_Exclusion.RowStyles.Add(new RowStyle());
            tbl_Exclusion.RowStyles.Add(new RowStyle());
            tbl_Exclusion.Size = new System.Drawing.Size(182, 56);
            tbl_Exclusion.TabIndex = 6;
            // 
            // btn_ExAdd
            // 
            btn_ExAdd.BackColor = System.Drawing.Color.Transparent;
            btn_ExAdd.ContextMenuStrip = exMenu;
            btn_ExAdd.FlatStyle = FlatStyle.System;
            btn_ExAdd.Location = new System.Drawing.Point(7, -2);
            btn_ExAdd.Margin = new Padding(0, 3, 3, 0);
            btn_ExAdd.Name = "btn_ExAdd";
            btn_ExAdd.Size = new System.Drawing.Size(90, 26);
            btn_ExAdd.TabIndex = 3;
            btn_ExAdd.Text = "Add Exclude";
            btn_ExAdd.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            Label1.Dock = DockStyle.Fill;
            Label1.Location = new System.Drawing.Point(7, 3);
            Label1.Margin = new Padding(0, 3, 3, 3);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(172, 1);
            Label1.TabIndex = 0;
            Label1.Text = "No Exclude selected";
            // 
            // btn_exRemove
            // 
            btn_exRemove.AutoSize = true;
            btn_exRemove.BackColor = System.Drawing.Color.Transparent;
            btn_exRemove.FlatStyle = FlatStyle.System;
            btn_exRemove.Location = new System.Drawing.Point(7, 27);
            btn_exRemove.Margin = new Padding(0, 3, 3, 3);
            btn_exRemove.Name = "btn_exRemove";
            btn_exRemove.Size = new System.Drawing.Size(90, 26);
            btn_exRemove.TabIndex = 2;
            btn_exRemove.Text = "Remove Selected";
            btn_exRemove.UseVisualStyleBackColor = false;
            // 
            // lst_Exclude
            // 
            lst_Exclude.Columns.AddRange(new ColumnHeader[] { colPath, colType });
            lst_Exclude.Dock = DockStyle.Fill;
            lst_Exclude.FullRowSelect = true;
            lst_Exclude.GridLines = true;
            lst_Exclude.Location = new System.Drawing.Point(0, 0);
            lst_Exclude.Margin = new Padding(0, 0, 3, 3);
            lst_Exclude.MultiSelect = false;
            lst_Exclude.Name = "lst_Exclude";
            tbl_Exclusion.SetRowSpan(lst_Exclude, 3);
            lst_Exclude.Size = new System.Drawing.Size(4, 53);
            lst_Exclude.TabIndex = 4;
            lst_Exclude.UseCompatibleStateImageBehavior = false;
            lst_Exclude.View = View.Details;
            // 
            // colPath
            // 
            colPath.Text = "Exclude Files/Folders";
            colPath.Width = 300;
            // 
            // colType
            // 
            colType.Text = "Type";
            colType.Width = 100;
            // 
            // cProtect
            // 
            cProtect.BackColor = System.Drawing.Color.White;
            cProtect.Controls.Add(tbl_protect);
            cProtect.Location = new System.Drawing.Point(4, 25);
            cProtect.Name = "cProtect";
            cProtect.Padding = new Padding(3);
            cProtect.Size = new System.Drawing.Size(528, 175);
            cProtect.TabIndex = 6;
            cProtect.Text = "Protection";
            // 
            // tbl_protect
            // 
            tbl_protect.ColumnCount = 2;
            tbl_protect.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tbl_protect.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220.0f));
            tbl_protect.Controls.Add(btn_RemovePDir, 1, 2);
            tbl_protect.Controls.Add(lst_pDir, 0, 0);
            tbl_protect.Controls.Add(btn_AddPDir, 1, 1);
            tbl_protect.Controls.Add(lbl_ProtectMsg, 1, 0);
            tbl_protect.Dock = DockStyle.Fill;
            tbl_protect.Location = new System.Drawing.Point(3, 3);
            tbl_protect.Name = "tbl_protect";
            tbl_protect.RowCount = 3;
            tbl_protect.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            tbl_protect.RowStyles.Add(new RowStyle());
            tbl_protect.RowStyles.Add(new RowStyle());
            tbl_protect.Size = new System.Drawing.Size(186, 60);
            tbl_protect.TabIndex = 4;
            // 
            // btn_RemovePDir
            // 
            btn_RemovePDir.AutoSize = true;
            btn_RemovePDir.FlatStyle = FlatStyle.System;
            btn_RemovePDir.Location = new System.Drawing.Point(-34, 31);
            btn_RemovePDir.Margin = new Padding(0, 3, 3, 3);
            btn_RemovePDir.Name = "btn_RemovePDir";
            btn_RemovePDir.Size = new System.Drawing.Size(90, 26);
            btn_RemovePDir.TabIndex = 2;
            btn_RemovePDir.Text = "Remove Selected";
            btn_RemovePDir.UseVisualStyleBackColor = true;
            // 
            // lst_pDir
            // 
            lst_pDir.Dock = DockStyle.Fill;
            lst_pDir.FormattingEnabled = true;
            lst_pDir.IntegralHeight = false;
            lst_pDir.Location = new System.Drawing.Point(3, 3);
            lst_pDir.Name = "lst_pDir";
            tbl_protect.SetRowSpan(lst_pDir, 3);
            lst_pDir.SelectionMode = SelectionMode.MultiSimple;
            lst_pDir.Size = new System.Drawing.Size(1, 54);
            lst_pDir.TabIndex = 1;
            // 
            // btn_AddPDir
            // 
            btn_AddPDir.AutoSize = true;
            btn_AddPDir.FlatStyle = FlatStyle.System;
            btn_AddPDir.Location = new System.Drawing.Point(-34, 2);
            btn_AddPDir.Margin = new Padding(0, 3, 3, 0);
            btn_AddPDir.Name = "btn_AddPDir";
            btn_AddPDir.Size = new System.Drawing.Size(90, 26);
            btn_AddPDir.TabIndex = 3;
            btn_AddPDir.Text = "Add Protection";
            btn_AddPDir.UseVisualStyleBackColor = false;
            // 
            // lbl_ProtectMsg
            // 
            lbl_ProtectMsg.Dock = DockStyle.Fill;
            lbl_ProtectMsg.Location = new System.Drawing.Point(-34, 3);
            lbl_ProtectMsg.Margin = new Padding(0, 3, 3, 3);
            lbl_ProtectMsg.Name = "lbl_ProtectMsg";
            lbl_ProtectMsg.Size = new System.Drawing.Size(217, 1);
            lbl_ProtectMsg.TabIndex = 0;
            lbl_ProtectMsg.Text = "No Protection selected";
            // 
            // tpreview
            // 
            tpreview.BackColor = System.Drawing.Color.White;
            tpreview.Controls.Add(lst_preview);
            tpreview.Controls.Add(lnk_preview);
            tpreview.Location = new System.Drawing.Point(4, 25);
            tpreview.Name = "tpreview";
            tpreview.Padding = new Padding(3);
            tpreview.Size = new System.Drawing.Size(528, 175);
            tpreview.TabIndex = 3;
            tpreview.Text = "Preview";
            // 
            // lst_preview
            // 
            lst_preview.CheckBoxes = true;
            lst_preview.Dock = DockStyle.Fill;
            lst_preview.LargeImageList = ImageList1;
            lst_preview.Location = new System.Drawing.Point(3, 178);
            lst_preview.Name = "lst_preview";
            lst_preview.Size = new System.Drawing.Size(186, 0);
            lst_preview.TabIndex = 0;
            lst_preview.UseCompatibleStateImageBehavior = false;
            // 
            // ImageList1
            // 
            ImageList1.ColorDepth = ColorDepth.Depth32Bit;
            ImageList1.ImageSize = new System.Drawing.Size(120, 100);
            ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lnk_preview
            // 
            lnk_preview.Dock = DockStyle.Top;
            lnk_preview.LinkArea = new LinkArea(20, 10);
            lnk_preview.Location = new System.Drawing.Point(3, 3);
            lnk_preview.Name = "lnk_preview";
            lnk_preview.Size = new System.Drawing.Size(186, 175);
            lnk_preview.TabIndex = 1;
            lnk_preview.TabStop = true;
            lnk_preview.Text = "Generate preview";
            lnk_preview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lnk_preview.UseCompatibleTextRendering = true;
            // 
            // Timer1
            // 
            Timer1.Interval = 250;
            // 
            // Timer2
            // 
            Timer2.Interval = 250;
            // 
            // Timer3
            // 
            Timer3.Interval = 50;
            // 
            // MenuStrip2
            // 
            MenuStrip2.AllowMerge = false;
            MenuStrip2.BackColor = Color.FromArgb(172, 198, 225);
            MenuStrip2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MenuStrip2.Items.AddRange(new ToolStripItem[] { m_file, m_action, m_view, m_help });
            MenuStrip2.Location = new System.Drawing.Point(0, 0);
            MenuStrip2.Name = "MenuStrip2";
            MenuStrip2.Padding = new Padding(0, 2, 0, 2);
            MenuStrip2.ShowItemToolTips = true;
            MenuStrip2.Size = new System.Drawing.Size(845, 24);
            MenuStrip2.TabIndex = 50;
            // 
            // m_file
            // 
            m_file.DropDownItems.AddRange(new ToolStripItem[] { m_scan, SessionSeparator, m_newSession, m_SaveSession, m_OpenSession, ExportSeparator, m_export, CloseSeparator, m_close });
            m_file.Name = "m_file";
            m_file.Size = new System.Drawing.Size(35, 20);
            m_file.Text = "File";
            // 
            // m_scan
            // 
            m_scan.Name = "m_scan";
            m_scan.ShortcutKeys = Keys.F5;
            m_scan.Size = new System.Drawing.Size(175, 22);
            m_scan.Text = "Start Scan";
            // 
            // SessionSeparator
            // 
            SessionSeparator.Name = "t_sep1";
            SessionSeparator.Size = new System.Drawing.Size(172, 6);
            // 
            // m_newSession
            // 
            m_newSession.Name = "m_newSession";
            m_newSession.ShortcutKeys = (Keys)(Keys.Control | Keys.N);
            m_newSession.Size = new System.Drawing.Size(175, 22);
            m_newSession.Text = "New Session";
            // 
            // m_SaveSession
            // 
            m_SaveSession.Image = Resources.Save;
            m_SaveSession.Name = "m_SaveSession";
            m_SaveSession.ShortcutKeys = (Keys)(Keys.Control | Keys.S);
            m_SaveSession.Size = new System.Drawing.Size(175, 22);
            m_SaveSession.Text = "Save Session";
            // 
            // m_OpenSession
            // 
            m_OpenSession.Image = Resources.Open;
            m_OpenSession.Name = "m_OpenSession";
            m_OpenSession.ShortcutKeys = (Keys)(Keys.Control | Keys.L);
            m_OpenSession.Size = new System.Drawing.Size(175, 22);
            m_OpenSession.Text = "Load Session";
            // 
            // ExportSeparator
            // 
            ExportSeparator.Name = "t_sep2";
            ExportSeparator.Size = new System.Drawing.Size(172, 6);
            // 
            // m_export
            // 
            m_export.Name = "m_export";
            m_export.ShortcutKeys = (Keys)(Keys.Control | Keys.E);
            m_export.Size = new System.Drawing.Size(175, 22);
            m_export.Text = "Export Result";
            // 
            // CloseSeparator
            // 
            CloseSeparator.Name = "t_sep3";
            CloseSeparator.Size = new System.Drawing.Size(172, 6);
            // 
            // m_close
            // 
            m_close.Name = "m_close";
            m_close.ShortcutKeys = (Keys)(Keys.Control | Keys.X);
            m_close.Size = new System.Drawing.Size(175, 22);
            m_close.Text = "Exit Application";
            // 
            // m_view
            // 
            m_view.DropDownItems.AddRange(new ToolStripItem[] { m_Language, PreviewSeparator, m_preview, GroupColorSeparator, m_GrpColor, m_FileSizeFormat, BytesSeparator, m_AlwaysOnTop });
            m_view.Name = "m_view";
            m_view.Size = new System.Drawing.Size(41, 20);
            m_view.Text = "View";
            // 
            // m_Language
            // 
            m_Language.DropDownItems.AddRange(new ToolStripItem[] { mEnglish, mFrench, mDutch, mSpanish });
            m_Language.Name = "m_Language";
            m_Language.Size = new System.Drawing.Size(195, 22);
            m_Language.Text = "Select Language";
            // 
            // mEnglish
            // 
            mEnglish.Checked = true;
            mEnglish.CheckState = CheckState.Checked;
            mEnglish.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            mEnglish.Name = "mEnglish";
            mEnglish.Size = new System.Drawing.Size(119, 22);
            mEnglish.Text = "English";
            // 
            // mFrench
            // 
            mFrench.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            mFrench.Name = "mFrench";
            mFrench.Size = new System.Drawing.Size(119, 22);
            mFrench.Text = "Français";
            // 
            // mDutch
            // 
            mDutch.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            mDutch.Name = "mDutch";
            mDutch.Size = new System.Drawing.Size(119, 22);
            mDutch.Text = "Deutsch";
            // 
            // mSpanish
            // 
            mSpanish.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            mSpanish.Name = "mSpanish";
            mSpanish.Size = new System.Drawing.Size(119, 22);
            mSpanish.Text = "Castellano";
            // 
            // PreviewSeparator
            // 
            PreviewSeparator.Name = "t_sep8";
            PreviewSeparator.Size = new System.Drawing.Size(192, 6);
            // 
            // m_preview
            // 
            m_preview.Checked = true;
            m_preview.CheckState = CheckState.Checked;
            m_preview.Name = "m_preview";
            m_preview.ShortcutKeys = (Keys)(Keys.Control | Keys.W);
            m_preview.Size = new System.Drawing.Size(195, 22);
            m_preview.Text = "Image Preview";
            // 
            // GroupColorSeparator
            // 
            GroupColorSeparator.Name = "t_sep9";
            GroupColorSeparator.Size = new System.Drawing.Size(192, 6);
            // 
            // m_GrpColor
            // 
            m_GrpColor.DropDownItems.AddRange(new ToolStripItem[] { m_grp_color1, m_grp_color2 });
            m_GrpColor.Name = "m_GrpColor";
            m_GrpColor.Size = new System.Drawing.Size(195, 22);
            m_GrpColor.Text = "Similar Color";
            // 
            // m_grp_color1
            // 
            m_grp_color1.Name = "m_grp_color1";
            m_grp_color1.Size = new System.Drawing.Size(140, 22);
            m_grp_color1.Text = "Color 1";
            // 
            // m_grp_color2
            // 
            m_grp_color2.Name = "m_grp_color2";
            m_grp_color2.Size = new System.Drawing.Size(140, 22);
            m_grp_color2.Text = "Color 2";
            // 
            // m_FileSizeFormat
            // 
            m_FileSizeFormat.DropDownItems.AddRange(new ToolStripItem[] { m_Automatic, AutomaticSeparator, m_ShowInGB, m_ShowInMB, m_ShowInKB, m_ShowInBytes });
            m_FileSizeFormat.Name = "m_FileSizeFormat";
            m_FileSizeFormat.Size = new System.Drawing.Size(195, 22);
            m_FileSizeFormat.Text = "Filesize Display Options";
            // 
            // m_Automatic
            // 
            m_Automatic.Checked = true;
            m_Automatic.CheckState = CheckState.Checked;
            m_Automatic.Name = "m_Automatic";
            m_Automatic.Size = new System.Drawing.Size(141, 22);
            m_Automatic.Text = "Automatic";
            // 
            // AutomaticSeparator
            // 
            AutomaticSeparator.Name = "sep25";
            AutomaticSeparator.Size = new System.Drawing.Size(138, 6);
            // 
            // m_ShowInGB
            // 
            m_ShowInGB.Name = "m_ShowInGB";
            m_ShowInGB.Size = new System.Drawing.Size(141, 22);
            m_ShowInGB.Text = "Show In GB";
            // 
            // m_ShowInMB
            // 
            m_ShowInMB.Name = "m_ShowInMB";
            m_ShowInMB.Size = new System.Drawing.Size(141, 22);
            m_ShowInMB.Text = "Show In MB";
            // 
            // m_ShowInKB
            // 
            m_ShowInKB.Name = "m_ShowInKB";
            m_ShowInKB.Size = new System.Drawing.Size(141, 22);
            m_ShowInKB.Text = "Show In KB";
            // 
            // m_ShowInBytes
            // 
            m_ShowInBytes.Name = "m_ShowInBytes";
            m_ShowInBytes.Size = new System.Drawing.Size(141, 22);
            m_ShowInBytes.Text = "Show In Bytes";
            // 
            // BytesSeparator
            // 
            BytesSeparator.Name = "sep101";
            BytesSeparator.Size = new System.Drawing.Size(192, 6);
            // 
            // m_AlwaysOnTop
            // 
            m_AlwaysOnTop.Checked = true;
            m_AlwaysOnTop.CheckState = CheckState.Checked;
            m_AlwaysOnTop.Name = "m_AlwaysOnTop";
            m_AlwaysOnTop.Size = new System.Drawing.Size(195, 22);
            m_AlwaysOnTop.Text = "Always on top";
            // 
            // m_help
            // 
            m_help.DropDownItems.AddRange(new ToolStripItem[] { m_Register, m_BuyNow, sep_buynow, m_UserManual, m_Faq, t_sep12, m_CheckUpdate, m_CreateTicket, t_sep13, m_AboutUs });
            m_help.Name = "m_help";
            m_help.Size = new System.Drawing.Size(40, 20);
            m_help.Text = "Help";
            // 
            // m_Register
            // 
            m_Register.Name = "m_Register";
            m_Register.Size = new System.Drawing.Size(209, 22);
            m_Register.Text = "Activate Serial Code...";
            // 
            // m_BuyNow
            // 
            m_BuyNow.Name = "m_BuyNow";
            m_BuyNow.Size = new System.Drawing.Size(209, 22);
            m_BuyNow.Text = "Buy now!";
            // 
            // sep_buynow
            // 
            sep_buynow.Name = "sep_buynow";
            sep_buynow.Size = new System.Drawing.Size(206, 6);
            // 
            // m_UserManual
            // 
            m_UserManual.Name = "m_UserManual";
            m_UserManual.Size = new System.Drawing.Size(209, 22);
            m_UserManual.Text = "User Manual";
            // 
            // m_Faq
            // 
            m_Faq.Name = "m_Faq";
            m_Faq.Size = new System.Drawing.Size(209, 22);
            m_Faq.Text = "FAQ";
            // 
            // t_sep12
            // 
            t_sep12.Name = "t_sep12";
            t_sep12.Size = new System.Drawing.Size(206, 6);
            // 
            // m_CheckUpdate
            // 
            m_CheckUpdate.Name = "m_CheckUpdate";
            m_CheckUpdate.Size = new System.Drawing.Size(209, 22);
            m_CheckUpdate.Text = "Check For Update";
            // 
            // m_CreateTicket
            // 
            m_CreateTicket.Name = "m_CreateTicket";
            m_CreateTicket.Size = new System.Drawing.Size(209, 22);
            m_CreateTicket.Text = "Create Support ticket";
            // 
            // t_sep13
            // 
            t_sep13.Name = "t_sep13";
            t_sep13.Size = new System.Drawing.Size(206, 6);
            // 
            // m_AboutUs
            // 
            m_AboutUs.Name = "m_AboutUs";
            m_AboutUs.Size = new System.Drawing.Size(209, 22);
            m_AboutUs.Text = "About MELRANEX";
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // ToolStripMenuItem1
            // 
            ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            ToolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            // 
            // exMenu
            // 
            exMenu.Items.AddRange(new ToolStripItem[] { bAddFolder, bAddFiles, bAddExt });
            exMenu.Name = "ContextMenuStrip3";
            exMenu.Size = new System.Drawing.Size(153, 70);
            // 
            // bAddFolder
            // 
            bAddFolder.Name = "bAddFolder";
            bAddFolder.Size = new System.Drawing.Size(152, 22);
            bAddFolder.Text = "Exclude Folder";
            // 
            // bAddFiles
            // 
            bAddFiles.Name = "bAddFiles";
            bAddFiles.Size = new System.Drawing.Size(152, 22);
            bAddFiles.Text = "Exclude Files";
            bAddFiles.Visible = false;
            // 
            // bAddExt
            // 
            bAddExt.Name = "bAddExt";
            bAddExt.Size = new System.Drawing.Size(152, 22);
            bAddExt.Text = "Exclude Extension";
            // 
            // lblActivatePro
            // 
            lblActivatePro.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblActivatePro.AutoSize = true;
            lblActivatePro.BackColor = Color.FromArgb(172, 198, 225);
            lblActivatePro.Cursor = System.Windows.Forms.Cursors.Hand;
            lblActivatePro.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblActivatePro.ForeColor = Color.FromArgb(41, 124, 173);
            lblActivatePro.Location = new System.Drawing.Point(723, 6);
            lblActivatePro.Name = "lblActivatePro";
            lblActivatePro.Size = new System.Drawing.Size(118, 13);
            lblActivatePro.TabIndex = 52;
            lblActivatePro.Text = "Buy Pro Version to Enhance!";
            // 
            // frmMain
            // 
            AllowDrop = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(845, 575);
            Controls.Add(lblActivatePro);
            Controls.Add(tbl_Main);
            Controls.Add(StatusStrip1);
            Controls.Add(ts_main);
            Controls.Add(MenuStrip2);
            Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(800, 600);
            Name = "frmMain";
            Text = "MELRANEX - Duplicate File Finder";
            ts_main.ResumeLayout(false);
            ts_main.PerformLayout();
            cMenu.ResumeLayout(false);
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            tbl_Main.ResumeLayout(false);
            CustomTabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            tbl_slayout.ResumeLayout(false);
            tbl_slayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_album).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_artist).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_title).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_sfn).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_bfn).EndInit();
            cTab1.ResumeLayout(false);
            tResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_result).EndInit();
            ctx_Action.ResumeLayout(false);
            tScanLog.ResumeLayout(false);
            tScanLog.PerformLayout();
            tError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_errors).EndInit();
            cTab.ResumeLayout(false);
            tlocations.ResumeLayout(false);
            tbl_Locations.ResumeLayout(false);
            tbl_Locations.PerformLayout();
            ts_locations.ResumeLayout(false);
            ts_locations.PerformLayout();
            tfilters.ResumeLayout(false);
            tbl_filters.ResumeLayout(false);
            tbl_filters.PerformLayout();
            tExclusions.ResumeLayout(false);
            tbl_Exclusion.ResumeLayout(false);
            tbl_Exclusion.PerformLayout();
            cProtect.ResumeLayout(false);
            tbl_protect.ResumeLayout(false);
            tbl_protect.PerformLayout();
            tpreview.ResumeLayout(false);
            MenuStrip2.ResumeLayout(false);
            MenuStrip2.PerformLayout();
            exMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
