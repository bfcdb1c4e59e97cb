using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 均衡器频段推子：Gain 为 Minimum..Maximum 的整数步进值，下方显示中心频率 Fc
    /// </summary>
    public class EqCtr : Control, ISupportInitialize
    {
        /// <summary>
        /// The text strip along the bottom edge is reserved for the Fc label, and the track ends
        /// above it.
        /// </summary>
        private const int TextHeight = 14;              // 频率文字高度
        private float _fc = 1000f;                      // 中心频率
        private int _gain = 0;                          // 当前步进值
        private float _maximum = 48f;
        private float _minimum = 0f;
        private bool _hover = false;
        private bool _down = false;
        private Image _normal, _hoverImg, _selNormal, _selHover;

        [Category("附加属性"), Description("控件的值改变时触发")]
        public event EventHandler ValueChanged;

        public EqCtr()
        {
            // SupportsTransparentBackColor must be set before the transparent BackColor below, or
            // that assignment throws.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            this.ForeColor = Color.FromArgb(150, 150, 150);
            this.Size = new Size(34, 112);
            _normal = AppClient.Properties.Resources.Eq_btn_normal;
            _hoverImg = AppClient.Properties.Resources.Eq_btn_hover;
            _selNormal = AppClient.Properties.Resources.Eq_btn_selectednormal;
            _selHover = AppClient.Properties.Resources.Eq_btn_selecthover;
        }

        public float Fc
        {
            get { return _fc; }
            set { _fc = value; this.Invalidate(); }
        }

        public int Gain
        {
            get { return _gain; }
            // Clamps to Minimum..Maximum and then truncates, so with the range 0..48, 60 becomes
            // 48 and -3 becomes 0. Setting this property never raises ValueChanged. Changing
            // Minimum or Maximum does not re-clamp the current value.
            set { _gain = (int)Math.Max(_minimum, Math.Min(_maximum, value)); this.Invalidate(); }
        }

        public float Maximum
        {
            get { return _maximum; }
            set { _maximum = value; this.Invalidate(); }
        }

        public float Minimum
        {
            get { return _minimum; }
            set { _minimum = value; this.Invalidate(); }
        }

        /// <summary>
        /// No-ops, provided so designer code that calls them compiles.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        private Image Thumb
        {
            get { return _down ? (_hover ? _selHover : _selNormal) : (_hover ? _hoverImg : _normal); }
        }

        private Size ThumbSize
        {
            get { Image img = Thumb; return img == null ? new Size(this.Width - 4, 10) : img.Size; }
        }

        // 推子可移动的上下边界(滑块中心)
        private int TrackTop { get { return ThumbSize.Height / 2; } }
        /// <summary>
        /// With Height 112 and a 10 px thumb, the track runs from y 5 to y 93.
        /// </summary>
        private int TrackBottom { get { return this.Height - TextHeight - ThumbSize.Height / 2; } }

        /// <summary>
        /// Maximum maps to TrackTop and Minimum to TrackBottom. With the range 0..48 and that
        /// track, a gain of 24 is drawn at y 49. An empty or inverted range pins the thumb to the
        /// bottom.
        /// </summary>
        private int GainToY(int gain)
        {
            float range = _maximum - _minimum;
            if (range <= 0) return TrackBottom;
            return TrackBottom - (int)((gain - _minimum) / range * (TrackBottom - TrackTop));
        }

        private void SetGainFromY(int y)
        {
            // The span is at least 1 so a control too short for the thumb does not divide by zero.
            // A y outside the track gives an out-of-range value, which Gain clamps. For example, y
            // 49 gives 24.
            int span = Math.Max(1, TrackBottom - TrackTop);
            SetGain((int)Math.Round(_minimum + (float)(TrackBottom - y) / span * (_maximum - _minimum)));
        }

        /// <summary>
        /// ValueChanged fires only when the clamped value actually changes, so dragging past an end
        /// or repeating the same step stays silent.
        /// </summary>
        private void SetGain(int gain)
        {
            int old = _gain;
            this.Gain = gain;
            if (_gain != old && ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int cx = this.Width / 2;
            using (Pen p = new Pen(Color.FromArgb(80, 80, 80), 2))
                g.DrawLine(p, cx, TrackTop, cx, TrackBottom);
            Size ts = ThumbSize;
            Rectangle r = new Rectangle(cx - ts.Width / 2, GainToY(_gain) - ts.Height / 2, ts.Width, ts.Height);
            if (Thumb != null)
                g.DrawImage(Thumb, r);
            else
                g.FillRectangle(_hover || _down ? Brushes.White : Brushes.Silver, r);
            // Frequencies from 1000 up are shown in K: 1000 becomes "1K", 12500 becomes "12.5K",
            // and 63 stays "63".
            string text = _fc >= 1000 ? (_fc / 1000).ToString("0.#") + "K" : _fc.ToString("0.#");
            TextRenderer.DrawText(g, text, this.Font, new Rectangle(0, this.Height - TextHeight, this.Width, TextHeight),
                this.Enabled ? this.ForeColor : Color.FromArgb(90, 90, 90), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            // Takes focus so that mouse wheel events reach this control.
            this.Focus();
            _down = true;
            SetGainFromY(e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // WinForms captures the mouse while the button is held, so dragging beyond the control
            // still updates the value.
            if (_down) SetGainFromY(e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _down = false;
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _hover = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hover = false;
            this.Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // One step per wheel event whatever the size of Delta, in the direction of its sign.
            SetGain(_gain + (e.Delta > 0 ? 1 : -1));
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.Invalidate();
        }
    }
}
