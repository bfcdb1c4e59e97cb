/*
 * Draws a vertical level meter over a dark green background. Value is mapped linearly from the
 * MinValue to MaxValue span onto the control height and filled green upward from the bottom. The
 * top two of StepCount cells form a dark yellow warning band, which turns bright yellow as far as
 * the level reaches into it. Black dividers split the bar into equal cells. Every property setter
 * invalidates, so OnPaint redraws from the four fields alone.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace AppControl
{
    /// <summary>
    /// 音量电平控件
    /// </summary>
    public class MyInputLevel : PictureBox
    {


        /// <summary>
        /// User painting with double buffering lets OnPaint draw the whole meter in one pass; the
        /// default 20 by 250 size and the dark green back colour form the unlit bar.
        /// </summary>
        public MyInputLevel()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
            Width = 20;
            Height = 250;
            BackColor = Color.FromArgb(0, 127, 0);
            BorderStyle = BorderStyle.FixedSingle;
        }

        float _maxValue = 0;
        /// <summary>
        /// 最大值
        /// </summary>
        [System.ComponentModel.DefaultValue(0f), System.ComponentModel.Category("附加属性"), System.ComponentModel.Description("最高值")]
        public float MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
                Invalidate();
            }
        }
        float _minValue = -80;
        /// <summary>
        /// 最小值
        /// </summary>
        [System.ComponentModel.Category("附加属性"), System.ComponentModel.DefaultValue(-80f), System.ComponentModel.Description("最小值")]
        public float MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
                Invalidate();
            }
        }
        float _curValue = -30;
        /// <summary>
        /// 当前值
        /// </summary>
        [System.ComponentModel.Description("当前值"), System.ComponentModel.Category("附加属性"), System.ComponentModel.DefaultValue(-30f)]
        public float Value
        {
            get
            {
                return _curValue;
            }
            set
            {
                _curValue = value;
                Invalidate();
            }
        }

        int _stepCount = 12;
        /// <summary>
        /// 条数
        /// </summary>
        [System.ComponentModel.DefaultValue(12), System.ComponentModel.Description("指示控件显示多少个格子"), System.ComponentModel.Category("附加属性")]
        public int StepCount
        {
            get
            {
                return _stepCount;
            }
            set
            {
                _stepCount = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            // With the defaults 0 and -80 the span is 80.
            float range = _maxValue - _minValue; //设置的值域
            float viewHeight = Height; //控件高度

            // With the default height of 250 and 12 cells, each cell is 250 / 12 ≈ 20.83 pixels
            // high.
            float r = viewHeight / _stepCount;  //每个格子的高度
            // Value units per pixel, 80 / 250 = 0.32 by default, so the default value of -30
            // lights 50 / 0.32 = 156.25 pixels.
            float w = range / viewHeight;//单位像素值是多少
            float visableHeight = Math.Abs(_minValue - _curValue) / w;//当前值占用的高度
            // The height is clamped to the full bar, so a value above MaxValue fills it exactly.
            // Math.Abs also gives a value below MinValue a positive height, but the MinValue
            // checks below keep that from being drawn.
            if (visableHeight > r * _stepCount)
            {
                visableHeight = r * _stepCount;
            }

            //画警戒线，满电平就是全部电平
            RectangleF topRectangle = new RectangleF(0, 0, Width, r * 2);//上面的警戒面积
            // The band covers the top two cells and is painted before the green fill, so a level
            // reaching into it covers it before the yellow is laid on top.
            SolidBrush topBrush = new SolidBrush(Color.FromArgb(127, 127, 0)); //暗黄色
            g.FillRectangle(topBrush, topRectangle);
            topBrush.Dispose();
            //画颜色
            if (_curValue >= _minValue)
            {
                SolidBrush brush = new SolidBrush(Color.FromArgb(65, 222, 48));
                RectangleF visableRectangle = new RectangleF(0, Height - visableHeight, Width, visableHeight);
                g.FillRectangle(brush, visableRectangle);
                brush.Dispose();

            }
            //画警戒颜色
            if (visableHeight > (_stepCount - 2) * r)
            {
                if (_curValue >= _minValue)
                {
                    // Only the part above the lowest StepCount - 2 cells turns yellow. At value
                    // -5: 75 / 0.32 = 234.375 pixels, minus 10 × 20.83 gives extra2 ≈ 26.04, so
                    // the rectangle runs from y ≈ 15.63 down to the band's lower edge at 2r.
                    float extra2 = (visableHeight - (_stepCount - 2) * r);
                    RectangleF warnRectangle = new RectangleF(0, 2 * r - extra2, Width, extra2);
                    SolidBrush warnBrush = new SolidBrush(Color.Yellow);
                    g.FillRectangle(warnBrush, warnRectangle);
                    warnBrush.Dispose();
                }

            }
            //画分割线
            Pen linePen = new Pen(Color.Black, 1.5f);
            // Draws StepCount - 1 lines, one at each inner cell boundary; the outer edges come
            // from the fixed single border.
            for (int i = 1; i < _stepCount; i++)
            {
                // Dividers are drawn last so they sit on top of every fill.
                g.DrawLine(linePen, 0, i * r, Width, i * r);
            }
            linePen.Dispose();
        }
    }
}
