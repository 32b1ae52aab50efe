using System.Windows.Forms;

namespace SiteMonitor
{
    partial class SiteGraph : Form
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
            this.graphBox = new System.Windows.Forms.PictureBox();
            this.yAxisLabel = new SiteMonitor.VerticalLabel();
            ((System.ComponentModel.ISupportInitialize)(this.graphBox)).BeginInit();
            this.SuspendLayout();
            // 
            // graphBox
            // 
            this.graphBox.BackColor = System.Drawing.Color.White;
            this.graphBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphBox.Location = new System.Drawing.Point(24, 0);
            this.graphBox.Name = "graphBox";
            this.graphBox.Size = new System.Drawing.Size(576, 350);
            this.graphBox.TabIndex = 1;
            this.graphBox.TabStop = false;
            this.graphBox.Paint += new System.Windows.Forms.PaintEventHandler(this.graphBox_Paint);
            // 
            // yAxisLabel
            // 
            this.yAxisLabel.BackColor = System.Drawing.Color.White;
            this.yAxisLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.yAxisLabel.Location = new System.Drawing.Point(0, 0);
            this.yAxisLabel.Name = "yAxisLabel";
            this.yAxisLabel.Size = new System.Drawing.Size(24, 350);
            this.yAxisLabel.TabIndex = 0;
            this.yAxisLabel.Text = "Response time (ms)";
            this.yAxisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SiteGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.graphBox);
            this.Controls.Add(this.yAxisLabel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "SiteGraph";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Site graph";
            ((System.ComponentModel.ISupportInitialize)(this.graphBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox graphBox;
        private SiteMonitor.VerticalLabel yAxisLabel;
    }
}
