namespace MELRANEX
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmExport : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Panel2")]
		private global::System.Windows.Forms.Panel _Panel2;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("pBar")]
		private global::System.Windows.Forms.ProgressBar _pBar;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel1")]
		private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("btn_Start")]
		private global::System.Windows.Forms.Button _btn_Start;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Cancel_Button")]
		private global::System.Windows.Forms.Button _Cancel_Button;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Panel1")]
		private global::System.Windows.Forms.Panel _Panel1;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private global::System.Windows.Forms.Label _Label1;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("CsvOption")]
		private global::System.Windows.Forms.RadioButton _CsvOption;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("XmlOption")]
		private global::System.Windows.Forms.RadioButton _XmlOption;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("HtmlOption")]
		private global::System.Windows.Forms.RadioButton _HtmlOption;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ScopeComboBox")]
		private global::System.Windows.Forms.ComboBox _ScopeComboBox;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
		private global::System.Windows.Forms.Label _Label2;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
		private global::System.Windows.Forms.Label _Label3;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("txt_sep")]
		private global::System.Windows.Forms.TextBox _txt_sep;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("SaveFileDialog1")]
		private global::System.Windows.Forms.SaveFileDialog _SaveFileDialog1;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("lblFree")]
		private global::System.Windows.Forms.Label _lblFree;

		internal virtual global::System.Windows.Forms.Panel Panel2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Panel2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Panel2 = value;
			}
		}

		internal virtual global::System.Windows.Forms.ProgressBar pBar
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _pBar;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_pBar = value;
			}
		}

		internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TableLayoutPanel1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_TableLayoutPanel1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Button btn_Start
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btn_Start;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				global::System.EventHandler value2 = new global::System.EventHandler(this.btn_Start_Click);
				if (this._btn_Start != null)
				{
					this._btn_Start.Click -= value2;
				}
				this._btn_Start = value;
				if (this._btn_Start != null)
				{
					this._btn_Start.Click += value2;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Button Cancel_Button
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Cancel_Button;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Cancel_Button = value;
			}
		}

		internal virtual global::System.Windows.Forms.Panel Panel1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Panel1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Panel1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.RadioButton CsvOption
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _CsvOption;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_CsvOption = value;
			}
		}

		internal virtual global::System.Windows.Forms.RadioButton XmlOption
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _XmlOption;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_XmlOption = value;
			}
		}

		internal virtual global::System.Windows.Forms.RadioButton HtmlOption
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _HtmlOption;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_HtmlOption = value;
			}
		}

		internal virtual global::System.Windows.Forms.ComboBox ScopeComboBox
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ScopeComboBox;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_ScopeComboBox = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label2
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label Label3
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual global::System.Windows.Forms.TextBox txt_sep
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _txt_sep;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_txt_sep = value;
			}
		}

		internal virtual global::System.Windows.Forms.SaveFileDialog SaveFileDialog1
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SaveFileDialog1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_SaveFileDialog1 = value;
			}
		}

		internal virtual global::System.Windows.Forms.Label lblFree
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lblFree;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			[global::System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_lblFree = value;
			}
		}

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

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Panel2 = new global::System.Windows.Forms.Panel();
			this.Label3 = new global::System.Windows.Forms.Label();
			this.txt_sep = new global::System.Windows.Forms.TextBox();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.CsvOption = new global::System.Windows.Forms.RadioButton();
			this.XmlOption = new global::System.Windows.Forms.RadioButton();
			this.HtmlOption = new global::System.Windows.Forms.RadioButton();
			this.ScopeComboBox = new global::System.Windows.Forms.ComboBox();
			this.pBar = new global::System.Windows.Forms.ProgressBar();
			this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.btn_Start = new global::System.Windows.Forms.Button();
			this.Cancel_Button = new global::System.Windows.Forms.Button();
			this.Panel1 = new global::System.Windows.Forms.Panel();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.SaveFileDialog1 = new global::System.Windows.Forms.SaveFileDialog();
			this.lblFree = new global::System.Windows.Forms.Label();
			this.Panel2.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			this.Panel2.BackColor = global::System.Drawing.Color.White;
			this.Panel2.Controls.Add(this.Label3);
			this.Panel2.Controls.Add(this.txt_sep);
			this.Panel2.Controls.Add(this.Label2);
			this.Panel2.Controls.Add(this.CsvOption);
			this.Panel2.Controls.Add(this.XmlOption);
			this.Panel2.Controls.Add(this.HtmlOption);
			this.Panel2.Controls.Add(this.ScopeComboBox);
			this.Panel2.Controls.Add(this.pBar);
			this.Panel2.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.Panel2.Location = new global::System.Drawing.Point(0, 45);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new global::System.Drawing.Size(464, 107);
			this.Panel2.TabIndex = 10;
			this.Label3.AutoSize = true;
			this.Label3.Location = new global::System.Drawing.Point(319, 55);
			this.Label3.Name = "Label3";
			this.Label3.Size = new global::System.Drawing.Size(62, 13);
			this.Label3.TabIndex = 12;
			this.Label3.Text = "Separator :";
			this.txt_sep.Location = new global::System.Drawing.Point(387, 52);
			this.txt_sep.Name = "txt_sep";
			this.txt_sep.Size = new global::System.Drawing.Size(67, 21);
			this.txt_sep.TabIndex = 12;
			this.Label2.AutoSize = true;
			this.Label2.Location = new global::System.Drawing.Point(256, 11);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(46, 13);
			this.Label2.TabIndex = 11;
			this.Label2.Text = "Kopano";
			this.CsvOption.AutoSize = true;
			this.CsvOption.Location = new global::System.Drawing.Point(12, 53);
			this.CsvOption.Name = "opt3";
			this.CsvOption.Size = new global::System.Drawing.Size(271, 17);
			this.CsvOption.TabIndex = 10;
			this.CsvOption.TabStop = true;
			this.CsvOption.Text = "Export to CSV (delimited by on user selection below:)";
			this.CsvOption.UseVisualStyleBackColor = true;
			this.XmlOption.AutoSize = true;
			this.XmlOption.Location = new global::System.Drawing.Point(12, 30);
			this.XmlOption.Name = "opt2";
			this.XmlOption.Size = new global::System.Drawing.Size(192, 17);
			this.XmlOption.TabIndex = 9;
			this.XmlOption.TabStop = true;
			this.XmlOption.Text = "Export to Unicode XML (import to excel)";
			this.XmlOption.UseVisualStyleBackColor = true;
			this.HtmlOption.AutoSize = true;
			this.HtmlOption.Location = new global::System.Drawing.Point(12, 7);
			this.HtmlOption.Name = "opt1";
			this.HtmlOption.Size = new global::System.Drawing.Size(108, 17);
			this.HtmlOption.TabIndex = 8;
			this.HtmlOption.TabStop = true;
			this.HtmlOption.Text = "Export to HTML file";
			this.HtmlOption.UseVisualStyleBackColor = true;
			this.ScopeComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ScopeComboBox.FormattingEnabled = true;
			this.ScopeComboBox.Items.AddRange(new object[]
			{
				"Export All Rows",
				"Export Only Duplicated Rows",
				"Export Only Selected Rows"
			});
			this.ScopeComboBox.Location = new global::System.Drawing.Point(308, 7);
			this.ScopeComboBox.Name = "cmb1";
			this.ScopeComboBox.Size = new global::System.Drawing.Size(146, 21);
			this.ScopeComboBox.TabIndex = 7;
			this.pBar.Location = new global::System.Drawing.Point(10, 78);
			this.pBar.Name = "pBar";
			this.pBar.Size = new global::System.Drawing.Size(444, 20);
			this.pBar.TabIndex = 6;
			this.TableLayoutPanel1.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			this.TableLayoutPanel1.AutoSize = true;
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
			this.TableLayoutPanel1.Controls.Add(this.btn_Start, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
			this.TableLayoutPanel1.Location = new global::System.Drawing.Point(271, 159);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			this.TableLayoutPanel1.Size = new global::System.Drawing.Size(187, 32);
			this.TableLayoutPanel1.TabIndex = 9;
			this.btn_Start.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			this.btn_Start.Location = new global::System.Drawing.Point(3, 3);
			this.btn_Start.Name = "btn_Start";
			this.btn_Start.Size = new global::System.Drawing.Size(100, 26);
			this.btn_Start.TabIndex = 0;
			this.btn_Start.Text = "&Start";
			this.Cancel_Button.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			this.Cancel_Button.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new global::System.Drawing.Point(109, 3);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new global::System.Drawing.Size(75, 26);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "&Cancel";
			this.Panel1.BackColor = global::System.Drawing.Color.RoyalBlue;
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new global::System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new global::System.Drawing.Size(464, 45);
			this.Panel1.TabIndex = 8;
			this.Label1.Font = new global::System.Drawing.Font("Tahoma", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.Label1.ForeColor = global::System.Drawing.Color.White;
			this.Label1.Location = new global::System.Drawing.Point(5, 10);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(446, 27);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Select Export Method";
			this.lblFree.AutoSize = true;
			this.lblFree.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblFree.Location = new global::System.Drawing.Point(9, 169);
			this.lblFree.Name = "lblFree";
			this.lblFree.Size = new global::System.Drawing.Size(168, 13);
			this.lblFree.TabIndex = 14;
			this.lblFree.Text = "This feature available on PRO only!";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
			base.ClientSize = new global::System.Drawing.Size(464, 197);
			base.ControlBox = false;
			base.Controls.Add(this.lblFree);
			base.Controls.Add(this.Panel2);
			base.Controls.Add(this.TableLayoutPanel1);
			base.Controls.Add(this.Panel1);
			this.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "FrmExport";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export Database to user desired framework";
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
