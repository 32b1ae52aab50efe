using System.Windows.Forms;
using Localization;

namespace SiteMonitor
{
    partial class AddURL : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameText = new System.Windows.Forms.TextBox();
            this.urlLabel = new System.Windows.Forms.Label();
            this.urlText = new System.Windows.Forms.TextBox();
            this.matchLabel = new System.Windows.Forms.Label();
            this.matchText = new System.Windows.Forms.TextBox();
            this.checkSite = new System.Windows.Forms.CheckBox();
            this.mailOnFailure = new System.Windows.Forms.CheckBox();
            this.smsOnFailure = new System.Windows.Forms.CheckBox();
            this.ok_btn = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(35, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = StringTable.GetString66();
            // 
            // nameText
            // 
            this.nameText.Location = new System.Drawing.Point(100, 12);
            this.nameText.Name = "nameText";
            this.nameText.Size = new System.Drawing.Size(300, 20);
            this.nameText.TabIndex = 1;
            // 
            // urlLabel
            // 
            this.urlLabel.AutoSize = true;
            this.urlLabel.Location = new System.Drawing.Point(12, 41);
            this.urlLabel.Name = "urlLabel";
            this.urlLabel.Size = new System.Drawing.Size(29, 13);
            this.urlLabel.TabIndex = 2;
            this.urlLabel.Text = StringTable.GetString67();
            // 
            // urlText
            // 
            this.urlText.Location = new System.Drawing.Point(100, 38);
            this.urlText.Name = "urlText";
            this.urlText.Size = new System.Drawing.Size(300, 20);
            this.urlText.TabIndex = 3;
            // 
            // matchLabel
            // 
            this.matchLabel.AutoSize = true;
            this.matchLabel.Location = new System.Drawing.Point(12, 67);
            this.matchLabel.Name = "matchLabel";
            this.matchLabel.Size = new System.Drawing.Size(65, 13);
            this.matchLabel.TabIndex = 4;
            this.matchLabel.Text = StringTable.GetString175();
            // 
            // matchText
            // 
            this.matchText.Location = new System.Drawing.Point(100, 64);
            this.matchText.Name = "matchText";
            this.matchText.Size = new System.Drawing.Size(300, 20);
            this.matchText.TabIndex = 5;
            // 
            // checkSite
            // 
            this.checkSite.AutoSize = true;
            this.checkSite.Checked = true;
            this.checkSite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSite.Location = new System.Drawing.Point(100, 94);
            this.checkSite.Name = "checkSite";
            this.checkSite.Size = new System.Drawing.Size(104, 17);
            this.checkSite.TabIndex = 6;
            this.checkSite.Text = "Check this site";
            this.checkSite.UseVisualStyleBackColor = true;
            // 
            // mailOnFailure
            // 
            this.mailOnFailure.AutoSize = true;
            this.mailOnFailure.Checked = true;
            this.mailOnFailure.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mailOnFailure.Location = new System.Drawing.Point(100, 117);
            this.mailOnFailure.Name = "mailOnFailure";
            this.mailOnFailure.Size = new System.Drawing.Size(97, 17);
            this.mailOnFailure.TabIndex = 7;
            this.mailOnFailure.Text = "Mail on failure";
            this.mailOnFailure.UseVisualStyleBackColor = true;
            // 
            // smsOnFailure
            // 
            this.smsOnFailure.AutoSize = true;
            this.smsOnFailure.Checked = true;
            this.smsOnFailure.CheckState = System.Windows.Forms.CheckState.Checked;
            this.smsOnFailure.Location = new System.Drawing.Point(100, 140);
            this.smsOnFailure.Name = "smsOnFailure";
            this.smsOnFailure.Size = new System.Drawing.Size(98, 17);
            this.smsOnFailure.TabIndex = 8;
            this.smsOnFailure.Text = "SMS on failure";
            this.smsOnFailure.UseVisualStyleBackColor = true;
            // 
            // ok_btn
            // 
            this.ok_btn.Location = new System.Drawing.Point(244, 172);
            this.ok_btn.Name = "ok_btn";
            this.ok_btn.Size = new System.Drawing.Size(75, 23);
            this.ok_btn.TabIndex = 9;
            this.ok_btn.Text = StringTable.GetString28();
            this.ok_btn.UseVisualStyleBackColor = true;
            this.ok_btn.Click += new System.EventHandler(this.ok_btn_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(325, 172);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 10;
            this.cancel.Text = StringTable.GetString72();
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // AddURL
            // 
            this.AcceptButton = this.ok_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(412, 207);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameText);
            this.Controls.Add(this.urlLabel);
            this.Controls.Add(this.urlText);
            this.Controls.Add(this.matchLabel);
            this.Controls.Add(this.matchText);
            this.Controls.Add(this.checkSite);
            this.Controls.Add(this.mailOnFailure);
            this.Controls.Add(this.smsOnFailure);
            this.Controls.Add(this.ok_btn);
            this.Controls.Add(this.cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddURL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Site";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameText;
        private System.Windows.Forms.Label urlLabel;
        private System.Windows.Forms.TextBox urlText;
        private System.Windows.Forms.Label matchLabel;
        private System.Windows.Forms.TextBox matchText;
        private System.Windows.Forms.CheckBox checkSite;
        private System.Windows.Forms.CheckBox mailOnFailure;
        private System.Windows.Forms.CheckBox smsOnFailure;
        private System.Windows.Forms.Button ok_btn;
        private System.Windows.Forms.Button cancel;
    }
}
