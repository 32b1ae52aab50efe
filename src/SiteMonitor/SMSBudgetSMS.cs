using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace SiteMonitor
{
    /// <summary>
    /// Settings panel for the BudgetSMS account: loads from and saves to Preferences, and can send
    /// a test message with the values currently typed.
    /// </summary>
    public class SMSBudgetSMS : System.Windows.Forms.UserControl
    {
        #region "Private objects"
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnTestSMS;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtHandle;
        private System.Windows.Forms.Label lblHandle;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.TextBox txtUser;
        #endregion

        #region "Constructor"
        public SMSBudgetSMS()
        {
            InitializeComponent();
        }
        #endregion

        #region "Public methods"
        /// <summary>
        /// Sends one test message with the values as typed, so it works before they are saved;
        /// nothing is written to Preferences here.
        /// </summary>
        private void btnTestSMS_Click(object sender, System.EventArgs e)
        {
            // Whitespace-only values pass the checks below and are sent as they are.
            string user = txtUser.Text;
            string userid = txtUserID.Text;
            string handle = txtHandle.Text;
            string to = txtMobile.Text;

            // Checks run in field order and stop at the first empty one, so the user sees one
            // message per click.
            if (string.IsNullOrEmpty(user))
            {
                MessageBox.Show(this, StringTable.GetString448(), StringTable.GetString447(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (string.IsNullOrEmpty(userid))
            {
                MessageBox.Show(this, "Please enter your BudgetSMS user id.", StringTable.GetString447(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (string.IsNullOrEmpty(handle))
            {
                MessageBox.Show(this, "Please enter your BudgetSMS handle.", StringTable.GetString447(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (string.IsNullOrEmpty(to))
            {
                MessageBox.Show(this, StringTable.GetString450(), StringTable.GetString447(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string msg = "This is a test message from Site Monitor.";
            bool retVal = false;
            // The wait cursor is restored in finally, so a throwing send cannot leave it stuck.
            try
            {
                Cursor = Cursors.WaitCursor;
                // A new sender is made for each click, and nothing is kept between tests.
                SMSG_BudgetSMS SMSSender = new SMSG_BudgetSMS();
                // This call runs on the UI thread, so the window does not respond until SendSMS
                // returns.
                retVal = SMSSender.SendSMS(user, userid, handle, to, msg);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // SendSMS reports only whether the request completed, not whether the message was
            // delivered.
            if (retVal)
            {
                MessageBox.Show(this, StringTable.GetString451(), StringTable.GetString20());
            }
            else
            {
                MessageBox.Show(this, StringTable.GetString452(), StringTable.GetString20());
            }
        }

        /// <summary>
        /// Fills the panel from stored preferences: user id and handle are kept in smsRes1 and
        /// smsRes2.
        /// </summary>
        public void SetData(Preferences prefs)
        {
            // Assigning null to Text leaves the box empty, so missing stored values show as blank.
            txtUser.Text = prefs.smsUser;
            txtUserID.Text = prefs.smsRes1;
            txtHandle.Text = prefs.smsRes2;
            txtMobile.Text = prefs.smsTo;
        }

        /// <summary>
        /// Writes the panel back to the same preference fields SetData reads.
        /// </summary>
        public void GetData(Preferences prefs)
        {
            // Text is never null, so the saved fields become empty strings rather than null.
            prefs.smsUser = txtUser.Text;
            prefs.smsRes1 = txtUserID.Text;
            prefs.smsRes2 = txtHandle.Text;
            prefs.smsTo = txtMobile.Text;
        }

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
        /// Tab order runs top to bottom: user, user id, handle, mobile, then the test button.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTestSMS = new System.Windows.Forms.Button();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtHandle = new System.Windows.Forms.TextBox();
            this.lblHandle = new System.Windows.Forms.Label();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            //btnTestSMS
            //
            this.btnTestSMS.Location = new System.Drawing.Point(222, 142);
            this.btnTestSMS.Name = "btnTestSMS";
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
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(23, 13);
            this.lblMobile.TabIndex = 17;
            this.lblMobile.Text = StringTable.GetString455();
            //
            //txtMobile
            //
            this.txtMobile.Location = new System.Drawing.Point(73, 116);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(152, 20);
            this.txtMobile.TabIndex = 16;
            //
            //txtHandle
            //
            this.txtHandle.Location = new System.Drawing.Point(73, 81);
            this.txtHandle.Name = "txtHandle";
            this.txtHandle.Size = new System.Drawing.Size(152, 20);
            this.txtHandle.TabIndex = 15;
            //
            //lblHandle
            //
            this.lblHandle.AutoSize = true;
            this.lblHandle.Location = new System.Drawing.Point(3, 84);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(44, 13);
            this.lblHandle.TabIndex = 14;
            this.lblHandle.Text = "Handle:";
            //
            //lblUserID
            //
            this.lblUserID.AutoSize = true;
            this.lblUserID.Location = new System.Drawing.Point(3, 45);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(46, 13);
            this.lblUserID.TabIndex = 13;
            this.lblUserID.Text = "User ID:";
            //
            //lblUserName
            //
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(3, 16);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(58, 13);
            this.lblUserName.TabIndex = 12;
            this.lblUserName.Text = StringTable.GetString459();
            //
            //txtUserID
            //
            this.txtUserID.Location = new System.Drawing.Point(73, 45);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(152, 20);
            this.txtUserID.TabIndex = 11;
            //
            //txtUser
            //
            this.txtUser.Location = new System.Drawing.Point(73, 10);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(152, 20);
            this.txtUser.TabIndex = 10;
            //
            //SMSBudgetSMS
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTestSMS);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.txtHandle);
            this.Controls.Add(this.lblHandle);
            this.Controls.Add(this.lblUserID);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.txtUser);
            this.Name = "SMSBudgetSMS";
            this.Size = new System.Drawing.Size(341, 177);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
