/*
 * Implements a slider control that holds an integer Value, which its setters clamp between Minimum
 * and Maximum, and paints its own track fill, tick lines, number labels, border and knob, either
 * horizontally or vertically. The layout settings (indents, knob size, and which sides get ticks
 * and labels) feed two consumers. FitSize fixes the control's thickness across the track when
 * AutoSize is on, and OnPaint lays the same parts out in the same order and records the knob's
 * rectangle in _trackerRect. The mouse handlers hit-test against that recorded rectangle, so a
 * drag can only start on a knob that has already been painted; a drag then scales pointer motion
 * into value steps, while arrow keys step by SmallChange through Increment and Decrement. Value
 * changes raise ValueChanged, and the interactive paths also raise Scroll.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Drawing.Imaging;
using System.Drawing.Text;
using AppRes;

namespace AppControl
{
    #region Delegate
    /// <summary>
    /// The event handler for the ValueChanged Event, passing the current value as a decimal.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ValueChangedHandler(object sender, Decimal e);
    #endregion
    /// <summary>
    /// MyNewTrackBar represents an advanced track bar that is very better than the standard trackbar.
    /// </summary>
    [ToolboxBitmap(typeof(MyNewTrackBar), "Editors.MyNewTrackBar.MyNewTrackBar.bmp"),
    DefaultProperty("Maximum"),
    DefaultEvent("ValueChanged"),
    Description("MyNewTrackBar represents an advanced track bar that is very better than the standard trackbar."),
    Designer(typeof(TrackBarDesigner))]
    public class MyNewTrackBar : Control
    {
        #region 变量
        /// <summary>
        /// Knob images for each state. When TrackerImage is true, DrawTracker picks the activity
        /// image while the control is focused, the normal image while it is unfocused, and the
        /// enable image while it is disabled.
        /// </summary>
        Image _activityImage;
        Image _pressedImage;
        Image _normalImage;
        Image _hoverImage;
        Image _enableImage;

        #endregion

        #region Events

        /// <summary>
        /// The event indicating when the value changes plus a decimal equal to the current value.
        /// </summary>
        public event ValueChangedHandler ValueChanged;

        /// <summary>
        /// The event indicating when the value scrolls.
        /// </summary>
        public event EventHandler Scroll;
        #endregion

        #region Variables

        /// <summary>
        /// The current position. It is written by the Value setter, Increment, Decrement, SetRange
        /// and the Minimum and Maximum setters, each of which compares the result with the bounds
        /// before storing it.
        /// </summary>
        private int _value = 0;
        /// <summary>
        /// The target of a left double-click on the knob when DoubleClickDefault is on. It may be
        /// set outside the range; in that case the double-click does nothing.
        /// </summary>
        private int _defaultValue = 0;
        private int _minimum = 0;
        private int _maximum = 10;
        /// <summary>
        /// Both step sizes are kept at 1 or more by their setters. Arrow keys move by _smallChange
        /// through Increment and Decrement.
        /// </summary>
        private int _largeChange = 2;
        private int _smallChange = 1;
        private Orientation _orientation = Orientation.Horizontal;
        private MACBorderStyle _borderStyle = MACBorderStyle.None;
        private Color _borderColor = SystemColors.ActiveBorder;
        /// <summary>
        /// Width is the knob's length along the track and Height is its thickness across it. The
        /// vertical layout swaps the two when it builds rectangles, so a 16 by 24 size gives a knob
        /// 16 wide and 24 tall when horizontal, and 24 wide and 16 tall when vertical.
        /// </summary>
        private Size _trackerSize = new Size(10, 20);
        /// <summary>
        /// Insets between the client edges and the drawing area. OnPaint and TrackerRect shrink
        /// ClientRectangle by these on each side, and FitSize adds them twice across the track.
        /// </summary>
        private int _indentWidth = 6;
        private int _indentHeight = 6;
        private int _smallTickWidth = 8;
        /// <summary>
        /// Major and minor tick spacing, both in value units and kept at 1 or more by their
        /// setters. TickMultiple divides each label value using integer division, so with a
        /// multiple of 10 the value 25 is labelled 2.
        /// </summary>
        private int _tickFrequency = 1;
        private int _smallTickFrequency = 1;
        private int _tickMultiple = 1;
        private Color _tickColor = Color.Black;
        /// <summary>
        /// Which sides of the track get tick lines and number labels. TopLeft means above
        /// (horizontal) or left (vertical), BottomRight means the opposite side, and Both draws
        /// both.
        /// </summary>
        private TickStyle _tickStyle = TickStyle.None;
        private TickStyle _textTickStyle = TickStyle.None;
        private Color _trackBarColor = Color.SkyBlue;
        /// <summary>
        /// Thickness of the track strip. Its setter keeps it between 1 and the knob's Height as it
        /// stands when the value is set.
        /// </summary>
        private int _trackLineHeight = 4;
        private Color _trackLineColor = SystemColors.Control;
        private Color _trackBorder = Color.FromArgb(0x6d, 0x6d, 0x6d);
        private Color _trackInnerBorder = Color.FromArgb(200, 250, 250, 250);


        private Color _trackerColor = SystemColors.Control; //底色colors
        /// <summary>
        /// Knob rectangle from the most recent paint. OnPaint rewrites it each time, and the mouse
        /// handlers and DrawTrackLine read it, so hit testing reflects what was last drawn. Before
        /// the first paint it is empty and contains no point, so no press can start a drag.
        /// </summary>
        public RectangleF _trackerRect = RectangleF.Empty;
        private bool _autoSize = true;

        /// <summary>
        /// When true, DrawTracker paints the knob from the state images instead of the helper-drawn
        /// shape.
        /// </summary>
        private bool _trackerImage = false;
        /// <summary>
        /// Set by a left press that lands on the knob and cleared on mouse up. OnMouseMove turns
        /// pointer motion into value changes only while it is set.
        /// </summary>
        private bool leftButtonDown = false;
        /// <summary>
        /// Chooses what a left double-click on the knob does: reset Value to DefaultValue, or raise
        /// TrackerDoubleClick.
        /// </summary>
        private bool _doubleClickDefault = false;
        /// <summary>
        /// _valueImage supplies the fill that SetImage draws along the knob's travel. _slotImage is
        /// drawn behind the vertical track, and its height also decides where SetImage places the
        /// fill.
        /// </summary>
        private Image _valueImage = null;
        private Image _slotImage = null;
        /// <summary>
        /// Mirrors focus: OnGotFocus sets it and OnLostFocus clears it without going through the
        /// property. DrawTracker uses it to pick the focused image.
        /// </summary>
        private bool _activity = false;
        private bool _hideTrackLine = false;

        /// <summary>
        /// Pointer state of the knob, moved between Normal, Focused, Pressed and Hover by the mouse
        /// and focus handlers.
        /// </summary>
        private ControlState _mouseState = ControlState.Normal;
        /// <summary>
        /// Anchor of the current drag. OnMouseDown sets it where the press lands, and OnMouseMove
        /// moves it to the pointer each time a move actually changes Value, so each step is
        /// measured from the last point that produced one.
        /// </summary>
        PointF Pstart;
        #endregion

        #region 构造函数
        /// <summary>
        /// Applies the default look and then fixes the height for the default layout. With the
        /// values below and no ticks or labels, FitSize gives 6 + 16 + 6 = 28 pixels.
        /// </summary>
        public MyNewTrackBar()
        {
            // ResizeRedraw repaints on every resize, and AllPaintingInWmPaint with DoubleBuffer
            // paints off-screen to avoid flicker. SupportsTransparentBackColor has to be on before
            // BackColor is set to Transparent below, because WinForms rejects a transparent back
            // colour on controls without that style.
            SetStyle(ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            // ResetAppearance sets the same values, except that it also sets the track thickness
            // to 3.
            Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ForeColor = Color.FromArgb(123, 125, 123);
            BackColor = Color.Transparent;

            _tickColor = Color.FromArgb(148, 146, 148);

            //窄太多了
            _smallTickWidth = 4;
            // These replace the field initialisers, so the 10 by 20 knob size declared with the
            // field does not apply to a constructed control.
            _trackerColor = Color.FromArgb(24, 130, 198);
            _trackerSize = new Size(16, 16);
            _indentWidth = 6;
            _indentHeight = 6;

            _trackLineColor = Color.FromArgb(90, 93, 90);
            _borderStyle = MACBorderStyle.None;
            _borderColor = SystemColors.ActiveBorder;
            _autoSize = true;

            // Only the height is fitted here because Orientation starts as Horizontal. The
            // assignment raises OnSizeChanged, which fits again to the same value.
            Height = FitSize.Height;
        }
        #endregion

        #region API
        /// <summary>
        /// With AutoSize on, only the dimension across the track is locked to FitSize; the length
        /// along the track stays whatever the layout gives it. Assigning Height or Width here
        /// raises this handler again, but the nested pass finds the size already fitted and leaves
        /// it unchanged.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (_autoSize)
            {
                if (_orientation == Orientation.Horizontal)
                {
                    Height = FitSize.Height;
                }
                else
                {
                    Width = FitSize.Width;
                }
            }
        }
        /// <summary>
        /// 获取或设置控件获得焦点时滑块的图片
        /// </summary>
        [Category("附加属性"), Description("控件获得焦点时滑块的图片")]
        public Image ActivityImage
        {
            get { return _activityImage; }
            // Each image setter only stores the reference and repaints. Invalidate(false) leaves
            // child controls out of the repaint.
            set
            {
                this._activityImage = value;
                Invalidate(false);
            }
        }
        /// <summary>
        /// 获取或设置鼠标在滑块上按下左键时滑块的图片
        /// </summary>
        [Category("附加属性"), Description("鼠标在滑块上按下左键时滑块的图片")]
        public Image pressedImage
        {
            get { return _pressedImage; }
            set
            {
                this._pressedImage = value;
                Invalidate(false);
            }
        }
        /// <summary>
        /// 获取或设置滑块正常时的图片
        /// </summary>
        [Category("附加属性"), Description("滑块正常时的图片")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                this._normalImage = value;
                Invalidate(false);
            }
        }
        /// <summary>
        /// 获取或设置鼠标进入滑块时的图片
        /// </summary>
        [Category("附加属性"), Description("鼠标进入滑块时的图片")]
        public Image HoverImage
        {
            get { return _hoverImage; }
            set
            {
                this._hoverImage = value;
                Invalidate(false);
            }
        }
        /// <summary>
        /// 获取或设置控件不可用时滑块的图片
        /// </summary>
        [Category("附加属性"), Description("控件不可用时滑块的图片")]
        public Image EnableImage
        {
            get { return _enableImage; }
            set
            {
                this._enableImage = value;
                Invalidate(false);
            }
        }
        public Image ValueImage
        {
            get { return _valueImage; }
            set
            {
                this._valueImage = value;
                Invalidate(false);
            }
        }
        public Image SlotImage
        {
            get { return _slotImage; }
            set
            {
                this._slotImage = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 获取或设置推子滑块滑过的轨道颜色
        /// </summary>
        [Category("附加属性"), Description("推子滑块滑过的轨道颜色")]
        public Color TrackBarColor
        {
            get { return _trackBarColor; }
            set
            {
                _trackBarColor = value;
                Invalidate(false);
            }
        }
        [Category("附加属性"), Description("轨道外框颜色")]
        public Color TrackBorder
        {
            get { return _trackBorder; }
            set
            {
                _trackBorder = value;
                Invalidate(false);
            }
        }
        [Category("附加属性"), Description("轨道内框颜色")]
        public Color TrackInnerBorder
        {
            get { return _trackInnerBorder; }
            set
            {
                _trackInnerBorder = value;
                Invalidate(false);
            }
        }
        /// <summary>
        /// 获取或设置是否自动大小
        /// </summary>
        [Category("附加属性"), Description("自动大小"), DefaultValue(true)]
        public override bool AutoSize
        {
            get { return _autoSize; }
            set
            {
                // Turning AutoSize on fits the control immediately, while turning it off keeps the
                // current size. FitSize carries over the present length along the track, so only
                // the cross dimension changes.
                if (_autoSize != value)
                {
                    _autoSize = value;
                    if (_autoSize) Size = FitSize;
                }
            }
        }

        /// <summary>
        /// 获取或设置为响应鼠标单击或Page Up,Page Down而移动的位置数
        /// </summary>
        [Category("附加属性"), Description("为响应鼠标单击或Page Up,Page Down而移动的位置数"), DefaultValue(2)]
        public int LargeChange
        {
            get { return _largeChange; }
            set
            {
                // Values below 1 are stored as 1, so a step of 0 or a negative step becomes 1.
                _largeChange = value;
                if (_largeChange < 1)
                    _largeChange = 1;
            }
        }

        /// <summary>
        /// 获取或设置滑块为响应键盘输入（箭头键）而移动的位置数
        /// </summary>
        [Category("附加属性"), Description("滑块为响应键盘输入（箭头键）而移动的位置数"), DefaultValue(1)]
        public int SmallChange
        {
            get { return _smallChange; }
            set
            {
                _smallChange = value;
                if (_smallChange < 1)
                    _smallChange = 1;
            }
        }

        /// <summary>
        /// 获取或设置轨道高度
        /// </summary>
        [Category("附加属性"), Description("轨道高度"), DefaultValue(4)]
        public int TrackLineHeight
        {
            get { return _trackLineHeight; }
            set
            {
                // Clamped to the range 1 to the knob's Height: with a 16-pixel knob, 20 is stored
                // as 16 and 0 as 1. A later TrackerSize change does not clamp it again.
                if (_trackLineHeight != value)
                {
                    _trackLineHeight = value;
                    if (_trackLineHeight < 1) _trackLineHeight = 1;
                    if (_trackLineHeight > _trackerSize.Height)
                        _trackLineHeight = _trackerSize.Height;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置刻度颜色
        /// </summary>
        [Category("附加属性"), Description("刻度颜色"), DefaultValue(1)]
        public Color TickColor
        {
            get { return _tickColor; }
            set
            {
                if (_tickColor != value)
                {
                    _tickColor = value;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置最大刻度线间的位置数
        /// </summary>
        [Category("附加属性"), Description("最大刻度线间的位置数"), DefaultValue(1)]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            {
                // Kept at 1 or more because DrawTickLine and DrawTickTextLine divide the range by
                // it.
                if (_tickFrequency != value)
                {
                    _tickFrequency = value;
                    if (_tickFrequency < 1) _tickFrequency = 1;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置刻度文本值缩小倍数
        /// </summary>
        [Category("附加属性"), Description("刻度文本值缩小倍数"), DefaultValue(1)]
        public int TickMultiple
        {
            get { return _tickMultiple; }
            set
            {
                // Unlike the other tick setters, this stores the value exactly as given.
                // DrawTickTextLine divides every label by it.
                _tickMultiple = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 获取或设置最小刻度线间的位置数
        /// </summary>
        [Category("附加属性"), Description("最小刻度线间的位置数"), DefaultValue(1)]
        public int SmallTickFrequency
        {
            get { return _smallTickFrequency; }
            set
            {
                // Kept at 1 or more because DrawTickLine divides the major spacing by it to count
                // minor ticks.
                if (_smallTickFrequency != value)
                {
                    _smallTickFrequency = value;
                    if (_smallTickFrequency < 1) _smallTickFrequency = 1;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置大刻度宽/高度
        /// </summary>
        [Category("附加属性"), Description("大刻度宽/高度"), DefaultValue(4)]
        public int SmallTickWidth
        {
            get { return _smallTickWidth; }
            set
            {
                if (_smallTickWidth != value)
                {
                    // Sets how much height FitSize reserves for each side that shows tick lines
                    // (this width plus one pixel), and also the length of each minor tick. The
                    // control is refitted when AutoSize is on.
                    _smallTickWidth = value;
                    if (_smallTickWidth < 1) _smallTickWidth = 1;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置缩进高度
        /// </summary>
        [Category("附加属性"), Description("缩进高度"), DefaultValue(6)]
        public int IndentHeight
        {
            get { return _indentHeight; }
            set
            {
                if (_indentHeight != value)
                {
                    // Negative values are stored as 0. FitSize adds this indent above and below
                    // the horizontal layout.
                    _indentHeight = value;
                    if (_indentHeight < 0) _indentHeight = 0;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置缩进宽度
        /// </summary>
        [Category("附加属性"), Description("缩进宽度"), DefaultValue(6)]
        public int IndentWidth
        {
            get { return _indentWidth; }
            set
            {
                if (_indentWidth != value)
                {
                    // Negative values are stored as 0. FitSize adds this indent on both sides of
                    // the vertical layout, and it trims both ends of a horizontal track.
                    _indentWidth = value;
                    if (_indentWidth < 0) _indentWidth = 0;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置滑块大小
        /// </summary>
        [Category("附加属性"), Description("滑块大小")]
        public Size TrackerSize
        {
            get { return _trackerSize; }
            set
            {
                if (_trackerSize != value)
                {
                    // No range check is applied here. A new size refits the control and shifts the
                    // track, ticks and labels, since OnPaint derives all of them from it.
                    _trackerSize = value;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置刻度文本样式
        /// </summary>
        [Category("附加属性"), Description("刻度文本样式"), DefaultValue(TickStyle.None)]
        public TickStyle TextTickStyle
        {
            get { return _textTickStyle; }
            set
            {
                if (_textTickStyle != value)
                {
                    // In horizontal mode, each labelled side adds the measured height of the
                    // Maximum string to FitSize.
                    _textTickStyle = value;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置刻度样式
        /// </summary>
        [Category("附加属性"), Description("刻度样式"), DefaultValue(TickStyle.None)]
        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set
            {
                if (_tickStyle != value)
                {
                    _tickStyle = value;
                    if (_autoSize) Size = FitSize;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置滑块推子颜色
        /// </summary>
        [Category("附加属性"), Description("滑块推子颜色")]
        public Color TrackerColor
        {
            get { return _trackerColor; }
            set
            {
                if (_trackerColor != value)
                {
                    _trackerColor = value;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置控件的值
        /// </summary>
        [Category("附加属性"), Description("控件的值")]
        public int Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    // Out-of-range input is clamped: with a range of 0 to 10, setting 15 stores
                    // 10. The equality test is made against the raw input, so setting 15 while
                    // Value is already 10 still raises ValueChanged with 10. Scroll is not raised
                    // here, because the interactive callers raise it themselves.
                    if (value < _minimum)
                        _value = _minimum;
                    else if (value > _maximum)
                        _value = _maximum;
                    else
                        _value = value;
                    OnValueChanged(_value);
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置双击鼠标时，控件返回的默认值
        /// </summary>
        [Category("附加属性"), Description("双击鼠标时，控件返回的默认值")]
        public int DefaultValue
        {
            get { return _defaultValue; }
            // Not checked against the range here. OnMouseDoubleClick ignores the value when it
            // falls outside Minimum to Maximum.
            set { _defaultValue = value; }
        }

        /// <summary>
        /// 获取或设置双击鼠标时，控件是否可以返回默认值
        /// </summary>
        [Category("附加属性"), Description("双击鼠标时，控件是否可以返回默认值")]
        public bool DoubleClickDefault
        {
            get { return _doubleClickDefault; }
            set { _doubleClickDefault = value; }
        }

        /// <summary>
        /// 获取或设置最小值
        /// </summary>
        [Category("附加属性"), Description("最小值")]
        public int Minimum
        {
            get { return _minimum; }
            set
            {
                // Raising the minimum pushes Maximum and Value up with it: with a range of 0 to 10
                // and Value 5, setting 20 makes the range 20 to 20 and Value 20. Value is changed
                // through the field, so no ValueChanged is raised. The refit is needed because
                // label heights are measured from the Maximum string.
                _minimum = value;
                if (_minimum > _maximum) _maximum = _minimum;
                if (_minimum > _value) _value = _minimum;
                if (_autoSize) Size = FitSize;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 获取或设置最大值
        /// </summary>
        [Category("附加属性"), Description("最大值")]
        public int Maximum
        {
            get { return _maximum; }
            set
            {
                // Lowering the maximum pulls Value down first and then Minimum: with a range of 0
                // to 10 and Value 3, setting -5 gives Value -5 and a range of -5 to -5. As with
                // Minimum, no ValueChanged is raised.
                _maximum = value;
                if (_maximum < _value) _value = _maximum;
                if (_maximum < _minimum) _minimum = _maximum;
                if (_autoSize) Size = FitSize;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 获取或设置控件的方向
        /// </summary>
        [Category("附加属性"), Description("控件的方向"), DefaultValue(Orientation.Horizontal)]
        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                if (value != _orientation)
                {
                    // The new orientation is stored before the swap so that, with AutoSize on, the
                    // OnSizeChanged calls raised by the Width and Height assignments fit the new
                    // axis. The sides are swapped only when the long side does not already run
                    // along the track; for example, a 200 by 28 control becomes 28 by 200 when
                    // made vertical.
                    _orientation = value;
                    //try to change proportion of width and height
                    int tmp;
                    if (_orientation == Orientation.Horizontal)
                    {
                        if (Width < Height)
                        {
                            tmp = Width;
                            Width = Height;
                            Height = tmp;
                        }
                    }
                    else
                    {
                        if (Width > Height)
                        {
                            tmp = Width;
                            Width = Height;
                            Height = tmp;
                        }
                    }
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置边界类型
        /// </summary>
        [Category("附加属性"), Description("获取或设置边界类型"), DefaultValue(typeof(MACBorderStyle), "None"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public MACBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                if (_borderStyle != value)
                {
                    _borderStyle = value;
                    Invalidate(false);
                }
            }
        }

        /// <summary>
        /// 获取或设置边框颜色
        /// </summary>
        [Category("附加属性"), Description("获取或设置边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                if (value != _borderColor)
                {
                    _borderColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 获取或设置轨道线的颜色
        /// </summary>
        [Category("附加属性"), Description("轨道线的颜色")]
        public Color TrackLineColor
        {
            get { return _trackLineColor; }
            set
            {
                if (value != _trackLineColor)
                {
                    _trackLineColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 获取或设置指示滑块是否画图片
        /// </summary>
        [Category("附加属性"), Description("指示滑块是否画图片")]
        public bool TrackerImage
        {
            get { return _trackerImage; }
            set
            {
                _trackerImage = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 获取或设置指示控件是否已获取焦点
        /// </summary>
        [Category("附加属性"), Description("指示控件是否已获取焦点")]
        public bool Activity
        {
            get { return _activity; }
            set
            {
                // Writing the same value does nothing. A change repaints so the knob can switch
                // images.
                if (_activity == value) return;
                _activity = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// 获取或设置指示控件是否显示轨道
        /// </summary>
        [Category("附加属性"), Description("指示控件是否显示轨道")]
        public bool HideTrackLine
        {
            get { return _hideTrackLine; }
            set
            {
                // Read by the horizontal branch of OnPaint, which skips DrawTrackLine when this is
                // true.
                _hideTrackLine = value;
                Invalidate();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Size of area need for drawing.
        /// </summary>
        [Browsable(false), Description("Gets the Size of area need for drawing.")]
        private Size FitSize
        {
            // Follows the layout order of OnPaint's horizontal branch: top indent, top labels, top
            // ticks (tick width plus one), knob height, bottom ticks, bottom labels, bottom
            // indent. With 4-pixel ticks and labels on both sides, a 16-pixel knob and a measured
            // label height of 14, the height is 6 + 14 + 5 + 16 + 5 + 14 + 6 = 66. The vertical
            // case counts only the indents and the knob's Height, and the length along the track
            // is copied from the current client size.
            get
            {
                Size size;
                float textHeight;
                // A Graphics is created only to measure the label text and is disposed before
                // returning. The fractional total is truncated by the int cast.
                Graphics g = CreateGraphics();
                float wh = 0;
                if (_orientation == Orientation.Horizontal)
                {
                    wh = _indentHeight;
                    textHeight = g.MeasureString(_maximum.ToString(), Font).Height;
                    if ((_textTickStyle == TickStyle.TopLeft) || (_textTickStyle == TickStyle.Both))
                        wh += textHeight;
                    if ((_tickStyle == TickStyle.TopLeft) || (_tickStyle == TickStyle.Both))
                        wh += _smallTickWidth + 1;
                    wh += _trackerSize.Height;
                    if ((_tickStyle == TickStyle.BottomRight) || (_tickStyle == TickStyle.Both))
                    {
                        wh += 1; wh += _smallTickWidth;
                    }
                    if ((_textTickStyle == TickStyle.BottomRight) || (_textTickStyle == TickStyle.Both))
                        wh += textHeight;
                    wh += _indentHeight;
                    size = new Size(ClientRectangle.Width, (int)wh);
                }
                else
                {
                    wh = _indentWidth;
                    wh += _trackerSize.Height;
                    wh += _indentWidth;
                    size = new Size((int)wh, ClientRectangle.Height);

                }
                g.Dispose();

                return size;
            }
        }

        /// <summary>
        /// Gets the rectangle containing the tracker.
        /// </summary>
        [Description("Gets the rectangle containing the tracker.")]
        private RectangleF TrackerRect
        {
            // Computes the knob rectangle with the same position formula as OnPaint, then shrinks
            // it by one pixel at each end across the track. The position is computed in integer
            // arithmetic before it becomes a float: with a 200-wide control, 6-pixel indents, a
            // 16-pixel knob and a range of 0 to 10, Value 3 gives (188 - 16) * 3 / 10 = 51, plus
            // the left edge of 6, so the knob starts at x = 57.
            get
            {
                RectangleF tmpTracker;
                float textHeight;
                Graphics g = CreateGraphics();
                Rectangle drawRect = Rectangle.Inflate(ClientRectangle, -_indentWidth, -_indentHeight);
                float wh = 0; float pos;
                if (_orientation == Orientation.Horizontal)
                {
                    wh = _indentHeight;
                    textHeight = g.MeasureString(_maximum.ToString(), Font).Height;
                    if ((_textTickStyle == TickStyle.TopLeft) || (_textTickStyle == TickStyle.Both))
                        wh += textHeight;
                    if ((_tickStyle == TickStyle.TopLeft) || (_tickStyle == TickStyle.Both))
                        wh += _smallTickWidth + 1;



                    // Equal bounds would divide by zero, so the knob is placed at the start of the
                    // drawing area instead.
                    if (_maximum == _minimum)
                        pos = drawRect.Left;
                    else
                        pos = (drawRect.Width - _trackerSize.Width) * (_value - _minimum) / (_maximum - _minimum) + drawRect.Left;

                    tmpTracker = new RectangleF(pos, wh, _trackerSize.Width, _trackerSize.Height);
                    tmpTracker.Inflate(0, -1);
                }
                else
                {
                    wh = _indentWidth;
                    textHeight = g.MeasureString(_maximum.ToString(), Font).Width;
                    if ((_textTickStyle == TickStyle.TopLeft) || (_textTickStyle == TickStyle.Both))
                        wh += textHeight;
                    if ((_tickStyle == TickStyle.TopLeft) || (_tickStyle == TickStyle.Both))
                        wh += _smallTickWidth + 1;

                    // The vertical position grows upward: pos is the offset from the bottom of the
                    // drawing area. Minimum puts the knob's bottom on drawRect.Bottom, and Maximum
                    // gives an offset of the travel length, which puts the knob's top on
                    // drawRect.Top.
                    if (_maximum == _minimum)
                        pos = drawRect.Top;
                    else
                        pos = (drawRect.Height - _trackerSize.Width) * (_value - _minimum) / (_maximum - _minimum);

                    tmpTracker = new RectangleF(wh, drawRect.Bottom - pos - _trackerSize.Width, _trackerSize.Height, _trackerSize.Width);
                    tmpTracker.Inflate(-1, 0);
                }
                g.Dispose();

                return tmpTracker;
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// The native triggering method for ValueChanged.  Any new custom classes can use this function to activate the
        /// ValueChanged Event.
        /// </summary>
        /// <param name="value"></param>
        public virtual void OnValueChanged(int value)
        {
            // Public and virtual so subclasses can raise or extend the notification. The int value
            // is widened to decimal for the handler.
            if (ValueChanged != null)
                ValueChanged(this, value);
        }

        /// <summary>
        /// The native triggering method for OnScroll.  Use this method to activate the OnScroll Event.
        /// </summary>
        public virtual void OnScroll()
        {
            // Exceptions thrown by Scroll subscribers are caught and shown in a message box
            // instead of propagating. Increment and Decrement raise Scroll directly, so they do
            // not pass through this handler.
            try
            {
                if (Scroll != null)
                    Scroll(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show("OnScroll Exception: " + ex.Message);

            }
        }

        /// <summary>
        /// 增量程序
        /// </summary>
        /// <param name="value"></param>
        public void Increment(int value)
        {
            // Raises ValueChanged and then Scroll on every call, even when Value is already at
            // Maximum and does not move. The result is capped at Maximum: Value 9 with a step of 2
            // on a 0 to 10 range gives 10.
            if (_value < _maximum)
            {
                _value += value;
                if (_value > _maximum)
                    _value = _maximum;
            }
            else _value = _maximum;

            OnValueChanged(_value);

            if (Scroll != null)
                Scroll(this, new EventArgs());

            Invalidate(false);
        }

        /// <summary>
        /// 递减程序
        /// </summary>
        /// <param name="value"></param>
        public void Decrement(int value)
        {
            // Floors the result at Minimum; for example, Value 1 minus 2 on a 0 to 10 range gives
            // 0. It raises Scroll before ValueChanged, the reverse of Increment's order, and both
            // events fire even when nothing moved.
            if (_value > _minimum)
            {
                _value -= value;
                if (_value < _minimum)
                    _value = _minimum;
            }
            else _value = _minimum;

            if (Scroll != null)
                Scroll(this, new EventArgs());

            OnValueChanged(_value);

            Invalidate(false);
        }

        /// <summary>
        /// 设置最大最小值
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        public void SetRange(int minValue, int maxValue)
        {
            // Applies the minimum, then the maximum, then lowers the minimum if it ended above the
            // maximum. SetRange(20, 10) with Value 5 raises Value to 20, lowers it to 10, and
            // leaves a range of 10 to 10. Unlike the Minimum and Maximum setters it does not refit
            // the size, and like them it raises no ValueChanged.
            _minimum = minValue;
            if (_minimum > _value)
                _value = _minimum;
            _maximum = maxValue;
            if (_maximum < _value)
                _value = _maximum;
            if (_maximum < _minimum)
                _minimum = _maximum;
            Invalidate(false);
        }

        /// <summary>
        /// 重置外观属性
        /// </summary>
        public void ResetAppearance()
        {
            // Writes the fields directly instead of through the properties, so there are no
            // intermediate refits or repaints; a single refit and repaint follow at the end. Font,
            // ForeColor and BackColor go through the base properties.
            Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ForeColor = Color.FromArgb(123, 125, 123);
            BackColor = Color.Transparent;

            _tickColor = Color.FromArgb(148, 146, 148);

            //太窄了
            _smallTickWidth = 4;
            _trackerColor = Color.FromArgb(24, 130, 198);
            _trackerSize = new Size(16, 16);
            _indentWidth = 6;
            _indentHeight = 6;

            _trackLineColor = Color.FromArgb(90, 93, 90);
            _trackLineHeight = 3;
            _borderStyle = MACBorderStyle.None;
            _borderColor = SystemColors.ActiveBorder;

            if (_autoSize) Size = FitSize;

            Invalidate();
        }
        #endregion

        #region Event
        /// <summary>
        /// 失去焦点时的鼠标状态、控件焦点
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            // Clears the focus state so the next paint draws the unfocused knob image.
            _activity = false;
            _mouseState = ControlState.Normal;
            Invalidate(false);
            base.OnLostFocus(e);
        }
        /// <summary>
        /// 鼠标移动时改变游标位置
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Turns drag distance into a value step by scaling pixels by the range divided by the
            // usable track length. With a 200-wide control, 6-pixel indents and a 16-pixel knob,
            // the usable length is 200 - 12 - 16 = 172; on a 0 to 10 range, a 30-pixel move gives
            // 30 * 10 / 172 = 1.74, which is truncated to 1.
            int valueDelta = 0;
            int oldValue = 0;
            int newValue = 0;
            // Unless a drag that began on the knob is under way, valueDelta stays 0 and the
            // assignment below leaves Value as it is, so hovering never moves the knob.
            if ((leftButtonDown) && (e.Button == MouseButtons.Left))
            {
                if (_orientation == Orientation.Horizontal)
                {
                    float fmove = e.X - Pstart.X;
                    valueDelta = (int)(fmove * (_maximum - _minimum) / (Width - 2 * _indentWidth - _trackerSize.Width));
                }
                else
                {
                    // Screen Y grows downward, so the subtraction is reversed to make an upward
                    // drag raise the value.
                    float fmove = Pstart.Y - e.Y;
                    valueDelta = (int)(fmove * (_maximum - _minimum) / (Height - 2 * _indentHeight - _trackerSize.Width));
                }
            }

            oldValue = _value;
            newValue = _value + valueDelta;

            // newValue is clamped before it is assigned. The Value setter then raises ValueChanged
            // only when the result differs from the current value.
            if (newValue < _minimum)
            {
                Value = _minimum;
            }
            else if (newValue > _maximum)
            {
                Value = _maximum;
            }
            else
            {
                Value = newValue;
            }

            Invalidate(false);

            // Pstart moves only when the value changed, so small motions keep adding up from the
            // old anchor until they reach a full step. Any fraction left over, like the 0.74
            // above, is dropped when the anchor jumps to the pointer.
            if (oldValue != _value)
            {
                Pstart = e.Location;//每次都是从上次移动的结果的地方开始，目的是为了取得坐标方向的移动量。
                OnScroll();
            }

            base.OnMouseMove(e);
        }
        /// <summary>
        /// 鼠标按下改变状态
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // In the designer, the press is left to the design surface.
            if (DesignMode) return;

            // Capturing the mouse keeps move and up events arriving while a drag leaves the
            // control's bounds; OnMouseUp releases it. Focus normally runs OnGotFocus, so
            // _activity is already true when the state is chosen below.
            Capture = true;
            Focus();

            if (e.Button == MouseButtons.Left)
            {
                // Only a press inside the knob rectangle from the last paint starts a drag. A
                // press elsewhere on the track does not move the value.
                if (_trackerRect.Contains(e.Location))
                {
                    _mouseState = ControlState.Pressed;
                    Pstart = e.Location;//当开始移动时，开始时的坐标
                    leftButtonDown = true;
                }
                else
                {
                    if (_activity)
                    {
                        _mouseState = ControlState.Focused;
                    }
                    else
                    {
                        _mouseState = ControlState.Normal;
                    }
                }

                Invalidate(false);
            }
            base.OnMouseDown(e);
        }
        /// <summary>
        /// 鼠标抬起时改变状态
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Ends any drag and releases the capture taken in OnMouseDown. The state becomes Hover
            // if the button is released over the knob.
            leftButtonDown = false;

            Capture = false;

            if (_trackerRect.Contains(e.Location))
            {
                _mouseState = ControlState.Hover;
            }
            else
            {
                
                if (_activity)
                {
                    _mouseState = ControlState.Focused;
                }
                else
                {
                    _mouseState = ControlState.Normal;
                }
            }

            Invalidate(false);

            base.OnMouseUp(e);
        }
        /// <summary>
        /// 鼠标离开时改变状态
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the control drops any hover or pressed look, falling back to Focused or
            // Normal depending on focus. leftButtonDown is not touched here.
            if (_activity)
                _mouseState = ControlState.Focused;
            else
                _mouseState = ControlState.Normal;

            Invalidate(false);

            base.OnMouseLeave(e);
        }
        #region New Event
        /// <summary>
        /// Raised by a left double-click inside the knob, and only when DoubleClickDefault is
        /// false.
        /// </summary>
        [Category("附加属性"), Description("双击推子时发生")]
        public event EventHandler TrackerDoubleClick = null;

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // The base event is raised first for every double-click. The knob-specific handling
            // below applies only to the left button inside the knob.
            base.OnMouseDoubleClick(e);

            if (e.Button != MouseButtons.Left)
                return;

            if (!_trackerRect.Contains(e.Location))
                return;

            if (_doubleClickDefault)
            {
                // A DefaultValue outside the range, such as 15 on a 0 to 10 range, makes the
                // double-click do nothing: neither a reset nor TrackerDoubleClick follows.
                if ((_defaultValue >= _minimum) &&
                    (_defaultValue <= _maximum))
                {
                    if (Value != _defaultValue)
                    {
                        Value = _defaultValue;
                        OnScroll();
                    }
                }
            }
            else
            {
                if (TrackerDoubleClick != null)
                    TrackerDoubleClick(this, e);
            }
        }
        #endregion

        #region 活动状态事件
        /// <summary>
        /// 获得焦点
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            // Marks the control as focused so DrawTracker picks the focused knob image.
            _activity = true;
            _mouseState = ControlState.Focused;
            Invalidate(false);
            base.OnGotFocus(e);
        }
        /// <summary>
        /// 重绘控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            Invalidate(false);
            base.OnClick(e);
        }
        #endregion

        #region ProcessCmdKey
        /// <summary>
        /// 包括键盘的Left Right Up Down
        /// 方向键的工作
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // retValue starts as true, so messages other than the two codes tested are reported as
            // handled without reaching the base. Arrow keys are matched against keyData including
            // modifiers, so an arrow pressed with Shift or Ctrl goes to the base instead. Left and
            // Down decrease the value and Up and Right increase it, which matches the vertical
            // layout where higher values sit higher up.
            bool retValue = true;
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
            {
                switch (keyData)
                {
                    case Keys.Left:
                    case Keys.Down:
                        Decrement(_smallChange);
                        break;

                    case Keys.Up:
                    case Keys.Right:
                        Increment(_smallChange);
                        break;

                    default:
                        retValue = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return retValue;
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Paint
        /// <summary>
        /// 画一切
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Lays the parts out across the track in the same order FitSize sizes them, using wh
            // as the running offset from the top (horizontal) or left (vertical). Tick-line
            // rectangles are placed from the control's centre rather than from wh. The knob
            // rectangle is stored in _trackerRect before DrawTrackLine runs, because that method
            // measures its fill from it, and the knob itself is drawn last so it sits on top of
            // the border and track.
            RectangleF rect;
            float textHeight;
            Rectangle drawRect = Rectangle.Inflate(ClientRectangle, -_indentWidth, -_indentHeight);
            float wh = 0;
            float pos;

            //绘制横着的滑块
            if (_orientation == Orientation.Horizontal)
            {
                wh = _indentHeight;
                //设置刻度标签的高度
                textHeight = e.Graphics.MeasureString(_maximum.ToString(), Font).Height;
                // Labels are sized from the Maximum string, so FitSize, which measures the same
                // string, reserves matching room.
                if ((_textTickStyle == TickStyle.TopLeft) || (_textTickStyle == TickStyle.Both))
                {
                    rect = new RectangleF(drawRect.Left, wh, drawRect.Width, textHeight);
                    // Labels and ticks are inset by half the knob length at each end, so the first
                    // and last ones sit under the knob's centre at Minimum and Maximum. With
                    // drawRect running from 6 to 194 and a 16-pixel knob, they span 14 to 186.
                    rect.Inflate(-_trackerSize.Width / 2, 0);
                    DrawTickTextLine(e.Graphics, rect, _tickFrequency, _minimum, _maximum, ForeColor, Font, _orientation);
                    //多加过一次标签的高度
                    wh += textHeight;
                }

                //指针上的刻度记数线
                if ((_tickStyle == TickStyle.TopLeft) || (_tickStyle == TickStyle.Both))
                {
                    // Top ticks sit just above the centred knob. With Height 28, a 16-pixel knob
                    // and a 4-pixel track, they start at y = (28 - 16) / 2 - 3 = 3 and are 16 / 2
                    // - 4 / 2 = 6 pixels tall.
                    rect = new RectangleF(drawRect.Left, (Height - _trackerSize.Height) / 2 - 3, drawRect.Width, _trackerSize.Height / 2 - _trackLineHeight / 2);
                    rect.Inflate(-_trackerSize.Width / 2, 0);
                    DrawTickLine(e.Graphics, rect, _tickFrequency, _smallTickFrequency, rect.Left, rect.Top, _minimum, _maximum, _tickColor, _orientation);
                    wh += _smallTickWidth + 1;
                }

                if (_maximum == _minimum)
                    pos = drawRect.Left;
                else
                    pos = (drawRect.Width - _trackerSize.Width) * (_value - _minimum) / (_maximum - _minimum) + drawRect.Left;

                _trackerRect = new RectangleF(pos, wh, _trackerSize.Width, _trackerSize.Height);
                // The track strip is centred on the knob's thickness and moved up 2 pixels. With
                // wh 6, a 16-pixel knob and a 4-pixel track, it starts at y = 6 + 8 - 2 - 2 = 10.
                rect = new RectangleF(drawRect.Left, wh + (_trackerSize.Height) / 2 - (_trackLineHeight / 2) - 2, drawRect.Width, _trackLineHeight);

                //画轨道线
                if (!_hideTrackLine)
                    DrawTrackLine(e.Graphics, rect);
                wh += _trackerSize.Height;//推子高度上移动一个滑块高度

                if ((_tickStyle == TickStyle.BottomRight) || (_tickStyle == TickStyle.Both))
                {
                    wh += 1;
                    // Bottom ticks start 3 pixels below the lower edge of the track, measured from
                    // the control's centre, and are a fixed 4 pixels tall.
                    rect = new RectangleF(drawRect.Left, Height / 2 + _trackLineHeight / 2 + 3, drawRect.Width, 4);
                    rect.Inflate(-_trackerSize.Width / 2, 0);
                    DrawTickLine(e.Graphics, rect, _tickFrequency, _smallTickFrequency, rect.Left, rect.Top, _minimum, _maximum, _tickColor, _orientation);
                    wh += _smallTickWidth;
                }

                if ((_textTickStyle == TickStyle.BottomRight) || (_textTickStyle == TickStyle.Both))
                {
                    rect = new RectangleF(drawRect.Left, wh, drawRect.Width, textHeight);
                    rect.Inflate(-_trackerSize.Width / 2, 0);
                    DrawTickTextLine(e.Graphics, rect, _tickFrequency, _minimum, _maximum, ForeColor, Font, _orientation);
                    wh += textHeight;
                }
            }
            else //纵向滑块的设置
            {
                //如果设置了轨道槽图片
                if (_slotImage != null)
                {
                    // The slot image is copied into a new bitmap of the same size, drawn at the
                    // left edge and centred vertically.
                    Bitmap b = new Bitmap(_slotImage.Width, _slotImage.Height);
                    Graphics g = Graphics.FromImage(b);
                    Rectangle rec = new Rectangle(new Point(0, 0), new Size(_slotImage.Width, _slotImage.Height));
                    Rectangle rec2 = new Rectangle(new Point(0, 0), new Size(_slotImage.Width, _slotImage.Height));
                    g.DrawImage(_slotImage, rec, rec2, GraphicsUnit.Pixel);
                    g.Dispose();
                    e.Graphics.DrawImage(b, 0, (Height - _slotImage.Height) / 2);
                    b.Dispose();
                }

                wh = _indentWidth;
                // In vertical mode the labels sit beside the track, so the string's width takes
                // the place of its height.
                textHeight = e.Graphics.MeasureString(_maximum.ToString(), Font).Width;
                if ((_textTickStyle == TickStyle.TopLeft) || (_textTickStyle == TickStyle.Both))
                {
                    rect = new RectangleF(wh, drawRect.Top, textHeight, drawRect.Height);
                    rect.Inflate(0, -_trackerSize.Width / 2);
                    DrawTickTextLine(e.Graphics, rect, _tickFrequency, _minimum, _maximum, ForeColor, Font, _orientation);
                    wh += textHeight;
                }
                if ((_tickStyle == TickStyle.TopLeft) || (_tickStyle == TickStyle.Both))
                {
                    rect = new RectangleF(Width / 2 - _trackerSize.Height / 2, drawRect.Top, _trackerSize.Height / 2 - 2, drawRect.Height);
                    rect.Inflate(0, -_trackerSize.Width / 2);
                    DrawTickLine(e.Graphics, rect, _tickFrequency, _smallTickFrequency, rect.Left, rect.Top, _minimum, _maximum, _tickColor, _orientation);
                    wh += _smallTickWidth + 1;
                }
                if (_maximum == _minimum)
                    pos = drawRect.Top;
                else
                    pos = ((drawRect.Height - _trackerSize.Width) * (_value - _minimum)) / (_maximum - _minimum);

                // The vertical knob is placed at the left indent and uses the bottom-up position,
                // so Minimum puts it at the bottom of the drawing area.
                _trackerRect = new RectangleF(_indentWidth, drawRect.Bottom - pos - _trackerSize.Width, _trackerSize.Height, _trackerSize.Width);

                //画推子下的轨道线
                rect = new RectangleF(_indentWidth + (_trackerSize.Height) / 2 - _trackLineHeight / 2, drawRect.Top, _trackLineHeight, drawRect.Height);
                DrawTrackLine(e.Graphics, rect);
                wh += _trackerSize.Height;
                if ((_tickStyle == TickStyle.BottomRight) || (_tickStyle == TickStyle.Both))
                {
                    wh += 1;
                    // Bottom ticks sit right of the centre by the track thickness, in a strip 2
                    // pixels wide.
                    rect = new RectangleF((Width / 2) + _trackLineHeight, drawRect.Top, 2, drawRect.Height);
                    rect.Inflate(0, -_trackerSize.Width / 2);
                    DrawTickLine(e.Graphics, rect, _tickFrequency, _smallTickFrequency, rect.Left, rect.Top, _minimum, _maximum, _tickColor, _orientation);
                    wh += _smallTickWidth;
                }

                if ((_textTickStyle == TickStyle.BottomRight) || (_textTickStyle == TickStyle.Both))
                {
                    rect = new RectangleF(wh, drawRect.Top, textHeight, drawRect.Height);
                    rect.Inflate(0, -_trackerSize.Width / 2);
                    DrawTickTextLine(e.Graphics, rect, _tickFrequency, _minimum, _maximum, ForeColor, Font, _orientation);
                    wh += textHeight;
                }
            }

            DrawBorder(e.Graphics);
            // With equal bounds no knob is drawn at all, though the track and border still are.
            if (_maximum == _minimum) return;
            DrawTracker(e.Graphics, _trackerRect);

        }

        /// <summary>
        /// 如果设置了轨道的图片源,且导入成功,将设置图片为滚动条
        /// </summary>
        /// <param name="g"></param>
        /// <param name="drawRect"></param>
        private void SetImage(Graphics g, RectangleF drawRect)
        {
            // Draws the filled part of the track from ValueImage, using its bottom rows up to the
            // requested height. SlotImage must also be set, since the slot's height sets the
            // vertical placement. With Height 200, a 180-pixel slot and a fill of 50, the fill is
            // drawn at y = 200 - 50 - 10 - 2 = 138, so its bottom lands 2 pixels above the slot's
            // bottom at 190. Horizontally, the fill is centred on the control.
            if (_valueImage == null) return;

            Bitmap b = new Bitmap(_valueImage.Width, (int)drawRect.Height);
            Graphics newGraph = Graphics.FromImage(b);
            Bitmap pic = GetPart(_valueImage, _valueImage.Width, (int)drawRect.Height);
            newGraph.DrawImage(pic, 0, 0);

            g.DrawImage(b, (Width - _valueImage.Width) / 2, Height - (int)drawRect.Height - (Height - _slotImage.Height) / 2 - 2);
            // The intermediate bitmap, its Graphics and the cropped part are all disposed once the
            // copy has been drawn.
            newGraph.Dispose();
            b.Dispose();
            pic.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// 裁剪图片
        /// </summary>
        /// <param name="originalImg"></param>
        /// <param name="pPartWidth"></param>
        /// <param name="pPartHeight"></param>
        /// <returns></returns>
        private Bitmap GetPart(Image originalImg, int pPartWidth, int pPartHeight)
        {
            // Builds a bitmap as wide as requested and as tall as ValueImage, then copies the
            // source's bottom pPartHeight rows into its top. For a 180-pixel image and a part of
            // 50, source rows 130 to 179 land on rows 0 to 49, and the rest of the new bitmap is
            // left untouched. The crop bounds come from ValueImage, which is the image SetImage
            // passes in.
            Bitmap newBitmap = new Bitmap(pPartWidth, _valueImage.Height);
            Graphics newGraph = Graphics.FromImage(newBitmap);
            Rectangle destRect = new Rectangle(new Point(0, 0), new Size(pPartWidth, pPartHeight));
            Rectangle srcRect = new Rectangle(new Point(0, _valueImage.Height - pPartHeight), new Size(pPartWidth, pPartHeight));

            newGraph.DrawImage(originalImg, destRect, srcRect, GraphicsUnit.Pixel);
            newGraph.Dispose();
            return newBitmap;
        }

        /// <summary>
        /// 画推子滑过的轨道
        /// </summary>
        /// <param name="g"></param>
        /// <param name="drawRect"></param>
        private void DrawTrackLine(Graphics g, RectangleF drawRect)
        {
            // Draws nothing by itself: it works out how much of the track lies behind the knob and
            // hands that rectangle to SetImage, which returns at once when ValueImage is null. The
            // track rectangle is first moved down by a quarter of the knob's Height and made 6
            // pixels shorter.
            RectangleF rectoutter = new RectangleF(drawRect.X - 1,
                drawRect.Y + _trackerSize.Height / 4, drawRect.Width,
                drawRect.Height - 6);

            bool dir = this.Orientation == Orientation.Horizontal;

            SmoothingModeGraphics smg = new SmoothingModeGraphics(g);
            RectangleF trackbar = _trackerRect;
            float deswidth = 0.0f;
            int minimum = this.Minimum;
            int maximum = this.Maximum;

            float value = dir ? trackbar.Left - rectoutter.Left : trackbar.Bottom - rectoutter.Bottom;
            if (dir)
            {
                if (value == minimum)
                {
                    deswidth = 0.0f;
                }
                else if (value == maximum)
                {
                    deswidth = trackbar.Right - (rectoutter.Left + 1);
                    rectoutter.Width = deswidth;
                }
                else
                {
                    deswidth = trackbar.Right - (rectoutter.Left + (int)(trackbar.Width * 0.5f));
                    rectoutter.Width = deswidth;
                }
            }
            else
            {
                if (value == minimum)
                {
                    deswidth = 0.0f;
                }
                else if (value == maximum)
                {
                    deswidth = rectoutter.Bottom - (trackbar.Top + 1);
                    rectoutter.Y = trackbar.Top - 1;
                    rectoutter.Height = deswidth;
                }
                else
                {
                    // In the general vertical case, the fill runs from the knob's middle down to
                    // the bottom of the track. With the track rectangle spanning y 10 to 192 and a
                    // knob whose top is 100 and height is 16, deswidth is 192 - 108 = 84, and the
                    // rectangle starts at 100 + 8 - 2 = 106.
                    deswidth = rectoutter.Bottom - (trackbar.Top + (int)(trackbar.Height * 0.5f));
                    rectoutter.Y = trackbar.Top + (int)(trackbar.Height * 0.5f) - 2;
                    rectoutter.Height = deswidth;
                }
            }
            // Both orientations end with the height set to two less than deswidth, so the example
            // above asks SetImage for a fill 82 pixels tall. A deswidth of 1 or less draws
            // nothing.
            rectoutter.Height = deswidth - 2;
            if (deswidth > 1)
            {
                SetImage(g, rectoutter);
            }
            smg.Dispose();
        }

        /// <summary>
        ///生成路径
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bounds"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        private GraphicsPath CreateRoundRectanglePath(Graphics g, RectangleF bounds, float radius)
        {
            // Traces the outline clockwise from the top-left corner, joining each quarter arc to
            // the next straight edge. The arcs are drawn in boxes radius pixels square, and
            // CloseFigure joins the last edge back to the first arc. The caller owns the returned
            // path and has to dispose it.
            GraphicsPath path = new GraphicsPath();
            path.AddArc(bounds.Left, bounds.Top, radius, radius, 180, 90);
            path.AddLine(bounds.Left + radius, bounds.Top, bounds.Right - radius, bounds.Top);
            path.AddArc(bounds.Right - radius, bounds.Top, radius, radius, 270, 90);
            path.AddLine(bounds.Right, bounds.Top + radius, bounds.Right, bounds.Bottom - radius);
            path.AddArc(bounds.Right - radius, bounds.Bottom - radius, radius, radius, 0, 90);
            path.AddLine(bounds.Right - radius, bounds.Bottom, bounds.Left + radius, bounds.Bottom);
            path.AddArc(bounds.Left, bounds.Bottom - radius, radius, radius, 90, 90);
            path.AddLine(bounds.Left, bounds.Bottom - radius, bounds.Left, bounds.Top + radius);
            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// 用颜色或者图片渲染推子的形状
        /// </summary>
        /// <param name="g"></param>
        /// <param name="trackerRect"></param>
        private void DrawTracker(Graphics g, RectangleF trackerRect)
        {
            if (_trackerImage)
            {
                // With TrackerImage on, NormalImage must be set while the control is enabled and
                // unfocused, ActivityImage while it is focused, and EnableImage while it is
                // disabled. Otherwise building the bitmap fails. The chosen image is copied into a
                // bitmap that is disposed after drawing.
                Bitmap myBitmap;

                if (Enabled)
                {
                    if (_activity)
                    {
                        myBitmap = new Bitmap(_activityImage);
                    }
                    else
                    {
                        myBitmap = new Bitmap(_normalImage);
                    }
                }
                else
                {
                    myBitmap = new Bitmap(_enableImage);
                }

                g.DrawImage(myBitmap, trackerRect);
                myBitmap.Dispose();
            }
            else
            {
                // Without images, the helper draws the knob shape in TrackerColor, taking the
                // orientation into account.
                DrawMACStyleHelper.DrawAquaPill(g, trackerRect,
                    _trackerColor,
                    this._orientation);
            }
        }

        /// <summary>
        /// 绘制刻度文本
        /// </summary>
        /// <param name="g"></param>
        /// <param name="drawRect"></param>
        /// <param name="tickFrequency"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="foreColor"></param>
        /// <param name="font"></param>
        /// <param name="orientation"></param>
        private void DrawTickTextLine(Graphics g, RectangleF drawRect, int tickFrequency,
            int minimum, int maximum, Color foreColor, Font font, Orientation orientation)
        {
            // Equal bounds would divide by zero below, so no labels are drawn.
            if (maximum == minimum) return;
            // tickcount is the index of the last label the loop places. When the range is an exact
            // multiple of the frequency, it is reduced by one so the loop stops before Maximum,
            // which is then drawn once at the far end. On 0 to 10 with frequency 5 the loop draws
            // 0 and 5 and the end label is 10; with frequency 3 it draws 0, 3, 6 and 9, then 10.
            int tickcount = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0) tickcount--;

            StringFormat stringformat = new StringFormat();
            stringformat.FormatFlags = StringFormatFlags.NoWrap;
            stringformat.LineAlignment = StringAlignment.Center;
            stringformat.Alignment = StringAlignment.Center;
            stringformat.Trimming = StringTrimming.EllipsisCharacter;
            stringformat.HotkeyPrefix = HotkeyPrefix.Show;

            Brush sb = new SolidBrush(foreColor);

            string tickvalue;
            float tick;
            int i;
            if (_orientation == Orientation.Horizontal)
            {
                // Labels are centred on their points along the strip; with a strip 172 wide and
                // frequency 5 on a range of 10, they are 86 pixels apart. Label values come from
                // the _minimum and _maximum fields and are divided by TickMultiple in integer
                // arithmetic.
                tick = drawRect.Width * tickFrequency / (float)(maximum - minimum);
                for (i = 0; i <= tickcount; i++)
                {
                    tickvalue = Convert.ToString((_minimum + tickFrequency * i) / _tickMultiple, 10);
                    g.DrawString(tickvalue, font, sb, drawRect.Left + tick * i, drawRect.Top + drawRect.Height / 2f, stringformat);
                }
                tickvalue = Convert.ToString(_maximum / _tickMultiple, 10);
                g.DrawString(tickvalue, font, sb, drawRect.Right, drawRect.Top + drawRect.Height / 2f, stringformat);
            }
            else
            {
                // Vertical labels run bottom-up, with Minimum at the bottom and Maximum at the
                // top, centred across the strip.
                tick = drawRect.Height * tickFrequency / (float)(maximum - minimum);
                for (i = 0; i <= tickcount; i++)
                {
                    tickvalue = Convert.ToString((_minimum + tickFrequency * i) / _tickMultiple, 10);
                    g.DrawString(tickvalue, font, sb, drawRect.Left + drawRect.Width / 2f, drawRect.Bottom - tick * i, stringformat);
                }
                tickvalue = Convert.ToString(_maximum / _tickMultiple, 10);
                g.DrawString(tickvalue, font, sb, drawRect.Left + drawRect.Width / 2f, drawRect.Top, stringformat);
            }
            sb.Dispose();
            stringformat.Dispose();
        }

        /// <summary>
        /// 画刻度线
        /// </summary>
        /// <param name="g"></param>
        /// <param name="drawRect"></param>
        /// <param name="tickFrequency"></param>
        /// <param name="smallTickFrequency"></param>
        /// <param name="smallX"></param>
        /// <param name="smallY"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="tickColor"></param>
        /// <param name="orientation"></param>
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency, int smallTickFrequency,
            float smallX, float smallY, int minimum, int maximum, Color tickColor, Orientation orientation)
        {
            // Nothing is drawn when the bounds are equal, because the spacing divides by the
            // range.
            if (maximum == minimum) return;
            Pen pentick = new Pen(tickColor, 1);

            float tick, smalltick;
            int tickcount = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0) tickcount--;
            // smalltickcount is the number of minor ticks between two major ticks: frequency 5
            // with minor spacing 1 gives 4, while equal spacings give 0. Integer division drops
            // any remainder, so frequency 5 with minor spacing 2 gives 1.
            int smalltickcount = (tickFrequency / smallTickFrequency) - 1;
            int i;
            float x, y;
            if (_orientation == Orientation.Horizontal)
            {
                tick = drawRect.Width * tickFrequency / (float)(maximum - minimum);
                smalltick = tick * ((float)smallTickFrequency / (float)tickFrequency);
                // Major ticks span the full height of the strip; minor ticks start at smallY and
                // are SmallTickWidth long. Minor ticks at or past the right edge are skipped, and
                // a final major line is drawn at the right edge for Maximum. On 0 to 10 with
                // frequency 3 and minor spacing 1, majors fall at 0, 3, 6 and 9 and minors at 1,
                // 2, 4, 5, 7 and 8, while the one that would fall at 10 gives way to the end line.
                for (i = 0; i <= tickcount; i++)
                {
                    x = drawRect.Left + tick * i;
                    y = drawRect.Top;
                    g.DrawLine(pentick, x, y, x, drawRect.Bottom);
                    for (int j = 1; j <= smalltickcount; j++)
                        if (x + smalltick * j < drawRect.Right)
                        {
                            g.DrawLine(pentick, x + smalltick * j, smallY, x + smalltick * j, smallY + _smallTickWidth);
                        }
                }
                g.DrawLine(pentick, drawRect.Right, drawRect.Top, drawRect.Right, drawRect.Bottom);
            }
            else
            {
                tick = drawRect.Height * tickFrequency / (float)(maximum - minimum);
                smalltick = tick * ((float)smallTickFrequency / (float)tickFrequency);
                // The vertical case mirrors this bottom-up: minor ticks start at smallX, and those
                // at or above the top edge are skipped before the closing line is drawn at the
                // top.
                for (i = 0; i <= tickcount; i++)
                {
                    x = drawRect.Left;
                    y = drawRect.Bottom - tick * i;
                    g.DrawLine(pentick, x, y, drawRect.Right, y);
                    for (int j = 1; j <= smalltickcount; j++)
                        if (y - smalltick * j > drawRect.Top)
                        {
                            g.DrawLine(pentick, smallX, y - smalltick * j, smallX + _smallTickWidth, y - smalltick * j);
                        }
                }
                g.DrawLine(pentick, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);
            }
            pentick.Dispose();
        }

        /// <summary>
        /// 渲染边框的判断语句
        /// </summary>
        /// <param name="g"></param>
        private void DrawBorder(Graphics g)
        {
            // The five line styles are drawn in BorderColor through ControlPaint.DrawBorder. The
            // 3D styles use ControlPaint.DrawBorder3D, which takes no colour, so BorderColor has
            // no effect on them. None draws nothing.
            switch (_borderStyle)
            {
                case MACBorderStyle.Dashed:
                    ControlPaint.DrawBorder(g, ClientRectangle, _borderColor, ButtonBorderStyle.Dashed);
                    break;

                case MACBorderStyle.Dotted:
                    ControlPaint.DrawBorder(g, ClientRectangle, _borderColor, ButtonBorderStyle.Dotted);
                    break;

                case MACBorderStyle.Inset:
                    ControlPaint.DrawBorder(g, ClientRectangle, _borderColor, ButtonBorderStyle.Inset);
                    break;

                case MACBorderStyle.Outset:
                    ControlPaint.DrawBorder(g, ClientRectangle, _borderColor, ButtonBorderStyle.Outset);
                    break;

                case MACBorderStyle.Solid:
                    ControlPaint.DrawBorder(g, ClientRectangle, _borderColor, ButtonBorderStyle.Solid);
                    break;

                case MACBorderStyle.Adjust:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Adjust);
                    break;

                case MACBorderStyle.Bump:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Bump);
                    break;

                case MACBorderStyle.Etched:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Etched);
                    break;

                case MACBorderStyle.Flat:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Flat);
                    break;

                case MACBorderStyle.Raised:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Raised);
                    break;

                case MACBorderStyle.RaisedInner:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.RaisedInner);
                    break;

                case MACBorderStyle.RaisedOuter:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.RaisedOuter);
                    break;

                case MACBorderStyle.Sunken:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
                    break;

                case MACBorderStyle.SunkenInner:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.SunkenInner);
                    break;

                case MACBorderStyle.SunkenOuter:
                    ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.SunkenOuter);
                    break;

                case MACBorderStyle.None:
                    break;
            }
        }
        #region 加载控件自身图片资源
        /// <summary>
        /// 加载控件自身图片资源
        /// </summary>
        private void GetButtonImage()
        {
            // Fills the five state image fields by resource name through ImageHelper, replacing
            // any images set through the properties.
            _activityImage = ImageHelper.GetImage("Brunette.NewTrackBar.activity.png");
            _pressedImage  = ImageHelper.GetImage("Brunette.NewTrackBar.press.png");
            _normalImage   = ImageHelper.GetImage("Brunette.NewTrackBar.normal.png");
            _hoverImage    = ImageHelper.GetImage("Brunette.NewTrackBar.hover.png");
            _enableImage   = ImageHelper.GetImage("Brunette.NewTrackBar.enable.png");
        }
        #endregion
        #endregion
    }
}
