/*
 * Builds a demo window with four ColorBar controls and one slider, and copies the slider's value
 * into every bar so their fills can be compared side by side. Each bar gets its own bounds, fill
 * color and background tint by index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UniExpControls;

static class Program
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "UniExpControls", ClientSize = new Size(300, 220) };
        var horizontal = new ColorBar();
        var rightToLeft = new ColorBar();
        // Right-to-left is set on the inner bar, so this bar fills from its right edge.
        rightToLeft.Bar.RightToLeft = RightToLeft.Yes;
        var topDown = new ColorBar(true, false, true);
        var bottomUp = new ColorBar(true, true, false);
        var bars = new[] { horizontal, rightToLeft, topDown, bottomUp };
        var bounds = new[] { new Rectangle(10, 10, 150, 23), new Rectangle(10, 45, 150, 23), new Rectangle(180, 10, 40, 150), new Rectangle(240, 10, 40, 150) };
        var colors = new[] { Color.Green, Color.Orange, Color.Purple, Color.Red };
        for (int i = 0; i < bars.Length; i++)
        {
            form.Controls.Add(bars[i]);
            bars[i].Bounds = bounds[i];
            bars[i].Bar.ForeColor = colors[i];
            // The blue part steps by 15 per bar: 200, 215, 230 and 245. It stays within 255 for
            // the four bars.
            bars[i].Bar.BackColor = Color.FromArgb(230, 230, 200 + i * 15);
        }
        var track = new TrackBar { Minimum = 0, Maximum = 100, Bounds = new Rectangle(10, 170, 280, 45), TickFrequency = 10 };
        track.ValueChanged += (s, e) =>
        {
            foreach (var bar in bars)
            {
                // The slider's value is written unchanged into every bar, so all four show the
                // same value.
                bar.Bar.Value = track.Value;
            }
        };
        form.Controls.Add(track);
        Application.Run(form);
    }
}
