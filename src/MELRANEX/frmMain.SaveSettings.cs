/*
 * Saves the main form's current state when it closes. A single WriteSetting helper pushes each
 * entry into the shared SettingsHolder.Config through Settings.WriteTo. The closing handler then
 * walks the check boxes, text fields, combo boxes, option groups, lists and menus in a fixed
 * order, and finally calls WriteIniFile. Section names, key names and some stored values all come
 * from StringTable.re lookups by number rather than from literals.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MELRANEX
{
	public partial class frmMain : Form
	{
        #region "ExitProg"
        /// <summary>
        /// Passes key and value by ref into WriteTo on the shared Config and returns value as it
        /// stands afterwards. Most callers assign that result back to the control it came from, so
        /// whatever WriteTo leaves in value is what the control shows. Any change to key is
        /// discarded.
        /// </summary>
        private static string WriteSetting(string section, string key, string value)
        {
            global::Settings.SettingsHolder.Settings.WriteTo(ref global::Settings.SettingsHolder.Config, section, ref key, ref value);
            return value;
        }

        /// <summary>
        /// Never sets e.Cancel, so the form always goes on closing. Saving happens only as a side
        /// effect of this event.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When CheckFlag(132) is true, the handler leaves before any write, WriteIniFile
            // included, so nothing from this session is saved.
            if (StringTable.StringTable.CheckFlag(132))
                return;
            
            // The path text is saved with one table string replaced by another. The result is not
            // assigned back, so the text box keeps its original text.
            WriteSetting(StringTable.StringTable.re(27732), StringTable.StringTable.re(27754), txt_lpaths.Text.Replace(StringTable.StringTable.re(27768), StringTable.StringTable.re(27776)));
            // Booleans round-trip as text. Conversions.ToString(true) gives "True", which
            // ToBoolean reads back as true, so the check box ends where it started unless WriteTo
            // alters value.
            chk_SubFolders.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(27782), StringTable.StringTable.re(27804), Conversions.ToString(chk_SubFolders.Checked)));
            cmb_fmask.Text = WriteSetting(StringTable.StringTable.re(27828), StringTable.StringTable.re(27846), cmb_fmask.Text);
            // SelectedIndex is stored as its decimal text, for example 2 becomes "2", then parsed
            // back with ToInteger.
            cmb_dt.SelectedIndex = Conversions.ToInteger(WriteSetting(StringTable.StringTable.re(27858), StringTable.StringTable.re(27876), Conversions.ToString(cmb_dt.SelectedIndex)));
            cmb_date1.Text = WriteSetting(StringTable.StringTable.re(27888), StringTable.StringTable.re(27906), cmb_date1.Text);
            cmb_date2.Text = WriteSetting(StringTable.StringTable.re(27920), StringTable.StringTable.re(27938), cmb_date2.Text);
            txt_size1.Text = WriteSetting(StringTable.StringTable.re(27952), StringTable.StringTable.re(27970), txt_size1.Text);
            txt_size2.Text = WriteSetting(StringTable.StringTable.re(27984), StringTable.StringTable.re(28002), txt_size2.Text);
            cmb_fs.SelectedIndex = Conversions.ToInteger(WriteSetting(StringTable.StringTable.re(28016), StringTable.StringTable.re(28034), Conversions.ToString(cmb_fs.SelectedIndex)));
            chk_hidden.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28048), StringTable.StringTable.re(28066), Conversions.ToString(chk_hidden.Checked)));
            chk_sysfolders.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28082), StringTable.StringTable.re(28100), Conversions.ToString(chk_sysfolders.Checked)));
            chk_sysfiles.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28126), StringTable.StringTable.re(28144), Conversions.ToString(chk_sysfiles.Checked)));
            // Only the first checked option in this else-if chain writes its fixed table value. If
            // none is checked, nothing is written for this group.
            if (opt_b.Checked)
                WriteSetting(StringTable.StringTable.re(28170), StringTable.StringTable.re(28198), StringTable.StringTable.re(28218));
            else if (opt_sfn.Checked)
                WriteSetting(StringTable.StringTable.re(28228), StringTable.StringTable.re(28256), StringTable.StringTable.re(28276));
            else if (opt_music.Checked)
                WriteSetting(StringTable.StringTable.re(28286), StringTable.StringTable.re(28314), StringTable.StringTable.re(28334));
            else if (opt_matching.Checked)
                WriteSetting(StringTable.StringTable.re(28344), StringTable.StringTable.re(28372), StringTable.StringTable.re(28392));
            else if (opt_nonduplicates.Checked)
                WriteSetting(StringTable.StringTable.re(28402), StringTable.StringTable.re(28430), StringTable.StringTable.re(28450));
            chk_bfn.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28460), StringTable.StringTable.re(28488), Conversions.ToString(chk_bfn.Checked)));
            txt_bfn.Text = WriteSetting(StringTable.StringTable.re(28500), StringTable.StringTable.re(28528), txt_bfn.Text);
            chk_bExt.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28540), StringTable.StringTable.re(28568), Conversions.ToString(chk_bExt.Checked)));
            chk_bdt.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28580), StringTable.StringTable.re(28608), Conversions.ToString(chk_bdt.Checked)));
            chk_sfn.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28620), StringTable.StringTable.re(28648), Conversions.ToString(chk_sfn.Checked)));
            txt_sfn.Text = WriteSetting(StringTable.StringTable.re(28660), StringTable.StringTable.re(28688), txt_sfn.Text);
            chk_sExt.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28700), StringTable.StringTable.re(28728), Conversions.ToString(chk_sExt.Checked)));
            chk_sfs.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28740), StringTable.StringTable.re(28768), Conversions.ToString(chk_sfs.Checked)));
            chk_sdt.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28780), StringTable.StringTable.re(28808), Conversions.ToString(chk_sdt.Checked)));
            chk_title.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28820), StringTable.StringTable.re(28848), Conversions.ToString(chk_title.Checked)));
            txt_title.Text = WriteSetting(StringTable.StringTable.re(28860), StringTable.StringTable.re(28888), txt_title.Text);
            chk_artist.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28900), StringTable.StringTable.re(28928), Conversions.ToString(chk_artist.Checked)));
            txt_artist.Text = WriteSetting(StringTable.StringTable.re(28940), StringTable.StringTable.re(28968), txt_artist.Text);
            chk_album.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(28980), StringTable.StringTable.re(29008), Conversions.ToString(chk_album.Checked)));
            txt_album.Text = WriteSetting(StringTable.StringTable.re(29020), StringTable.StringTable.re(29048), txt_album.Text);

            // Any exception while building or writing the exclusion list is swallowed. Because the
            // write sits inside the try, a failure anywhere in the loop skips the write entirely.
            try
            {
                string exclusions = "";
                // Each row contributes its main text, a separator, the text of SubItems[1], and a
                // terminator. Two rows (A,x) and (B,y) give A+sep+x+term+B+sep+y+term, with a
                // terminator after the last row too. An empty list writes an empty string.
                for (int i = 0; i <= lst_Exclude.Items.Count - 1; i++)
                    exclusions = exclusions + lst_Exclude.Items[i].Text + StringTable.StringTable.re(29060) + lst_Exclude.Items[i].SubItems[1].Text + StringTable.StringTable.re(29066);
                WriteSetting(StringTable.StringTable.re(29072), StringTable.StringTable.re(29096), exclusions);
            }
            catch (Exception)
            {
            }
            string protectedDirs = string.Empty;
            // Items are plain objects, so they are joined with late-bound ConcatenateObject and
            // each is followed by the same table separator. Unlike the exclusions, this loop is
            // not wrapped in a try.
            for (int i = 0; i <= lst_pDir.Items.Count - 1; i++)
                protectedDirs = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(protectedDirs, lst_pDir.Items[i]), StringTable.StringTable.re(29114)));
            WriteSetting(StringTable.StringTable.re(29120), StringTable.StringTable.re(29144), protectedDirs);
            // Language menu items follow the same else-if pattern: the first checked item writes
            // its value, and none checked means no write.
            if (mEnglish.Checked)
                WriteSetting(StringTable.StringTable.re(29166), StringTable.StringTable.re(29186), StringTable.StringTable.re(29206));
            else if (mFrench.Checked)
                WriteSetting(StringTable.StringTable.re(29224), StringTable.StringTable.re(29244), StringTable.StringTable.re(29264));
            else if (mDutch.Checked)
                WriteSetting(StringTable.StringTable.re(29280), StringTable.StringTable.re(29300), StringTable.StringTable.re(29320));
            else if (mSpanish.Checked)
                WriteSetting(StringTable.StringTable.re(29334), StringTable.StringTable.re(29354), StringTable.StringTable.re(29374));
            m_preview.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(29392), StringTable.StringTable.re(29410), Conversions.ToString(m_preview.Checked)));
            m_AlwaysOnTop.Checked = Conversions.ToBoolean(WriteSetting(StringTable.StringTable.re(29428), StringTable.StringTable.re(29446), Conversions.ToString(m_AlwaysOnTop.Checked)));
            // These size-unit checks are separate ifs, not an else-if chain. Each checked item
            // writes its own number, 1 through 5 as the text "1" to "5", in this order.
            if (m_Automatic.Checked)
                WriteSetting(StringTable.StringTable.re(29468), StringTable.StringTable.re(29486), Conversions.ToString(1));
            if (m_ShowInGB.Checked)
                WriteSetting(StringTable.StringTable.re(29510), StringTable.StringTable.re(29528), Conversions.ToString(2));
            if (m_ShowInMB.Checked)
                WriteSetting(StringTable.StringTable.re(29552), StringTable.StringTable.re(29570), Conversions.ToString(3));
            if (m_ShowInKB.Checked)
                WriteSetting(StringTable.StringTable.re(29594), StringTable.StringTable.re(29612), Conversions.ToString(4));
            if (m_ShowInBytes.Checked)
                WriteSetting(StringTable.StringTable.re(29636), StringTable.StringTable.re(29654), Conversions.ToString(5));
            // Every earlier WriteTo call only updated the shared Config. This final call hands the
            // accumulated Config to WriteIniFile, so it must stay last.
            global::Settings.SettingsHolder.Settings.WriteIniFile(ref global::Settings.SettingsHolder.Config);
        }
        #endregion
    }
}
