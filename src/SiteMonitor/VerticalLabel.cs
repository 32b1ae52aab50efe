using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SiteMonitor
{
    /// <summary>
    /// Label that draws its text rotated to read bottom to top, with TextAlign placing it along the
    /// height.
    /// </summary>
    public class VerticalLabel : System.Windows.Forms.Control
    {
        private string verticalString;
        private ContentAlignment contentAlignment;
        private System.ComponentModel.Container components = null;

        // The constructor
        public VerticalLabel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Size = new System.Drawing.Size(24, 100);
        }

        /// <summary>
        /// Paints background, then rotates 270 degrees about the bottom-left corner so the drawing
        /// x axis runs up the control.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Color bcolor = this.BackColor;
            Pen p = new Pen(bcolor, 0f);
            SolidBrush b = new SolidBrush(bcolor);
            SolidBrush f = new SolidBrush(this.ForeColor);

            base.OnPaint(e);

            float w = this.Size.Width;
            float h = this.Size.Height;

            // Fill control with it's back color
            e.Graphics.DrawRectangle(p, 0, 0, w, h);
            e.Graphics.FillRectangle(b, 0, 0, w, h);

            // Set the location for the movition.
            float x = 0f;
            // Origin moves to the bottom edge before the rotation so the rotated text stays inside
            // the client area.
            float y = h;

            // Move to the points
            e.Graphics.TranslateTransform(x, y); 

            //Ratate the coordinate system by 270 degrees.
            e.Graphics.RotateTransform(270.0f);

            //define the x position
            float movX = 0;

            // After rotation, x runs along the height, so centering uses the height minus the text
            // length. E.g. height 100, text 60 wide gives x 20.
            if(this.contentAlignment== ContentAlignment.BottomCenter 
                || this.contentAlignment== ContentAlignment.MiddleCenter
                || this.contentAlignment== ContentAlignment.TopCenter    )
            {

                //get the size of the string 
                System.Drawing.SizeF size= e.Graphics.MeasureString(this.verticalString, this.Font);

                //Calculate the x to start drawing it in center
                movX =  (this.Size.Height - size.Width )/2;

            }
            // Right alignment puts the text end at the top; a text longer than the height gets a
            // negative x and is clipped at the bottom.
            if(this.contentAlignment== ContentAlignment.BottomRight 
                || this.contentAlignment== ContentAlignment.MiddleRight
                || this.contentAlignment== ContentAlignment.TopRight    )
            {

                //get the size of the string 
                System.Drawing.SizeF size= e.Graphics.MeasureString(this.verticalString, this.Font);

                //Calculate the x to start drawing it at the right
                movX =  this.Size.Height - size.Width ;
            }
 
            // Draw the text vertically.  The text will read from bottom to top.
            e.Graphics.DrawString(this.verticalString, this.Font, f, movX, 0);
            p.Dispose();
            b.Dispose();
            f.Dispose();
        }

        /// <summary>
        /// The whole control is repainted on resize because alignment offsets depend on the height.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            Invalidate();
            base.OnResize(e);
        }

        /// <summary>
        /// Replaces the base Text with its own field and repaints on every change.
        /// </summary>
        [Category("Verticallabel"), Description("Text is displayed vertiaclly in container")]
        public override string Text
        {
            get
            {
                return this.verticalString;
            }
            set
            {
                this.verticalString = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Any alignment other than the center and right groups draws from the bottom edge, x = 0.
        /// </summary>
        [Category("Verticallabel"), Description("Text Alignment")]
        public ContentAlignment TextAlign
        {
            get
            {
                return this.contentAlignment;
            }
            set
            {
                this.contentAlignment = value;
                Invalidate();
            }
        }

    }
}
