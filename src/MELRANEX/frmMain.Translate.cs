/*
 * Loads the main form's interface text from a language INI file chosen by a numeric ID. The text
 * goes into menu items, buttons, check boxes, labels and tab captions, and then into the vLangMsg
 * array. Translate picks the file path and stops early if no file is found. It calls LoadIniFile
 * once, then makes a long run of ReadLanguageText calls. Every call shares one IniFile instance,
 * one SettingsRecord passed by ref and one section name. ReadLanguageText turns a pair of integer
 * IDs into a key and a default text through re and reads the value with ReadFrom.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SettingsRecord = Settings.SettingsHolder.SettingsRecord;

namespace MELRANEX
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Entry point for switching the form's language. LanguageID is compared as a string
		/// against "1" to "4". There is no numeric parsing, so "2" selects the second file but "02"
		/// or " 2" match no branch.
		/// </summary>
		private void Translate(string LanguageID)
		{
			IniFiles.IniFile clsLanguageIni;
			// The same record is passed by ref to LoadIniFile and to every ReadFrom call, so all
			// of them work with the Name path set below and with any changes those calls make to
			// the record.
			SettingsRecord clsLanguageStruc = default(SettingsRecord);
			// When iJGjEcc1W(340) is true, the method returns before touching anything, so all
			// captions and vLangMsg keep their current values.
			if (StringTable.StringTable.iJGjEcc1W(340))
				return;
			clsLanguageIni = new IniFiles.IniFile();
			// One section name is used for every lookup in this method. All keys must be in that
			// single section of the language file.
			string strSection = StringTable.StringTable.re(43494);
			// TextCompare: false means a binary, case-sensitive comparison, though only digits are
			// compared here. For example, LanguageID "3" skips the first two branches and sets
			// Name from re(43614).
			if (Operators.CompareString(LanguageID, Conversions.ToString(1), TextCompare: false) == 0)
			{
				// The path is built by plain concatenation with Application.StartupPath. This code
				// adds no separator between the folder and the appended value.
				clsLanguageStruc.Name = Application.StartupPath + StringTable.StringTable.re(43520);
			}
			else if (Operators.CompareString(LanguageID, Conversions.ToString(2), TextCompare: false) == 0)
			{
				clsLanguageStruc.Name = Application.StartupPath + StringTable.StringTable.re(43568);
			}
			else if (Operators.CompareString(LanguageID, Conversions.ToString(3), TextCompare: false) == 0)
			{
				clsLanguageStruc.Name = Application.StartupPath + StringTable.StringTable.re(43614);
			}
			else if (Operators.CompareString(LanguageID, Conversions.ToString(4), TextCompare: false) == 0)
			{
				clsLanguageStruc.Name = Application.StartupPath + StringTable.StringTable.re(43658);
			}

			// Runs both when the chosen file is missing and when no branch matched. The fallback
			// Name comes from re(43706) alone, without Application.StartupPath in front of it.
			if (!File.Exists(clsLanguageStruc.Name))
			{
				clsLanguageStruc.Name = StringTable.StringTable.re(43706);
			}

			// If the fallback is also missing, the message box shows the failed path appended to
			// the text from re(43822). The return comes before LoadIniFile, so the form keeps its
			// current text.
			if (!File.Exists(clsLanguageStruc.Name))
			{
				Interaction.MsgBox(StringTable.StringTable.re(43822) + clsLanguageStruc.Name, MsgBoxStyle.OkOnly);
				return;
			}

			// Loads the file once, before any reads. It uses the same record, by ref, that every
			// later ReadFrom call receives.
			clsLanguageIni.LoadIniFile(ref clsLanguageStruc);
			// In each call the first ID gives the INI key and the second gives the text used when
			// the key is absent. For example, m_file.Text reads key re(43896) and falls back to
			// re(43906).
			m_file.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 43896, 43906);
			m_scan.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 43920, 43930);
			m_newSession.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 43944, 43954);
			m_SaveSession.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 43982, 43992);
			m_OpenSession.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44022, 44032);
			m_export.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44062, 44072);
			m_close.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44090, 44100);
			m_action.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44116, 44126);
			btn_QuickMark.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44144, 44154);
			mNone.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44184, 44194);
			mInvert.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44206, 44216);
			mMarkAllDupes.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44248, 44258);
			mMarkSelected.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44300, 44310);
			mUnMarkSelected.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44340, 44350);
			mAdvance.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44384, 44394);
			mMarkSelFolder1.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44428, 44438);
			mMarkSelFolder2.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44500, 44510);
			m_advance.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44600, 44610);
			btn_Rename.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44644, 44654);
			btn_Move.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44670, 44680);
			btn_CopyFiles.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44704, 44714);
			btn_Delete.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44738, 44748);
			btn_OpenFile.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44776, 44786);
			btn_OpenFolder.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44808, 44818);
			btn_FileProperties.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44844, 44854);
			m_view.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44888, 44898);
			m_Language.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44910, 44920);
			m_preview.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44940, 44950);
			m_GrpColor.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 44968, 44978);
			m_grp_color1.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45006, 45016);
			m_grp_color2.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45046, 45056);
			m_FileSizeFormat.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45086, 45096);
			m_Automatic.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45132, 45142);
			m_ShowInGB.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45164, 45174);
			m_ShowInMB.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45198, 45208);
			m_ShowInKB.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45232, 45242);
			m_ShowInBytes.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45266, 45276);
			m_AlwaysOnTop.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45306, 45316);
			m_help.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45354, 45364);
			m_Register.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45376, 45386);
			m_BuyNow.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45406, 45416);
			m_UserManual.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45460, 45470);
			m_Faq.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45496, 45506);
			m_CheckUpdate.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45562, 45572);
			m_CreateTicket.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45610, 45620);
			m_AboutUs.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45666, 45676);
			// The t-prefixed controls get their own entries, separate from the menu and button
			// entries above, so the same action can carry different text in each place.
			tScan.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45696, 45706);
			tCancel.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45734, 45744);
			tMarking.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45760, 45770);
			tDelete.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45798, 45808);
			tMove.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45836, 45846);
			tCopyFiles.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45870, 45880);
			tRename.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45904, 45914);
			CustomTabControl1.TabPages[0].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45930, 45940);
			opt_b.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 45972, 45982);
			chk_bfn.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46010, 46020);
			chk_bExt.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46064, 46074);
			chk_bdt.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46106, 46116);
			opt_sfn.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46148, 46158);
			chk_sfn.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46192, 46202);
			chk_sExt.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46246, 46256);
			chk_sdt.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46288, 46298);
			chk_sfs.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46330, 46340);
			opt_music.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46372, 46382);
			chk_title.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46418, 46428);
			chk_artist.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46464, 46474);
			chk_album.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46512, 46522);
			opt_nonduplicates.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46558, 46568);
			cTab.TabPages[0].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46624, 46634);
			btn_lAddPath.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46656, 46666);
			btn_lRemove.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46686, 46696);
			btn_ClearAll.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46712, 46722);
			btn_lPaste.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46744, 46754);
			cTab.TabPages[1].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46778, 46788);
			lbl_filemask.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46806, 46816);
			lbl_filedt.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46838, 46848);
			lbl_date.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46880, 46890);
			lbl_filesize.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46914, 46924);
			chk_sysfolders.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 46946, 46956);
			chk_sysfiles.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47032, 47042);
			chk_SubFolders.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47150, 47160);
			chk_hidden.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47202, 47212);
			cTab.TabPages[2].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47272, 47282);
			cTab.TabPages[3].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47306, 47316);
			// lbl_ProtectMsg is built from two language entries. The first is assigned here; the
			// next line appends re(47534) and then the second entry.
			lbl_ProtectMsg.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47350, 47360);
			lbl_ProtectMsg.Text += StringTable.StringTable.re(47534) + ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47546, 47556);
			btn_AddPDir.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47728, 47738);
			btn_RemovePDir.Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47762, 47772);
			// Pages of cTab1 are looked up by key rather than position. This first lookup sits
			// outside the try block below, so its page must be present.
			cTab1.TabPages[StringTable.StringTable.re(47788)].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47806, 47816);
			// These three captions are set inside a try block. If one lookup throws, the remaining
			// lines in the block are skipped. For example, a failure on the page keyed by
			// re(47892) leaves that page and the page keyed by re(47942) with their old text, and
			// the method continues with vLangMsg.
			try
			{
				cTab1.TabPages[StringTable.StringTable.re(47842)].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47856, 47866);
				cTab1.TabPages[StringTable.StringTable.re(47892)].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47912, 47922);
				cTab1.TabPages[StringTable.StringTable.re(47942)].Text = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47960, 47970);
			}
			catch (Exception ex)
			{
				// The Visual Basic runtime's error state is set and then cleared at once. The
				// exception is otherwise dropped, so the reads below still run.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			// The message strings go into the form's vLangMsg array by fixed index, from 0 to 36.
			// The array must hold at least 37 elements, or the first index out of range throws and
			// later entries stay unset.
			vLangMsg[0] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 47986, 47996);
			vLangMsg[1] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 48358, 48368);
			vLangMsg[2] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 48480, 48490);
			vLangMsg[3] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 48604, 48614);
			vLangMsg[4] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 48744, 48754);
			vLangMsg[5] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 48776, 48786);
			vLangMsg[6] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 48802, 48812);
			vLangMsg[7] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 48988, 48998);
			vLangMsg[8] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49084, 49094);
			vLangMsg[9] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49192, 49202);
			vLangMsg[10] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49376, 49386);
			vLangMsg[11] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49440, 49450);
			vLangMsg[12] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49506, 49516);
			vLangMsg[13] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49566, 49576);
			vLangMsg[14] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49620, 49630);
			vLangMsg[15] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49762, 49772);
			vLangMsg[16] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49816, 49826);
			vLangMsg[17] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 49958, 49968);
			vLangMsg[18] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50016, 50026);
			vLangMsg[19] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50164, 50174);
			vLangMsg[20] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50220, 50230);
			vLangMsg[21] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50368, 50378);
			vLangMsg[22] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50438, 50448);
			vLangMsg[23] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50598, 50608);
			vLangMsg[24] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50666, 50676);
			vLangMsg[25] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50826, 50836);
			vLangMsg[26] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50974, 50984);
			vLangMsg[27] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 50996, 51006);
			vLangMsg[28] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51016, 51026);
			vLangMsg[29] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51062, 51072);
			vLangMsg[30] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51236, 51246);
			vLangMsg[31] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51306, 51316);
			vLangMsg[32] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51662, 51672);
			vLangMsg[33] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51732, 51742);
			vLangMsg[34] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51782, 51792);
			vLangMsg[35] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51832, 51842);
			vLangMsg[36] = ReadLanguageText(clsLanguageIni, ref clsLanguageStruc, strSection, 51894, 51904);
		}

		/// <summary>
		/// Turns a key ID and a default ID into strings and reads one value from the loaded
		/// language file. The section and the record come from the caller. The record is passed on
		/// by ref, so changes ReadFrom makes to it reach Translate's record and every later call.
		/// </summary>
		private string ReadLanguageText(IniFiles.IniFile languageIni, ref SettingsRecord languageFile, string section, int keyId, int defaultId)
		{
			// The key and default are held in locals because ReadFrom takes them by ref. Any
			// change ReadFrom makes to these two variables is discarded when this method returns.
			string key = StringTable.StringTable.re(keyId);
			string defaultText = StringTable.StringTable.re(defaultId);
			// The return value of ReadFrom is passed straight back to the caller, which assigns it
			// to a caption or to a vLangMsg entry.
			return languageIni.ReadFrom(ref languageFile, section, ref key, ref defaultText);
		}
	}
}
