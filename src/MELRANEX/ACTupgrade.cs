using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using MELRANEX.My;
using MELRANEX.My.Resources;
using MyProject;
using Utilities;

namespace MELRANEX
{
    [DesignerGenerated()]
    public class ACTupgrade : Form
    {

        private IContainer components;

        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        [AccessedThroughProperty("Panel2")]
        private Panel _Panel2;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ACTupgrade));
            this.Panel1 = new Panel();
            this.Label4 = new Label();
            this.Label1 = new Label();
            this.Panel2 = new Panel();
            this.PictureBox1 = new PictureBox();
            this.Label2 = new Label();
            this.Button3 = new Button();
            this.Button1 = new Button();
            this.Button2 = new Button();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            //
            //Panel1
            //
            this.Panel1.BackColor = Color.White;
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Dock = DockStyle.Top;
            this.Panel1.Location = new Point(0, 45);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(444, 180);
            this.Panel1.TabIndex = 6;
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0x0));
            this.Label4.Location = new Point(15, 39);
            this.Label4.Margin = new Padding(6, 0, 3, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(373, 120);
            this.Label4.TabIndex = 1;
            this.Label4.Text = resources.GetString("Label4.Text");
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0x0));
            this.Label1.ForeColor = Color.RoyalBlue;
            this.Label1.Location = new Point(6, 14);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(158, 14);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Software Update Messages";
            //
            //Panel2
            //
            this.Panel2.BackColor = Color.SteelBlue;
            this.Panel2.Controls.Add(this.PictureBox1);
            this.Panel2.Controls.Add(this.Label2);
            this.Panel2.Dock = DockStyle.Top;
            this.Panel2.Location = new Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(444, 45);
            this.Panel2.TabIndex = 11;
            //
            //PictureBox1
            //
            this.PictureBox1.BackColor = Color.Transparent;
            this.PictureBox1.Image = Resources.Mark;
            this.PictureBox1.Location = new Point(9, 9);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(24, 24);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 21;
            this.PictureBox1.TabStop = false;
            //
            //Label2
            //
            this.Label2.Font = new Font("Verdana", 12.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0x0));
            this.Label2.ForeColor = Color.White;
            this.Label2.Location = new Point(39, 9);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(393, 29);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Update Messages";
            //
            //Button3
            //
            this.Button3.Location = new Point(256, 233);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(90, 26);
            this.Button3.TabIndex = 0;
            this.Button3.Text = "Buy Now";
            this.Button3.UseVisualStyleBackColor = true;
            //
            //Button1
            //
            this.Button1.Location = new Point(9, 233);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(130, 26);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Release Notes";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Button2
            //
            this.Button2.DialogResult = DialogResult.OK;
            this.Button2.Location = new Point(352, 233);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(80, 26);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "OK";
            this.Button2.UseVisualStyleBackColor = true;
            //
            //ACTupgrade
            //
            this.AutoScaleDimensions = new SizeF(96.0f, 96.0f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(444, 266);
            this.ControlBox = false;
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0x0));
            this.Name = "ACTupgrade";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Software Update";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= obj;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += obj;
                }
            }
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

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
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

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button2 = value;
            }
        }

        public ACTupgrade()
        {
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            MyProject2.Forms.GetAboutForm().TopMost = TopMost;
            MyProject2.Forms.GetAboutForm().ShowDialog();
            Close();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            NavigationHelper.BuyNowPage();
        }
    }
}
