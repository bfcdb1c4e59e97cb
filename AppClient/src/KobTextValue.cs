using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 带标题和数值的旋钮：KobButton 加上标题 LblText 和背景图 TextImage
    /// </summary>
    public class KobTextValue : KobButton
    {
        private string _lblText = "";
        private Image _textImage = null;

        public KobTextValue()
        {
            this.BackColor = Color.Transparent;
            this.ForeColor = Color.FromArgb(150, 150, 150);
            this.BackgroundImageLayout = ImageLayout.Center;
        }

        /// <summary>
        /// 旋钮下方的标题
        /// </summary>
        public string LblText
        {
            get { return _lblText; }
            set { _lblText = value; this.Invalidate(false); }
        }

        /// <summary>
        /// 控件背景图
        /// </summary>
        public Image TextImage
        {
            get { return _textImage; }
            set { _textImage = value; this.BackgroundImage = value; }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // 旋钮在上方居中，标题和数值在下方
            pe.Graphics.TranslateTransform((this.Width - this.KobSize.Width) / 2, 0);
            base.OnPaint(pe);
            pe.Graphics.ResetTransform();
            Color c = this.Enabled ? this.ForeColor : Color.FromArgb(90, 90, 90);
            int top = Math.Min(this.KobSize.Height, this.Height - 30);
            TextRenderer.DrawText(pe.Graphics, _lblText, this.Font, new Rectangle(0, top, this.Width, 15), c, TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(pe.Graphics, Math.Round(this.Value).ToString("0"), this.Font, new Rectangle(0, top + 15, this.Width, 15), c, TextFormatFlags.HorizontalCenter);
        }
    }
}
