using System.Windows.Forms;

namespace SiteMonitor
{
    partial class LastContent : Form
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
            this.contentText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // contentText
            // 
            this.contentText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentText.Location = new System.Drawing.Point(0, 0);
            this.contentText.Multiline = true;
            this.contentText.Name = "contentText";
            this.contentText.ReadOnly = true;
            this.contentText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.contentText.Size = new System.Drawing.Size(584, 361);
            this.contentText.TabIndex = 0;
            this.contentText.WordWrap = false;
            // 
            // LastContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.contentText);
            this.MinimizeBox = false;
            this.Name = "LastContent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Last content";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox contentText;
    }
}
