/*
 * Exercises the AppControl controls on their own, without the main window. Each control is built
 * alone or on a small form and rendered into a bitmap with DrawToBitmap. Input is driven by
 * calling the control's protected On* handlers through reflection (Raise), not by sending window
 * messages. The assertions check selection, clamping, event counts, sampled pixel colours and the
 * two-way coupling between a scroll bar and a scrolling panel.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AppControl;
using Xunit;

/// <summary>
/// Tests in one xunit collection run one after another, so these never overlap the device tests
/// that share the Device collection.
/// </summary>
[Collection("Device")]
public class AppControlTests
{
    // Calls a control's protected On* handler, as the message loop would.
    static void Raise(Control c, string handler, EventArgs e)
    {
        // GetMethod on typeof(Control) finds the protected handler by name, and Invoke dispatches
        // it virtually, so a subclass override runs; a misspelt name gives null, and Invoke then
        // throws.
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
    }

    static void Paint(Control c)
    {
        // Rendering into a throwaway bitmap the size of the control runs its paint code; most
        // callers only need that to finish without throwing.
        using (Bitmap bmp = new Bitmap(c.Width, c.Height))
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
    }

    [Fact]
    public void ReadmeExampleShowsTheUnusedControls()
    {
        // README example
        var form = new Form { Text = "AppControl" };
        var combo = new MyComboBox { Location = new Point(10, 10) };
        combo.Items.Add(new Item { Text = "Low", Value = 1 });
        combo.Items.Add(new Item { Text = "High", Value = 2 });
        // Index 1 is the High item, so Text and SelectedValue are expected to come from it: "High"
        // and 2.
        combo.SelectedIndex = 1;
        var light = new MyLightButton { Text = "OK", Location = new Point(10, 40), Size = new Size(60, 30) };
        var level = new MyInputLevel { Location = new Point(150, 10), Value = -20 };
        form.Controls.AddRange(new Control[] { combo, light, level });
        form.Show();

        Assert.True(combo.Visible && light.Visible && level.Visible);
        Assert.Equal("High", combo.Text);
        Assert.Equal(2, combo.SelectedValue);
        Paint(form);
        light.DrawImage = true; // skin bitmaps from Properties.Resources
        Paint(light);
        form.Close();
    }

    [Fact]
    public void ComboBoxPicksTheNextEnabledItemByKey()
    {
        var combo = new MyComboBox();
        foreach (var t in new[] { "A", "B", "C" })
            combo.Items.Add(new Item { Text = t, Value = t.ToLower() });
        // With B disabled, only A and C can be selected; starting from A, the Up key is expected
        // to move forward to index 2.
        combo.Items[1].Enable = false;
        combo.SelectedIndex = 0;
        int changed = 0;
        combo.SelectedIndexChanged += (s, e) => changed++;

        // Keys are raised on the first child control, the inner text box, which is where typing
        // and arrow keys land.
        Raise(combo.Controls[0], "OnKeyDown", new KeyEventArgs(Keys.Up));

        Assert.Equal(2, combo.SelectedIndex); // B is disabled and skipped
        Assert.Equal("c", combo.SelectedValue);
        Assert.Equal("C", combo.Text);
        // The jump from 0 to 2 raises SelectedIndexChanged once, not once per skipped item.
        Assert.Equal(1, changed);
    }

    [Fact]
    public void ComboBoxRaisesTextChangedForItsTextBox()
    {
        var combo = new MyComboBox();
        int changed = 0;
        combo.TextChanged += (s, e) => changed++;
        combo.Controls[0].Text = "typed"; // as typed into the inner text box
        Assert.Equal(1, changed);
        Assert.Equal("typed", combo.Text);
    }

    [Fact]
    public void InputLevelFillsTheBarAtMaxValue()
    {
        // Value equals MaxValue on the -80 to -10 range, so the bar should be full up to its top
        // step.
        var level = new MyInputLevel { MinValue = -80, MaxValue = -10, Value = -10 };
        using (Bitmap bmp = new Bitmap(level.Width, level.Height))
        {
            level.DrawToBitmap(bmp, new Rectangle(0, 0, level.Width, level.Height));
            Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(10, 10).ToArgb()); // top step lit
        }
    }

    [Fact]
    public void TrackBarKeepsItsValueInRange()
    {
        var bar = new MyNewTrackBar { Minimum = 0, Maximum = 10, Size = new Size(120, 30) };
        decimal reported = -1;
        bar.ValueChanged += (s, v) => reported = v;
        // 15 is above Maximum 10, so it is clamped to 10, and ValueChanged reports the clamped
        // value as the decimal 10m; -3 is clamped to Minimum 0.
        bar.Value = 15;
        Assert.Equal(10, bar.Value);
        Assert.Equal(10m, reported);
        bar.Value = -3;
        Assert.Equal(0, bar.Value);
        Paint(bar);
    }

    // Presses the knob where the last paint put it and drags it by (dx, dy).
    static void Drag(MyNewTrackBar bar, int dx, int dy)
    {
        Paint(bar);
        // The knob rectangle is read only after painting, because painting computes it; the press
        // lands on its centre.
        RectangleF knob = bar._trackerRect;
        int x = (int)(knob.X + knob.Width / 2), y = (int)(knob.Y + knob.Height / 2);
        Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x + dx, y + dy, 0));
        Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x + dx, y + dy, 0));
    }

    [Fact]
    public void TrackBarDragFollowsThePointerAndReportsEachChangeOnce()
    {
        var bar = new MyNewTrackBar { Minimum = 0, Maximum = 10, Size = new Size(200, 30) };
        int changes = 0;
        bar.ValueChanged += (s, v) => changes++;
        Drag(bar, 20, 0); // 172 px of travel for 0..10: one step
        Assert.Equal(1, bar.Value);
        // One drag reports one ValueChanged, not one per mouse event: 20 px over 172 px for 10
        // steps is about 1.16 steps, which lands on 1.
        Assert.Equal(1, changes);

        // Vertical, with a knob 20 long and 15 thick as on the sound page: 200 - 2 * 6 - 20 px of travel.
        var vbar = new MyNewTrackBar { Orientation = Orientation.Vertical, TrackerSize = new Size(20, 15), Size = new Size(27, 200) };
        // Moving up by the full 168 px of travel is expected to carry the vertical knob from its
        // start to 10.
        Drag(vbar, 0, -168);
        Assert.Equal(10, vbar.Value);
    }

    [Fact]
    public void TrackBarDrawsItsTicksAndBorder()
    {
        var bar = new MyNewTrackBar { Size = new Size(120, 30), TickStyle = TickStyle.Both, TickColor = Color.Blue, BorderStyle = MACBorderStyle.Solid, BorderColor = Color.Red };
        using (Bitmap bmp = new Bitmap(bar.Width, bar.Height))
        {
            bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
            // A solid red border covers the left edge, so the pixel at x 0, mid-height, is
            // expected to be red.
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(0, bar.Height / 2).ToArgb());
            bool tick = false;
            // Ticks have no fixed place to sample, so any blue pixel anywhere counts as a drawn
            // tick.
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    tick |= bmp.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb();
            Assert.True(tick);
        }
    }

    [Fact]
    public void ScrollBarAndPanelFollowEachOther()
    {
        // Coupled the way Frm001 couples sbar and pnl_Spe.
        var form = new Form { ClientSize = new Size(200, 150) };
        var pnl = new MyPanel { AutoScroll = true, MouseWheelScroll = true, Size = new Size(150, 100) };
        pnl.Controls.Add(new Label { Size = new Size(100, 600) });
        var bar = new MyVScrollbar { Location = new Point(160, 0), Size = new Size(20, 118), SmallChange = 10, LargeChange = 30, ThumbHeight = 52 };
        form.Controls.AddRange(new Control[] { pnl, bar });
        form.Show();
        int scrolls = 0;
        // Scroll is the user-driven event: its handler counts each one and copies the bar's value
        // into the panel.
        bar.Scroll += (s, e) => { scrolls++; pnl.VerticalScroll.Value = bar.Value; };
        // The panel's scroll event copies the other way, keeping the bar's Maximum and Value in
        // step with the panel.
        pnl.OnScroll += (s, e) => { bar.Maximum = pnl.VerticalScroll.Maximum; bar.Value = pnl.VerticalScroll.Value; };
        bar.Maximum = pnl.VerticalScroll.Maximum;

        bar.Value = 5; // set by the program: no Scroll
        Assert.Equal(0, scrolls);
        // In the 118 px bar the bottom 20 px hold the down arrow, so a press at y 112 adds
        // SmallChange: 5 becomes 15.
        Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 112, 0)); // down arrow
        Assert.Equal(15, bar.Value);
        // y 95 lies below the thumb, so the press pages by LargeChange: 15 becomes 45, and the
        // Scroll handler moves the panel to 45.
        Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 95, 0)); // channel below the thumb
        Assert.Equal(45, bar.Value);
        Assert.Equal(2, scrolls);
        Assert.Equal(45, pnl.VerticalScroll.Value);

        // Below the 20 px up arrow, the thumb travels 118 - 40 - 52 = 26 px as Value goes from 0
        // to Maximum, using integer maths (Maximum 500 would give 20 + 2 = 22). The press lands
        // one pixel inside the thumb, and the drag far past the bottom should clamp at Maximum.
        int top = 20 + 45 * (118 - 40 - 52) / bar.Maximum; // drag the thumb to the bottom
        Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, top + 1, 0));
        Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 200, 0));
        Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 200, 0));
        Assert.Equal(bar.Maximum, bar.Value);

        // A positive delta of 120 scrolls the panel up; the panel's scroll event then moves the
        // bar to the same value.
        Raise(pnl, "OnMouseWheel", new HandledMouseEventArgs(MouseButtons.None, 0, 5, 5, 120)); // wheel up
        Assert.True(pnl.VerticalScroll.Value < bar.Maximum);
        Assert.Equal(pnl.VerticalScroll.Value, bar.Value);
        Paint(bar);
        form.Close();
    }

    [Fact]
    public void EqualizerMovesTheBandPointWithItsGain()
    {
        var eq = new EqualizerList { Size = new Size(433, 84) };
        for (int i = 0; i < 10; i++)
            eq.EqItems.Add(new EqItem { EqIndex = i, Text = (i + 1).ToString() });
        // Band 3 at 250 is lowered to -6 to record its Y. Raising it to +6 must move its point up,
        // to a smaller Y, and band 4 at 500 must sit to its right.
        eq.SetEqFc(3, 250);
        eq.SetEqGain(3, -6f);
        float low = eq.EqItems[3].Rectangle.Y;
        eq.SetEqFc(4, 500);
        eq.SetEqGain(3, 6f);

        Assert.Equal(6f, eq.EqItems[3].Gain);
        Assert.True(eq.EqItems[3].Rectangle.Y < low);
        Assert.True(eq.EqItems[4].Rectangle.X > eq.EqItems[3].Rectangle.X);
        Paint(eq);
    }
}
