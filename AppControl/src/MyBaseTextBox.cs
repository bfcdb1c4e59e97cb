/*
 * Filters typed characters by input type and paints placeholder text over an empty, unfocused text
 * box. OnKeyPress checks each printable key against a byte budget or a letters-and-digits rule.
 * WndProc lets the system paint first and then draws the placeholder on top. Focus changes
 * invalidate the box so the placeholder appears or vanishes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 带输入类型过滤和水印文字的文本框
    /// </summary>
    public class MyBaseTextBox : TextBox
    {
        /// <summary>
        /// 输入类型：Varchar 按字节计 MaxLength（双字节字符算 2），Normal 只收字母和数字，All 不限制
        /// </summary>
        public enum Inputtype
        {
            Varchar = 0,
            Normal,
            All
        }

        /// <summary>
        /// Windows paint message; the placeholder is drawn only after the system has handled it.
        /// </summary>
        private const int WM_PAINT = 0x000F;
        private Inputtype _inputType = Inputtype.Varchar;
        private string _waterText = "";
        private Color _waterColor = Color.DarkGray;

        [Category("附加属性"), Description("输入的数据类型")]
        public Inputtype InputTypeSet
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        [Category("附加属性"), Description("水印文字")]
        public string WaterText
        {
            get { return _waterText; }
            set { _waterText = value; Invalidate(); }
        }

        [Category("附加属性"), Description("水印文字颜色")]
        public Color WaterColor
        {
            get { return _waterColor; }
            set { _waterColor = value; Invalidate(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 控制字符（退格、复制粘贴等）一律放行
            if (!ReadOnly && !char.IsControl(e.KeyChar))
            {
                // The length is checked as if the typed key replaced the selection. For example,
                // with Text "ab中" (4 bytes), nothing selected and MaxLength 5, typing "中" gives 4
                // - 0 + 2 = 6 > 5, so the key is rejected.
                if (_inputType == Inputtype.Varchar)
                    e.Handled = ByteCount(Text) - ByteCount(SelectedText) + ByteCount(e.KeyChar.ToString()) > MaxLength;
                else if (_inputType == Inputtype.Normal)
                    e.Handled = !char.IsLetterOrDigit(e.KeyChar);
            }
            // A rejected key skips the base call, so KeyPress subscribers never see it.
            if (!e.Handled)
                base.OnKeyPress(e);
        }

        /// <summary>
        /// Counts characters above 0x7F as two bytes and all others as one. For example, "a中"
        /// counts as 3.
        /// </summary>
        private static int ByteCount(string s)
        {
            int n = 0;
            foreach (char c in s)
                n += c > 0x7F ? 2 : 1;
            return n;
        }

        /// <summary>
        /// Repaints so the placeholder disappears while the box has focus.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        /// <summary>
        /// Repaints so the placeholder can return once focus leaves an empty box.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // 文本框由系统绘制，水印在系统绘制之后补画
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && !string.IsNullOrEmpty(_waterText))
            {
                using (Graphics g = CreateGraphics())
                {
                    TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
                    // Matches the placeholder's horizontal alignment to TextAlign; Left keeps the
                    // default left alignment.
                    if (TextAlign == HorizontalAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                    else if (TextAlign == HorizontalAlignment.Right) flags |= TextFormatFlags.Right;
                    // The rectangle is inset by 1 pixel on each side so the text stays clear of
                    // the border.
                    TextRenderer.DrawText(g, _waterText, Font, new Rectangle(1, 1, Width - 2, Height - 2), _waterColor, flags);
                }
            }
        }
    }
}
