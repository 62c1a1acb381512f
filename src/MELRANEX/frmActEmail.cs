using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace MELRANEX
{
	/// <summary>
	/// Activation-by-email dialog with editable text in RichTextBox1. Button1 saves that text, and
	/// btnActivate closes the dialog with OK.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class frmActEmail : Form
	{
		private System.ComponentModel.IContainer components;
		[System.Runtime.CompilerServices.AccessedThroughProperty("BackgroundWorker1")]
		private System.ComponentModel.BackgroundWorker _BackgroundWorker1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("OpenFileDialog1")]
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
		private System.Windows.Forms.Label _Label2;
		[System.Runtime.CompilerServices.AccessedThroughProperty("RichTextBox1")]
		private System.Windows.Forms.RichTextBox _RichTextBox1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
		private System.Windows.Forms.Button _Button1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("btnActivate")]
		private System.Windows.Forms.Button _btnActivate;

		public frmActEmail()
		{
			// No Load handler is wired, and nothing in this class fills RichTextBox1, which starts
			// empty.
			this.InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Top and bottom padding of 40 keeps the fill-docked RichTextBox1 clear of the header
		/// label and the button row.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.Label2 = new System.Windows.Forms.Label();
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.btnActivate = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.OpenFileDialog1.DefaultExt = StringTable.StringTable.Get(3346);
			this.Label2.AutoSize = true;
			this.Label2.BackColor = System.Drawing.Color.Transparent;
			this.Label2.Font = new System.Drawing.Font(StringTable.StringTable.Get(3364), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.ForeColor = System.Drawing.Color.White;
			this.Label2.Location = new System.Drawing.Point(3, 6);
			this.Label2.Name = StringTable.StringTable.Get(3392);
			this.Label2.Size = new System.Drawing.Size(151, 22);
			this.Label2.TabIndex = 26;
			this.Label2.Text = StringTable.StringTable.Get(3408);
			this.RichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RichTextBox1.Font = new System.Drawing.Font(StringTable.StringTable.Get(3452), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RichTextBox1.Location = new System.Drawing.Point(0, 40);
			this.RichTextBox1.Name = StringTable.StringTable.Get(3468);
			this.RichTextBox1.Size = new System.Drawing.Size(594, 246);
			this.RichTextBox1.TabIndex = 28;
			this.RichTextBox1.Text = "";
			this.Button1.BackColor = System.Drawing.SystemColors.Control;
			this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Button1.Location = new System.Drawing.Point(352, 292);
			this.Button1.Name = StringTable.StringTable.Get(3496);
			this.Button1.Size = new System.Drawing.Size(113, 26);
			this.Button1.TabIndex = 30;
			this.Button1.Text = StringTable.StringTable.Get(3514);
			this.Button1.UseVisualStyleBackColor = false;
			this.btnActivate.BackColor = System.Drawing.SystemColors.Control;
			this.btnActivate.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnActivate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnActivate.Location = new System.Drawing.Point(471, 292);
			this.btnActivate.Name = StringTable.StringTable.Get(3534);
			this.btnActivate.Size = new System.Drawing.Size(113, 26);
			this.btnActivate.TabIndex = 29;
			this.btnActivate.Text = StringTable.StringTable.Get(3560);
			this.btnActivate.UseVisualStyleBackColor = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSlateGray;
			this.ClientSize = new System.Drawing.Size(594, 326);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.btnActivate);
			this.Controls.Add(this.RichTextBox1);
			this.Controls.Add(this.Label2);
			this.Font = new System.Drawing.Font(StringTable.StringTable.Get(3574), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.StringTable.Get(3590);
			this.Padding = new System.Windows.Forms.Padding(0, 40, 0, 40);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.Get(3616);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1
		{
			get {
				return _BackgroundWorker1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_BackgroundWorker1 = value;
			}
		}
		internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1
		{
			get {
				return _OpenFileDialog1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_OpenFileDialog1 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label2
		{
			get {
				return _Label2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label2 = value;
			}
		}
		internal virtual System.Windows.Forms.RichTextBox RichTextBox1
		{
			get {
				return _RichTextBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_RichTextBox1 = value;
			}
		}
		internal virtual System.Windows.Forms.Button Button1
		{
			get {
				return _Button1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// This is the only place Button1_Click is hooked up. Detaching from the old button
				// first means reassigning never doubles the handler, and assigning null leaves no
				// subscription.
				EventHandler handler = this.Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += handler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnActivate
		{
			get {
				return _btnActivate;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_btnActivate = value;
			}
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
			dialog.Filter = StringTable.StringTable.Get(3622);
			// Cancel writes nothing. OK writes the box as plain text to the chosen file, dropping
			// any formatting and replacing an existing file.
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				RichTextBox1.SaveFile(dialog.FileName, System.Windows.Forms.RichTextBoxStreamType.PlainText);
			}
		}
	}

}
