/*
 * Adds outline and shadow effects to a label by drawing shifted copies of its text in an effect
 * color before the base label paints the normal text on top. Each effect is a list of (dx, dy)
 * pixel offsets, and one helper draws one copy per pair, using the label's padding, alignment and
 * mnemonic setting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 带文字效果（描边、阴影等）的标签，效果颜色为 BorderColor
    /// </summary>
    public class MyLable : Label
    {
        private TextStyle _textStyle = TextStyle.None;
        private Color _borderColor = Color.Black;

        public MyLable()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        [Category("附加属性"), Description("文字效果")]
        public TextStyle TextStyle
        {
            get { return _textStyle; }
            set { _textStyle = value; Invalidate(); }
        }

        [Category("附加属性"), Description("文字效果的颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // 先画效果层，再由基类在上面画正文
            switch (_textStyle)
            {
                // Edge draws four copies, at left, right, up and down.
                case TextStyle.Edge:
                    DrawCopies(e.Graphics, _borderColor, new[] { -1, 0, 1, 0, 0, -1, 0, 1 });
                    break;
                // Stroke draws eight copies, one at every neighboring pixel, which gives a fuller
                // outline than Edge.
                case TextStyle.Stroke:
                    DrawCopies(e.Graphics, _borderColor, new[] { -1, -1, 0, -1, 1, -1, -1, 0, 1, 0, -1, 1, 0, 1, 1, 1 });
                    break;
                case TextStyle.Shadow:
                    DrawCopies(e.Graphics, _borderColor, new[] { 1, 1 });
                    break;
                // Draws a semi-transparent white highlight up and to the left, then the
                // effect-color shadow down and to the right.
                case TextStyle.HLSHADOW:
                    DrawCopies(e.Graphics, Color.FromArgb(160, Color.White), new[] { -1, -1 });
                    DrawCopies(e.Graphics, _borderColor, new[] { 1, 1 });
                    break;
                case TextStyle.THREEDLIGHTSHADOW:
                    // Draws a lighter copy 2 pixels out, then the normal shadow 1 pixel out, for a
                    // two-step depth.
                    DrawCopies(e.Graphics, ControlPaint.Light(_borderColor), new[] { 2, 2 });
                    DrawCopies(e.Graphics, _borderColor, new[] { 1, 1 });
                    break;
            }
            // Calling the base last puts the real text above all effect copies.
            base.OnPaint(e);
        }

        private void DrawCopies(Graphics g, Color color, int[] offsets)
        {
            if (string.IsNullOrEmpty(Text))
                return;
            // Lays out the text in the client area minus the padding, as the label does.
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            int a = (int)TextAlign;
            // ContentAlignment uses one bit per cell: 0x222 is the center column, 0x444 the right
            // column, 0x070 the middle row and 0x700 the bottom row. For example, MiddleRight
            // (0x40) yields Right plus VerticalCenter.
            if ((a & 0x222) != 0) flags |= TextFormatFlags.HorizontalCenter;
            else if ((a & 0x444) != 0) flags |= TextFormatFlags.Right;
            if ((a & 0x070) != 0) flags |= TextFormatFlags.VerticalCenter;
            else if ((a & 0x700) != 0) flags |= TextFormatFlags.Bottom;
            // With mnemonics off, '&' is drawn literally, which matches the label's own text.
            if (!UseMnemonic) flags |= TextFormatFlags.NoPrefix;
            // Offsets are read in pairs; an odd trailing value is ignored.
            for (int i = 0; i + 1 < offsets.Length; i += 2)
            {
                Rectangle o = r;
                o.Offset(offsets[i], offsets[i + 1]);
                TextRenderer.DrawText(g, Text, Font, o, color, flags);
            }
        }
    }
}
