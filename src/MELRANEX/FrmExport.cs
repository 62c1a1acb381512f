/*
 * Exports the rows of the main form's result grid to an HTML, XML or CSV file picked in a save
 * dialog. Load restores the remembered format, row scope and CSV separator from the INI settings,
 * and FormClosing writes them back. Start checks that there are results, sizes the progress bar,
 * runs the exporter for the checked option, then closes the form and opens the file. All three
 * exporters read dgv_result through GetMainForm(), skip column 0 and hidden columns, filter rows
 * by the scope combo index, and write to the fileName field that Start sets.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Settings;

namespace MELRANEX
{
	public partial class FrmExport : System.Windows.Forms.Form
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public FrmExport() : base()
		{
			// Both handlers are attached before InitializeComponent. Load only fires when the form
			// is first shown, so by then every control they touch exists.
			this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.FrmExport_FormClosing);
			this.Load += new global::System.EventHandler(this.FrmExport_Load);
			this.InitializeComponent();
		}

		/// <summary>
		/// This is the target path from the save dialog. Start sets it just before calling an
		/// exporter, each exporter writes to it, and it is then handed to explorer.exe.
		/// </summary>
		private string fileName;

		/// <summary>
		/// Concatenating with "" through the VB operators turns a null cell value into an empty
		/// string. HtmlEncode then escapes characters such as &lt; &gt; &amp; and quotes, so cell
		/// text cannot break the markup around it.
		/// </summary>
		private static string HtmlText(object value)
		{
			return WebUtility.HtmlEncode(Conversions.ToString(Operators.ConcatenateObject("", value)));
		}

		/// <summary>
		/// Saves the chosen format as 0 (HTML), 1 (XML) or 2 (CSV), the scope index and the
		/// separator text, all in the "Export" section.
		/// </summary>
		private void FrmExport_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Store settings into INI-file
			string key;
			string value;
			// The three options share Panel2, so at most one is checked. If none is checked,
			// Remember_NoHTMLD is not written and keeps its earlier value.
			if (this.HtmlOption.Checked == true)
			{
				key = "Remember_NoHTMLD";
				value = "0";
				SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "Export", ref key, ref value);
			}
			else if (this.XmlOption.Checked == true)
			{
				key = "Remember_NoHTMLD";
				value = "1";
				SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "Export", ref key, ref value);
			}
			else if (this.CsvOption.Checked == true)
			{
				key = "Remember_NoHTMLD";
				value = "2";
				SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "Export", ref key, ref value);
			}
			// The scope is stored as the index text. For example, "Export Only Duplicated Rows" is
			// saved as "1".
			key = "RememberSelected_Output";
			value = Conversions.ToString(this.ScopeComboBox.SelectedIndex);
			SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "Export", ref key, ref value);
			this.ScopeComboBox.SelectedIndex = Conversions.ToInteger(value);
			key = "sRememberBy";
			value = this.txt_sep.Text;
			SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, "Export", ref key, ref value);
			this.txt_sep.Text = value;
			// This runs only after all the WriteTo calls, so the file is written once with every
			// value set.
			SettingsHolder.Settings.WriteIniFile(ref SettingsHolder.Config);
		}

		private void FrmExport_Load(object sender, EventArgs e)
		{
			// The INI file is loaded first so that the ReadFrom calls below see the stored values
			// rather than only the defaults.
			SettingsHolder.Settings.LoadIniFile(ref SettingsHolder.Config);
			string key = "Remember_NoHTMLD";
			string defaultValue = "0";
			string format = SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "Export", ref key, ref defaultValue);

			// This is an ordinal string compare against "0", "1" and "2". Any other stored text
			// leaves all three options unchecked, and a missing key gives "0", which selects HTML.
			if (Operators.CompareString(format, Conversions.ToString(0), false) == 0)
			{
				this.HtmlOption.Checked = true;
			}
			else if (Operators.CompareString(format, Conversions.ToString(1), false) == 0)
			{
				this.XmlOption.Checked = true;
			}
			else if (Operators.CompareString(format, Conversions.ToString(2), false) == 0)
			{
				this.CsvOption.Checked = true;
			}

			// When the main form reports IsFree, the notice label is shown and Start is disabled,
			// so no export can begin from this dialog.
			if (global::MyProject.MyProject2.Forms.GetMainForm().IsFree)
			{
				this.lblFree.Visible = true;
				this.btn_Start.Enabled = false;
			}
			else
			{
				this.lblFree.Visible = false;
			}
			key = "RememberSelected_Output";
			defaultValue = "2";
			// The default "2" selects "Export Only Selected Rows". Stored text that is not an
			// integer makes ToInteger throw, and an index outside 0–2 is rejected by the
			// SelectedIndex setter.
			this.ScopeComboBox.SelectedIndex = Conversions.ToInteger(SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "Export", ref key, ref defaultValue));
			key = "sRememberBy";
			defaultValue = ",";
			this.txt_sep.Text = SettingsHolder.Settings.ReadFrom(ref SettingsHolder.Config, "Export", ref key, ref defaultValue);
		}

		private void btn_Start_Click(object sender, EventArgs e)
		{
			// An empty DupesDb means no search has produced results, so the form stays open and
			// nothing is written.
			if (global::MyProject.MyProject2.Forms.GetMainForm().DupesDb.Rows.Count == 0)
			{
				Interaction.MsgBox("You have not done a search. There is no results to export.", MsgBoxStyle.Critical, "Export Results!");
			}
			else
			{
				// With 5 rows, Maximum is 4, so the exporters' Value of 0 through 4 fills the bar.
				// This branch only runs when the count is at least 1, so the checked subtraction
				// cannot go below zero.
				this.pBar.Maximum = checked(global::MyProject.MyProject2.Forms.GetMainForm().DupesDb.Rows.Count - 1);
				if (this.HtmlOption.Checked == true)
				{
					this.SaveFileDialog1.Filter = "HTML Files (*.html)|*.html| All files (*.*)|*.*";
					// Cancelling the dialog returns at once: no file is written, no message is
					// shown and the form stays open.
					if (this.SaveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						this.fileName = this.SaveFileDialog1.FileName;
						this.ExportHTML();
					}
					else
					{
						return;
					}
				}
				if (this.XmlOption.Checked == true)
				{
					this.SaveFileDialog1.Filter = "XML Files (*.xml)|*.xml| All files (*.*)|*.*";
					if (this.SaveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						this.fileName = this.SaveFileDialog1.FileName;
						this.ExportXML();
					}
					else
					{
						return;
					}
				}
				if (this.CsvOption.Checked == true)
				{
					this.SaveFileDialog1.Filter = "CSV Files (*.csv)|*.csv| All files (*.*)|*.*";
					if (this.SaveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						this.fileName = this.SaveFileDialog1.FileName;
						this.ExportCSV();
					}
					else
					{
						return;
					}
				}
				// Close does not leave the method, so the explorer launch below still runs and
				// still reads fileName.
				Interaction.MsgBox("Exported databse to a file successfully", MsgBoxStyle.OkOnly, "And the action is...");
				base.Close();
				// The quotes around the path keep paths with spaces together as one argument to
				// explorer.exe.
				Process process = new Process();
				process.StartInfo.UseShellExecute = true;
				process.StartInfo.Arguments = "\"" + this.fileName + "\"";
				process.StartInfo.FileName = "explorer.exe";
				process.Start();
				process = null;
			}
		}

		/// <summary>
		/// Writes a DUPEFINER root with one DATA element holding one DUPE element per kept row.
		/// Each DUPE contains one child element per visible column, named after that column's
		/// header text.
		/// </summary>
		private void ExportXML()
		{
			using (StreamWriter streamWriter = new StreamWriter(this.fileName))
			{
				streamWriter.WriteLine("<DUPEFINER>");
				streamWriter.WriteLine("<DATA>");
				checked
				{
					int lastRow = global::MyProject.MyProject2.Forms.GetMainForm().DupesDb.Rows.Count - 1;
					// The loop bound comes from DupesDb.Rows.Count, which is the same count used
					// for pBar.Maximum, but the cells are read from dgv_result at the same index
					// i.
					for (int i = 0; i <= lastRow; i++)
					{
						this.pBar.Value = i;
						// For scope 1, NotObject of a true mark value gives false, and negating
						// that keeps the row. A false mark value fails the test, so the row is
						// skipped.
						if (this.ScopeComboBox.SelectedIndex != 1 || !Conversions.ToBoolean(Operators.NotObject(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[StringTable.StringTable.re(37640), i].Value)))
						{
							// For scope 2, only the Selected flag of the mark cell itself is
							// tested, not the selection state of any other cell in the row.
							if (this.ScopeComboBox.SelectedIndex != 2 || global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[StringTable.StringTable.re(37640), i].Selected)
							{
								streamWriter.WriteLine("<DUPE>");
								int columnCount = global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.ColumnCount - 1;
								// The loop starts at 1, so column 0 is never exported in any of
								// the three formats.
								for (int j = 1; j <= columnCount; j++)
								{
									if (global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[j].Visible)
									{
										// Only "&" in the header is escaped; the value goes
										// through HtmlText. For example, header "A&B" with value
										// "<x>" gives the line <A&amp;B>&lt;x&gt;</A&amp;B>.
										string line = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("<" + global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[j].HeaderText.Replace("&", "&amp;"), ">"), HtmlText(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[j, i].Value)), "</"), global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[j].HeaderText.Replace("&", "&amp;")), ">"));
										streamWriter.WriteLine(line);
									}
								}
								streamWriter.WriteLine("</DUPE>");
							}
						}
					}
					streamWriter.WriteLine("</DATA>");
					streamWriter.WriteLine("</DUPEFINER>");
				}
			}
		}

		/// <summary>
		/// Writes a styled HTML table. The header row uses class od and the data rows use class ev,
		/// with one cell per visible column after column 0.
		/// </summary>
		public void ExportHTML()
		{
			using (StreamWriter streamWriter = new StreamWriter(this.fileName))
			{
				streamWriter.WriteLine("<html>");
				streamWriter.WriteLine("<head>");
				streamWriter.WriteLine("<STYLE TYPE='text/css'>");
				streamWriter.WriteLine(".ev");
				streamWriter.WriteLine("{ ");
				streamWriter.WriteLine(" font-family: Verdana;");
				streamWriter.WriteLine(" font-size: 8pt;");
				streamWriter.WriteLine(" background-color: #DDDDFF;");
				streamWriter.WriteLine(" margin: 0pt;");
				streamWriter.WriteLine(" padding-left: 5pt;");
				streamWriter.WriteLine(" }");
				streamWriter.WriteLine(" .od");
				streamWriter.WriteLine(" {");
				streamWriter.WriteLine(" font-family: Verdana;");
				streamWriter.WriteLine(" font-size: 8pt;");
				streamWriter.WriteLine(" background-color: #FAFAFF;");
				streamWriter.WriteLine(" margin: 0pt;");
				streamWriter.WriteLine(" padding-left: 5pt;");
				streamWriter.WriteLine(" }");
				streamWriter.WriteLine("</STYLE>");
				streamWriter.WriteLine("</head>");
				streamWriter.WriteLine("<body link='darkblue' vlink='darkblue'>");
				streamWriter.WriteLine("<table border='1' bgcolor='#FAFAFD'>");
				// The caption holds the current local date and time in long format, taken when the
				// file is written.
				streamWriter.WriteLine(string.Concat("<caption><b>Exported by 'melranex-dupefinder' on ", DateAndTime.Now.ToLongDateString(), " at ", DateAndTime.Now.ToLongTimeString(), "</b></caption>"));
				streamWriter.WriteLine("<caption><b><i><u>Database contents below:</u></i></b></caption>");
				streamWriter.WriteLine("<tr class='od'>");
				checked
				{
					int columnCount = global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.ColumnCount - 1;
					for (int i = 1; i <= columnCount; i++)
					{
						if (global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[i].Visible)
						{
							// Header texts are HTML-encoded here, unlike the XML exporter, which
							// only escapes "&" in element names.
							streamWriter.WriteLine("<td nowrap align='middle'><b>" + HtmlText(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[i].HeaderText) + "</b></td>");
						}
					}
					streamWriter.WriteLine("</tr>");
					int rowCount = global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.RowCount - 1;
					for (int j = 0; j <= rowCount; j++)
					{
						this.pBar.Value = j;
						// Scope index 1 keeps only rows whose mark cell is true. Index 2
						// (checked next) keeps only selected rows; index 0 keeps every row.
						if (this.ScopeComboBox.SelectedIndex != 1 || !Conversions.ToBoolean(Operators.NotObject(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[StringTable.StringTable.re(37640), j].Value)))
						{
							if (this.ScopeComboBox.SelectedIndex != 2 || global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[StringTable.StringTable.re(37640), j].Selected)
							{
								streamWriter.WriteLine("<tr class='ev'> ");
								int columnCount2 = global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.ColumnCount - 1;
								for (int k = 1; k <= columnCount2; k++)
								{
									if (global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[k].Visible)
									{
										// Even and odd values of the mark cell (True is -1) choose
										// the cell background, so marked rows get their own shade.
										if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[StringTable.StringTable.re(37640), j].Value, 2), 0, false))
										{
											if (Operators.CompareString(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[k].HeaderText, "FileName", false) == 0)
											{
												streamWriter.WriteLine(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("<td nowrap><a href=\"file:///", HtmlText(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[k, j].Value)), "\">"), HtmlText(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[k, j].Value)), "</a></td>"));
											}
											else
											{
												streamWriter.WriteLine(Operators.ConcatenateObject(Operators.ConcatenateObject("<td nowrap>", HtmlText(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[k, j].Value)), "</td>"));
											}
										}
										else if (Operators.CompareString(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[k].HeaderText, "FileName", false) == 0)
										{
											streamWriter.WriteLine(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("<td bgcolor='f0f1fa' nowrap><a href=\"file:///", HtmlText(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[k, j].Value)), "\">"), HtmlText(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[k, j].Value)), "</a></td>"));
										}
										else
										{
											streamWriter.WriteLine(Operators.ConcatenateObject(Operators.ConcatenateObject("<td bgcolor='f0f1fa' nowrap>", HtmlText(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[k, j].Value)), "</td>"));
										}
									}
								}
								streamWriter.WriteLine("</tr>");
							}
						}
					}
					streamWriter.WriteLine("</table>");
					streamWriter.WriteLine("</body>");
					streamWriter.WriteLine("</html>");
				}
			}
		}

		/// <summary>
		/// Writes one quoted header line and then one line per kept row. The separator text is
		/// placed after every field, and the last separator on each line is then cut off.
		/// </summary>
		private void ExportCSV()
		{
			using (StreamWriter streamWriter = new StreamWriter(this.fileName))
			{
				string line = "";
				checked
				{
					int columnCount = global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.ColumnCount - 1;
					for (int i = 1; i <= columnCount; i++)
					{
						if (global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[i].Visible)
						{
							// For example, headers Name and Size with separator ";" build
							// "Name";"Size"; before the trim.
							line = line + "\"" + global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[i].HeaderText + "\"" + this.txt_sep.Text;
						}
					}
					// Drops the trailing separator; with no visible column past index 0 the header
					// is empty and Substring throws for a separator of one character or more.
					line = line.Substring(0, line.Length - this.txt_sep.Text.Length);
					streamWriter.WriteLine(line);
					int rowCount = global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.RowCount - 1;
					for (int j = 0; j <= rowCount; j++)
					{
						this.pBar.Value = j;
						if (this.ScopeComboBox.SelectedIndex != 1 || !Conversions.ToBoolean(Operators.NotObject(global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[StringTable.StringTable.re(37640), j].Value)))
						{
							if (this.ScopeComboBox.SelectedIndex != 2 || global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[StringTable.StringTable.re(37640), j].Selected)
							{
								// The same line variable is reused, so it must be cleared for each
								// row or the previous row's text would be carried into this one.
								line = "";
								int columnCount2 = global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.ColumnCount - 1;
								for (int k = 1; k <= columnCount2; k++)
								{
									if (global::MyProject.MyProject2.Forms.GetMainForm().dgv_result.Columns[k].Visible)
									{
										// A null cell value becomes an empty field between the
										// quotes. The value text is written as it is, without any
										// escaping.
										line = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(line + "\"", global::MyProject.MyProject2.Forms.GetMainForm().dgv_result[k, j].Value), "\""), this.txt_sep.Text));
									}
								}
								// Same trim of the trailing separator as the header line.
								line = line.Substring(0, line.Length - this.txt_sep.Text.Length);
								streamWriter.WriteLine(line);
							}
						}
					}
				}
			}
		}
	}
}
