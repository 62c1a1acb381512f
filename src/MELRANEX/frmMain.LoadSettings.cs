using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SettingsHolder = Settings.SettingsHolder;

namespace MELRANEX
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private static string ReadSetting(string section, string key, string defaultValue)
        {
            return SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, section, ref key, ref defaultValue);
        }

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            string DataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            if (!System.IO.Directory.Exists(DataPath + StringTable.StringTable.Get(29678)))
            {
                System.IO.Directory.CreateDirectory(DataPath + StringTable.StringTable.Get(29700));
            }

            if (!System.IO.Directory.Exists(DataPath + StringTable.StringTable.Get(29722)))
            {
                System.IO.Directory.CreateDirectory(DataPath + StringTable.StringTable.Get(29778));
            }

            DataPath = DataPath + StringTable.StringTable.Get(29834);
            SettingsHolder.Config.Name = DataPath;
            SettingsHolder.Settings.LoadIniFile(ref SettingsHolder.Config);

            lblVersion.Text = StringTable.StringTable.Get(29916) + System.Windows.Forms.Application.ProductVersion;
            if (ProductActivation.LicenseChecker.checkLic())
            {
                this.Text = StringTable.StringTable.Get(29940);
                this.IsFree = false;
                this.lblActivatePro.Visible = false;
                this.m_Register.Visible = false;
                m_BuyNow.Visible = false;
                this.sep_buynow.Visible = false;
            }
            else
            {
                this.IsFree = true;
                this.Text = StringTable.StringTable.Get(30004);
                this.tbl_filters.Enabled = false;
                this.tbl_Exclusion.Enabled = false;
                this.tbl_protect.Enabled = false;
                MELRANEX.My.MySettingsProperty.Settings.Run = checked(MELRANEX.My.MySettingsProperty.Settings.Run + 1);
                if (MELRANEX.My.MySettingsProperty.Settings.Run >= 0xa && Operators.CompareString(MELRANEX.My.MySettingsProperty.Settings.rKey, StringTable.StringTable.Get(30070), false) != 0)
                {
                    this.FreeExpired = true;
                }
            }

            this.opt_matching.Visible = false;
            this.cTab.SuspendLayout();
            this.cTab.HideTab(StringTable.StringTable.Get(30132));
            this.cTab.ResumeLayout();
            this.cmb_dt.Text = StringTable.StringTable.Get(30152);
            this.cmb_fs.Text = StringTable.StringTable.Get(30184);
            this.cTab1.SuspendLayout();
            this.cTab1.HideTab(StringTable.StringTable.Get(30192));
            this.cTab1.HideTab(StringTable.StringTable.Get(30212));
            this.cTab1.HideTab(StringTable.StringTable.Get(30228));
            this.cTab1.ResumeLayout();
            this.txt_bfn.Enabled = this.chk_bfn.Checked;
            this.txt_sfn.Enabled = this.chk_sfn.Checked;
            this.txt_title.Enabled = this.chk_title.Checked;
            this.txt_artist.Enabled = this.chk_artist.Checked;
            this.txt_album.Enabled = this.chk_album.Checked;
            this.lbl_tsStatus2.Text = "";
            string[] entries;
            string exclusions;
            string[] parts;
            ListViewItem item;

            this.txt_lpaths.Text = ReadSetting(StringTable.StringTable.Get(30242), StringTable.StringTable.Get(30264), "").Replace(StringTable.StringTable.Get(30278), StringTable.StringTable.Get(30284));
            this.chk_SubFolders.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(30292), StringTable.StringTable.Get(30314), Conversions.ToString(true)));
            this.cmb_fmask.Text = ReadSetting(StringTable.StringTable.Get(30338), StringTable.StringTable.Get(30356), StringTable.StringTable.Get(30368));
            this.cmb_dt.SelectedIndex = Conversions.ToInteger(ReadSetting(StringTable.StringTable.Get(30400), StringTable.StringTable.Get(30418), StringTable.StringTable.Get(30430)));
            this.cmb_date1.Text = ReadSetting(StringTable.StringTable.Get(30436), StringTable.StringTable.Get(30454), this.cmb_date1.Text);
            this.cmb_date2.Text = ReadSetting(StringTable.StringTable.Get(30468), StringTable.StringTable.Get(30486), this.cmb_date2.Text);
            this.txt_size1.Text = ReadSetting(StringTable.StringTable.Get(30500), StringTable.StringTable.Get(30518), "");
            this.txt_size2.Text = ReadSetting(StringTable.StringTable.Get(30532), StringTable.StringTable.Get(30550), "");
            this.cmb_fs.SelectedIndex = Conversions.ToInteger(ReadSetting(StringTable.StringTable.Get(30564), StringTable.StringTable.Get(30582), StringTable.StringTable.Get(30596)));
            this.chk_hidden.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(30602), StringTable.StringTable.Get(30620), Conversions.ToString(false)));
            this.chk_sysfolders.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(30636), StringTable.StringTable.Get(30654), Conversions.ToString(true)));
            this.chk_sysfiles.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(30680), StringTable.StringTable.Get(30698), Conversions.ToString(true)));
            string searchMode;
            searchMode = ReadSetting(StringTable.StringTable.Get(30724), StringTable.StringTable.Get(30752), StringTable.StringTable.Get(30772));

            if (Operators.CompareString(searchMode, StringTable.StringTable.Get(30782), false) == 0)
            {
                this.opt_b.Checked = true;
            }
            else if (Operators.CompareString(searchMode, StringTable.StringTable.Get(30792), false) == 0)
            {
                this.opt_sfn.Checked = true;
            }
            else if (Operators.CompareString(searchMode, StringTable.StringTable.Get(30802), false) == 0)
            {
                this.opt_music.Checked = true;
            }
            else if (Operators.CompareString(searchMode, StringTable.StringTable.Get(30812), false) == 0)
            {
                this.opt_matching.Checked = true;
            }
            else if (Operators.CompareString(searchMode, StringTable.StringTable.Get(30822), false) == 0)
            {
                this.opt_nonduplicates.Checked = true;
            }

            this.chk_bfn.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(30832), StringTable.StringTable.Get(30860), Conversions.ToString(false)));
            this.txt_bfn.Text = ReadSetting(StringTable.StringTable.Get(30872), StringTable.StringTable.Get(30900), StringTable.StringTable.Get(30912));
            this.chk_bExt.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(30920), StringTable.StringTable.Get(30948), Conversions.ToString(false)));
            this.chk_bdt.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(30960), StringTable.StringTable.Get(30988), Conversions.ToString(false)));
            this.chk_sfn.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31000), StringTable.StringTable.Get(31028), Conversions.ToString(true)));
            this.txt_sfn.Text = ReadSetting(StringTable.StringTable.Get(31040), StringTable.StringTable.Get(31068), StringTable.StringTable.Get(31080));
            this.chk_sExt.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31088), StringTable.StringTable.Get(31116), Conversions.ToString(true)));
            this.chk_sfs.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31128), StringTable.StringTable.Get(31156), Conversions.ToString(false)));
            this.chk_sdt.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31168), StringTable.StringTable.Get(31196), Conversions.ToString(false)));
            this.chk_title.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31208), StringTable.StringTable.Get(31236), Conversions.ToString(true)));
            this.txt_title.Text = ReadSetting(StringTable.StringTable.Get(31248), StringTable.StringTable.Get(31276), StringTable.StringTable.Get(31288));
            this.chk_artist.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31296), StringTable.StringTable.Get(31324), Conversions.ToString(true)));
            this.txt_artist.Text = ReadSetting(StringTable.StringTable.Get(31336), StringTable.StringTable.Get(31364), StringTable.StringTable.Get(31376));
            this.chk_album.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31384), StringTable.StringTable.Get(31412), Conversions.ToString(true)));
            this.txt_album.Text = ReadSetting(StringTable.StringTable.Get(31424), StringTable.StringTable.Get(31452), StringTable.StringTable.Get(31464));
            try
            {
                exclusions = ReadSetting(StringTable.StringTable.Get(31472), StringTable.StringTable.Get(31496), "");
                entries = Strings.Split(exclusions, StringTable.StringTable.Get(31514), -1, CompareMethod.Binary);
                int num = 0;
                while (num < entries.Length)
                {
                    string entry = entries[num];
                    if (Operators.CompareString(entry, "", false) != 0)
                    {
                        parts = Strings.Split(entry, StringTable.StringTable.Get(31520), -1, CompareMethod.Binary);
                        item = this.lst_Exclude.Items.Add(parts[0]);
                        item.SubItems.Add(parts[1]);
                    }
                    checked { ++num; }
                }
            }
            catch (System.Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                ProjectData.ClearProjectError();
            }

            object[] protectedDirs = ReadSetting(StringTable.StringTable.Get(31526), StringTable.StringTable.Get(31550), "").Split('|');
            this.lst_pDir.Items.Clear();
            int num2 = 0;
            int num3 = checked(Information.UBound(protectedDirs, 1) - 1);
            for (int i = num2; i <= num3; i = checked(i + 1))
            {
                object value2 = protectedDirs[i];
                this.lst_pDir.Items.Add(value2);
            }

            LangOff();
            string language;
            language = ReadSetting(StringTable.StringTable.Get(31572), StringTable.StringTable.Get(31592), StringTable.StringTable.Get(31612));
            if (Operators.CompareString(language, StringTable.StringTable.Get(31630), false) == 0)
            {
                this.mEnglish.Checked = true;
                this.Translate(StringTable.StringTable.Get(31648));
            }
            else if (Operators.CompareString(language, StringTable.StringTable.Get(31654), false) == 0)
            {
                this.mFrench.Checked = true;
                this.Translate(StringTable.StringTable.Get(31670));
            }
            else if (Operators.CompareString(language, StringTable.StringTable.Get(31676), false) == 0)
            {
                this.mDutch.Checked = true;
                this.Translate(StringTable.StringTable.Get(31690));
            }
            else if (Operators.CompareString(language, StringTable.StringTable.Get(31696), false) == 0)
            {
                this.mSpanish.Checked = true;
                this.Translate(StringTable.StringTable.Get(31714));
            }
            this.m_preview.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31720), StringTable.StringTable.Get(31738), Conversions.ToString(true)));
            this.m_AlwaysOnTop.Checked = Conversions.ToBoolean(ReadSetting(StringTable.StringTable.Get(31756), StringTable.StringTable.Get(31774), Conversions.ToString(false)));
            this.lnk_preview.Visible = !this.m_preview.Checked;
            this.TopMost = this.m_AlwaysOnTop.Checked;
            this.FileSizeFormatOff();
            string sizeFormat;
            sizeFormat = ReadSetting(StringTable.StringTable.Get(31796), StringTable.StringTable.Get(31814), StringTable.StringTable.Get(31838));

            if (Operators.CompareString(sizeFormat, StringTable.StringTable.Get(31844), false) == 0)
            {
                this.m_Automatic.Checked = true;
            }
            else if (Operators.CompareString(sizeFormat, StringTable.StringTable.Get(31850), false) == 0)
            {
                this.m_ShowInGB.Checked = true;
            }
            else if (Operators.CompareString(sizeFormat, StringTable.StringTable.Get(31856), false) == 0)
            {
                this.m_ShowInMB.Checked = true;
            }
            else if (Operators.CompareString(sizeFormat, StringTable.StringTable.Get(31862), false) == 0)
            {
                this.m_ShowInKB.Checked = true;
            }
            else if (Operators.CompareString(sizeFormat, StringTable.StringTable.Get(31868), false) == 0)
            {
                this.m_ShowInBytes.Checked = true;
            }

            this.m_grp_color1.BackColor = Color.FromArgb(Conversions.ToInteger(ReadSetting(StringTable.StringTable.Get(31874), StringTable.StringTable.Get(31892), StringTable.StringTable.Get(31908))));
            this.m_grp_color2.BackColor = Color.FromArgb(Conversions.ToInteger(ReadSetting(StringTable.StringTable.Get(31926), StringTable.StringTable.Get(31944), StringTable.StringTable.Get(31960))));
            this.tbl_Main.Dock = DockStyle.Fill;
            ResetCounters();
            this.lbl_tsStatus1.Text = StringTable.StringTable.Get(31980);
            if (this.FreeExpired)
            {
                MyProject.MyProject2.Forms.GetExpiredForm().StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                MyProject.MyProject2.Forms.GetExpiredForm().TopMost = true;
                MyProject.MyProject2.Forms.GetExpiredForm().ShowDialog();
            }
        }
    }
}
