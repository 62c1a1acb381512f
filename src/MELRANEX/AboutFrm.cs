using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace MELRANEX
{
	/// <summary>
	/// About dialog. The designer sets placeholder text, and AboutFrm_Load replaces the product
	/// name, version and details box each time the form loads.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class AboutFrm : Form
	{
		private System.ComponentModel.IContainer components;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Panel1")]
		private System.Windows.Forms.Panel _Panel1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Panel2")]
		private System.Windows.Forms.Panel _Panel2;
		[System.Runtime.CompilerServices.AccessedThroughProperty("lblProductName")]
		private System.Windows.Forms.Label _lblProductName;
		[System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
		private System.Windows.Forms.PictureBox _PictureBox1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
		private System.Windows.Forms.Button _Button2;
		[System.Runtime.CompilerServices.AccessedThroughProperty("txtDetails")]
		private System.Windows.Forms.TextBox _txtDetails;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
		private System.Windows.Forms.Label _Label5;
		[System.Runtime.CompilerServices.AccessedThroughProperty("lblVersion")]
		private System.Windows.Forms.Label _lblVersion;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
		private System.Windows.Forms.Label _Label3;
		[System.Runtime.CompilerServices.AccessedThroughProperty("LinkLabel1")]
		private System.Windows.Forms.LinkLabel _LinkLabel1;

		public AboutFrm()
		{
			// Load fires only when the form is first shown, so subscribing before
			// InitializeComponent is harmless.
			this.Load += new EventHandler(AboutFrm_Load);
			this.InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				// InitializeComponent never assigns components, so it stays null here and this
				// check keeps Dispose from throwing.
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// ControlBox is off and no CancelButton is set, so Button2 is the only button that closes
		/// the dialog. Its DialogResult is OK.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutFrm));
			this.Panel1 = new System.Windows.Forms.Panel();
			this.txtDetails = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblProductName = new System.Windows.Forms.Label();
			this.Button2 = new System.Windows.Forms.Button();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.SuspendLayout();
			this.Panel1.BackColor = System.Drawing.Color.White;
			this.Panel1.Controls.Add(this.txtDetails);
			this.Panel1.Controls.Add(this.Label5);
			this.Panel1.Controls.Add(this.lblVersion);
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 45);
			this.Panel1.Name = StringTable.StringTable.Get(2696);
			this.Panel1.Size = new System.Drawing.Size(444, 180);
			this.Panel1.TabIndex = 6;
			this.txtDetails.BackColor = System.Drawing.Color.White;
			this.txtDetails.Font = new System.Drawing.Font(StringTable.StringTable.Get(2712), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDetails.Location = new System.Drawing.Point(14, 57);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = StringTable.StringTable.Get(2730);
			this.txtDetails.ReadOnly = true;
			this.txtDetails.Size = new System.Drawing.Size(418, 50);
			this.txtDetails.TabIndex = 4;
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(12, 31);
			this.Label5.Name = StringTable.StringTable.Get(2742);
			this.Label5.Size = new System.Drawing.Size(249, 13);
			this.Label5.TabIndex = 3;
			this.Label5.Text = StringTable.StringTable.Get(2758);
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(12, 13);
			this.lblVersion.Name = StringTable.StringTable.Get(2862);
			this.lblVersion.Size = new System.Drawing.Size(88, 13);
			this.lblVersion.TabIndex = 2;
			this.lblVersion.Text = StringTable.StringTable.Get(2886);
			this.Label3.Location = new System.Drawing.Point(12, 112);
			this.Label3.Name = StringTable.StringTable.Get(2924);
			this.Label3.Size = new System.Drawing.Size(420, 59);
			this.Label3.TabIndex = 1;
			this.Label3.Text = resources.GetString(StringTable.StringTable.Get(2940));
			this.Panel2.BackColor = System.Drawing.Color.SteelBlue;
			this.Panel2.Controls.Add(this.PictureBox1);
			this.Panel2.Controls.Add(this.lblProductName);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel2.Location = new System.Drawing.Point(0, 0);
			this.Panel2.Name = StringTable.StringTable.Get(2966);
			this.Panel2.Size = new System.Drawing.Size(444, 45);
			this.Panel2.TabIndex = 11;
			this.PictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.PictureBox1.Image = global::MELRANEX.My.Resources.Resources.Mark;
			this.PictureBox1.Location = new System.Drawing.Point(9, 9);
			this.PictureBox1.Name = StringTable.StringTable.Get(2982);
			this.PictureBox1.Size = new System.Drawing.Size(24, 24);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBox1.TabIndex = 21;
			this.PictureBox1.TabStop = false;
			this.lblProductName.Font = new System.Drawing.Font(StringTable.StringTable.Get(3008), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProductName.ForeColor = System.Drawing.Color.White;
			this.lblProductName.Location = new System.Drawing.Point(39, 9);
			this.lblProductName.Name = StringTable.StringTable.Get(3036);
			this.lblProductName.Size = new System.Drawing.Size(393, 29);
			this.lblProductName.TabIndex = 0;
			this.lblProductName.Text = StringTable.StringTable.Get(3068);
			this.Button2.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button2.Location = new System.Drawing.Point(332, 233);
			this.Button2.Name = StringTable.StringTable.Get(3134);
			this.Button2.Size = new System.Drawing.Size(100, 26);
			this.Button2.TabIndex = 14;
			this.Button2.Text = StringTable.StringTable.Get(3152);
			this.Button2.UseVisualStyleBackColor = true;
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Location = new System.Drawing.Point(12, 239);
			this.LinkLabel1.Name = StringTable.StringTable.Get(20);
			this.LinkLabel1.Size = new System.Drawing.Size(100, 13);
			this.LinkLabel1.TabIndex = 15;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = StringTable.StringTable.Get(22);
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(444, 266);
			this.ControlBox = false;
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.LinkLabel1);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Font = new System.Drawing.Font(StringTable.StringTable.Get(3162), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = StringTable.StringTable.Get(3178);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.Get(3198);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual System.Windows.Forms.Panel Panel1
		{
			get {
				return _Panel1;
			}
			// Synchronized locks the form instance for each set, and every control property in
			// this class follows the same pattern.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Panel1 = value;
			}
		}
		internal virtual System.Windows.Forms.Panel Panel2
		{
			get {
				return _Panel2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Panel2 = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblProductName
		{
			get {
				return _lblProductName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblProductName = value;
			}
		}
		internal virtual System.Windows.Forms.PictureBox PictureBox1
		{
			get {
				return _PictureBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_PictureBox1 = value;
			}
		}
		internal virtual System.Windows.Forms.Button Button2
		{
			get {
				return _Button2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Button2 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox txtDetails
		{
			get {
				return _txtDetails;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtDetails = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label5
		{
			get {
				return _Label5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label5 = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblVersion
		{
			get {
				return _lblVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblVersion = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label3
		{
			get {
				return _Label3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label3 = value;
			}
		}

		internal virtual System.Windows.Forms.LinkLabel LinkLabel1
		{
			get {
				return _LinkLabel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = this.LinkLabel1_LinkClicked;
				if (_LinkLabel1 != null) {
					_LinkLabel1.LinkClicked -= handler;
				}
				_LinkLabel1 = value;
				if (_LinkLabel1 != null) {
					_LinkLabel1.LinkClicked += handler;
				}
			}
		}

		private void AboutFrm_Load(object sender, System.EventArgs e)
		{
			// The main form must already exist, because its title becomes the product name shown
			// here.
			this.lblProductName.Text = MyProject.MyProject2.Forms.GetMainForm().Text;
			this.lblVersion.Text = StringTable.StringTable.Get(3204) + System.Windows.Forms.Application.ProductVersion;
			// The details box is built by concatenation: computer name, then machine key, then
			// licence text when present.
			this.txtDetails.Text = StringTable.StringTable.Get(3228) + MyProject.MyProject2.Computer.Name + StringTable.StringTable.Get(3260);
			this.txtDetails.Text = this.txtDetails.Text + StringTable.StringTable.Get(3268) + ProductActivation.Activation.GetMachineKey(false) + StringTable.StringTable.Get(3296);
			// With binary comparison, CompareString treats null as an empty string, so a null or
			// empty ExpiryDate adds nothing.
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(ProductActivation.LicenseChecker.ExpiryDate, string.Empty, false) != 0) {
				this.txtDetails.Text = this.txtDetails.Text + StringTable.StringTable.Get(3304) + ProductActivation.LicenseChecker.ExpiryDate;
			}
		}

		private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utilities.NavigationHelper.BuyNowPage();
		}
	}

}
