/*
 * Wraps one ColorProgressBar in a user control. The three-flag constructor sets the bar's
 * direction and can hide its value label, and the Load handler styles that label and centers it
 * over the bar.
 */
using System;
using System.Windows.Forms;
namespace UniExpControls
{
    public partial class ColorBar : UserControl
    {
        //---------------------构造函数--------------//
        public ColorBar()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.Bar_Load);

        }

        public ColorBar(bool IfVertical, bool IfBottomToUp, bool IfToDisplayValue)
        {
            InitializeComponent();
            this.Load += new EventHandler(this.Bar_Load);

            this.Bar.IfVertical = IfVertical;
            this.Bar.IfBottomToUp = IfBottomToUp;
            if(IfToDisplayValue==false)
            {
                this.Bar.NumTxt.Visible=false;
            }
        }

        //窗体加载事件
        private void Bar_Load(object sender, EventArgs e)
        {
            this.Bar.NumTxt.Parent = Bar;
            this.Bar.NumTxt.ForeColor = System.Drawing.Color.Black;
            this.Bar.NumTxt.BackColor = this.Bar.BackColor;
            this.Bar.NumTxt.BorderStyle = BorderStyle.None;
            // The 15 and 31 match the label size fixed in ColorProgressBar, less 2: a 100x23 bar
            // gives Top 3 and Left 33.
            this.Bar.NumTxt.Top = (this.Bar.ClientSize.Height - 15 - 2) / 2;
            this.Bar.NumTxt.Left = (this.Bar.ClientSize.Width - 31 - 2) / 2;
        }
    }
}
