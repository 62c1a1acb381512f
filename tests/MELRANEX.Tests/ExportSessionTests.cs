namespace MELRANEX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using Xunit;

    // Export, sessions and the update check through the main window. Modal windows are answered
    // by a timer: a file dialog gets `answer` typed in and its OK button clicked; any other modal
    // window (message box, frmMsg) has its title and text recorded and is closed and disposed.
    public class ExportSessionTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly string dir = UI.NewDir();
        private readonly List<string> shown = new List<string>();
        private string answer;
        private frmMain main;

        public ExportSessionTests()
        {
            UI.NewUser(dir);
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(dir, true);
        }

        // A new start of the main window, tried as Pro (a test's own call), with two groups of
        // results filled in as a scan leaves them (the second row of each marked).
        private frmMain Start(bool results = true)
        {
            main?.Dispose();
            main = UI.OpenMain();
            main.IsFree = false;
            if (results)
            {
                for (int i = 0; i < 4; i++)
                {
                    main.DupesDb.Rows.Add(i % 2 == 1, i == 1 ? "a & <b>.txt" : "f" + i + ".txt", "txt", "1 KB", new DateTime(2020, 1, i + 1), i / 2 + 1, "", "", "", "", "", "", "100", dir, dir + "/f" + i, 0, i, 1024d);
                }
                main.dgv_result.DataSource = main.DupesDb;
            }
            return main;
        }

        private void Call(object o, string name)
        {
            List<Form> answered = new List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    List<Control> c = f.Controls.Cast<Control>().ToList();
                    if (f.GetType().Name == "DialogForm")
                    {
                        c.OfType<ComboBox>().First(b => b.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                        c.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                        continue;
                    }
                    shown.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", Any)?.GetValue(f));
                    answered.Add(f);
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                MethodInfo m = o.GetType().GetMethod(name, Any);
                m.Invoke(o, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
            }
            finally
            {
                timer.Dispose();
                answered.ForEach(f => f.Dispose());
            }
        }

        // The export window as m_export_Click opens it (Load runs on Show); Start's file dialog is
        // skipped: the chosen file goes straight into the field it fills, then the format's writer runs.
        private string[] Export(string format, int scope, string file)
        {
            FrmExport export = new FrmExport();
            export.Show();
            export.ScopeComboBox.SelectedIndex = scope;
            export.txt_sep.Text = ";";
            typeof(FrmExport).GetField("fileName", Any).SetValue(export, Path.Combine(dir, file));
            Call(export, "Export" + format);
            export.Close();
            return File.ReadAllLines(Path.Combine(dir, file));
        }

        [Fact]
        public void ExportsHoldEveryRowOfTheirScope()
        {
            Start();
            XElement[] dupes = XDocument.Parse(string.Join("\n", Export("XML", 0, "all.xml"))).Descendants("DUPE").ToArray();
            Assert.Equal(new[] { "f0.txt", "a & <b>.txt", "f2.txt", "f3.txt" }, dupes.Select(d => d.Elements().First().Value));
            string html = string.Join("\n", Export("HTML", 0, "all.html"));
            Assert.True(new[] { "f0.txt", "a &amp; &lt;b&gt;.txt", "f2.txt", "f3.txt" }.All(html.Contains));
            Assert.Equal(5, Export("CSV", 0, "all.csv").Length);
            Assert.Equal(new[] { "a & <b>.txt", "f3.txt" }, Export("CSV", 1, "marked.csv").Skip(1).Select(l => l.Split(';')[0].Trim('"')));
            main.dgv_result.ClearSelection();
            main.dgv_result.Rows[2].Selected = true;
            Assert.StartsWith("\"f2.txt\";", Export("CSV", 2, "selected.csv").Skip(1).Single());
        }

        [Fact]
        public void SavedSessionOpensInANewStart()
        {
            Start();
            main.txt_lpaths.Text = dir + "\r\n" + dir + "/sub";
            main.opt_sfn.Checked = true;
            main.txt_sfn.Value = 80;
            main.chk_hidden.Checked = true;
            main.lst_Exclude.Items.Add("*.tmp").SubItems.Add("ext");
            answer = Path.Combine(dir, "s.dpsearch");
            Call(main, "m_SaveSession_Click");
            Start(false);
            Call(main, "m_OpenSession_Click");
            Call(main, "m_OpenSession_Click"); // opened twice: the exclusions are replaced, not added to
            Assert.Equal("...", main.lbl_tsStatus1.Text);
            Assert.Equal(new[] { dir, dir + "/sub" }, main.txt_lpaths.Lines);
            Assert.True(main.opt_sfn.Checked && main.chk_hidden.Checked && main.txt_sfn.Value == 80 && main.lst_Exclude.Items.Count == 1);
            Assert.Equal(new[] { "f0.txt", "a & <b>.txt", "f2.txt", "f3.txt" }, main.DupesDb.Rows.Cast<System.Data.DataRow>().Select(r => r[1]));
            Assert.Equal(new[] { "tResult", "tpreview" }, new[] { "cTab1", "cTab" }.Select(t => UI.Get<TabControl>(main, t).SelectedTab.Name));
        }

        [Fact]
        public void NonSessionFileIsRefused()
        {
            Start();
            main.txt_lpaths.Text = dir;
            answer = Path.Combine(dir, "x.txt");
            File.WriteAllText(answer, "not=a session");
            Call(main, "m_OpenSession_Click");
            Assert.StartsWith("Error during session load", main.lbl_tsStatus1.Text);
            Assert.Equal(dir, main.txt_lpaths.Text);
            Assert.Equal(4, main.dgv_result.RowCount);
        }

        [Fact]
        public void NewSessionClearsLocationsAndResults()
        {
            Start().txt_lpaths.Text = dir;
            Call(main, "m_newSession_Click");
            Assert.Equal("", main.txt_lpaths.Text);
            Assert.Equal(0, main.DupesDb.Rows.Count + main.dgv_result.RowCount);
        }

        [Fact]
        public void ExportWithoutResultsShowsItsMessage()
        {
            Start(false);
            FrmExport export = new FrmExport();
            export.Show();
            Call(export, "btn_Start_Click");
            export.Close();
            Assert.Equal(new[] { "Export Results!|You have not done a search. There is no results to export." }, shown);
        }

        [Fact]
        public void ExportChoicesAreKeptAndFreeEditionCannotStart()
        {
            Start(false).IsFree = true;
            FrmExport export = new FrmExport();
            export.Show();
            Assert.False(export.btn_Start.Enabled);
            export.CsvOption.Checked = true;
            export.ScopeComboBox.SelectedIndex = 1;
            export.txt_sep.Text = "|";
            export.Close();
            export = new FrmExport();
            export.Show();
            Assert.True(export.CsvOption.Checked && export.ScopeComboBox.SelectedIndex == 1 && export.txt_sep.Text == "|");
            export.Close();
        }

        [Fact]
        public void FailedUpdateCheckEndsInItsMessage()
        {
            Call(Start(false), "m_CheckUpdate_Click");
            Assert.Equal(new[] { StringTable.StringTable.GetString(53150) + "|" + StringTable.StringTable.GetString(53066) }, shown);
        }
    }
}
