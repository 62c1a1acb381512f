/*
 * Menu, link and tab event handlers for the main window, plus a few small helper types.
 * Radio-style menu groups work by clearing every item in the group and then checking the clicked
 * one. Colour choices are written into the shared settings config and saved to the ini file
 * straight away. The update check downloads a delimited reply and either sends the user to a
 * renewal page or passes a download address to the updates form. Free-mode checks show a shared
 * message dialog, with text taken from the string table.
 */
namespace MELRANEX
{
    using MELRANEX.My.Resources;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        private void lnk_preview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unchecks the item before simulating a click, so whatever the click does starts from
            // an unchecked state.
            this.m_preview.Checked = false;
            this.m_preview.PerformClick();
        }

        /// <summary>
        /// Clears all four language checks; nothing in this method checks one again.
        /// </summary>
        private void LangOff()
        {
            this.mEnglish.Checked = false;
            this.mFrench.Checked = false;
            this.mDutch.Checked = false;
            this.mSpanish.Checked = false;
        }

        /// <summary>
        /// Each of the five size-format click handlers calls this and then checks its own item, so
        /// exactly one of those five items is left checked afterwards.
        /// </summary>
        private void FileSizeFormatOff()
        {
            this.m_Automatic.Checked = false;
            this.m_ShowInBytes.Checked = false;
            this.m_ShowInGB.Checked = false;
            this.m_ShowInKB.Checked = false;
            this.m_ShowInMB.Checked = false;
        }

        private void m_Automatic_Click(object sender, EventArgs e)
        {
            this.FileSizeFormatOff();
            this.m_Automatic.Checked = true;
        }

        private void m_ShowInGB_Click(object sender, EventArgs e)
        {
            this.FileSizeFormatOff();
            this.m_ShowInGB.Checked = true;
        }

        private void m_ShowInMB_Click(object sender, EventArgs e)
        {
            this.FileSizeFormatOff();
            this.m_ShowInMB.Checked = true;
        }

        private void m_ShowInKB_Click(object sender, EventArgs e)
        {
            this.FileSizeFormatOff();
            this.m_ShowInKB.Checked = true;
        }

        private void m_ShowInBytes_Click(object sender, EventArgs e)
        {
            this.FileSizeFormatOff();
            this.m_ShowInBytes.Checked = true;
        }

        private void m_grp_color1_Click(object sender, EventArgs e)
        {
            // Nothing is changed or saved if the dialog is cancelled.
            if (this.ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.m_grp_color1.BackColor = this.ColorDialog1.Color;
                string key = StringTable.StringTable.GetString(0xcb12);
                // The colour is stored as its signed ARGB integer in text form; for example,
                // opaque red becomes "-65536".
                string value = Conversions.ToString(this.ColorDialog1.Color.ToArgb());
                Settings.SettingsHolder.Settings.WriteTo(ref Settings.SettingsHolder.Config, StringTable.StringTable.GetString(0xcb00), ref key, ref value);
                // WriteTo only updates the in-memory config, and this call saves the whole file,
                // so the choice persists immediately.
                Settings.SettingsHolder.Settings.WriteIniFile(ref Settings.SettingsHolder.Config);
            }
        }

        private void m_grp_color2_Click(object sender, EventArgs e)
        {
            if (this.ColorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.m_grp_color2.BackColor = this.ColorDialog1.Color;
                string key = StringTable.StringTable.GetString(0xcb34);
                string value = Conversions.ToString(this.ColorDialog1.Color.ToArgb());
                // Same save path as the first colour, but under its own section and key.
                Settings.SettingsHolder.Settings.WriteTo(ref Settings.SettingsHolder.Config, StringTable.StringTable.GetString(0xcb22), ref key, ref value);
                Settings.SettingsHolder.Settings.WriteIniFile(ref Settings.SettingsHolder.Config);
            }
        }

        private void m_AboutUs_Click(object sender, EventArgs e)
        {
            AboutFrm frm = new AboutFrm();
            // Copying TopMost keeps the modal dialog from being hidden behind a topmost main
            // window.
            frm.TopMost = this.TopMost;
            frm.ShowDialog();
        }

        private void lblActivatePro_Click(object sender, EventArgs e)
        {
            // Reuses the register menu handler so both entry points open the same activation
            // dialog.
            this.m_Register.PerformClick();
        }

        private void m_Register_Click(object sender, EventArgs e)
        {
            frmActivate activate = new frmActivate();
            activate.TopMost = this.TopMost;
            activate.ShowDialog();
        }

        private void m_BuyNow_Click(object sender, EventArgs e)
        {
            Utilities.NavigationHelper.BuyNowPage();
        }

        private void m_Faq_Click(object sender, EventArgs e)
        {
            Utilities.NavigationHelper.FAQPage();
        }

        private void m_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void m_UserManual_Click(object sender, EventArgs e)
        {
            Utilities.NavigationHelper.ShowInExplorer(StringTable.StringTable.GetString(0xcb44));
        }

        private void m_CheckUpdate_Click(object sender, EventArgs e)
        {
            // When this flag is set, the update check does nothing.
            if (StringTable.StringTable.GetFlag(0x158))
            {
                return;
            }
            try
            {
                // Setting Proxy to null makes the request go out directly instead of through a
                // configured proxy.
                WebClient client = new WebClient { Proxy = null };
                // The current product version is appended to the query address, so the reply can
                // depend on it.
                string response = client.DownloadString(StringTable.StringTable.GetString(0xcbb0).ToString() + Application.ProductVersion);
                // The reply is a delimited record: field 0 is compared with a marker, field 1 is
                // used as the download address, field 2 is shown in the prompt and field 3 is
                // compared with the licence expiry. A reply with too few fields throws and ends in
                // the catch below.
                string[] str = Strings.Split(response, StringTable.StringTable.GetString(0xcc1e), -1, CompareMethod.Binary);
                // Any first field other than the marker is treated as "no update" and handled by
                // the else branch.
                if (Operators.CompareString(str[0], StringTable.StringTable.GetString(0xcc24), false) == 0)
                {
                    if (Interaction.MsgBox(StringTable.StringTable.GetString(0xcc3a).ToString() + str[2] + StringTable.StringTable.GetString(0xcc56), MsgBoxStyle.YesNo | MsgBoxStyle.Information, StringTable.StringTable.GetString(0xcccc)) == MsgBoxResult.Yes)
                    {
                        // This branch is skipped when RefId is empty, so unregistered copies go
                        // straight to the updates form.
                        if (Operators.CompareString(ProductActivation.LicenseChecker.RefId, "", false) != 0)
                        {
                            // This is an ordinal comparison of two strings, not of dates. If field
                            // 3 sorts after the formatted expiry date, the update is refused, and
                            // the user is only offered the renewal page.
                            if (Operators.CompareString(str[3], Conversions.ToDate(ProductActivation.LicenseChecker.ExpiryDate).ToString(StringTable.StringTable.GetString(0xccde)), false) > 0)
                            {
                                if (Interaction.MsgBox(StringTable.StringTable.GetString(0xccf2).ToString() + Conversions.ToDate(ProductActivation.LicenseChecker.ExpiryDate).ToString(StringTable.StringTable.GetString(0xcd4a)) + StringTable.StringTable.GetString(0xcd64), MsgBoxStyle.YesNo, StringTable.StringTable.GetString(0xce4c)) == MsgBoxResult.Yes)
                                {
                                    // Opens the address formed from a fixed prefix and the
                                    // reference id through the shell.
                                    Process.Start(StringTable.StringTable.GetString(0xce6c) + ProductActivation.LicenseChecker.RefId);
                                }
                                // Returning here means the updates form is not shown for this
                                // case, whatever the user answers.
                                return;
                            }
                        }
                        // The shared updates form gets its address before it is shown modally.
                        MyProject.MyProject2.Forms.GetUpdatesForm().DownloadUrl = str[1];
                        MyProject.MyProject2.Forms.GetUpdatesForm().ShowDialog();
                    }
                }
                else
                {
                    Interaction.MsgBox(StringTable.StringTable.GetString(0xced6), MsgBoxStyle.Information, StringTable.StringTable.GetString(0xcf38));
                }
            }
            catch (Exception exception1)
            {
                // Any failure, such as a network error, a short reply or a bad expiry date, ends
                // with this single information box.
                ProjectData.SetProjectError(exception1);
                Interaction.MsgBox(StringTable.StringTable.GetString(0xcf4a).ToString(), MsgBoxStyle.Information, StringTable.StringTable.GetString(0xcf9e));
                ProjectData.ClearProjectError();
            }
        }

        private void m_CreateTicket_Click(object sender, EventArgs e)
        {
            Utilities.NavigationHelper.ShowInExplorer(StringTable.StringTable.GetString(0xcfac));
        }

        private void cTab_Selected(object sender, TabControlEventArgs e)
        {
            // Runs only when the flag is set and the copy is free, and never for the two tabs
            // named in the table. The Selected event fires after the switch, so this only warns
            // and does not block the tab.
            if (StringTable.StringTable.GetFlag(0x15c) && this.IsFree && (Operators.CompareString(e.TabPage.Name, StringTable.StringTable.GetString(0xd006).ToString(), false) != 0) && (Operators.CompareString(e.TabPage.Name, StringTable.StringTable.GetString(0xd01e).ToString(), false) != 0))
            {
                frmMsg msg = new frmMsg();
                msg.PictureBox1.Image = Resources.Alert1;
                msg.lbl_Msg.Text = StringTable.StringTable.GetString(0xd032).ToString();
                msg.lbl_Msg.SelectionStart = 0;
                // InStr is 1-based and gives the position of the match's first character, or 0
                // when there is no match. With text "Note: rest" and search ":", it returns 5, so
                // "Note:" is bolded; with no match, nothing is.
                msg.lbl_Msg.SelectionLength = Strings.InStr(msg.lbl_Msg.Text, StringTable.StringTable.GetString(0xd0e4), CompareMethod.Binary);
                msg.lbl_Msg.SelectionFont = new Font(StringTable.StringTable.GetString(0xd0ea), 10f, FontStyle.Bold);
                msg.lbl_Msg.SelectionColor = Color.Black;
                // Without the OK button, the message offers only the buy link and the renamed
                // cancel button.
                msg.OK_Button.Visible = false;
                msg.BuyLink.Visible = true;
                msg.Cancel_Button.Text = StringTable.StringTable.GetString(0xd0fc).ToString();
                msg.TopMost = this.TopMost;
                msg.ShowDialog();
            }
        }

        private bool FreeActionMsg()
        {
            frmMsg msg = null;
            // Returns false without showing anything when the copy is not free or actions are
            // enabled. Otherwise it shows the message and then the shared activation form, and
            // returns true.
            if (!StringTable.StringTable.GetFlag(0x160))
            {
                if (!(this.IsFree && !this.EnableActions))
                {
                    return false;
                }
                msg = new frmMsg();
                msg.PictureBox1.Image = Resources.Alert1;
                msg.lbl_Msg.Text = StringTable.StringTable.GetString(0xd106).ToString();
                msg.lbl_Msg.SelectionStart = 0;
                // Uses the same bold-prefix rule as the tab warning, but in steel blue.
                msg.lbl_Msg.SelectionLength = Strings.InStr(msg.lbl_Msg.Text, StringTable.StringTable.GetString(0xd264), CompareMethod.Binary);
                msg.lbl_Msg.SelectionFont = new Font(StringTable.StringTable.GetString(0xd26a), 10f, FontStyle.Bold);
                msg.lbl_Msg.SelectionColor = Color.SteelBlue;
                msg.OK_Button.Visible = false;
            }
            msg.Cancel_Button.Text = StringTable.StringTable.GetString(0xd27c).ToString();
            msg.TopMost = this.TopMost;
            msg.ShowDialog();
            // TopMost is set before ShowDialog so the activation form opens above a topmost main
            // window.
            MyProject.MyProject2.Forms.GetActivateForm().TopMost = this.TopMost;
            MyProject.MyProject2.Forms.GetActivateForm().ShowDialog();
            return true;
        }

        [SpecialName, DebuggerStepThrough]
        private void ShowPicturesForObject(object index)
        {
            // Conversions.ToInteger throws on text that is not numeric and rounds fractional
            // numbers half to even, so 2.5 becomes 2 and 3.5 becomes 4.
            this.GetPictures(Conversions.ToInteger(index));
        }

        [SpecialName, DebuggerStepThrough]
        private void ShowPicturesForIndex(object index)
        {
            // Identical conversion and call to ShowPicturesForObject.
            this.GetPictures(Conversions.ToInteger(index));
        }

        /// <summary>
        /// Signature for a callback that takes a row index and a colour.
        /// </summary>
        public delegate void bkColorCallBack(int vRow, Color vColor);

        /// <summary>
        /// Signature for a callback that receives one data row.
        /// </summary>
        public delegate void PicCallBack(DataRow vSelItem);

        /// <summary>
        /// Sequential layout keeps the fields in declared order for marshalling into a native
        /// shell-execute structure. Handle fields are declared as 32-bit int.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class ShellExecuteInfo
        {
            public int cbSize;
            public int fMask;
            public int hwnd;
            /// <summary>
            /// The four marked strings are marshalled as pointers to UTF-16 strings.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]
            [VBFixedString(255)]
            public string lpVerb;
            [MarshalAs(UnmanagedType.LPWStr)]
            [VBFixedString(255)]
            public string lpFile;
            [MarshalAs(UnmanagedType.LPWStr)]
            [VBFixedString(255)]
            public string lpParameters;
            [MarshalAs(UnmanagedType.LPWStr)]
            [VBFixedString(255)]
            public string lpDirectory;
            public int nShow;
            public int hInstApp;
            public int lpIDList;
            public string lpClass;
            public int hkeyClass;
            public int dwHotKey;
            public int hIcon;
            public int hProcess;

            public ShellExecuteInfo()
            {
                // The four marked strings start as empty strings rather than null.
                this.lpVerb = "";
                this.lpFile = "";
                this.lpParameters = "";
                this.lpDirectory = "";
            }
        }
    }
}
