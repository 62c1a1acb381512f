namespace MELRANEX
{
    public partial class frmMain : System.Windows.Forms.Form
    {

        internal virtual System.Windows.Forms.RadioButton opt_matching
        {
            get
            {
                return matchingRadio;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.opt_matching_CheckedChanged;
                if (matchingRadio != null)
                {
                    matchingRadio.CheckedChanged -= handler;
                }

                matchingRadio = value;
                if (matchingRadio != null)
                {
                    matchingRadio.CheckedChanged += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chk_album
        {
            get
            {
                return albumCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_album_CheckedChanged;
                if (albumCheckBox != null)
                {
                    albumCheckBox.CheckedChanged -= handler;
                }

                albumCheckBox = value;
                if (albumCheckBox != null)
                {
                    albumCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_artist
        {
            get
            {
                return artistCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_artist_CheckedChanged;
                if (artistCheckBox != null)
                {
                    artistCheckBox.CheckedChanged -= handler;
                }

                artistCheckBox = value;
                if (artistCheckBox != null)
                {
                    artistCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_title
        {
            get
            {
                return titleCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_title_CheckedChanged;
                if (titleCheckBox != null)
                {
                    titleCheckBox.CheckedChanged -= handler;
                }

                titleCheckBox = value;
                if (titleCheckBox != null)
                {
                    titleCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton opt_music
        {
            get
            {
                return musicRadio;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.opt_music_CheckedChanged;
                if (musicRadio != null)
                {
                    musicRadio.CheckedChanged -= handler;
                }

                musicRadio = value;
                if (musicRadio != null)
                {
                    musicRadio.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_sdt
        {
            get
            {
                return sameDateTimeCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_sdt_CheckedChanged;
                if (sameDateTimeCheckBox != null)
                {
                    sameDateTimeCheckBox.CheckedChanged -= handler;
                }

                sameDateTimeCheckBox = value;
                if (sameDateTimeCheckBox != null)
                {
                    sameDateTimeCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_sfs
        {
            get
            {
                return sameFileSizeCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_sfs_CheckedChanged;
                if (sameFileSizeCheckBox != null)
                {
                    sameFileSizeCheckBox.CheckedChanged -= handler;
                }

                sameFileSizeCheckBox = value;
                if (sameFileSizeCheckBox != null)
                {
                    sameFileSizeCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_sExt
        {
            get
            {
                return sameExtensionCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_sExt_CheckedChanged;
                if (sameExtensionCheckBox != null)
                {
                    sameExtensionCheckBox.CheckedChanged -= handler;
                }

                sameExtensionCheckBox = value;
                if (sameExtensionCheckBox != null)
                {
                    sameExtensionCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_sfn
        {
            get
            {
                return sameFileNameCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_sfn_CheckedChanged;
                if (sameFileNameCheckBox != null)
                {
                    sameFileNameCheckBox.CheckedChanged -= handler;
                }

                sameFileNameCheckBox = value;
                if (sameFileNameCheckBox != null)
                {
                    sameFileNameCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton opt_sfn
        {
            get
            {
                return sameFileNameRadio;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.opt_sfn_CheckedChanged;
                if (sameFileNameRadio != null)
                {
                    sameFileNameRadio.CheckedChanged -= handler;
                }

                sameFileNameRadio = value;
                if (sameFileNameRadio != null)
                {
                    sameFileNameRadio.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_bdt
        {
            get
            {
                return bestDateCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_bdt_CheckedChanged;
                if (bestDateCheckBox != null)
                {
                    bestDateCheckBox.CheckedChanged -= handler;
                }

                bestDateCheckBox = value;
                if (bestDateCheckBox != null)
                {
                    bestDateCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_bExt
        {
            get
            {
                return bestExtensionCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_bExt_CheckedChanged;
                if (bestExtensionCheckBox != null)
                {
                    bestExtensionCheckBox.CheckedChanged -= handler;
                }

                bestExtensionCheckBox = value;
                if (bestExtensionCheckBox != null)
                {
                    bestExtensionCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_bfn
        {
            get
            {
                return bestFileNameCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.chk_bfn_CheckedChanged;
                if (bestFileNameCheckBox != null)
                {
                    bestFileNameCheckBox.CheckedChanged -= handler;
                }

                bestFileNameCheckBox = value;
                if (bestFileNameCheckBox != null)
                {
                    bestFileNameCheckBox.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton opt_b
        {
            get
            {
                return bestRadio;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.opt_b_CheckedChanged;
                if (bestRadio != null)
                {
                    bestRadio.CheckedChanged -= handler;
                }

                bestRadio = value;
                if (bestRadio != null)
                {
                    bestRadio.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CustomTabControl CustomTabControl1
        {
            get
            {
                return optionsTabControl2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                optionsTabControl2 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage1
        {
            get
            {
                return firstTabPage;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                firstTabPage = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridView dgv_errors
        {
            get
            {
                return errorsGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                errorsGrid = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator11
        {
            get
            {
                return toolSeparator11;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                toolSeparator11 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage cProtect
        {
            get
            {
                return protectTab;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                protectTab = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl_ProtectMsg
        {
            get
            {
                return protectMessageLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                protectMessageLabel = value;
            }
        }

        internal virtual System.Windows.Forms.ListBox lst_pDir
        {
            get
            {
                return protectDirectoryListBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                protectDirectoryListBox = value;
            }
        }

        internal virtual System.Windows.Forms.Button btn_AddPDir
        {
            get
            {
                return addProtectDirButton;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.btn_AddPDir_Click;
                if (addProtectDirButton != null)
                {
                    addProtectDirButton.Click -= handler;
                }

                addProtectDirButton = value;
                if (addProtectDirButton != null)
                {
                    addProtectDirButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btn_RemovePDir
        {
            get
            {
                return removeProtectDirButton;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.btn_RemovePDir_Click;
                if (removeProtectDirButton != null)
                {
                    removeProtectDirButton.Click -= handler;
                }

                removeProtectDirButton = value;
                if (removeProtectDirButton != null)
                {
                    removeProtectDirButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel tbl_protect
        {
            get
            {
                return protectLayoutPanel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                protectLayoutPanel = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chk_SubFolders
        {
            get
            {
                return subFoldersCheckBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                subFoldersCheckBox = value;
            }
        }

        internal virtual System.Windows.Forms.Timer Timer3
        {
            get
            {
                return timer3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                timer3 = value;
            }
        }

        internal virtual System.Windows.Forms.MenuStrip MenuStrip2
        {
            get
            {
                return menuStrip;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                menuStrip = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_file
        {
            get
            {
                return fileMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                fileMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_scan
        {
            get
            {
                return scanMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_scan_Click;
                if (scanMenuItem != null)
                {
                    scanMenuItem.Click -= handler;
                }

                scanMenuItem = value;
                if (scanMenuItem != null)
                {
                    scanMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator SessionSeparator
        {
            get
            {
                return menuSeparator1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                menuSeparator1 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_newSession
        {
            get
            {
                return newSessionMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_newSession_Click;
                if (newSessionMenuItem != null)
                {
                    newSessionMenuItem.Click -= handler;
                }

                newSessionMenuItem = value;
                if (newSessionMenuItem != null)
                {
                    newSessionMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_SaveSession
        {
            get
            {
                return saveSessionMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_SaveSession_Click;
                if (saveSessionMenuItem != null)
                {
                    saveSessionMenuItem.Click -= handler;
                }

                saveSessionMenuItem = value;
                if (saveSessionMenuItem != null)
                {
                    saveSessionMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_OpenSession
        {
            get
            {
                return openSessionMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_OpenSession_Click;
                if (openSessionMenuItem != null)
                {
                    openSessionMenuItem.Click -= handler;
                }

                openSessionMenuItem = value;
                if (openSessionMenuItem != null)
                {
                    openSessionMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ExportSeparator
        {
            get
            {
                return menuSeparator2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                menuSeparator2 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_export
        {
            get
            {
                return exportMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_export_Click;
                if (exportMenuItem != null)
                {
                    exportMenuItem.Click -= handler;
                }

                exportMenuItem = value;
                if (exportMenuItem != null)
                {
                    exportMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator CloseSeparator
        {
            get
            {
                return menuSeparator3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                menuSeparator3 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_close
        {
            get
            {
                return closeMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_close_Click;
                if (closeMenuItem != null)
                {
                    closeMenuItem.Click -= handler;
                }

                closeMenuItem = value;
                if (closeMenuItem != null)
                {
                    closeMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_action
        {
            get
            {
                return actionMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                actionMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_view
        {
            get
            {
                return viewMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                viewMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_Language
        {
            get
            {
                return languageMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                languageMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem mEnglish
        {
            get
            {
                return englishMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.mEnglish_Click;
                if (englishMenuItem != null)
                {
                    englishMenuItem.Click -= handler;
                }

                englishMenuItem = value;
                if (englishMenuItem != null)
                {
                    englishMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator PreviewSeparator
        {
            get
            {
                return menuSeparator8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                menuSeparator8 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_preview
        {
            get
            {
                return previewMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_preview_Click;
                if (previewMenuItem != null)
                {
                    previewMenuItem.Click -= handler;
                }

                previewMenuItem = value;
                if (previewMenuItem != null)
                {
                    previewMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator GroupColorSeparator
        {
            get
            {
                return menuSeparator9;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                menuSeparator9 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_GrpColor
        {
            get
            {
                return groupColorMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                groupColorMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_grp_color1
        {
            get
            {
                return groupColor1MenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_grp_color1_Click;
                if (groupColor1MenuItem != null)
                {
                    groupColor1MenuItem.Click -= handler;
                }

                groupColor1MenuItem = value;
                if (groupColor1MenuItem != null)
                {
                    groupColor1MenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_grp_color2
        {
            get
            {
                return groupColor2MenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_grp_color2_Click;
                if (groupColor2MenuItem != null)
                {
                    groupColor2MenuItem.Click -= handler;
                }

                groupColor2MenuItem = value;
                if (groupColor2MenuItem != null)
                {
                    groupColor2MenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_FileSizeFormat
        {
            get
            {
                return fileSizeFormatMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                fileSizeFormatMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_Automatic
        {
            get
            {
                return automaticMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_Automatic_Click;
                if (automaticMenuItem != null)
                {
                    automaticMenuItem.Click -= handler;
                }

                automaticMenuItem = value;
                if (automaticMenuItem != null)
                {
                    automaticMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator AutomaticSeparator
        {
            get
            {
                return menuSeparator25;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                menuSeparator25 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_ShowInGB
        {
            get
            {
                return showInGbMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_ShowInGB_Click;
                if (showInGbMenuItem != null)
                {
                    showInGbMenuItem.Click -= handler;
                }

                showInGbMenuItem = value;
                if (showInGbMenuItem != null)
                {
                    showInGbMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_ShowInMB
        {
            get
            {
                return showInMbMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_ShowInMB_Click;
                if (showInMbMenuItem != null)
                {
                    showInMbMenuItem.Click -= handler;
                }

                showInMbMenuItem = value;
                if (showInMbMenuItem != null)
                {
                    showInMbMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_ShowInKB
        {
            get
            {
                return showInKbMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_ShowInKB_Click;
                if (showInKbMenuItem != null)
                {
                    showInKbMenuItem.Click -= handler;
                }

                showInKbMenuItem = value;
                if (showInKbMenuItem != null)
                {
                    showInKbMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_ShowInBytes
        {
            get
            {
                return showInBytesMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_ShowInBytes_Click;
                if (showInBytesMenuItem != null)
                {
                    showInBytesMenuItem.Click -= handler;
                }

                showInBytesMenuItem = value;
                if (showInBytesMenuItem != null)
                {
                    showInBytesMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator BytesSeparator
        {
            get
            {
                return menuSeparator101;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                menuSeparator101 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_AlwaysOnTop
        {
            get
            {
                return alwaysOnTopMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_AlwaysOnTop_Click;
                if (alwaysOnTopMenuItem != null)
                {
                    alwaysOnTopMenuItem.Click -= handler;
                }

                alwaysOnTopMenuItem = value;
                if (alwaysOnTopMenuItem != null)
                {
                    alwaysOnTopMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_help
        {
            get
            {
                return helpMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                helpMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_Register
        {
            get
            {
                return registerMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_Register_Click;
                if (registerMenuItem != null)
                {
                    registerMenuItem.Click -= handler;
                }

                registerMenuItem = value;
                if (registerMenuItem != null)
                {
                    registerMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_BuyNow
        {
            get
            {
                return buyNowMenuItem;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.m_BuyNow_Click;
                if (buyNowMenuItem != null)
                {
                    buyNowMenuItem.Click -= handler;
                }

                buyNowMenuItem = value;
                if (buyNowMenuItem != null)
                {
                    buyNowMenuItem.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator sep_buynow
        {
            get
            {
                return buyNowSeparator;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                buyNowSeparator = value;
            }
        }
    }

}
