/*
 * A ProgressBar that paints itself: OnPaint draws the system frame when visual styles allow, fills
 * the inside with BackColor, then fills a share proportional to Value with ForeColor. IfVertical
 * picks the orientation, and IfBottomToUp or RightToLeft picks the end the fill grows from. A
 * child Label shows Value as text. One brush field is reused across paints and recreated only when
 * its color no longer matches.
 */
using System.Windows.Forms;
using System.Drawing;

namespace UniExpControls
{
    public class ColorProgressBar:ProgressBar
    {
        public Label NumTxt=new Label();
        public bool IfVertical;
        public bool IfBottomToUp;

        private SolidBrush brush;
        public ColorProgressBar()
        {
            // UserPaint routes drawing through OnPaint instead of the native progress bar, so the
            // custom colors take effect.
            this.SetStyle(ControlStyles.UserPaint, true);

            // RightToLeftLayout is set from RightToLeft once, at construction; later RightToLeft
            // changes are read directly in OnPaint instead.
            if (this.RightToLeft == RightToLeft.No)
            {
                this.RightToLeftLayout = false;
            }
            else
            {
                this.RightToLeftLayout = true;
            }

            this.Controls.Add(NumTxt);
            NumTxt.Text= "0";
            NumTxt.TextAlign =ContentAlignment.MiddleCenter;
            NumTxt.Width = 31;
            NumTxt.Height = 15;
            // AutoSize off keeps the fixed 31x15 size that ColorBar's centering arithmetic
            // assumes.
            NumTxt.AutoSize=false;
            NumTxt.BringToFront();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The label text is refreshed only when the bar repaints.
            NumTxt.Text=this.Value.ToString();

            Rectangle rec = new Rectangle(this.ClientRectangle.Location, new Size(this.Width, this.Height));
            Rectangle back;
            Rectangle barr;

            if (IfVertical)     //如果是竖绘制
            {
                 if (ProgressBarRenderer.IsSupported)
                {
                    ProgressBarRenderer.DrawVerticalBar(e.Graphics, rec);
                }

                // The brush switches to BackColor here and to ForeColor below, so unless both
                // colors match it is recreated twice per paint, disposing the old one first.
                if (this.brush == null || this.brush.Color != this.BackColor)
                {
                    this.brush?.Dispose();
                    this.brush = new SolidBrush(this.BackColor);
                }
               
                back = this.ClientRectangle;
                back.Width = back.Width - 2;
                back.Height = back.Height - 2; 
                if(IfBottomToUp==false)
                {
                    e.Graphics.FillRectangle(this.brush, 1, 2, back.Width, back.Height - 1);
                }
                else
                {
                    e.Graphics.FillRectangle(this.brush, 1, 1, back.Width, back.Height - 1);
                }

               
                if (this.brush == null || this.brush.Color != this.ForeColor)
                {
                    this.brush?.Dispose();
                    this.brush = new SolidBrush(this.ForeColor);
                }
              
                barr = this.ClientRectangle;
                // Fill height is the inner height scaled by (Value-Minimum)/(Maximum-Minimum) and
                // truncated: height 23, Value 50, Maximum 100 gives 21*0.5 = 10.5, drawn as 10.
                barr.Height = (int)((barr.Height - 2) * ((double)(this.Value - this.Minimum) / (this.Maximum - this.Minimum)));
                barr.Width = barr.Width - 4;
                if (IfBottomToUp == false)
                {
                    e.Graphics.FillRectangle(this.brush, 2, 1, barr.Width, barr.Height);
                }
                else
                {
                    // Bottom-up anchors the fill one pixel above the bottom edge: height 23 with
                    // fill height 10 starts at y 12.
                    e.Graphics.FillRectangle(this.brush, 2, this.ClientRectangle.Height - barr.Height - 1, barr.Width, barr.Height);
                }
            }
            else        //横绘制
            {
                if (ProgressBarRenderer.IsSupported)
                {
                    ProgressBarRenderer.DrawHorizontalBar(e.Graphics, rec);
                }

                if (this.brush == null || this.brush.Color != this.BackColor)
                {
                    this.brush?.Dispose();
                    this.brush = new SolidBrush(this.BackColor);
                }

                back = this.ClientRectangle;
                back.Width = back.Width - 2;
                back.Height = back.Height - 2;
                if (this.RightToLeft == RightToLeft.No)
                {
                    e.Graphics.FillRectangle(this.brush, 2, 1, back.Width - 1, back.Height);
                }
                else
                {
                    e.Graphics.FillRectangle(this.brush, 1, 1, back.Width - 1, back.Height);
                }

                if (this.brush == null || this.brush.Color != this.ForeColor)
                {
                    this.brush?.Dispose();
                    this.brush = new SolidBrush(this.ForeColor);
                }
          
                barr = this.ClientRectangle;
                // Same truncated scaling on the width: width 100, Value 30 in 0..100 gives 98*0.3
                // = 29.4, drawn as 29.
                barr.Width = (int)((barr.Width - 2) * ((double)(this.Value - this.Minimum) / (this.Maximum - this.Minimum)));
                barr.Height = barr.Height - 4;
                if (this.RightToLeft == RightToLeft.No)
                {
                    e.Graphics.FillRectangle(this.brush, 1, 2, barr.Width, barr.Height);
                }
                else
                {
                    // Right-to-left anchors the fill at the right edge: width 100 with fill width
                    // 29 starts at x 70.
                    e.Graphics.FillRectangle(this.brush, this.ClientRectangle.Width - barr.Width - 1, 2, barr.Width, barr.Height);
                }
            }
        }
    }
}
