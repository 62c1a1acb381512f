namespace MELRANEX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    // Drives the program's windows as a user would: opens them as the program does, clicks their
    // handlers, and answers the modal windows they open.
    internal static class UI
    {
        // The modal windows answered; the program leaves them undisposed, and Mono's finalizer
        // of an undisposed window's drawing buffer can fail, so Close disposes them.
        private static readonly List<Form> Answered = new List<Form>();

        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        // A fresh user: the settings file lives under the application data folder, which Mono
        // takes from XDG_CONFIG_HOME; the language files lie beside the program.
        public static void NewUser(string dir)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            My.MySettingsProperty.Settings.Run = 0;
            My.MySettingsProperty.Settings.rKey = "";
        }

        // Each test opens a new main window: one left open by a failed test is dropped first.
        public static frmMain OpenMain()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            frmMain main = MyProject.MyProject2.Forms.GetMainForm();
            main.Show();
            Application.DoEvents();
            return main;
        }

        // Closing a Free edition's main window shows the reminder: it is closed too.
        public static void Close(Form form)
        {
            if ((form as frmMain)?.IsFree == true)
            {
                OnNextDialog(dialog => dialog.Close());
            }
            form.Close();
            form.Dispose();
            Answered.ForEach(dialog => dialog.Dispose());
            Answered.Clear();
            Application.DoEvents();
        }

        // Windows Explorer shows a file, folder or page: the one put first on PATH while the clicks
        // run notes each path it is handed; they are returned in the order handed.
        public static string[] HandedToExplorer(string dir, params Action[] clicks)
        {
            string explorer = Path.Combine(dir, "explorer.exe"), opened = Path.Combine(dir, "opened"), path = Environment.GetEnvironmentVariable("PATH");
            File.WriteAllText(explorer, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            Process.Start("chmod", "+x " + explorer).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                for (int n = 1; n <= clicks.Length; n++)
                {
                    clicks[n - 1]();
                    for (int i = 0; i < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < n); i++)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            return File.ReadAllLines(opened);
        }

        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Get<T>(object form, string member)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            PropertyInfo property = form.GetType().GetProperty(member, flags);
            return (T)(property != null ? property.GetValue(form) : form.GetType().GetField(member, flags).GetValue(form));
        }

        // Answers the next modal window that opens (message box, input box or dialog): answer
        // gets the window, fills what it needs and closes it. A window named in skip is passed over.
        public static void OnNextDialog(Action<Form> answer, Form skip = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible && form != skip);
                if (dialog != null)
                {
                    timer.Dispose();
                    Answered.Add(dialog);
                    answer(dialog);
                }
            };
            timer.Start();
        }

        // Types the text into the input box (a file dialog's file name box) and presses its OK button.
        public static void Type(Form dialog, string text)
        {
            ((Control)dialog.Controls.OfType<TextBox>().FirstOrDefault() ?? dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown)).Text = text;
            PressOK(dialog);
        }

        public static void PressOK(Control dialog)
        {
            Button ok = (dialog as Form)?.AcceptButton as Button
                ?? dialog.Controls.OfType<Button>().FirstOrDefault(button => button.Text == "OK");
            if (ok != null)
            {
                ok.PerformClick();
                return;
            }
            foreach (Control child in dialog.Controls)
            {
                PressOK(child);
            }
        }
    }
}
