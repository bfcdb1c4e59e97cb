/*
 * Owner-drawn button that paints itself either from three bundled bitmaps or as a gradient-filled
 * rounded or elliptical shape with an outer and an inner border. Mouse handlers move ControlState
 * between Normal, Hover and Pressed, and the state setter invalidates on each change, so OnPaint
 * picks colours or overlay images from the current state. GetTextFormatFlags turns TextAlign and
 * RightToLeft into TextRenderer flags for the caption in both modes. WndProc drops background
 * erase messages and OnPaint clears with BackColor itself. SetRegion, when called, clips the
 * control to the same outline the vector mode draws.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing;


namespace AppControl
{
    public class MyLightButton : Button
    {

        #region mydefined
        Color _baseColor = Color.FromArgb(51, 161, 224);//基础颜色



        /// <summary>
        /// Hidden from the property grid but still forwarding to the base. OnPaint clears the whole
        /// client area with this colour, so it shows wherever the drawn shape leaves gaps, such as
        /// the corners outside an ellipse.
        /// </summary>
        [Browsable(false)]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }


        /// <summary>
        /// Hidden from the property grid. Anything OnPaintBackground draws from it is wiped by the
        /// g.Clear that follows in OnPaint.
        /// </summary>
        [Browsable(false)]
        public new Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }
        Color _focusColor = Color.Gold;
        /// <summary>
        /// 被选中颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("被选中颜色")]
        public virtual Color FocusColor
        {
            get
            {
                return _focusColor;
            }
            set
            {
                _focusColor = value;
            }
        }

        /// <summary>
        /// Passed to DrawHelper.CreatePath in OnPaint and SetRegion to pick the outline shape. The
        /// setter repaints but leaves Region as it was, so a clipped control needs SetRegion again
        /// after a change.
        /// </summary>
        bool _ellipse = true;
        /// <summary>
        /// 外形是否显示为椭圆
        /// </summary>
        /// <returns>布尔值</returns>
        [DefaultValue(true), Category("附加属性"), Description("外形是否显示为椭圆")]
        public bool Ellipse
        {
            get
            {
                return _ellipse;
            }
            set
            {
                _ellipse = value;
                Invalidate();
            }
        }

        Color _HoverColor = Color.Gold;
        /// <summary>
        /// 鼠标在控件上静止颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("鼠标在控件上静止颜色")]
        public virtual Color HoverColor
        {
            get
            {
                return _hoverColor;
            }
            // In vector mode OnPaint replaces this colour's alpha with Opacity, so only its RGB
            // parts show. The setter does not invalidate, so a change appears at the next repaint.
            set
            {
                _hoverColor = value;
            }
        }
        Color _NormalColor = Color.Red;
        /// <summary>
        /// 正常颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("正常颜色")]
        public virtual Color NormalColor
        {
            get
            {
                return _normalColor;
            }
            set
            {
                // Used as the background in the Normal state, with Opacity as its alpha.
                _normalColor = value;
                Invalidate();
            }
        }
        Color _PressedColor = Color.Cyan;
        /// <summary>
        /// 点击颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("点击颜色")]
        public virtual Color PressedColor
        {
            get
            {
                return _pressedColor;
            }
            set
            {
                // OnPaint reads this twice. First the state switch uses it with Opacity as alpha,
                // then an enabled pressed button uses it with its own alpha, which wins.
                _pressedColor = value;
            }
        }

        int _opacity = 200;
        /// <summary>
        /// 不透明度度
        /// </summary>
        /// <returns>整数值</returns>
        [DefaultValue(200), Category("附加属性"), Description("不透明度度")]
        public int Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                // Becomes the alpha of the state colour through Color.FromArgb, which throws
                // ArgumentException outside 0 to 255, so an out-of-range value fails at paint time
                // rather than here.
                _opacity = value;
                Invalidate();
            }
        }
        ControlState _controlState;
        /// <summary>
        /// These fields back the HoverColor, NormalColor and PressedColor properties; their
        /// built-in alpha of 200 is replaced by Opacity in the state switch of OnPaint.
        /// </summary>
        Color _hoverColor = Color.FromArgb(200, 50, 162, 228);
        Color _normalColor = Color.FromArgb(200, 193, 227, 247);
        Color _pressedColor = Color.FromArgb(200, 255, 128, 0);

        Color _beginColor = Color.FromArgb(120, 120, 120);

        Color _borderColor = Color.FromArgb(109, 109, 109);
        Color _borderFocusColor = Color.SpringGreen;
        Color _borderHoverColor = Color.FromArgb(70, 146, 207);
        Color _borderNormalColor = Color.FromArgb(103, 165, 216);
        Color _borderPressedColor = Color.SpringGreen;

        Color _endColor = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// Serves both as the gradient colour at the top and bottom edges of the fill and as the
        /// pen for the inner border drawn one pixel inside.
        /// </summary>
        Color _innerBorderColor = Color.FromArgb(200, 250, 250, 250);
        /// <summary>
        /// 按钮状态
        /// </summary>
        /// <returns>状态值</returns>
        [Category("附加属性"), Description("按钮状态")]
        internal ControlState ControlState
        {
            get
            {
                return _controlState;
            }
            set
            {
                // Invalidates only on a real change, so repeated enter or release events in the
                // same state cause no extra repaint.
                if (_controlState != value)
                {
                    _controlState = value;
                    Invalidate();
                }
            }
        }

        bool _drawimage = false;

        /// <summary>
        /// When true, OnPaint draws the bundled bitmaps and the caption and returns before any
        /// vector drawing.
        /// </summary>
        [Description("否以图片显示UI"), DefaultValue(false), Category("附加属性")]
        public bool DrawImage
        {
            get
            {
                return _drawimage;
            }
            set
            {
                _drawimage = value;
                Invalidate();
            }
        }
        Image _hover;
        Image _normal;
        Image _pressed;

        #endregion

        /// <summary>
        /// Together with WndProc dropping erase messages, these styles leave all drawing to OnPaint
        /// on a double-buffered surface.
        /// </summary>
        public MyLightButton()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
        }

        /// <summary>
        /// Builds TextRenderer flags from a content alignment. The base always has WordBreak and
        /// SingleLine, and each alignment adds its horizontal and vertical flags. For example,
        /// MiddleCenter without right-to-left gives WordBreak | SingleLine | HorizontalCenter |
        /// VerticalCenter.
        /// </summary>
        internal static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, bool rightToleft)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.SingleLine;
            // Right is added here and stays set for every alignment, so in right-to-left mode left
            // and centre alignments also carry the Right flag.
            if (rightToleft)
            {
                flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            }
            //以下根据控件的TextAlign属性来设定文字现实参数
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                    return flags;
                case ContentAlignment.TopCenter:
                    return (flags | TextFormatFlags.HorizontalCenter);
                case ContentAlignment.TopRight:
                    return (flags | TextFormatFlags.Right);
                case ContentAlignment.MiddleLeft:
                    return (flags | TextFormatFlags.VerticalCenter);
                case ContentAlignment.MiddleCenter:
                    return (flags | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                case ContentAlignment.MiddleRight:
                    return (flags | TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                case ContentAlignment.BottomLeft:
                    return (flags | TextFormatFlags.Bottom);
                case ContentAlignment.BottomCenter:
                    return (flags | TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter);
                case ContentAlignment.BottomRight:
                    return (flags | TextFormatFlags.Bottom | TextFormatFlags.Right);
            }
            // Reached for any value outside the nine cases, which get the base flags just as
            // TopLeft does.
            return flags;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a single left click presses. The second press of a double click has Clicks of 2
            // and leaves the state unchanged.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                ControlState = ControlState.Pressed;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            // Entering always shows the hover look, even if the button was pressed and dragged
            // back inside.
            ControlState = ControlState.Hover;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving always resets to Normal, including while the left button is still held.
            ControlState = ControlState.Normal;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                // Releasing over the button returns to Hover. Releasing after dragging outside
                // goes to Normal, which OnMouseLeave may already have set.
                if (ClientRectangle.Contains(e.Location))
                {
                    ControlState = ControlState.Hover;
                }
                else
                {
                    ControlState = ControlState.Normal;
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base background painting runs first, then g.Clear fills the whole area with
            // BackColor, so only the clear's result lies beneath the button.
            OnPaintBackground(e);
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            bool focus = false;
            bool pressed = false;

            // These flags are set only while enabled. A disabled button in image mode shows just
            // the normal bitmap, and in vector mode it skips the pressed override.
            if (this.Enabled)
            {
                switch (ControlState)
                {
                    case ControlState.Normal:
                        break;
                    case ControlState.Hover:
                        focus = true;
                        break;
                    case ControlState.Pressed:

                        pressed = true;
                        break;
                }
            }


            if (_drawimage)
            {
                // New bitmaps are loaded and cloned from resources on every paint and disposed
                // once drawn.
                Bitmap normalResource = AppControl.Properties.Resources.circle_normal;
                Bitmap normalBitmap = new Bitmap(normalResource);
                _normal = normalBitmap.Clone(new Rectangle(0, 0, normalBitmap.Width, normalBitmap.Height), PixelFormat.Format32bppArgb);
                g.DrawImage(_normal, 0, 0, normalBitmap.Width, normalBitmap.Height);
                // The normal bitmap is drawn first at its own size from the top-left corner, and
                // the hover or pressed image is laid over it when its flag is set.
                if (focus)
                {
                    using (Bitmap hoverResource = AppControl.Properties.Resources.circle_move)
                    using (Bitmap hoverBitmap = new Bitmap(hoverResource))
                    using (_hover = hoverBitmap.Clone(new Rectangle(0, 0, hoverBitmap.Width, hoverBitmap.Height), PixelFormat.Format32bppArgb))
                        g.DrawImage(_hover, 0, 0, hoverBitmap.Width, hoverBitmap.Height);
                }
                if (pressed)
                {
                    using (Bitmap pressedResource = AppControl.Properties.Resources.circle_down)
                    using (Bitmap pressedBitmap = new Bitmap(pressedResource))
                    using (_pressed = pressedBitmap.Clone(new Rectangle(0, 0, pressedBitmap.Width, pressedBitmap.Height), PixelFormat.Format32bppArgb))
                        g.DrawImage(_pressed, 0, 0, pressedBitmap.Width, pressedBitmap.Height);
                }
                // The caption is laid out in the normal image's bounds, not the control's, so text
                // alignment follows the image size.
                Rectangle imageRect = new Rectangle(0, 0, normalBitmap.Width, normalBitmap.Height);
                _normal.Dispose();
                normalBitmap.Dispose();
                normalResource.Dispose();
                // A disabled button draws its caption in the system grey text colour in both
                // modes.
                Color textcolor = this.Enabled ? this.ForeColor : SystemColors.GrayText;
                TextRenderer.DrawText(g, this.Text, this.Font, imageRect, textcolor, GetTextFormatFlags(this.TextAlign, this.RightToLeft == RightToLeft.Yes));
                return;
            }

            //绘制底部背景
            Rectangle rect1 = new Rectangle(0, 0, this.Width, this.Height);
            //绘制按钮

            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            SmoothingModeGraphics sp = new SmoothingModeGraphics(g);
            // Starts from the normal colour with Opacity as alpha; with the defaults that is alpha
            // 200 over RGB 193, 227, 247.
            Color my_BackColor = Color.FromArgb(_opacity, _normalColor);
            Color border_normal_color = _borderNormalColor;
            float rotationAngle = 90;
            // Unlike the flags above, this switch ignores Enabled, so a disabled button still
            // takes its hover or pressed colours from the state.
            switch (ControlState)
            {
                case ControlState.Normal:
                    break;
                case ControlState.Hover:
                    my_BackColor = Color.FromArgb(_opacity, _hoverColor);
                    border_normal_color = _borderHoverColor;
                    break;
                case ControlState.Pressed:
                    my_BackColor = Color.FromArgb(_opacity, _pressedColor);
                    border_normal_color = _borderPressedColor;
                    break;
            }
            // An enabled pressed button uses the pressed colour with its own alpha instead of
            // Opacity; with both at their default of 200, the two results match.
            if (pressed)
            {
                my_BackColor = _pressedColor;
                border_normal_color = _borderPressedColor;
            }

            // The outer shape covers the full client rectangle, and the same path is used for the
            // border so the fill and outline coincide.
            using (GraphicsPath path = DrawHelper.CreatePath(rect1, 4, _ellipse))
            {
                // An angle of 90 makes the gradient run from top to bottom, from the state colour
                // to the inner border colour.
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, my_BackColor, _innerBorderColor, rotationAngle))
                {
                    Blend blend = new Blend();
                    blend.Positions = new float[] { 0.0f, 0.2f, 0.50f, 0.8f, 1.0f };
                    // Each factor is the share of the inner border colour at that position. The
                    // top and bottom edges show it pure, and the middle shows the pure state
                    // colour. At 0.2 of the height, 70 percent inner border colour mixes with 30
                    // percent state colour.
                    blend.Factors = new float[] { 1.0f, 0.7f, 0.0f, 0.7f, 1.0f };
                    brush.Blend = blend;
                    g.FillPath(brush, path);
                }
                using (Pen p = new Pen(border_normal_color))
                {
                    g.DrawPath(p, path);

                }
            }

            // Shrinking by one pixel on each side places the inner border just inside the outer
            // one and gives the text its layout box.
            rect.Inflate(-1, -1);
            using (GraphicsPath path = DrawHelper.CreatePath(rect, 4, _ellipse))
            {
                using (Pen p = new Pen(_innerBorderColor))
                {
                    g.DrawPath(p, path);

                }
            }
            Color textactualcolor = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(g, this.Text, this.Font, rect, textactualcolor, GetTextFormatFlags(this.TextAlign, this.RightToLeft == RightToLeft.Yes));

        }

        /// <summary>
        /// Clips the control's window region to the same outline OnPaint draws for the current size
        /// and Ellipse value. It is not called from the code shown, so the caller must call it
        /// after resizing or changing Ellipse.
        /// </summary>
        public void SetRegion()
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            using (GraphicsPath path = DrawHelper.CreatePath(rect, 4, _ellipse))
            {
                Region = new Region(path);

            }

        }

        private const int WM_ERASEBKGND = 0x0014;

        /// <summary>
        /// Returning on WM_ERASEBKGND skips the system background erase, since OnPaint clears the
        /// area itself; every other message goes to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_ERASEBKGND:
                    return;

            }
            base.WndProc(ref m);
        }

        public virtual Color InnerBorderColor
        {
            get
            {
                return _innerBorderColor;
            }
            set
            {
                // Invalidates because both the gradient edges and the inner outline use this
                // colour.
                _innerBorderColor = value;
                Invalidate();
            }
        }


        #region ====上下文====

        /// <summary>
        /// 初始颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("初始颜色")]
        public virtual Color BeginColor
        {
            get
            {
                return _beginColor;
            }
            set
            {
                _beginColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 边框颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("边框颜色")]
        public virtual Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 选中边框颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("选中边框颜色")]
        public virtual Color BorderFocusColor
        {
            get
            {
                return _borderFocusColor;
            }
            set
            {
                _borderFocusColor = value;
            }
        }

        /// <summary>
        /// 鼠标在控件上静止边框颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("鼠标在控件上静止边框颜色")]
        public virtual Color BorderHoverColor
        {
            get
            {
                return _borderHoverColor;
            }
            set
            {
                _borderHoverColor = value;
            }
        }

        /// <summary>
        /// 正常边框颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("正常边框颜色")]
        public virtual Color BorderNormalColor
        {
            get
            {
                return _borderNormalColor;
            }
            // Drawn as the outer outline in the Normal state; the Hover and Pressed states use
            // BorderHoverColor and BorderPressedColor instead.
            set
            {
                _borderNormalColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 点击边框颜色
        /// </summary>
        /// <returns>颜色值</returns>
        [DefaultValue(typeof(Color)), Category("附加属性"), Description("点击边框颜色")]
        public virtual Color BorderPressedColor
        {
            get
            {
                return _borderPressedColor;
            }
            set
            {
                // Stored without repainting; the pressed outline uses it the next time the button
                // is pressed and redrawn.
                _borderPressedColor = value;
            }
        }

        public virtual Color EndColor
        {
            get
            {
                return _endColor;
            }
            set
            {
                _endColor = value;
                Invalidate();
            }
        }
        #endregion
    }
}
