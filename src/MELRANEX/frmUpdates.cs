using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MyProject;

namespace MELRANEX
{
    [DesignerGenerated()]
    public class frmUpdates : Form
    {

        public delegate void ChangeTextsSafe(long length, int position, int percent, double speed);

        public delegate void DownloadCompleteSafe(bool cancelled);

        private IContainer components;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("ProgressBar1")]
        private ProgressBar _ProgressBar1;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("BackgroundWorker1")]
        private BackgroundWorker _BackgroundWorker1;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label4 = new Label();
            this.ProgressBar1 = new ProgressBar();
            this.Button1 = new Button();
            this.BackgroundWorker1 = new BackgroundWorker();
            this.SuspendLayout();
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(13, 13);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(114, 13);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Processing Download";
            //
            //ProgressBar1
            //
            this.ProgressBar1.Location = new Point(14, 34);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(367, 23);
            this.ProgressBar1.TabIndex = 9;
            //
            //Button1
            //
            this.Button1.Location = new Point(291, 63);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(90, 26);
            this.Button1.TabIndex = 11;
            this.Button1.Text = "Cancel";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //BackgroundWorker1
            //
            this.BackgroundWorker1.WorkerReportsProgress = true;
            this.BackgroundWorker1.WorkerSupportsCancellation = true;
            //
            //frmUpdates
            //
            this.AutoScaleDimensions = new SizeF(96.0f, 96.0f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.ClientSize = new Size(390, 98);
            this.ControlBox = false;
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.ProgressBar1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdates";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Processing Download";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual ProgressBar ProgressBar1
        {
            get
            {
                return _ProgressBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ProgressBar1 = value;
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= obj;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += obj;
                }
            }
        }

        internal virtual BackgroundWorker BackgroundWorker1
        {
            get
            {
                return _BackgroundWorker1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DoWorkEventHandler obj = BackgroundWorker1_DoWork;
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.DoWork -= obj;
                }
                _BackgroundWorker1 = value;
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.DoWork += obj;
                }
            }
        }

        public string DownloadUrl;
        private string _downloadFile;

        public frmUpdates()
        {
            InitializeComponent();
            Load += new EventHandler(frmUpdates_Load);
            _downloadFile = MyProject2.Computer.FileSystem.GetTempFileName();
        }

        private void frmUpdates_Load(object sender, EventArgs e)
        {
            BackgroundWorker1.RunWorkerAsync();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void DownloadComplete(bool cancelled)
        {
            if (cancelled)
            {
                Label4.Text = "Process Cancelled";
                MessageBox.Show("Program terminating due to user cancellation of Software update.", "Program Terminating", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                string suffix = Strings.Replace("org", "tsol", "ct", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + ("From " + Application.ProductVersion);
                FileSystem.Rename(_downloadFile, _downloadFile + "to " + suffix + ".exe");
                Process.Start(_downloadFile + "to " + suffix + ".exe");
                ProjectData.EndApp();
            }
            ProgressBar1.Value = 0;
            Label4.Text = "";
        }

        private void ChangeTexts(long length, int position, int percent, double speed)
        {
            Label4.Text = ("Processing Download " + Conversions.ToString(System.Math.Round((position / 1024.0), 2)) + " KB of " + Conversions.ToString(System.Math.Round((length / 1024.0), 2)) + " KB (" + Conversions.ToString(ProgressBar1.Value) + ")");
            ProgressBar1.Value = percent;
        }

        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int count = default;
            FileStream fileStream;
            int bytesSize;
            double speed;
            int frequency;
            HttpWebResponse webResponse;
            Stopwatch stopwatch;
            long length;
            byte[] downBuffer;
            ChangeTextsSafe safe;
            short percent;
            try
            {
                WebRequest.DefaultWebProxy = null;
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(DownloadUrl);
                webResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show("Unable to process your request.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Invoke(new DownloadCompleteSafe(DownloadComplete), true);
                ProjectData.ClearProjectError();
                return;
            }
            length = webResponse.ContentLength;
            safe = ChangeTexts;
            Invoke(safe, length, 0, 0, 0);
            fileStream = new FileStream(_downloadFile, FileMode.Create);
            stopwatch = new Stopwatch();
            speed = -1d;
            frequency = 0; while (!BackgroundWorker1.CancellationPending)
            {
                stopwatch.Start();
                downBuffer = new byte[4096];
                bytesSize = webResponse.GetResponseStream().Read(downBuffer, 0, 4096);
                count = checked(count + bytesSize);
                percent = checked((short)System.Math.Round(((count * 100.0) / length)));
                Invoke(safe, length, count, percent, speed);
                if (bytesSize == 0)
                {
                    break;
                }
                fileStream.Write(downBuffer, 0, bytesSize);
                stopwatch.Stop();
                frequency = checked(frequency + 1);
                if (frequency >= 5)
                {
                    speed = (20.0 * 1024) / (stopwatch.ElapsedMilliseconds / 1000.0);
                    stopwatch.Reset();
                    frequency = 0;
                }
            }
            webResponse.GetResponseStream().Close();
            fileStream.Close();
            if (BackgroundWorker1.CancellationPending)
            {
                File.Delete(_downloadFile);
                Invoke(new DownloadCompleteSafe(DownloadComplete), true);
                return;
            }
            else
            {
                Invoke(new DownloadCompleteSafe(DownloadComplete), false);
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            BackgroundWorker1.CancelAsync();
        }
    }
}
