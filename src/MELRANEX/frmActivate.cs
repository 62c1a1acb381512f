/*
 * Builds a licence activation window that shows this machine's key and name and offers three ways
 * to activate, chosen with radio buttons: a call to Activation.ActivateNow with a typed reference,
 * a request text handed to the frmActivatepro_automatic form, or a licence file decrypted with
 * Rijndael. The radio buttons only rewrite the button caption, and btnActivate_Click picks its
 * branch by comparing that caption. On success the ActivateNow and file paths follow the same
 * steps. Each parses an eight-digit year-month-day expiry and stores an encrypted MD5 hash, the
 * encrypted reference and the encrypted expiry in SettingsHolder.Config. Each then calls
 * WriteIniFile, unlocks controls on the MoveFiles form and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MyProject;
using ProductActivation;
using Settings;

namespace MELRANEX
{
    [DesignerGenerated()]
    public class frmActivate : Form
    {
        /// <summary>
        /// Nothing in this class assigns it, so it stays null unless set elsewhere; Dispose only
        /// disposes it when it is non-null.
        /// </summary>
        IContainer components;

        /// <summary>
        /// Each backing field is reached through the property of the same name below. The Opt1–Opt3
        /// and btnActivate setters wire event handlers, so assign those properties rather than the
        /// fields, or the handlers will not be attached.
        /// </summary>
        [AccessedThroughProperty("OpenFileDialog1")]
        private System.Windows.Forms.OpenFileDialog withEventsField_OpenFileDialog1;
        [AccessedThroughProperty("Panel3")]
        private System.Windows.Forms.Panel withEventsField_Panel3;
        [AccessedThroughProperty("lblStatus")]
        private System.Windows.Forms.Label withEventsField_lblStatus;
        [AccessedThroughProperty("Opt3")]
        private System.Windows.Forms.RadioButton withEventsField_Opt3;
        [AccessedThroughProperty("Opt2")]
        private System.Windows.Forms.RadioButton withEventsField_Opt2;
        [AccessedThroughProperty("Opt1")]
        private System.Windows.Forms.RadioButton withEventsField_Opt1;
        [AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label withEventsField_Label1;
        [AccessedThroughProperty("txtSysID")]
        private System.Windows.Forms.TextBox withEventsField_txtSysID;
        [AccessedThroughProperty("Label6")]
        private System.Windows.Forms.Label withEventsField_Label6;
        [AccessedThroughProperty("txtRefId")]
        private System.Windows.Forms.TextBox withEventsField_txtRefId;
        [AccessedThroughProperty("PictureBox1")]
        private System.Windows.Forms.PictureBox withEventsField_PictureBox1;
        [AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label withEventsField_Label2;
        [AccessedThroughProperty("btnActivate")]
        private System.Windows.Forms.Button withEventsField_btnActivate;
        [AccessedThroughProperty("lblMachineName")]
        private System.Windows.Forms.Label withEventsField_lblMachineName;

        /// <summary>
        /// Disposes the container's components only on an explicit dispose; the finally block makes
        /// sure the base Form disposal still runs if that throws.
        /// </summary>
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            {
                OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                Panel3 = new System.Windows.Forms.Panel();
                lblStatus = new System.Windows.Forms.Label();
                Opt3 = new System.Windows.Forms.RadioButton();
                Opt2 = new System.Windows.Forms.RadioButton();
                Opt1 = new System.Windows.Forms.RadioButton();
                Label1 = new System.Windows.Forms.Label();
                txtSysID = new System.Windows.Forms.TextBox();
                Label6 = new System.Windows.Forms.Label();
                txtRefId = new System.Windows.Forms.TextBox();
                PictureBox1 = new System.Windows.Forms.PictureBox();
                Label2 = new System.Windows.Forms.Label();
                btnActivate = new System.Windows.Forms.Button();
                lblMachineName = new System.Windows.Forms.Label();
                Panel3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
                SuspendLayout();
                // 
                // OpenFileDialog1
                // 
                OpenFileDialog1.DefaultExt = StringTable.StringTable.GetString(3672);
                // 
                // Panel3
                // 
                Panel3.BackColor = System.Drawing.Color.White;
                Panel3.Controls.Add(lblStatus);
                Panel3.Controls.Add(Opt3);
                Panel3.Controls.Add(Opt2);
                Panel3.Controls.Add(Opt1);
                Panel3.Controls.Add(Label1);
                Panel3.Controls.Add(txtSysID);
                Panel3.Controls.Add(Label6);
                Panel3.Controls.Add(txtRefId);
                Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
                Panel3.Location = new System.Drawing.Point(0, 40);
                Panel3.Name = StringTable.StringTable.GetString(3690);
                Panel3.Size = new System.Drawing.Size(424, 226);
                Panel3.TabIndex = 25;
                // 
                // lblStatus
                // 
                lblStatus.AutoSize = true;
                lblStatus.Font = new System.Drawing.Font(StringTable.StringTable.GetString(3706), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                lblStatus.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                lblStatus.Location = new System.Drawing.Point(22, 195);
                lblStatus.Name = StringTable.StringTable.GetString(3722);
                lblStatus.Size = new System.Drawing.Size(50, 13);
                lblStatus.TabIndex = 35;
                lblStatus.Text = StringTable.StringTable.GetString(3744);
                // 
                // Opt3
                // 
                Opt3.AutoSize = true;
                Opt3.Font = new System.Drawing.Font(StringTable.StringTable.GetString(3766), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                Opt3.Location = new System.Drawing.Point(22, 160);
                Opt3.Name = StringTable.StringTable.GetString(3784);
                Opt3.Size = new System.Drawing.Size(202, 17);
                Opt3.TabIndex = 31;
                Opt3.Text = StringTable.StringTable.GetString(3796);
                Opt3.UseVisualStyleBackColor = true;
                // 
                // Opt2
                // 
                Opt2.AutoSize = true;
                Opt2.Font = new System.Drawing.Font(StringTable.StringTable.GetString(3862), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                Opt2.Location = new System.Drawing.Point(22, 137);
                Opt2.Name = StringTable.StringTable.GetString(3880);
                Opt2.Size = new System.Drawing.Size(208, 17);
                Opt2.TabIndex = 30;
                Opt2.Text = StringTable.StringTable.GetString(3892);
                Opt2.UseVisualStyleBackColor = true;
                // 
                // Opt1
                // 
                Opt1.AutoSize = true;
                Opt1.Checked = true;
                Opt1.Font = new System.Drawing.Font(StringTable.StringTable.GetString(3960), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                Opt1.Location = new System.Drawing.Point(22, 114);
                Opt1.Name = StringTable.StringTable.GetString(3978);
                Opt1.Size = new System.Drawing.Size(323, 17);
                Opt1.TabIndex = 29;
                Opt1.TabStop = true;
                Opt1.Text = StringTable.StringTable.GetString(3990);
                Opt1.UseVisualStyleBackColor = true;
                // 
                // Label1
                // 
                Label1.AutoSize = true;
                Label1.Font = new System.Drawing.Font(StringTable.StringTable.GetString(4094), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                Label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                Label1.Location = new System.Drawing.Point(22, 63);
                Label1.Name = StringTable.StringTable.GetString(4110);
                Label1.Size = new System.Drawing.Size(60, 13);
                Label1.TabIndex = 28;
                Label1.Text = StringTable.StringTable.GetString(4126);
                // 
                // txtSysID
                // 
                txtSysID.BackColor = System.Drawing.Color.White;
                txtSysID.Location = new System.Drawing.Point(23, 81);
                txtSysID.Name = StringTable.StringTable.GetString(4150);
                txtSysID.ReadOnly = true;
                txtSysID.Size = new System.Drawing.Size(379, 21);
                txtSysID.TabIndex = 27;
                // 
                // Label6
                // 
                Label6.AutoSize = true;
                Label6.Font = new System.Drawing.Font(StringTable.StringTable.GetString(4170), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                Label6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                Label6.Location = new System.Drawing.Point(22, 14);
                Label6.Name = StringTable.StringTable.GetString(4186);
                Label6.Size = new System.Drawing.Size(123, 13);
                Label6.TabIndex = 26;
                Label6.Text = StringTable.StringTable.GetString(4202);
                // 
                // txtRefId
                // 
                txtRefId.Location = new System.Drawing.Point(23, 32);
                txtRefId.Name = StringTable.StringTable.GetString(4252);
                txtRefId.Size = new System.Drawing.Size(379, 21);
                txtRefId.TabIndex = 19;
                // 
                // PictureBox1
                // 
                PictureBox1.BackColor = System.Drawing.Color.Transparent;
                PictureBox1.Image = MELRANEX.My.Resources.Resources.Alert1;
                PictureBox1.Location = new System.Drawing.Point(11, 3);
                PictureBox1.Name = StringTable.StringTable.GetString(4272);
                PictureBox1.Size = new System.Drawing.Size(32, 32);
                PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                PictureBox1.TabIndex = 27;
                PictureBox1.TabStop = false;
                // 
                // Label2
                // 
                Label2.AutoSize = true;
                Label2.BackColor = System.Drawing.Color.Transparent;
                Label2.Font = new System.Drawing.Font(StringTable.StringTable.GetString(4298), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                Label2.ForeColor = System.Drawing.Color.White;
                Label2.Location = new System.Drawing.Point(49, 7);
                Label2.Name = StringTable.StringTable.GetString(4326);
                Label2.Size = new System.Drawing.Size(139, 22);
                Label2.TabIndex = 26;
                Label2.Text = StringTable.StringTable.GetString(4342);
                // 
                // btnActivate
                // 
                btnActivate.BackColor = System.Drawing.SystemColors.Control;
                btnActivate.FlatStyle = System.Windows.Forms.FlatStyle.System;
                btnActivate.Location = new System.Drawing.Point(198, 273);
                btnActivate.Name = StringTable.StringTable.GetString(4380);
                btnActivate.Size = new System.Drawing.Size(220, 26);
                btnActivate.TabIndex = 28;
                btnActivate.Text = StringTable.StringTable.GetString(4406);
                btnActivate.UseVisualStyleBackColor = false;
                // 
                // lblMachineName
                // 
                lblMachineName.AutoSize = true;
                lblMachineName.Font = new System.Drawing.Font(StringTable.StringTable.GetString(4434), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                lblMachineName.ForeColor = System.Drawing.Color.White;
                lblMachineName.Location = new System.Drawing.Point(19, 280);
                lblMachineName.Name = StringTable.StringTable.GetString(4450);
                lblMachineName.Size = new System.Drawing.Size(76, 13);
                lblMachineName.TabIndex = 36;
                lblMachineName.Text = StringTable.StringTable.GetString(4482);
                // 
                // frmActivate
                // 
                AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
                AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                BackColor = System.Drawing.Color.LightSlateGray;
                ClientSize = new System.Drawing.Size(424, 306);
                Controls.Add(lblMachineName);
                Controls.Add(btnActivate);
                Controls.Add(PictureBox1);
                Controls.Add(Label2);
                Controls.Add(Panel3);
                Font = new System.Drawing.Font(StringTable.StringTable.GetString(4510), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
                MaximizeBox = false;
                MinimizeBox = false;
                Name = StringTable.StringTable.GetString(4526);
                Padding = new System.Windows.Forms.Padding(0, 40, 0, 40);
                ShowIcon = false;
                ShowInTaskbar = false;
                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                Text = StringTable.StringTable.GetString(4552);
                Panel3.ResumeLayout(false);
                Panel3.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }
        }

        internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1
        {
            get
            {
                return withEventsField_OpenFileDialog1;
            }

            // Synchronized makes the setter take a lock on this form instance, so concurrent
            // assignments run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_OpenFileDialog1 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel3
        {
            get
            {
                return withEventsField_Panel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Panel3 = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblStatus
        {
            get
            {
                return withEventsField_lblStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblStatus = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton Opt3
        {
            get
            {
                return withEventsField_Opt3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method and target compares equal to the earlier one,
                // so the -= below removes the earlier subscription even though it is a different
                // delegate object.
                var handler = new EventHandler(Opt3_CheckedChanged);
                // Detach from the old control first so a replaced radio button no longer drives
                // the button caption.
                if (withEventsField_Opt3 != null)
                {
                    withEventsField_Opt3.CheckedChanged -= handler;
                }
                withEventsField_Opt3 = value;
                // Assigning null just leaves the field detached, with no handler attached to
                // anything.
                if (withEventsField_Opt3 != null)
                {
                    withEventsField_Opt3.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton Opt2
        {
            get
            {
                return withEventsField_Opt2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same wiring pattern as Opt3: unsubscribe the old control, store, then subscribe
                // the new one.
                var handler = new EventHandler(Opt2_CheckedChanged);
                if (withEventsField_Opt2 != null)
                {
                    withEventsField_Opt2.CheckedChanged -= handler;
                }
                withEventsField_Opt2 = value;
                if (withEventsField_Opt2 != null)
                {
                    withEventsField_Opt2.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton Opt1
        {
            get
            {
                return withEventsField_Opt1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // InitializeComponent assigns this property before it sets Opt1.Checked, so the
                // handler is already attached and runs during construction. The caption it writes
                // is then replaced when InitializeComponent sets btnActivate.Text further down.
                var handler = new EventHandler(Opt1_CheckedChanged);
                if (withEventsField_Opt1 != null)
                {
                    withEventsField_Opt1.CheckedChanged -= handler;
                }
                withEventsField_Opt1 = value;
                if (withEventsField_Opt1 != null)
                {
                    withEventsField_Opt1.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return withEventsField_Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox txtSysID
        {
            get
            {
                return withEventsField_txtSysID;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_txtSysID = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label6
        {
            get
            {
                return withEventsField_Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label6 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox txtRefId
        {
            get
            {
                return withEventsField_txtRefId;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_txtRefId = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            get
            {
                return withEventsField_PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_PictureBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return withEventsField_Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_Label2 = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnActivate
        {
            get
            {
                return withEventsField_btnActivate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Click is wired here, so btnActivate_Click only runs for a control assigned
                // through this property.
                var handler = new EventHandler(btnActivate_Click);
                if (withEventsField_btnActivate != null)
                {
                    withEventsField_btnActivate.Click -= handler;
                }
                withEventsField_btnActivate = value;
                if (withEventsField_btnActivate != null)
                {
                    withEventsField_btnActivate.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblMachineName
        {
            get
            {
                return withEventsField_lblMachineName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_lblMachineName = value;
            }
        }
        /// <summary>
        /// InitializeComponent runs first so every control exists and its handlers are wired before
        /// Load is subscribed.
        /// </summary>
        public frmActivate()
        {
            InitializeComponent();
            {
                Load += frmActivate_Load;
            }
        }

        /// <summary>
        /// Clears the designer placeholder in lblStatus and fills the read-only txtSysID with the
        /// same GetMachineKey(false) value that the click handler hashes and compares. It also
        /// shows the computer's name from MyProject2.Computer.Name.
        /// </summary>
        private void frmActivate_Load(object sender, EventArgs e)
        {
            lblStatus.Text = "";
            txtSysID.Text = Activation.GetMachineKey(false);
            lblMachineName.Text = MyProject2.Computer.Name;
        }

        /// <summary>
        /// CheckedChanged fires both when a button becomes checked and when it becomes unchecked,
        /// and these handlers do not test Checked. The caption therefore ends up as whatever the
        /// last handler to run wrote.
        /// </summary>
        private void Opt1_CheckedChanged(object sender, EventArgs e)
        {
            btnActivate.Text = StringTable.StringTable.GetString(4558);
        }

        private void Opt2_CheckedChanged(object sender, EventArgs e)
        {
            btnActivate.Text = StringTable.StringTable.GetString(4586);
        }

        private void Opt3_CheckedChanged(object sender, EventArgs e)
        {
            btnActivate.Text = StringTable.StringTable.GetString(4612);
        }

        /// <summary>
        /// Dispatches on btnActivate.Text, so the branch depends on the caption the radio-button
        /// handlers last wrote; a caption matching none of the three table strings makes the click
        /// do nothing. Only the ActivateNow and file branches save settings, and all three branches
        /// can close the form.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Shared by every WriteTo call below, because WriteTo takes key and value by reference
            // and needs variables, not expressions.
            string key;
            string value;
            if (btnActivate.Text == StringTable.StringTable.GetString(4660))
            {
                // TextLength counts every character including spaces, so a 9-character reference
                // is rejected with a message and nothing else happens.
                if (txtRefId.TextLength < 10)
                {
                    Interaction.MsgBox(StringTable.StringTable.GetString(4688));
                }
                else
                {
                    // The status text is set before the ActivateNow call, whose result is used at
                    // once on the same thread.
                    lblStatus.Text = StringTable.StringTable.GetString(4856);
                    string[] arry;
                    // arry[0] is a status code compared against table strings, and some branches
                    // read arry[1]. Those branches need the reply to contain the separator, and
                    // this branch has no try/catch, so an exception from ActivateNow or the
                    // indexing leaves the click handler.
                    arry = Strings.Split(Activation.ActivateNow(txtRefId.Text), StringTable.StringTable.GetString(4954));
                    if (arry[0] == StringTable.StringTable.GetString(4960))
                    {
                        // For this code the message text itself comes from the reply, in arry[1].
                        Interaction.MsgBox(arry[1], MsgBoxStyle.Exclamation, StringTable.StringTable.GetString(4978));
                    }
                    else if (arry[0] == StringTable.StringTable.GetString(5042))
                    {
                        Interaction.MsgBox(StringTable.StringTable.GetString(5076));
                        lblStatus.Text = StringTable.StringTable.GetString(5280);
                    }
                    else if (arry[0] == StringTable.StringTable.GetString(5348))
                    {
                        Interaction.MsgBox(StringTable.StringTable.GetString(5396));
                        lblStatus.Text = StringTable.StringTable.GetString(5608);
                    }
                    else if (arry[0] == StringTable.StringTable.GetString(5690))
                    {
                        // CompareString with false compares ordinally. For equal-length
                        // eight-digit values, text order matches date order: "20230115" sorts
                        // before "20240101". When the table value sorts after arry[1], the user
                        // gets a Yes/No prompt and the method returns without saving anything.
                        if (Operators.CompareString(StringTable.StringTable.GetString(5732), arry[1], false) > 0)
                        {
                            // The prompt formats the currently stored LicenseChecker.ExpiryDate,
                            // not arry[1], so that stored value must be parseable by
                            // Conversions.ToDate.
                            if (Interaction.MsgBox(StringTable.StringTable.GetString(5752) + Conversions.ToDate(LicenseChecker.ExpiryDate).ToString(StringTable.StringTable.GetString(5840)) + StringTable.StringTable.GetString(5866), MsgBoxStyle.YesNo, StringTable.StringTable.GetString(6098)) == MsgBoxResult.Yes)
                            {
                                // Process.Start is given the table prefix with the typed reference
                                // appended and only runs on Yes.
                                System.Diagnostics.Process.Start(StringTable.StringTable.GetString(6130) + txtRefId.Text);
                            }
                            return;
                        }
                        Interaction.MsgBox(StringTable.StringTable.GetString(6260), MsgBoxStyle.OkOnly, StringTable.StringTable.GetString(6348));
                        // Reads arry[1] as year, month and day with one-based Mid. For "20251231":
                        // Mid(1,4)=2025, Mid(5,2)=12, Mid(7,2)=31, giving DateSerial(2025,12,31).
                        // DateSerial rolls over out-of-range parts, so month 13 becomes January of
                        // the next year. The date is then stored as text in the current culture's
                        // format.
                        LicenseChecker.ExpiryDate = Conversions.ToString(DateAndTime.DateSerial(Conversions.ToInteger(Strings.Mid(arry[1], 1, 4)), Conversions.ToInteger(Strings.Mid(arry[1], 5, 2)), Conversions.ToInteger(Strings.Mid(arry[1], 7, 2))));
                        string idstrng;
                        // The hashed text joins the reference, the machine key and the ExpiryDate
                        // text in this order. Reproducing the same hash needs the same order and
                        // the same culture-formatted date string.
                        idstrng = StringTable.StringTable.GetString(6372) + txtRefId.Text + StringTable.StringTable.GetString(6386) + Activation.GetMachineKey(false) + StringTable.StringTable.GetString(6392) + LicenseChecker.ExpiryDate;
                        idstrng = Activation.GetMD5Hash(idstrng);
                        key = StringTable.StringTable.GetString(6418);
                        value = Activation.Encrypt(idstrng);
                        // All three entries go into the shared SettingsHolder.Config before the
                        // single WriteIniFile call receives it.
                        SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, StringTable.StringTable.GetString(6398), ref key, ref value);
                        key = StringTable.StringTable.GetString(6452);
                        value = Activation.Encrypt(txtRefId.Text);
                        SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, StringTable.StringTable.GetString(6432), ref key, ref value);
                        key = StringTable.StringTable.GetString(6486);
                        value = Activation.Encrypt(LicenseChecker.ExpiryDate);
                        SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, StringTable.StringTable.GetString(6466), ref key, ref value);
                        SettingsHolder.Settings.WriteIniFile(ref SettingsHolder.Config);
                        // Changes the MoveFiles form directly: four controls are hidden, three are
                        // enabled, IsFree is set to false and the title is replaced. The file
                        // branch below repeats this sequence, so both copies must change together.
                        MyProject2.Forms.MoveFiles.lblActivatePro.Visible = false;
                        MyProject2.Forms.MoveFiles.m_Register.Visible = false;
                        MyProject2.Forms.MoveFiles.m_BuyNow.Visible = false;
                        MyProject2.Forms.MoveFiles.sep_buynow.Visible = false;
                        MyProject2.Forms.MoveFiles.tbl_filters.Enabled = true;
                        MyProject2.Forms.MoveFiles.tbl_Exclusion.Enabled = true;
                        MyProject2.Forms.MoveFiles.tbl_protect.Enabled = true;
                        MyProject2.Forms.MoveFiles.IsFree = false;
                        MyProject2.Forms.MoveFiles.Text = StringTable.StringTable.GetString(6500);
                        // Only the success path closes the form here; every other outcome in this
                        // branch leaves it open so the user can retry.
                        Close();
                    }
                    else
                    {
                        // Any status code not matched above lands here.
                        Interaction.MsgBox(StringTable.StringTable.GetString(6564), MsgBoxStyle.Critical);
                        lblStatus.Text = StringTable.StringTable.GetString(6724);
                    }
                }
            }
            else if (btnActivate.Text == StringTable.StringTable.GetString(6800))
            {
                // Trim before Len means a whitespace-only reference counts as empty. Focus goes
                // back to the box and nothing else happens.
                if (Strings.Len(Strings.Trim(txtRefId.Text)) == 0)
                {
                    Interaction.MsgBox(StringTable.StringTable.GetString(6826));
                    txtRefId.Focus();
                    return;
                }
                // The request text joins table strings with the typed reference,
                // Environment.MachineName and the machine key.
                var sbMsg = new System.Text.StringBuilder();
                sbMsg.Append(StringTable.StringTable.GetString(6890));
                sbMsg.Append(StringTable.StringTable.GetString(7104));
                sbMsg.Append(StringTable.StringTable.GetString(7310));
                sbMsg.Append(StringTable.StringTable.GetString(7388) + txtRefId.Text + StringTable.StringTable.GetString(7422));
                sbMsg.Append(StringTable.StringTable.GetString(7438) + Environment.MachineName + StringTable.StringTable.GetString(7472));
                sbMsg.Append(StringTable.StringTable.GetString(7488) + Activation.GetMachineKey(false) + StringTable.StringTable.GetString(7522));
                // Replace runs after every Append, so it also rewrites matching text inside the
                // inserted reference, machine name and machine key.
                sbMsg.Replace(StringTable.StringTable.GetString(7538), StringTable.StringTable.GetString(7554));
                // The text goes into the other form's RichTextBox. ShowDialog blocks until that
                // form closes, and only then does this form close.
                MyProject2.Forms.frmActivatepro_automatic.RichTextBox1.Clear();
                MyProject2.Forms.frmActivatepro_automatic.RichTextBox1.Text = sbMsg.ToString();
                MyProject2.Forms.frmActivatepro_automatic.ShowDialog();
                Close();
            }
            else if (btnActivate.Text == StringTable.StringTable.GetString(7562))
            {
                OpenFileDialog1.Filter = StringTable.StringTable.GetString(7610);
                // Cancel returns without touching the status or settings.
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The whole file text goes to DecryptLicFile. Text that is not valid
                        // Base64 makes FromBase64String throw, which is handled by the catch
                        // below.
                        var reader = new System.IO.StreamReader(OpenFileDialog1.FileName);
                        string licText;
                        licText = Conversions.ToString(DecryptLicFile(reader.ReadToEnd()));
                        reader.Close();
                        string[] arrLic;
                        // arrLic[1] is a machine key and arrLic[3] an eight-digit expiry.
                        // arrLic[2] fills the place the typed reference has in the ActivateNow
                        // branch, both in Process.Start and in the stored values.
                        arrLic = Strings.Split(licText, StringTable.StringTable.GetString(7712));
                        // The non-short-circuit | evaluates both sides, so a decrypted text
                        // without a separator throws on arrLic[1] and goes to the catch. The
                        // machine key comparison is exact and case-sensitive.
                        if (arrLic[0] != StringTable.StringTable.GetString(7718) | Activation.GetMachineKey(false) != arrLic[1])
                        {
                            Interaction.MsgBox(StringTable.StringTable.GetString(7730), MsgBoxStyle.OkOnly, StringTable.StringTable.GetString(7916));
                            lblStatus.Text = StringTable.StringTable.GetString(7930);
                            return;
                        }
                        // Same ordinal threshold test as the ActivateNow branch, applied to the
                        // file's expiry field.
                        if (Operators.CompareString(StringTable.StringTable.GetString(7962), arrLic[3], false) > 0)
                        {
                            if (Interaction.MsgBox(StringTable.StringTable.GetString(7982) + Conversions.ToDate(LicenseChecker.ExpiryDate).ToString(StringTable.StringTable.GetString(8070)) + StringTable.StringTable.GetString(8096), MsgBoxStyle.YesNo, StringTable.StringTable.GetString(8328)) == MsgBoxResult.Yes)
                            {
                                System.Diagnostics.Process.Start(StringTable.StringTable.GetString(8360) + arrLic[2]);
                            }
                            return;
                        }
                        // With & both comparisons are always evaluated. If the whole condition is
                        // false, the click ends silently and the form stays open.
                        if (arrLic[0] == StringTable.StringTable.GetString(8466) & Activation.GetMachineKey(false) == arrLic[1])
                        {
                            Interaction.MsgBox(StringTable.StringTable.GetString(8478), MsgBoxStyle.OkOnly, StringTable.StringTable.GetString(8566));
                            // Same year, month and day parse as above. Trailing NUL characters
                            // left by decryption sit after position 8, so Mid ignores them.
                            LicenseChecker.ExpiryDate = Conversions.ToString(DateAndTime.DateSerial(Conversions.ToInteger(Strings.Mid(arrLic[3], 1, 4)), Conversions.ToInteger(Strings.Mid(arrLic[3], 5, 2)), Conversions.ToInteger(Strings.Mid(arrLic[3], 7, 2))));
                            string idstrng;
                            // arrLic[1] takes the place of GetMachineKey here; the check above has
                            // already required the two to be equal.
                            idstrng = StringTable.StringTable.GetString(8590) + arrLic[2] + StringTable.StringTable.GetString(8604) + arrLic[1] + StringTable.StringTable.GetString(8610) + LicenseChecker.ExpiryDate;
                            idstrng = Activation.GetMD5Hash(idstrng);
                            key = StringTable.StringTable.GetString(8636);
                            value = Activation.Encrypt(idstrng);
                            SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, StringTable.StringTable.GetString(8616), ref key, ref value);
                            key = StringTable.StringTable.GetString(8670);
                            value = Activation.Encrypt(arrLic[2]);
                            SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, StringTable.StringTable.GetString(8650), ref key, ref value);
                            key = StringTable.StringTable.GetString(8704);
                            value = Activation.Encrypt(LicenseChecker.ExpiryDate);
                            SettingsHolder.Settings.WriteTo(ref SettingsHolder.Config, StringTable.StringTable.GetString(8684), ref key, ref value);
                            SettingsHolder.Settings.WriteIniFile(ref SettingsHolder.Config);
                            MyProject2.Forms.MoveFiles.lblActivatePro.Visible = false;
                            MyProject2.Forms.MoveFiles.m_Register.Visible = false;
                            MyProject2.Forms.MoveFiles.m_BuyNow.Visible = false;
                            MyProject2.Forms.MoveFiles.sep_buynow.Visible = false;
                            MyProject2.Forms.MoveFiles.tbl_filters.Enabled = true;
                            MyProject2.Forms.MoveFiles.tbl_Exclusion.Enabled = true;
                            MyProject2.Forms.MoveFiles.tbl_protect.Enabled = true;
                            MyProject2.Forms.MoveFiles.IsFree = false;
                            MyProject2.Forms.MoveFiles.Text = StringTable.StringTable.GetString(8718);
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in reading, decrypting, splitting, parsing or saving ends
                        // here with one generic message. SetProjectError and ClearProjectError
                        // keep the VB Err object in step with the handled exception.
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox(StringTable.StringTable.GetString(8782), MsgBoxStyle.OkOnly, StringTable.StringTable.GetString(8968));
                        lblStatus.Text = StringTable.StringTable.GetString(8982);
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the decrypted file text as an object, and the caller converts it with
        /// Conversions.ToString. Decryption uses Rijndael with 256-bit key and 256-bit block size,
        /// which differs from AES's fixed 128-bit block, in CBC mode with zero padding.
        /// </summary>
        private object DecryptLicFile(string prm_text_to_decrypt)
        {
            string text_to_decrypt;
            text_to_decrypt = prm_text_to_decrypt;
            var key = new System.Security.Cryptography.RijndaelManaged();
            key.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            key.Mode = System.Security.Cryptography.CipherMode.CBC;
            key.KeySize = 256;
            key.BlockSize = 256;
            byte[] byte_iv;
            string str_initializeVector;
            string str_key;
            byte[] byte_key;
            // Key and IV come from ASCII bytes of table strings. CreateDecryptor needs exactly 32
            // bytes for each at these sizes; other lengths make it throw.
            str_key = StringTable.StringTable.GetString(9014);
            str_initializeVector = StringTable.StringTable.GetString(9082);
            byte_key = System.Text.Encoding.ASCII.GetBytes(str_key);
            byte_iv = System.Text.Encoding.ASCII.GetBytes(str_initializeVector);
            var decryptor = key.CreateDecryptor(byte_key, byte_iv);
            byte[] cipher;
            cipher = Convert.FromBase64String(text_to_decrypt);
            // The buffer is one byte longer than the ciphertext, and a single Read fills it as far
            // as it gets. Unfilled positions and zero-padding bytes stay zero, so the returned
            // string ends in NUL characters.
            var bytes = new byte[cipher.Length + 1];
            System.IO.MemoryStream inputStream;
            inputStream = new System.IO.MemoryStream(cipher);
            System.Security.Cryptography.CryptoStream encStream;
            encStream = new System.Security.Cryptography.CryptoStream(inputStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            encStream.Read(bytes, 0, bytes.Length);
            // ASCII decoding turns any byte above 127 into '?', so a licence text must be plain
            // ASCII to split and compare as intended.
            return System.Text.Encoding.ASCII.GetString(bytes);
        }
    }
}
