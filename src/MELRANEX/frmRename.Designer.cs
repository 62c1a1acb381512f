using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using global::System.Drawing;
using global::System.Windows.Forms;

namespace MELRANEX
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmRename : Form
    {
        public frmRename()
        {
            base.Load += RenameFrm_Load;
            this.FormClosing += RenameFrm_FormClosing;
            InitializeComponent();
        }
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            Panel1 = new Panel();
            Label1 = new Label();
            pbar = new ProgressBar();
            Panel2 = new Panel();
            TableLayoutPanel1 = new TableLayoutPanel();
            txt_Fix = new TextBox();
            Opt2 = new RadioButton();
            lbl_Sample = new Label();
            Opt1 = new RadioButton();
            btn_Cancel = new Button();
            btn_Start = new Button();
            TableLayoutPanel2 = new TableLayoutPanel();
            BackgroundWorker1 = new global::System.ComponentModel.BackgroundWorker();
            Timer1 = new Timer(components);
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.BackColor = Color.SteelBlue;
            Panel1.Controls.Add(Label1);
            Panel1.Dock = DockStyle.Top;
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(464, 45);
            Panel1.TabIndex = 8;
            // 
            // Label1
            // 
            Label1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.ForeColor = Color.White;
            Label1.Location = new Point(5, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(454, 29);
            Label1.TabIndex = 0;
            Label1.Text = "Enter the tag names to be renamed in the Find tag and the replacement tag name in the Replacement";
            // 
            // pbar
            // 
            pbar.Location = new Point(10, 78);
            pbar.Name = "pbar";
            pbar.Size = new Size(444, 20);
            pbar.TabIndex = 6;
            // 
            // Panel2
            // 
            Panel2.BackColor = Color.White;
            Panel2.Controls.Add(TableLayoutPanel1);
            Panel2.Controls.Add(pbar);
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new Point(0, 45);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(464, 107);
            Panel2.TabIndex = 10;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel1.Controls.Add(txt_Fix, 1, 0);
            TableLayoutPanel1.Controls.Add(Opt2, 0, 1);
            TableLayoutPanel1.Controls.Add(lbl_Sample, 1, 1);
            TableLayoutPanel1.Controls.Add(Opt1, 0, 0);
            TableLayoutPanel1.Location = new Point(12, 11);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 2;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 47.91667f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 52.08333f));
            TableLayoutPanel1.Size = new Size(442, 57);
            TableLayoutPanel1.TabIndex = 11;
            // 
            // txt_Fix
            // 
            txt_Fix.Dock = DockStyle.Fill;
            txt_Fix.Location = new Point(219, 3);
            txt_Fix.Name = "txt_Fix";
            txt_Fix.Size = new Size(220, 21);
            txt_Fix.TabIndex = 9;
            // 
            // Opt2
            // 
            Opt2.AutoSize = true;
            Opt2.Location = new Point(3, 30);
            Opt2.Name = "Opt2";
            Opt2.Size = new Size(154, 17);
            Opt2.TabIndex = 8;
            Opt2.TabStop = true;
            Opt2.Tag = "_";
            Opt2.Text = "Replace fist x char with";
            Opt2.UseVisualStyleBackColor = true;
            // 
            // lbl_Sample
            // 
            lbl_Sample.AutoSize = true;
            lbl_Sample.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_Sample.ForeColor = Color.DarkGreen;
            lbl_Sample.Location = new Point(219, 33);
            lbl_Sample.Margin = new Padding(3, 6, 3, 0);
            lbl_Sample.Name = "lbl_Sample";
            lbl_Sample.Size = new Size(67, 13);
            lbl_Sample.TabIndex = 10;
            lbl_Sample.Text = "Label2";
            // 
            // Opt1
            // 
            Opt1.AutoSize = true;
            Opt1.Location = new Point(3, 3);
            Opt1.Name = "Opt1";
            Opt1.Size = new Size(149, 17);
            Opt1.TabIndex = 7;
            Opt1.TabStop = true;
            Opt1.Tag = "_1";
            Opt1.Text = "Look for and replace ";
            Opt1.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            btn_Cancel.Anchor = AnchorStyles.None;
            btn_Cancel.AutoSize = true;
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Location = new Point(109, 3);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(75, 26);
            btn_Cancel.TabIndex = 1;
            btn_Cancel.Text = "Cancel";
            // 
            // btn_Start
            // 
            btn_Start.Anchor = AnchorStyles.None;
            btn_Start.AutoSize = true;
            btn_Start.DialogResult = DialogResult.OK;
            btn_Start.Location = new Point(3, 3);
            btn_Start.Name = "btn_Start";
            btn_Start.Size = new Size(100, 26);
            btn_Start.TabIndex = 0;
            btn_Start.Text = "Rename tags";
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            TableLayoutPanel2.AutoSize = true;
            TableLayoutPanel2.ColumnCount = 2;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel2.Controls.Add(btn_Start, 0, 0);
            TableLayoutPanel2.Controls.Add(btn_Cancel, 1, 0);
            TableLayoutPanel2.Location = new Point(271, 159);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 1;
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            TableLayoutPanel2.Size = new Size(187, 32);
            TableLayoutPanel2.TabIndex = 12;
            // 
            // frmRename
            // 
            AutoScaleDimensions = new SizeF(96.0f, 96.0f);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(464, 197);
            ControlBox = false;
            Controls.Add(TableLayoutPanel2);
            Controls.Add(Panel2);
            Controls.Add(Panel1);
            Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "frmRename";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rename Tags";
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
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

        internal virtual ProgressBar pbar
        {
            get
            {
                return _pbar;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pbar = value;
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

        internal virtual Button btn_Cancel
        {
            get
            {
                return _btn_Cancel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var cbtn_CancelClick = new EventHandler(btn_Cancel_Click);
                if (_btn_Cancel != null)
                {
                    _btn_Cancel.Click -= cbtn_CancelClick;
                }

                _btn_Cancel = value;
                if (_btn_Cancel != null)
                {
                    _btn_Cancel.Click += cbtn_CancelClick;
                }
            }
        }

        internal virtual Button btn_Start
        {
            get
            {
                return _btn_Start;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var cbtn_StartClick = new EventHandler(btn_Start_Click);
                if (_btn_Start != null)
                {
                    _btn_Start.Click -= cbtn_StartClick;
                }

                _btn_Start = value;
                if (_btn_Start != null)
                {
                    _btn_Start.Click += cbtn_StartClick;
                }
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel2
        {
            get
            {
                return _TableLayoutPanel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel2 = value;
            }
        }

        internal virtual Label lbl_Sample
        {
            get
            {
                return _lbl_Sample;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_Sample = value;
            }
        }

        internal virtual TextBox txt_Fix
        {
            get
            {
                return _txt_Fix;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ctxt_FixTextChanged = new EventHandler(TextBox1_TextChanged);
                if (_txt_Fix != null)
                {
                    _txt_Fix.TextChanged -= ctxt_FixTextChanged;
                }

                _txt_Fix = value;
                if (_txt_Fix != null)
                {
                    _txt_Fix.TextChanged += ctxt_FixTextChanged;
                }
            }
        }

        internal virtual RadioButton Opt2
        {
            get
            {
                return _Opt2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var cOpt2CheckedChanged = new EventHandler(RadioButton2_CheckedChanged);
                if (_Opt2 != null)
                {
                    _Opt2.CheckedChanged -= cOpt2CheckedChanged;
                }

                _Opt2 = value;
                if (_Opt2 != null)
                {
                    _Opt2.CheckedChanged += cOpt2CheckedChanged;
                }
            }
        }

        internal virtual RadioButton Opt1
        {
            get
            {
                return _Opt1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var cOpt1CheckedChanged = new EventHandler(RadioButton1_CheckedChanged);
                if (_Opt1 != null)
                {
                    _Opt1.CheckedChanged -= cOpt1CheckedChanged;
                }

                _Opt1 = value;
                if (_Opt1 != null)
                {
                    _Opt1.CheckedChanged += cOpt1CheckedChanged;
                }
            }
        }

        internal virtual global::System.ComponentModel.BackgroundWorker BackgroundWorker1
        {
            get
            {
                return _BackgroundWorker1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var cBackgroundWorker1DoWork = new global::System.ComponentModel.DoWorkEventHandler(BackgroundWorker1_DoWork);
                var cBackgroundWorker1RunWorkerCompleted = new global::System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorker1_RunWorkerCompleted);
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.DoWork -= cBackgroundWorker1DoWork;
                    _BackgroundWorker1.RunWorkerCompleted -= cBackgroundWorker1RunWorkerCompleted;
                }

                _BackgroundWorker1 = value;
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.DoWork += cBackgroundWorker1DoWork;
                    _BackgroundWorker1.RunWorkerCompleted += cBackgroundWorker1RunWorkerCompleted;
                }
            }
        }

        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var cTimer1Tick = new EventHandler(Timer1_Tick);
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= cTimer1Tick;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += cTimer1Tick;
                }
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel1
        {
            get
            {
                return _TableLayoutPanel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel1 = value;
            }
        }
        private global::System.ComponentModel.IContainer components;
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("pbar")]
        private ProgressBar _pbar;

        [AccessedThroughProperty("Panel2")]
        private Panel _Panel2;

        [AccessedThroughProperty("btn_Cancel")]
        private Button _btn_Cancel;

        [AccessedThroughProperty("btn_Start")]
        private Button _btn_Start;

        [AccessedThroughProperty("TableLayoutPanel2")]
        private TableLayoutPanel _TableLayoutPanel2;

        [AccessedThroughProperty("lbl_Sample")]
        private Label _lbl_Sample;

        [AccessedThroughProperty("txt_Fix")]
        private TextBox _txt_Fix;

        [AccessedThroughProperty("Opt2")]
        private RadioButton _Opt2;

        [AccessedThroughProperty("Opt1")]
        private RadioButton _Opt1;

        [AccessedThroughProperty("BackgroundWorker1")]
        private global::System.ComponentModel.BackgroundWorker _BackgroundWorker1;

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        [AccessedThroughProperty("TableLayoutPanel1")]
        private TableLayoutPanel _TableLayoutPanel1;
    }
}
