/*
 * Extends a panel with combinable border styles drawn over its client area, wheel scrolling
 * limited to the vertical bar, and a scroll notification. Scrollbar movement and wheel steps both
 * go through RaiseScroll, which repaints before it notifies. OnPaint draws each selected border
 * flag in turn, so several flags can overlap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 带边框绘制和滚轮滚动的面板
    /// </summary>
    public class MyPanel : Panel
    {
        /// <summary>
        /// 边框样式，可组合：Rectangle 上边、Midle 左右两边、Bottom 下边（三者合起来是完整矩形），
        /// Etched 蚀刻框、Sunken 凹陷框、RoundRect 圆角框、BSIN 内凹框、Full 完整实线框
        /// </summary>
        [Flags]
        public enum BorderMode
        {
            /// <summary>
            /// Flag values are powers of two, so styles can be combined with |.
            /// </summary>
            None = 0,
            Rectangle = 1,
            Midle = 2,
            Bottom = 4,
            Etched = 8,
            Sunken = 16,
            RoundRect = 32,
            BSIN = 64,
            Full = 128
        }

        private BorderMode _borderMode = BorderMode.None;
        private Color _borderColor = Color.FromArgb(180, 180, 180);
        private float _borderWith = 1f;
        private bool _mouseWheelScroll = true;

        /// <summary>
        /// 面板滚动（滚动条或滚轮）后触发
        /// </summary>
        [Category("附加属性"), Description("面板滚动时触发")]
        public new event EventHandler OnScroll;

        public MyPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            // Routes scrollbar scrolling through RaiseScroll so both sources of scrolling behave
            // the same way.
            base.Scroll += (s, e) => RaiseScroll();
        }

        [Category("附加属性"), Description("边框样式")]
        public BorderMode Border3DStyle
        {
            get { return _borderMode; }
            set { _borderMode = value; Invalidate(); }
        }

        [Category("附加属性"), Description("边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Category("附加属性"), Description("边框宽度")]
        public float BorderWith
        {
            get { return _borderWith; }
            set { _borderWith = value; Invalidate(); }
        }

        [Category("附加属性"), Description("是否响应鼠标滚轮滚动")]
        public bool MouseWheelScroll
        {
            get { return _mouseWheelScroll; }
            set { _mouseWheelScroll = value; }
        }

        private void RaiseScroll()
        {
            // Repaints first so the border, which is drawn in client coordinates, is redrawn at
            // its fixed place after the content moves.
            Invalidate();
            // A local copy guards against a handler being removed between the null check and the
            // call.
            EventHandler h = OnScroll;
            if (h != null)
                h(this, EventArgs.Empty);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            HandledMouseEventArgs he = e as HandledMouseEventArgs;
            // When wheel scrolling is off or there is nothing to scroll, the wheel event is marked
            // handled and the base is not called, so the panel does not scroll.
            if (!_mouseWheelScroll || !AutoScroll || !VerticalScroll.Visible)
            {
                if (he != null) he.Handled = true;
                return;
            }
            // The highest reachable value is Maximum - LargeChange + 1. For example, with Min 0,
            // Max 500 and LargeChange 200, it is 301.
            int max = Math.Max(VerticalScroll.Minimum, VerticalScroll.Maximum - VerticalScroll.LargeChange + 1);
            // One notch (Delta 120) moves three small changes. With SmallChange 10 that is 30, and
            // a negative Delta gives a negative step, which scrolls down.
            int step = Math.Max(1, VerticalScroll.SmallChange) * 3 * e.Delta / 120;
            // Subtracting the step makes a forward wheel scroll up; the result is clamped between
            // Minimum and max.
            int value = Math.Max(VerticalScroll.Minimum, Math.Min(max, VerticalScroll.Value - step));
            if (he != null) he.Handled = true;
            // Hitting a limit changes nothing, so no layout or Scroll event is triggered.
            if (value == VerticalScroll.Value)
                return;
            VerticalScroll.Value = value;
            // Lays out again so the child controls move to the new scroll position.
            PerformLayout();
            RaiseScroll();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderMode == BorderMode.None)
                return;
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            // A wide pen is centered on its line, so each line is moved inward by half the extra
            // width. For example, BorderWith 3 gives an inset of 1 and keeps the stroke inside the
            // client area.
            float inset = Math.Max(0f, (_borderWith - 1f) / 2f);
            using (Pen p = new Pen(_borderColor, _borderWith))
            {
                // Right and Bottom are exclusive, so the last visible pixel is at Right - 1 and
                // Bottom - 1.
                float l = r.Left + inset, t = r.Top + inset, rt = r.Right - 1 - inset, b = r.Bottom - 1 - inset;
                if ((_borderMode & BorderMode.Rectangle) != 0) g.DrawLine(p, l, t, rt, t);
                if ((_borderMode & BorderMode.Midle) != 0) { g.DrawLine(p, l, t, l, b); g.DrawLine(p, rt, t, rt, b); }
                if ((_borderMode & BorderMode.Bottom) != 0) g.DrawLine(p, l, b, rt, b);
                if ((_borderMode & BorderMode.Full) != 0) g.DrawRectangle(p, l, t, rt - l, b - t);
                // The rounded path has a radius argument of 4 and uses the same pen.
                // SmoothingModeGraphics is disposed right after the path is drawn.
                if ((_borderMode & BorderMode.RoundRect) != 0)
                    using (new SmoothingModeGraphics(g))
                    using (GraphicsPath path = DrawHelper.CreatePath(new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), 4, false))
                        g.DrawPath(p, path);
            }
            // The etched, sunken and inner-sunken frames use 1-pixel lines no matter what
            // BorderWith is.
            if ((_borderMode & BorderMode.Etched) != 0)
            {
                // 蚀刻效果：边框色的外框加一条白色内框
                using (Pen p = new Pen(_borderColor))
                    g.DrawRectangle(p, r.X, r.Y, r.Width - 2, r.Height - 2);
                using (Pen p = new Pen(Color.FromArgb(120, Color.White)))
                    g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
            }
            // Sunken and BSIN draw the system 3D border over the whole client rectangle, on top of
            // any lines drawn earlier.
            if ((_borderMode & BorderMode.Sunken) != 0) ControlPaint.DrawBorder3D(g, r, System.Windows.Forms.Border3DStyle.Sunken);
            if ((_borderMode & BorderMode.BSIN) != 0) ControlPaint.DrawBorder3D(g, r, System.Windows.Forms.Border3DStyle.SunkenInner);
        }
    }
}
