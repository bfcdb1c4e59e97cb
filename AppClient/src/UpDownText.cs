/*
 * A numeric spin box built on a PictureBox that hosts a borderless text box and draws its own
 * border, arrow areas or drop-down button around it. SetSize lays out the text box and computes
 * hit-test rectangles; the mouse handlers test the pointer against those rectangles, store a
 * Normal, Tracking or Select state per region, and OnPaint draws from those states. The value
 * changes through arrow presses, timer auto-repeat while an arrow is held, the mouse wheel, the Up
 * and Down keys, or typed text parsed in txt_Validated. Every path writes through the Value
 * setter, which rounds and formats the number, and then raises ValueChanged itself.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using System;
using AppRes;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// 文本框控件，带有上下箭头按钮或下拉按钮的数值文本框控件
    /// </summary>
    public class UpDownText : System.Windows.Forms.PictureBox
    {
        #region 控件属性字段
        /// <summary>
        /// Time of the last left press in up/down mode; tm_Tick measures the held time from it to
        /// decide when to switch from the slow repeat rate to the fast one.
        /// </summary>
        internal DateTime mouseDownTime;
        /// <summary>
        /// Default images are loaded from embedded resources when the control is created; in image
        /// mode their widths size the arrow areas in SetSize.
        /// </summary>
        private Image _upimg = ImageHelper.GetImage("L001.UControl.UpDownText.up.png");
        private Image _downimg = ImageHelper.GetImage("L001.UControl.UpDownText.down.png");
        private Image _upPressimg = ImageHelper.GetImage("L001.UControl.UpDownText.up.png");
        private Image _downPressimg = ImageHelper.GetImage("L001.UControl.UpDownText.down.png");
        private Image _textimg = ImageHelper.GetImage("L001.UControl.UpDownText.text.png");
        private bool _drawImage = false;
        /// <summary>
        /// Hosted text box that shows the formatted value. It is created in InitializeComponent, so
        /// the constructor can subscribe to its events only after that call.
        /// </summary>
        private MyTraTextBox txt;
        /// <summary>
        /// Hit-test rectangles in client coordinates, written by SetSize and read by the mouse
        /// handlers and OnPaint. A rectangle that the current layout branch does not set keeps its
        /// earlier value, or stays empty.
        /// </summary>
        private Rectangle textRect;
        private Rectangle upRect;
        private Rectangle downRect;
        private Rectangle dropDownRect;
        /// <summary>
        /// Per-region mouse state: Normal when idle, Tracking when hovered and Select while
        /// pressed. The mouse handlers write these states and OnPaint picks the image or button
        /// style from them.
        /// </summary>
        private ControlState textMouseState;
        private ControlState upMouseState;
        private ControlState downMouseState;
        private ControlState dropMouseState;
        /// <summary>
        /// Auto-repeat timer for a held arrow: OnMouseDown enables it in up/down mode, and
        /// OnMouseUp or the text box losing focus stops it.
        /// </summary>
        internal System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
        /// <summary>
        /// Auto-repeat direction: 1 while the up area is held and -1 for the down area. Any other
        /// value, including the 0 set on mouse up, makes a timer tick leave the value unchanged.
        /// </summary>
        internal int _cbtn = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public UpDownText()
        {
            // User painting with double buffering lets OnPaint draw the border and buttons without
            // flicker, and ResizeRedraw repaints on every size change.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.UpdateStyles();
            txt.SelectionAlignment = HorizontalAlignment.Center;
            // Each text box event is routed into this control, so focus, keys, wheel and clicks on
            // the hosted box drive the same value logic as presses on the arrow areas.
            txt.TextChanged += new EventHandler(txt_TextChanged);
            txt.SizeChanged += new EventHandler(txt_SizeChanged);
            txt.MouseWheel += new MouseEventHandler(txt_MouseWheel);
            txt.KeyDown += new KeyEventHandler(txt_KeyDown);
            txt.Validated += new EventHandler(txt_Validated);
            txt.GotFocus += new EventHandler(txt_GotFocus);
            txt.LostFocus += new EventHandler(txt_LostFocus);
            txt.Click += new EventHandler(txt_Click);
            txt.MouseDown += new MouseEventHandler(txt_MouseDown);
            txt.TabStopChanged += new EventHandler(txt_TabStopChanged);
            // Each repeat step starts at 200 ms. tm_Tick shortens the interval once the press has
            // been held, and OnMouseUp restores 200 so the next press starts slowly again.
            tm.Interval = 200;
            tm.Enabled = false;
            tm.Tick += new EventHandler(tm_Tick);
        }

        #region 公有属性字段
        /// <summary>
        /// 箭头向上的图片
        /// </summary>
        public Image UpImage
        {
            get { return this._upimg; }
            // Every image setter reruns SetSize, because in image mode the arrow rectangles and
            // the text width come from the image widths, and then repaints.
            set
            {
                this._upimg = value;
                this.SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 箭头向下的图片
        /// </summary>
        public Image DownImage
        {
            get { return this._downimg; }
            set
            {
                this._downimg = value;
                this.SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 向上箭头按下时的图片
        /// </summary>
        public Image UpPressImage
        {
            get { return this._upPressimg; }
            set
            {
                this._upPressimg = value;
                this.SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 向下箭头按下时的图片
        /// </summary>
        public Image DownPressImage
        {
            get { return this._downPressimg; }
            set
            {
                this._downPressimg = value;
                this.SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 文本框背景图片
        /// </summary>
        public Image TextImage
        {
            get { return this._textimg; }
            set
            {
                this._textimg = value;
                this.SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 是否自己绘制图片
        /// </summary>
        public bool DrawImage
        {
            get { return this._drawImage; }
            // Switches between rendering from the images and the system-drawn border and buttons;
            // both SetSize and OnPaint branch on this flag.
            set
            {
                this._drawImage = value;
                this.SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 文本框对应的矩形区域位置和大小
        /// </summary>
        internal Rectangle RectText
        {
            // The internal accessors below expose the layout rectangles and mouse states to other
            // code in the assembly; setting them through these accessors does not repaint.
            get { return textRect; }
            set { textRect = value; }
        }
        /// <summary>
        /// 向上按钮对应的矩形区域位置和大小
        /// </summary>
        internal Rectangle RectUp
        {
            get { return upRect; }
            set { upRect = value; }
        }
        /// <summary>
        /// 向下按钮对应的矩形区域位置和大小
        /// </summary>
        internal Rectangle RectDown
        {
            get { return downRect; }
            set { downRect = value; }
        }
        /// <summary>
        /// 三角按钮对应的矩形图片区域位置和大小
        /// </summary>
        internal Rectangle RectDropDown
        {
            get { return dropDownRect; }
            set { dropDownRect = value; }
        }
        /// <summary>
        /// 文本框的鼠标状态
        /// </summary>
        internal ControlState TextMouseState
        {
            get { return textMouseState; }
            set { textMouseState = value; }
        }
        /// <summary>
        /// 向上按钮的鼠标状态
        /// </summary>
        internal ControlState UpMouseState
        {
            get { return upMouseState; }
            set { upMouseState = value; }
        }
        /// <summary>
        /// 向下按钮的鼠标状态
        /// </summary>
        internal ControlState DownMouseState
        {
            get { return downMouseState; }
            set { downMouseState = value; }
        }
        /// <summary>
        /// 三角按钮的鼠标状态
        /// </summary>
        internal ControlState DropMouseState
        {
            get { return dropMouseState; }
            set { dropMouseState = value; }
        }
        /// <summary>
        /// 设置或返回控件的当前值
        /// </summary>
        [Category("附加属性"), DefaultValue(0), Description("控件的实际值")]
        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Rounds to Places decimals by formatting with a pattern such as "0.00" and
                // converting back through decimal, so the stored value equals the shown one; with
                // Places 2, 1.234 is stored as 1.23. The setter does not clamp to MinValue or
                // MaxValue and does not raise ValueChanged; its callers clamp the value and raise
                // the event.
                float onvalue = _value;
                try
                {
                    _value = value;
                    // The pattern is "0." padded with zeros to Places+2 characters, so Places 1
                    // gives "0.0" and Places 3 gives "0.000".
                    string str = "0.".PadRight(_places + 2, '0');
                    _value = (float)Convert.ToDecimal(value.ToString(str));
                    // When the value is exactly MinValue, a non-empty MinValueText replaces both
                    // the number and the unit.
                    if (_value == _minValue && _minValueText != "")
                    {
                        txt.Text = _minValueText;
                    }
                    else
                    {
                        // While the text box has focus the unit is left off, so the user edits
                        // only the digits; txt_LostFocus appends the unit again.
                        if (txt.Focused)
                            txt.Text = _value.ToString(str);
                        else
                            txt.Text = _value.ToString(str) + _unit;
                    }
                }
                catch
                {
                    // If formatting or converting throws, the earlier value is restored.
                    _value = onvalue;
                }
            }
        }

        private float _value = 0.0f;

        /// <summary>
        /// 文本框是否显示向下按钮
        /// </summary>
        [Category("附加属性"), Description("文本框是否显示向下按钮")]
        public virtual bool ShowDownButton
        {
            get { return _showDownButton; }
            set
            {
                // The up/down arrows and the drop-down button exclude each other: turning one on
                // turns the other off. Turning one off leaves the other unchanged, so both can be
                // off, which gives a plain text field.
                if (value == true)
                {
                    _showUpDown = false;
                }
                _showDownButton = value;
                SetSize();
                this.Invalidate();
            }
        }

        private bool _showDownButton = false;

        /// <summary>
        /// 是否显示UpDown按钮
        /// </summary>
        [Category("附加属性"), DefaultValue(true), Description("是否显示UpDown按钮")]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set 
            {
                if (value == true)
                {
                    _showDownButton = false;
                }
                _showUpDown = value;
                SetSize();
                this.Invalidate();
            }
        }

        private bool _showUpDown = true;

        /// <summary>
        /// 是否显示控件的边框效果
        /// </summary>
        [Category("附加属性"), DefaultValue(true), Description("是否显示控件的边框效果")]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set 
            {
                // Returns early when nothing changes, which avoids a needless relayout and
                // repaint.
                if (_showBorder == value) return;
                _showBorder = value;
                this.SetSize();
                this.Invalidate(false);
            }
        }

        private bool _showBorder = true;

        /// <summary>
        /// 指定显示的小数位
        /// </summary>
        [Category("附加属性"), DefaultValue(1), Description("指定显示的小数位")]
        public int Places
        {
            get { return _places; }
            set 
            {
                // Negative counts are ignored. Zero switches the text box to integer input, and
                // any positive count switches it to decimal input.
                if (value < 0) return;
                _places = value;
                if (value == 0)
                {
                    txt.InputTypeSet = AppClient.MyTraTextBox.Inputtype.Integer;
                }
                else
                {
                    txt.InputTypeSet = AppClient.MyTraTextBox.Inputtype.Decimal;
                }
                string str = "0.".PadRight(_places + 2, '0');
                // Re-rounds the stored value to the new precision, so 3.14 becomes 3.1 when Places
                // drops to 1. Unlike the Value setter, this setter appends the unit even while the
                // text box has focus.
                _value = (float)Convert.ToDecimal(_value.ToString(str));
                if (_value == _minValue && _minValueText != "")
                {
                    txt.Text = _minValueText;
                }
                else
                {
                    txt.Text = _value.ToString(str) + _unit;
                }
            }
        }

        private int _places = 1;

        /// <summary>
        /// 鼠标点击向上向下按钮时的步进值
        /// </summary>
        [Category("附加属性"), Description("鼠标点击向上向下按钮时的步进值")]
        public float ButtonIncrement
        {
            get { return _buttonIncrement; }
            set 
            {
                // Step sizes must be positive, and zero or negative assignments are ignored; each
                // handler picks the step direction itself.
                if (value <= 0.0f) return;
                _buttonIncrement = value;
            }
        }

        private float _buttonIncrement = 0.1f;

        /// <summary>
        /// 鼠标滚轮滚动时的步进值
        /// </summary>
        [Category("附加属性"), Description("鼠标滚轮滚动时的步进值")]
        public float MouseWheelIncrement
        {
            get { return _mouseWheelIncrement; }
            set 
            {
                if (value <= 0.0f) return;
                _mouseWheelIncrement = value;
            }
        }

        private float _mouseWheelIncrement = 0.1f;

        /// <summary>
        /// 键盘左右键的步进值
        /// </summary>
        [Category("附加属性"), Description("键盘左右键的步进值")]
        public float LeftRightKeyIncrement
        {
            get { return _leftRightKeyIncrement; }
            set 
            {
                if (value <= 0.0f) return;
                _leftRightKeyIncrement = value;
            }
        }

        private float _leftRightKeyIncrement = 0.1f;

        /// <summary>
        /// 键盘上下键的步进值
        /// </summary>
        [Category("附加属性"), Description("键盘上下键的步进值")]
        public float UpDownKeyIncrement
        {
            get { return _upDownKeyIncrement; }
            set 
            {
                if (value <= 0.0f) return;
                _upDownKeyIncrement = value;
            }
        }

        private float _upDownKeyIncrement = 0.1f;

        /// <summary>
        /// 数据允许输入的最大值
        /// </summary>
        [Category("附加属性"), DefaultValue(0), Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                // Stored without comparing against MinValue.
                _maxValue = value;
            }
        }

        private float _maxValue = 0.0f;

        /// <summary>
        /// 数据允许输入的最小值
        /// </summary>
        [Category("附加属性"), DefaultValue(-60), Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set 
            {
                // A minimum above the current MaxValue is refused with an error box. MaxValue
                // starts at 0, so when raising both limits, set MaxValue first: for example,
                // MinValue 10 is refused until MaxValue is at least 10.
                if (value > _maxValue)
                {
                    MessageBox.Show("最小值不能大于最大值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _minValue = value;
            }
        }

        private float _minValue = -60.0f;

        /// <summary>
        /// 数值的单位
        /// </summary>
        [Category("附加属性"), DefaultValue("dB"), Description("单位")]
        public string Unit
        {
            get { return _unit; }
            set 
            {
                // Refreshes the text immediately with the new unit, appending it regardless of
                // focus.
                _unit = value;
                string str = "0.".PadRight(_places + 2, '0');
                if (_value == _minValue && _minValueText != "")
                {
                    txt.Text = _minValueText;
                }
                else
                {
                    txt.Text = _value.ToString(str) + _unit;
                }
            }
        }

        private string _unit = "dB";

        /// <summary>
        /// 控件显示最小值的时候用来替换原文本的字符串
        /// </summary>
        [Category("附加属性"), DefaultValue(""), Description("显示最小值时用来替换原文本的字符串")]
        public string MinValueText
        {
            get { return _minValueText; }
            set
            {
                // Refreshes the text so the replacement string appears or disappears at once when
                // the value sits at MinValue.
                _minValueText = value;
                string str = "0.".PadRight(_places + 2, '0');
                if (_value == _minValue && _minValueText != "")
                {
                    txt.Text = _minValueText;
                }
                else
                {
                    txt.Text = _value.ToString(str) + _unit;
                }
            }
        }

        private string _minValueText = "";

        /// <summary>
        /// 前景色
        /// </summary>
        [Category("附加属性"), Description("此组件的前景色，用于显示文本。")]
        public virtual Color ForeColor
        {
            get { return base.ForeColor; }
            // Declared virtual rather than override, so this property hides the base one: a set
            // made through a Control or PictureBox reference reaches only the base property and
            // does not copy the color to the text box.
            set { base.ForeColor = value; txt.ForeColor = base.ForeColor; }
        }

        /// <summary>
        /// 字体
        /// </summary>
        [Category("Appearance"), Browsable(true), Description("The font used to display text in the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get { return base.Font; }
            // The font is copied to the text box; if that changes the box's size, txt_SizeChanged
            // reruns SetSize.
            set { base.Font = value; txt.Font = base.Font; }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [Category("附加属性"), Description("此组件的前景色，用于显示文本。")]
        public virtual Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// 仅返回自己设置的文本框的背景色
        /// </summary>
        [Category("附加属性"), Description("文本框背景色")]
        public Color TextBoxBackColor
        {
            // Reads and writes only the inner text box's color, separately from the frame's
            // BackColor.
            get { return txt.BackColor; }
            set { txt.BackColor = value; }
        }



        /// <summary>
        /// 多行编辑中的文本行集，作为字符串值的数组 Lines 属性将文本框中每行作为 String 数组中的一个元素。
        /// </summary>
        [Category("附加属性"), Description("多行编辑中的文本行，作为字符串值的数组。")]
        public virtual string[] Lines
        {
            get { return txt.Lines; }
            set { txt.Lines = value; }
        }

        /// <summary>
        /// 指示控件是否只读
        /// </summary>
        [Category("附加属性"), Description("指示控件是否只读")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set 
            { 
                // Besides locking the text box, the flag makes the mouse, wheel, key, focus and
                // click handlers return early.
                _readOnly = value;
                txt.ReadOnly = _readOnly;
            }
        }

        private bool _readOnly = false;
        #endregion
        #region 事件处理函数
        /// <summary>
        /// 大小改变时重置相关区域的大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // SetSize may set Height, which raises this override again; the second pass computes
            // the same height, so the re-entry stops there.
            base.OnSizeChanged(e);
            this.SetSize();
        }

        /// <summary>
        /// 设置控件的大小
        /// </summary>
        private void SetSize()
        {
            // Lays out the text box and hit rectangles for one of four cases: borderless, image
            // mode, system-drawn arrows, or system-drawn drop-down/plain. Several branches set
            // Height themselves, so in those cases the text box height controls the control's
            // height.
            if (_showBorder)
            {
                // The drop-down button is drawn by the system in both modes, so in image mode it
                // takes the drop-down layout below.
                if (_drawImage && !_showDownButton)
                {
                    // If any image is missing, the borderless layout is used, so no image width is
                    // read from a null image.
                    if (this.UpImage == null || this.DownImage == null || this.TextImage == null)
                    {
                        this.txt.Left = 4;
                        this.Height = this.txt.Height;
                        this.txt.Top = 0;
                        this.txt.Width = this.Width - 6;
                        return;
                    }
                    if (_showUpDown)
                    {
                        this.txt.Left = 6;
                        this.txt.Top = (this.Height - this.txt.Height) / 2;
                        // With Width 121, Height 22 and a 17-pixel-wide up image, the text box is
                        // 96 wide from x 6, RectText is 104 wide, and the arrows start at x 104:
                        // up is 11 high and down starts at y 11 and is 12 high. The +1 lets the
                        // lower half reach the bottom edge when the height is odd.
                        this.txt.Width = this.Width - _upimg.Width - 8;

                        this.RectText = new Rectangle(0, 0, this.Width - _upimg.Width, this.Height);
                        this.RectUp = new Rectangle(RectText.Width, 0, _upimg.Width, this.Height / 2);
                        this.RectDown = new Rectangle(RectText.Width, RectUp.Bottom, _downimg.Width, this.Height / 2 + 1);
                        return;
                    }
                    else if (!_showDownButton)
                    {
                        this.txt.Left = 6;
                        // Image mode without any buttons fixes the height at 25 pixels.
                        this.Height = 25;
                        this.txt.Top = (this.Height - this.txt.Height) / 2;
                        this.txt.Width = this.Width - 8;

                        this.RectText = new Rectangle(0, 0, this.Width, this.Height);

                    }
                }
                else
                {
                    if (_showUpDown)
                    {
                        this.txt.Left = 4;
                        // The height is the text box height plus 6, and the arrow column is about
                        // Height wide. For a 14-pixel box and Width 121: Height 20, text width 97,
                        // txt.Right 101, RectUp (104, 0, 17, 10) and RectDown (104, 10, 17, 10).
                        this.Height = txt.Height + 6;
                        this.txt.Top = (this.Height - this.txt.Height) / 2;
                        this.txt.Width = this.Width - this.Height - 4;

                        this.RectText = new Rectangle(0, 0, txt.Right + 3, this.Height + 1);
                        this.RectUp = new Rectangle(txt.Right + 3, 0, this.Width - txt.Right - 3, this.Height / 2);
                        this.RectDown = new Rectangle(txt.Right + 3, RectUp.Bottom, this.Width - txt.Right - 3, this.Height - RectUp.Height);
                    }
                    else if (_showDownButton)
                    {
                        // One pixel narrower text than in the arrow layout; RectDropDown starts
                        // two pixels left of RectText's right edge and spans the full height up to
                        // the right edge.
                        this.txt.Left = 4;
                        this.Height = txt.Height + 6;
                        this.txt.Top = (this.Height - this.txt.Height) / 2;
                        this.txt.Width = this.Width - this.Height - 5;

                        this.RectText = new Rectangle(0, 0, txt.Right + 3, this.Height + 1);
                        this.RectDropDown = new Rectangle(txt.Right + 1, 0, this.Width - txt.Right - 1, this.Height);
                    }
                    else
                    {
                        this.txt.Left = 4;
                        this.Height = txt.Height + 6;
                        this.txt.Top = (this.Height - this.txt.Height) / 2;
                        this.txt.Width = this.Width - 6;

                        this.RectText = new Rectangle(0, 0, this.Width, this.Height);
                    }
                }
            }
            else
            {
                // Borderless: the control shrinks to the text box height and the rectangles are
                // not recomputed; OnPaint then draws nothing besides the base image.
                this.txt.Left = 4;
                this.Height = this.txt.Height;
                this.txt.Top = 0;
                this.txt.Width = this.Width - 6;
            }
        }

        /// <summary>
        /// Number of clicks on the text box since it last lost focus; only the first one selects
        /// all the text.
        /// </summary>
        private int clickNum = 0;

        /// <summary>
        /// 上下按钮使数值改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件三角形按钮被点击时触发")]
        public event EventHandler UpDownClick;

        /// <summary>
        /// 三角按钮被单击时触发
        /// </summary>
        [Category("附加属性"), Description("控件三角形按钮被点击时触发")]
        public event EventHandler DropDownClick;

        /// <summary>
        /// 向上按钮被单击时触发
        /// </summary>
        [Category("附加属性"), Description("控件三角形向上按钮被点击时触发")]
        public event EventHandler UpClick;

        /// <summary>
        /// 向下按钮被单击时触发
        /// </summary>
        [Category("附加属性"), Description("控件三角形向下按钮被点击时触发")]
        public event EventHandler DownClick;

        /// <summary>
        /// 鼠标按下时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base call raises the public MouseDown event before the read-only and left-button
            // checks, so subscribers still see every press.
            base.OnMouseDown(e);
            if (_readOnly) return;
            if (e.Button != MouseButtons.Left) return;
            if (_showUpDown)
            {
                // Works on a copy and compares it with the field afterwards, so value events fire
                // only when the number actually changes.
                float tvalue = _value;
                if (RectUp.Contains(e.Location))
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Select;
                    DownMouseState = ControlState.Normal;
                    // Steps up, or snaps to MaxValue when the step would pass it. With value 0,
                    // MaxValue 0 and step 0.1, the result stays 0, so no value events fire,
                    // although UpClick is still raised.
                    if (Value + _buttonIncrement <= _maxValue)
                    {
                        tvalue += this._buttonIncrement;
                    }
                    else
                    {
                        tvalue = _maxValue;
                    }
                    // Tells tm_Tick to keep stepping upward while the button stays held.
                    _cbtn = 1;
                    if (this.UpClick != null)
                    {
                        UpClick(this, e);
                    }
                }
                else if (RectDown.Contains(e.Location))
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Select;
                    if (Value - _buttonIncrement >= _minValue)
                    {
                        tvalue -= this._buttonIncrement;
                    }
                    else
                    {
                        tvalue = _minValue;
                    }
                    _cbtn = -1;
                    if (this.DownClick != null)
                    {
                        DownClick(this, e);
                    }
                }
                else if (RectText.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Normal;
                }
                else
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Normal;
                }
                if (tvalue != _value)
                {
                    // The setter rounds the value, then ValueChanged and UpDownClick fire in that
                    // order.
                    this.Value = tvalue;
                    if (ValueChanged != null)
                    {
                        this.ValueChanged(this, e);
                    }
                    if (UpDownClick != null)
                    {
                        UpDownClick(this, e);
                    }
                }
                // The timer starts for any left press in this mode; if the press lands outside the
                // arrows, the direction stays 0, so the ticks change nothing.
                mouseDownTime = System.DateTime.Now;
                tm.Enabled = true;
            }
            else if (_showDownButton)
            {
                if (RectText.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    DropMouseState = ControlState.Normal;
                }
                else if (RectDropDown.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    DropMouseState = ControlState.Select;
                }
                else
                {
                    TextMouseState = ControlState.Normal;
                    DropMouseState = ControlState.Normal;
                }
                // In drop-down mode this is raised for every left press, wherever in the control
                // it lands.
                if (DropDownClick != null)
                {
                    DropDownClick(this, e);
                }
            }
            this.Invalidate(false);
        }

        /// <summary>
        /// 鼠标抬起时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_readOnly) return;
            // On release, a pressed area falls back to its hover state and auto-repeat stops, with
            // its interval and direction reset for the next press.
            if (_showUpDown)
            {
                if (RectUp.Contains(e.Location))
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Tracking;
                    DownMouseState = ControlState.Normal;
                }
                else if (RectDown.Contains(e.Location))
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Tracking;
                }
                else if (RectText.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Normal;
                }
                else
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Normal;
                }
                tm.Enabled = false;
                tm.Interval = 200;
                _cbtn = 0;
            }
            else
            {
                // This branch covers both the drop-down mode and the plain mode with no buttons.
                if (RectText.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    DropMouseState = ControlState.Normal;
                }
                else if (RectDropDown.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    DropMouseState = ControlState.Tracking;
                }
                else
                {
                    TextMouseState = ControlState.Normal;
                    DropMouseState = ControlState.Normal;
                }
            }
            this.Invalidate(false);
        }


        /// <summary>
        /// 鼠标移动时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_readOnly) return;
            // The arrow rectangles are tested before the text rectangle, and each branch sets
            // every state of its mode so that at most one region shows a hover.
            if (_showUpDown)
            {
                if (RectUp.Contains(e.Location))
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Tracking;
                    DownMouseState = ControlState.Normal;
                }
                else if (RectDown.Contains(e.Location))
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Tracking;
                }
                else if (RectText.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Normal;
                }
                else
                {
                    TextMouseState = ControlState.Normal;
                    UpMouseState = ControlState.Normal;
                    DownMouseState = ControlState.Normal;
                }
            }
            else
            {
                if (RectText.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    DropMouseState = ControlState.Normal;
                }
                else if (RectDropDown.Contains(e.Location))
                {
                    TextMouseState = ControlState.Tracking;
                    DropMouseState = ControlState.Tracking;
                }
                else
                {
                    TextMouseState = ControlState.Normal;
                    DropMouseState = ControlState.Normal;
                }
            }
            this.Invalidate(false);
        }

        /// <summary>
        /// 鼠标离开时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving the control clears all four states, so no area stays highlighted.
            TextMouseState = ControlState.Normal;
            UpMouseState = ControlState.Normal;
            DownMouseState = ControlState.Normal;
            DropMouseState = ControlState.Normal;
            this.Invalidate(false);
        }

        /// <summary>
        /// 控件被重画是触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Without a border, only the base PictureBox painting appears.
            if (!_showBorder) return;
            if (_drawImage)
            {
                // The text image is drawn over the whole client area first, and the arrows are
                // drawn over it.
                DrawHelper.RendererBackground(g, ClientRectangle, this._textimg, true);
                if (_showUpDown)
                {
                    Rectangle r1 = this.RectUp;
                    Rectangle r2 = this.RectDown;
                    // Only Select uses the pressed image; Normal, Tracking and any other state use
                    // the normal one, so hovering does not change the arrow in image mode.
                    switch (UpMouseState)
                    {
                        case ControlState.Normal:
                            DrawHelper.RendererBackground(g, r1, this._upimg, false);
                            break;
                        case ControlState.Select:
                            DrawHelper.RendererBackground(g, r1, this._upPressimg, false);
                            break;
                        case ControlState.Tracking:
                            DrawHelper.RendererBackground(g, r1, this._upimg, false);
                            break;
                        default:
                            DrawHelper.RendererBackground(g, r1, this._upimg, false);
                            break;
                    }
                    switch (DownMouseState)
                    {
                        case ControlState.Normal:
                            DrawHelper.RendererBackground(g, r2, this._downimg, false);
                            break;
                        case ControlState.Select:
                            DrawHelper.RendererBackground(g, r2, this._downPressimg, false);
                            break;
                        case ControlState.Tracking:
                            DrawHelper.RendererBackground(g, r2, this._downimg, false);
                            break;
                        default:
                            DrawHelper.RendererBackground(g, r2, this._downimg, false);
                            break;
                    }
                }
                else if (_showDownButton)
                {
                    switch (DropMouseState)
                    {
                        case ControlState.Tracking:
                            // States map to button styles as follows: Tracking draws Flat, Normal
                            // draws All and Select draws Checked.
                            ControlPaint.DrawComboButton(g, RectDropDown, ButtonState.Flat);
                            break;
                        case ControlState.Normal:
                            ControlPaint.DrawComboButton(g, RectDropDown, ButtonState.All);
                            break;
                        case ControlState.Select:
                            ControlPaint.DrawComboButton(g, RectDropDown, ButtonState.Checked);
                            break;
                        default:
                            ControlPaint.DrawComboButton(g, RectDropDown, ButtonState.All);
                            break;
                    }
                }
            }
            else
            {
                // An etched 3D border surrounds only the text region; the arrows or drop-down
                // button are drawn beside it.
                ControlPaint.DrawBorder3D(g, RectText, Border3DStyle.Etched);
                if (_showUpDown)
                {
                    switch (UpMouseState)
                    {
                        // Same mapping as the drop-down button, except that an unknown state draws
                        // Flat here.
                        case ControlState.Tracking:
                            ControlPaint.DrawScrollButton(g, RectUp, System.Windows.Forms.ScrollButton.Up, ButtonState.Flat);
                            break;
                        case ControlState.Normal:
                            ControlPaint.DrawScrollButton(g, RectUp, System.Windows.Forms.ScrollButton.Up, ButtonState.All);
                            break;
                        case ControlState.Select:
                            ControlPaint.DrawScrollButton(g, RectUp, System.Windows.Forms.ScrollButton.Up, ButtonState.Checked);
                            break;
                        default:
                            ControlPaint.DrawScrollButton(g, RectUp, System.Windows.Forms.ScrollButton.Up, ButtonState.Flat);
                            break;
                    }
                    switch (DownMouseState)
                    {
                        case ControlState.Tracking:
                            ControlPaint.DrawScrollButton(g, RectDown, System.Windows.Forms.ScrollButton.Down, ButtonState.Flat);
                            break;
                        case ControlState.Normal:
                            ControlPaint.DrawScrollButton(g, RectDown, System.Windows.Forms.ScrollButton.Down, ButtonState.All);
                            break;
                        case ControlState.Select:
                            ControlPaint.DrawScrollButton(g, RectDown, System.Windows.Forms.ScrollButton.Down, ButtonState.Checked);
                            break;
                        default:
                            ControlPaint.DrawScrollButton(g, RectDown, System.Windows.Forms.ScrollButton.Down, ButtonState.Flat);
                            break;
                    }
                }
                else if (_showDownButton)
                {
                    switch (DropMouseState)
                    {
                        case ControlState.Tracking:
                            ControlPaint.DrawComboButton(g, RectDropDown, ButtonState.Flat);
                            break;
                        case ControlState.Normal:
                            ControlPaint.DrawComboButton(g, RectDropDown, ButtonState.All);
                            break;
                        case ControlState.Select:
                            ControlPaint.DrawComboButton(g, RectDropDown, ButtonState.Checked);
                            break;
                        default:
                            ControlPaint.DrawComboButton(g, RectDropDown, ButtonState.All);
                            break;
                    }
                }
            }
        }
        #endregion
        #region 文本框事件处理

        private void txt_SizeChanged(object sender, EventArgs e)
        {
            // A text box resize, for example from a font change, relays out the frame around it.
            this.SetSize();
        }

        /// <summary>
        /// 控件的值改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件的值改变时触发")]
        public event EventHandler ValueChanged;

        private void txt_Validated(object sender, EventArgs e)
        {
            // Parses the typed text after the unit is removed; unparsable text keeps the old
            // value. With unit "dB", Places 1 and MaxValue 20, the text "12.34dB" becomes 12.34,
            // is clamped, and is stored as 12.3.
            string str = "0.".PadRight(_places + 2, '0');
            string _str = txt.Text;
            if(_unit != "")
            {
                _str = _str.Replace(_unit, "");
            }
            float onvalue = _value;
            try
            {
                onvalue = float.Parse(_str);
            }
            catch
            {
                onvalue = _value;
            }
            // Typed values are clamped to the limits; the arrow, wheel and key paths clamp the
            // same way.
            if (onvalue > _maxValue) onvalue = _maxValue;
            if (onvalue < _minValue) onvalue = _minValue;
            // The old value rounded to the current precision is the baseline, so ValueChanged
            // fires only when the stored number really differs.
            float fvalue =  float.Parse(_value.ToString(str));
            this.Value = onvalue;
            if (fvalue != this.Value)
            {
                if (this.ValueChanged != null)
                {
                    this.ValueChanged(this, e);
                }
            }

            // Raises the outer control's Validated event after the value is settled.
            this.OnValidated(e);
        }

        private void txt_GotFocus(object sender, EventArgs e)
        {
            if (_readOnly) return;
            if (this._unit != "")
            {
                // Removes the unit on focus so that only the number is edited.
                this.txt.Text = this.txt.Text.Replace(_unit, "");
            }
            this.OnGotFocus(e);
        }

        private void txt_LostFocus(object sender, EventArgs e)
        {
            // The timer stops even in read-only mode, so a press held while focus leaves does not
            // keep stepping.
            this.tm.Enabled = false;
            if (_readOnly) return;
            txt.ForeColor = ForeColor;
            clickNum = 0;
            if (txt.Text != "")
            {
                if (this._unit != "")
                {
                    // Removes every occurrence of the unit and appends one, so "5dB" and "5" both
                    // end up as "5dB"; an empty box stays empty.
                    this.txt.Text = this.txt.Text.Replace(_unit, "") + _unit;
                }
            }
            this.OnLostFocus(e);
        }

        private void txt_Click(object sender, EventArgs e)
        {
            if (_readOnly) return;
            // The first click after focus selects the whole number so typing replaces it; later
            // clicks place the caret normally.
            if (clickNum == 0)
            {
                this.txt.SelectAll();
                clickNum++;
            }
            this.OnClick(e);
        }

        private void txt_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards the press with the same arguments, so e.Location is relative to the text
            // box rather than to this control.
            this.OnMouseDown(e);
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {   
            // Calls the inherited OnSizeChanged directly, which skips this class's override, so
            // text edits do not run SetSize.
            base.OnSizeChanged(e);
        }

        private void txt_MouseWheel(object sender, MouseEventArgs e)
        {
            if (_readOnly) return;
            float tvalue = _value;
            // A positive delta steps up; any other delta, including zero, steps down, and both
            // directions clamp to the limits.
            if (e.Delta > 0)
            {
                if (Value + _mouseWheelIncrement <= _maxValue)
                {
                    tvalue += this._mouseWheelIncrement;
                }
                else
                {
                    tvalue = _maxValue;
                }
            }
            else
            {
                if (Value - _mouseWheelIncrement >= _minValue)
                {
                    tvalue -= this._mouseWheelIncrement;
                }
                else
                {
                    tvalue = _minValue;
                }

            }
            if (tvalue != _value)
            {
                this.Value = tvalue;
                if (ValueChanged != null)
                {
                    this.ValueChanged(this, e);
                }
            }
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (_readOnly) return;
            int keyvalue = e.KeyValue;
            float tvalue = _value;

            // Left and Right move focus and do not change the value, so LeftRightKeyIncrement is
            // never used here.
            switch (keyvalue)
            {
                // Up and Down step by UpDownKeyIncrement, snapping to the limit when a step would
                // pass it.
                case (int)Keys.Up:    //上箭头
                    if (Value + _upDownKeyIncrement <= _maxValue)
                    {
                        tvalue += this._upDownKeyIncrement;
                    }
                    else
                    {
                        tvalue = _maxValue;
                    }
                    break;
                case (int)Keys.Left:    //左箭头
                    SendKeys.Send("+{TAB}");
                    break;
                case (int)Keys.Down:    //下箭头
                    if (Value - _upDownKeyIncrement >= _minValue)
                    {
                        tvalue -= this._upDownKeyIncrement;
                    }
                    else
                    {
                        tvalue = _minValue;
                    }
                    break;
                case (int)Keys.Right:    //右箭头
                    SendKeys.Send("{TAB}");
                    break;
                // Enter moves focus forward; leaving the text box lets txt_Validated parse what
                // was typed.
                case (int)Keys.Enter:
                    SendKeys.Send("{TAB}");
                    break;
                default:
                    break;
            }
            if (tvalue != _value)
            {
                this.Value = tvalue;
                if (ValueChanged != null)
                {
                    this.ValueChanged(this, e);
                }
            }
            // Raises the outer KeyDown event after any value change, so subscribers see the
            // updated value.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 定时器事件处理函数，用于连续增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tm_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // Time since the press that started the repeat.
            TimeSpan elapsed = new TimeSpan(now.Ticks - mouseDownTime.Ticks);

            // The check reads the span's Milliseconds component (0 to 999) and compares it with
            // 500; once it passes, the interval drops from 200 ms to 20 ms.
            if(elapsed.Milliseconds > 500)
            {
                tm.Interval = 20;
            }
            float tvalue = _value;
            if (_cbtn == 1)
            {
                if (Value + _buttonIncrement <= _maxValue)
                {
                    tvalue += this._buttonIncrement;
                }
                else
                {
                    tvalue = _maxValue;
                }
            }
            else if (_cbtn == -1)
            {
                if (Value - _buttonIncrement >= _minValue)
                {
                    tvalue -= this._buttonIncrement;
                }
                else
                {
                    tvalue = _minValue;
                }
            }
            // At a limit the timer keeps ticking but the value stays the same, so no further
            // events fire.
            if (tvalue != _value)
            {
                this.Value = tvalue;
                if (ValueChanged != null)
                {
                    this.ValueChanged(this, e);
                }
                if (this.UpDownClick != null)
                {
                    UpDownClick(this, e);
                }
            }
        }

        private void txt_TabStopChanged(object sender, EventArgs e)
        {
            this.OnTabStopChanged(e);
        }

        #endregion
        #region 资源释放
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, when one exists, only on an explicit dispose, then
            // lets the base class release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpDownText));
            this.txt = new MyTraTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txt
            // 
            this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.txt.InputTypeSet = AppClient.MyTraTextBox.Inputtype.Decimal;
            this.txt.Location = new System.Drawing.Point(0, 0);
            this.txt.Multiline = false;
            this.txt.Name = "txt";
            this.txt.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt.ShortcutsEnabled = false;
            this.txt.Size = new System.Drawing.Size(40, 14);
            this.txt.TabIndex = 0;
            this.txt.Text = "123";
            this.Controls.Add(this.txt);
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Size = new System.Drawing.Size(121, 22);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
