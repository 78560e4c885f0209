/*
 * Checks ColorProgressBar painting by rendering it to a bitmap and sampling single pixels where
 * the fill should start or stop. The cases cover each fill direction, a nonzero minimum, the label
 * text after a repaint, and the ColorBar wrapper's placement of its label and handling of its
 * constructor options. Draw and NewBar are shared by the pixel tests so that each case differs
 * only in size, value and direction.
 */
using System.Drawing;
using System.Windows.Forms;
using UniExpControls;
using Xunit;

public class ControlTests
{
    /// <summary>
    /// The control is drawn off screen with DrawToBitmap, so painting is tested without showing a
    /// window.
    /// </summary>
    static Bitmap Draw(ColorProgressBar bar)
    {
        var bmp = new Bitmap(bar.Width, bar.Height);
        bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
        return bmp;
    }

    static ColorProgressBar NewBar(int width, int height, int value)
    {
        // The fill is red on a blue background, so a sampled pixel tells filled from empty.
        var bar = new ColorProgressBar { Width = width, Height = height, Maximum = 100, Value = value, ForeColor = Color.Red, BackColor = Color.Blue };
        // The label is hidden so its text cannot cover the sampled pixels.
        bar.NumTxt.Visible = false;
        return bar;
    }

    [Fact]
    public void HorizontalFillFollowsDirection()
    {
        var bar = NewBar(100, 23, 30);
        var bmp = Draw(bar);
        // A value of 30 out of 100 on a 100-pixel bar fills columns 0 to 29. Column 29 is red and
        // column 30 is blue.
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(1, 10).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(29, 10).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(30, 10).ToArgb());

        // Repainting only the left half, as when a window uncovers it, keeps the same fill.
        bar.DrawToBitmap(bmp, new Rectangle(0, 0, 50, 23));
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(29, 10).ToArgb());

        bar.RightToLeft = RightToLeft.Yes;
        bmp = Draw(bar);
        // Right to left, the same 30 pixels run from the right edge: columns 70 to 99.
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(98, 10).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(70, 10).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(69, 10).ToArgb());

        // Value 60 is half of 20..100, so half the bar fills.
        bar.Minimum = 20;
        bar.Value = 60;
        bmp = Draw(bar);
        // Right to left is still set, so the half fill covers columns 50 to 99.
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(50, 10).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(49, 10).ToArgb());
    }

    [Fact]
    public void VerticalFillFollowsDirection()
    {
        var bar = NewBar(23, 100, 50);
        bar.IfVertical = true;
        var bmp = Draw(bar);
        // A vertical bar at 50 of 100 fills from the top by default, covering rows 0 to 49.
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 1).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 49).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(10, 50).ToArgb());

        bar.IfBottomToUp = true;
        bmp = Draw(bar);
        // Bottom to up, the 50 filled rows become 50 to 99.
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 98).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 50).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(10, 49).ToArgb());
    }

    [Fact]
    public void LabelShowsValueAfterRepaint()
    {
        var bar = NewBar(100, 23, 42);
        Draw(bar);
        // The text is read only after Draw, so the check covers a label updated during painting.
        Assert.Equal("42", bar.NumTxt.Text);
    }

    [Fact]
    public void ColorBarPlacesLabelOnLoad()
    {
        using (var form = new Form())
        {
            var colorBar = new ColorBar();
            form.Controls.Add(colorBar);
            colorBar.Size = new Size(100, 23);
            colorBar.Bar.BackColor = Color.Blue;
            // Showing the form runs its load, which the test name ties to placing the label.
            form.Show();
            var label = colorBar.Bar.NumTxt;
            Assert.Same(colorBar.Bar, label.Parent);
            Assert.Equal(Color.Black, label.ForeColor);
            Assert.Equal(Color.Blue, label.BackColor);
            Assert.Equal(BorderStyle.None, label.BorderStyle);
            Assert.Equal(3, label.Top);
            Assert.Equal(33, label.Left);
        }
    }

    [Fact]
    public void ColorBarOptionsReachBar()
    {
        // With the arguments true, true, false, the inner bar ends up vertical and bottom to up
        // with its label hidden.
        var colorBar = new ColorBar(true, true, false);
        Assert.True(colorBar.Bar.IfVertical);
        Assert.True(colorBar.Bar.IfBottomToUp);
        Assert.False(colorBar.Bar.NumTxt.Visible);
    }
}
