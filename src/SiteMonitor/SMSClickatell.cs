/*
 * A user control that edits Clickatell SMS settings: user name, password, API id and mobile
 * number. SetData fills the boxes from Preferences, decrypting the stored password with
 * Core.Cipher and a key from the string table. GetData writes the boxes back, encrypting the
 * password with the same key, so the two must stay symmetric. The test button checks that every
 * box is filled, then sends one message through SMSG_Clickatell and reports the outcome in a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace SiteMonitor
{
    public class SMSClickatell : System.Windows.Forms.UserControl
    {
        #region "Private objects"
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnTestSMS;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtAPIID;
        private System.Windows.Forms.Label lblAPIId;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.TextBox txtUser;
        #endregion

        #region "Constructor"
        public SMSClickatell()
        {
            InitializeComponent();
        }
        #endregion

        #region "Public methods"
        /// <summary>
        /// Fields are checked in the order API id, user, password, number. The first empty one
        /// shows a prompt and stops the handler, so the user sees at most one prompt per click. The
        /// test text is built by inserting the API id into a string-table template.
        /// </summary>
        private void btnTestSMS_Click(object sender, System.EventArgs e)
        {
            string api = txtAPIID.Text;
            string user = txtUser.Text;
            string pass = txtPass.Text;
            string to = txtMobile.Text;

            if (string.IsNullOrEmpty(api)) {
                MessageBox.Show(this, StringTable.GetString464(), StringTable.GetString447(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (string.IsNullOrEmpty(user)) {
                MessageBox.Show(this, StringTable.GetString448(), StringTable.GetString447(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return; 
            }

            if (string.IsNullOrEmpty(pass)) {
                MessageBox.Show(this, StringTable.GetString465(), StringTable.GetString447(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return; 
            }

            if (string.IsNullOrEmpty(to)) {
                MessageBox.Show(this, StringTable.GetString450(), StringTable.GetString447(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return; 
            }

            string msg = string.Format(StringTable.GetString466(), api);
            bool retVal = false;
            try
            {
                // The finally restores the normal cursor even if creating the sender or sending
                // throws. SendSMS itself already turns failures into false.
                Cursor = Cursors.WaitCursor;
                SMSG_Clickatell SMSSender = new SMSG_Clickatell();
                retVal = SMSSender.SendSMS(user, pass, api, to, msg);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            if (retVal) {
                MessageBox.Show(this, StringTable.GetString451(), StringTable.GetString20());
            }
            else {
                MessageBox.Show(this, StringTable.GetString452(), StringTable.GetString20());
            }
        }

        public void SetData(Preferences prefs)
        {
            txtUser.Text = prefs.smsUser;

            // The password box is filled only when the stored value differs from one particular
            // string-table value; otherwise the box keeps whatever it holds.
            if (!(prefs.smsPass == StringTable.GetString12()))
            {
                txtPass.Text = Core.Cipher.Decrypt(prefs.smsPass, StringTable.GetString137());
            }

            txtAPIID.Text = prefs.smsAPIID;
            txtMobile.Text = prefs.smsTo;
        }

        public void GetData(Preferences prefs)
        {
            prefs.smsUser = txtUser.Text;
            // An empty password box leaves prefs.smsPass as it was, so clearing the box does not
            // erase a stored password.
            if (!string.IsNullOrEmpty(txtPass.Text))
            {
                prefs.smsPass = Core.Cipher.Encrypt(txtPass.Text, StringTable.GetString137());
            }
            prefs.smsAPIID = txtAPIID.Text;
            prefs.smsTo = txtMobile.Text;
        }

        /// <summary>
        /// Releases the designer container only when disposing explicitly, then lets the base
        /// control clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region
        /// <summary>
        /// Control names and captions come from the string table. The tab order runs user,
        /// password, API id, number and then the test button, and the password box masks its input.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTestSMS = new System.Windows.Forms.Button();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtAPIID = new System.Windows.Forms.TextBox();
            this.lblAPIId = new System.Windows.Forms.Label();
            this.lblPass = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            //btnTestSMS
            //
            this.btnTestSMS.Location = new System.Drawing.Point(222, 142);
            this.btnTestSMS.Name = StringTable.GetString27();
            this.btnTestSMS.Size = new System.Drawing.Size(106, 23);
            this.btnTestSMS.TabIndex = 18;
            this.btnTestSMS.Text = StringTable.GetString453();
            this.btnTestSMS.UseVisualStyleBackColor = true;
            this.btnTestSMS.Click += new System.EventHandler(this.btnTestSMS_Click);
            //
            //lblMobile
            //
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(1, 116);
            this.lblMobile.Name = StringTable.GetString454();
            this.lblMobile.Size = new System.Drawing.Size(23, 13);
            this.lblMobile.TabIndex = 17;
            this.lblMobile.Text = StringTable.GetString455();
            //
            //txtMobile
            //
            this.txtMobile.Location = new System.Drawing.Point(73, 116);
            this.txtMobile.Name = StringTable.GetString456();
            this.txtMobile.Size = new System.Drawing.Size(152, 20);
            this.txtMobile.TabIndex = 16;
            //
            //txtAPIID
            //
            this.txtAPIID.Location = new System.Drawing.Point(73, 81);
            this.txtAPIID.Name = StringTable.GetString467();
            this.txtAPIID.Size = new System.Drawing.Size(152, 20);
            this.txtAPIID.TabIndex = 15;
            //
            //lblAPIId
            //
            this.lblAPIId.AutoSize = true;
            this.lblAPIId.Location = new System.Drawing.Point(3, 84);
            this.lblAPIId.Name = StringTable.GetString342();
            this.lblAPIId.Size = new System.Drawing.Size(41, 13);
            this.lblAPIId.TabIndex = 14;
            this.lblAPIId.Text = StringTable.GetString468();
            //
            //lblPass
            //
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new System.Drawing.Point(3, 45);
            this.lblPass.Name = StringTable.GetString322();
            this.lblPass.Size = new System.Drawing.Size(56, 13);
            this.lblPass.TabIndex = 13;
            this.lblPass.Text = StringTable.GetString469();
            //
            //lblUserName
            //
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(3, 16);
            this.lblUserName.Name = StringTable.GetString325();
            this.lblUserName.Size = new System.Drawing.Size(58, 13);
            this.lblUserName.TabIndex = 12;
            this.lblUserName.Text = StringTable.GetString459();
            //
            //txtPass
            //
            this.txtPass.Location = new System.Drawing.Point(73, 45);
            this.txtPass.Name = StringTable.GetString470();
            this.txtPass.PasswordChar = '●';
            this.txtPass.Size = new System.Drawing.Size(152, 20);
            this.txtPass.TabIndex = 11;
            //
            //txtUser
            //
            this.txtUser.Location = new System.Drawing.Point(73, 10);
            this.txtUser.Name = StringTable.GetString460();
            this.txtUser.Size = new System.Drawing.Size(152, 20);
            this.txtUser.TabIndex = 10;
            //
            //SMSClickatell
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTestSMS);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.txtAPIID);
            this.Controls.Add(this.lblAPIId);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.txtUser);
            this.Name = StringTable.GetString471();
            this.Size = new System.Drawing.Size(341, 177);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
