/*
 * A combo box built on UserControl that hosts a borderless text box for typing and paints either
 * an etched border with a system combo button or caller-supplied images around it. SetSize lays
 * out the text box and computes the text and button rectangles; OnPaint draws those rectangles and
 * the mouse handlers hit-test them. Mouse handlers set the button state that picks which button
 * look is painted. Clicking the button opens a menu built from Items, and choosing an entry,
 * turning the wheel or pressing arrow keys in the text box changes the selection and raises
 * SelectedIndexChanged. The SelectedIndex, SelectedValue and Text setters change the selection
 * without raising it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace AppControl
{
    /// <summary>
    /// 组合框
    /// </summary>
    public class MyComboBox : UserControl
    {
        /// <summary>
        /// Inner text box that holds the shown text; Text, Lines, TextAlign, ReadOnly and
        /// TextBoxBackColor read or write it directly.
        /// </summary>
        MyBaseTextBox txt;
        Image _textimg = null;
        Image _downimg = null;
        Image _normalimg = null;
        /// <summary>
        /// Text area and drop-down button rectangles, recomputed by SetSize; OnPaint draws into
        /// them and the mouse handlers hit-test the button one.
        /// </summary>
        Rectangle _textRect, _dowmRect;
        bool _drawImage = false;
        /// <summary>
        /// Button look (normal, hover, pressed) set by the mouse handlers and read by OnPaint.
        /// </summary>
        ControlState _btnstate;
        /// <summary>
        /// Created on first access to Items, so it is never null once read through the property.
        /// </summary>
        ItemCollection _items = null;
        /// <summary>
        /// Both values are read only when a menu is built, so changes take effect at the next click
        /// on the button.
        /// </summary>
        int _itemHeight = 20;
        int _dropDownWidth = 120;
        ComboBoxStyle _dropDownStyle = ComboBoxStyle.DropDown;
        Color _dropDownColor = SystemColors.Window;
        bool _itemCheckBox = false;
        bool _itemBorder = true;
        /// <summary>
        /// -1 means no item is selected; it is kept in step with _selectedValue and the text box
        /// text.
        /// </summary>
        int _selectedIndex = -1;
        object _selectedValue = null;
        /// <summary>
        /// When false, a button click raises UpDownButtonClick without opening a menu.
        /// </summary>
        bool _showItems = true;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化对象
        /// </summary>
        public MyComboBox()
        {
            // Double buffering and user painting are needed because OnPaint draws the border and
            // button itself, and it repaints on every mouse move.
            this.SetStyle(ControlStyles.UserPaint |
             ControlStyles.ResizeRedraw |
             ControlStyles.SupportsTransparentBackColor |
             ControlStyles.AllPaintingInWmPaint |
             ControlStyles.DoubleBuffer |
             ControlStyles.OptimizedDoubleBuffer, true);
            // Creates txt, so every use of txt below must come after this call.
            InitializeComponent();
            this.UpdateStyles();
            this.BackColor = SystemColors.Window;
            // Text box background is copied once here; the BackColor setter does not update it
            // later.
            txt.BackColor = this.BackColor;

            // The text box receives typing, wheel and keys, so its events are routed to this
            // control's handlers.
            txt.TextChanged += new EventHandler(txt_TextChanged);
            txt.SizeChanged += new EventHandler(txt_SizeChanged);
            txt.MouseWheel += new MouseEventHandler(txt_MouseWheel);
            txt.KeyDown += new KeyEventHandler(txt_KeyDown);
        }

        #region 属性

        /// <summary>
        /// Internal access to the rectangles SetSize computes.
        /// </summary>
        internal Rectangle RectText
        {
            get { return _textRect; }
            set { _textRect = value; }
        }

        internal Rectangle RectBtn
        {
            get { return _dowmRect; }
            set { _dowmRect = value; }
        }


        #region 附加属性

        /// <summary>
        /// 文本框的背景图片
        /// </summary>
        [Category("附加属性"), Description("文本框图片")]
        public Image TextImage
        {
            get { return this._textimg; }
            set
            {
                this._textimg = value;
                // Setting null stores it but skips layout and repaint, so the old image stays on
                // screen until the next repaint.
                if (this._textimg == null)
                    return;
                SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 下拉按钮按下的背景图片
        /// </summary>
        [Category("附加属性"), Description("下拉按钮按下图片")]
        public Image DownImage
        {
            get { return this._downimg; }
            set
            {
                this._downimg = value;
                if (this._downimg == null)
                    return;
                SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 下拉按钮的背景图片
        /// </summary>
        [Category("附加属性"), Description("下拉按钮图片")]
        public Image NormalImage
        {
            get { return this._normalimg; }
            set
            {
                this._normalimg = value;
                if (this._normalimg == null)
                    return;
                SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 样式是否绘制图片,False时以自绘样式填充背景
        /// </summary>
        [Category("附加属性"), Description("样式是否绘制图片")]
        public bool DrawImage
        {
            get { return _drawImage; }
            set
            {
                _drawImage = value;
                // Layout and repaint run only when both the text image and the pressed image are
                // set; otherwise the flag waits for the next SetSize.
                if (_textimg == null)
                    return;
                if (_downimg == null)
                    return;
                SetSize();
                this.Invalidate(false);
            }
        }

        internal ControlState MouseState
        {
            get { return _btnstate; }
            set { _btnstate = value; }
        }

        /// <summary>
        /// 下拉项集合
        /// </summary>
        [Category("附加属性")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Description("组合框中的项")]
        public ItemCollection Items
        {
            get
            {
                // The collection is given this control as its owner.
                if (_items == null)
                {
                    _items = new ItemCollection(this);
                }
                return _items;
            }
        }

        /// <summary>
        /// 下拉项的高度 
        /// </summary>
        [Category("附加属性")]
        [Description("组合框中的项的高度")]
        public int ItemHeight
        {
            get { return _itemHeight; }
            set
            {
                _itemHeight = value;
            }
        }

        /// <summary>
        /// 下拉框的宽度
        /// </summary>
        [Category("附加属性")]
        [Description("组合框中下拉框的宽度")]
        public int DropDownWidth
        {
            get
            {
                return _dropDownWidth;
            }
            set
            {
                _dropDownWidth = value;
            }
        }

        /// <summary>
        /// 文本输入外观
        /// </summary>
        [Category("附加属性")]
        [Description("组合框的外观和功能")]
        public ComboBoxStyle DropDownStyle
        {
            get
            {
                return _dropDownStyle;
            }
            set
            {
                // DropDownList locks the text box so only items can be chosen; the other styles
                // unlock it, undoing an earlier ReadOnly = true.
                _dropDownStyle = value;
                if (_dropDownStyle == ComboBoxStyle.DropDownList)
                {
                    this.txt.ReadOnly = true;
                }
                else
                {
                    this.txt.ReadOnly = false;
                }
                SetSize();
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 下拉框颜色
        /// </summary>
        [Category("附加属性")]
        [Description("组合框的背景色")]
        public Color DropDownColor
        {
            // Used as the background of the drop-down menu, not of this control.
            get { return _dropDownColor; }
            set { _dropDownColor = value; }
        }

        /// <summary>
        /// 下拉项是否显示选择框
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示组合框中的项的选择框")]
        public bool ItemCheckBox
        {
            get { return _itemCheckBox; }
            set { _itemCheckBox = value; }
        }

        /// <summary>
        /// 是否显示下拉项的边框
        /// </summary>
        [Category("附加属性"), Description("下拉项是否显示边框")]
        public bool ItemBorder
        {
            get { return _itemBorder; }
            set { _itemBorder = value; }
        }

        /// <summary>
        /// 选中的项的索引
        /// </summary>
        [Category("附加属性"), Description("选定项的索引")]
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // Values outside 0..Count-1 are ignored, so -1 cannot clear the selection here;
                // with 3 items, 3 or -1 leave everything unchanged.
                if (Items.Count - 1 < value || value < 0)
                    return;
                Item item = Items[value];
                _selectedIndex = value;
                _selectedValue = item.Value;
                // Changing the text raises TextChanged through txt_TextChanged, but
                // SelectedIndexChanged is not raised.
                this.txt.Text = item.Text;
            }
        }

        /// <summary>
        /// 选中项的值
        /// </summary>
        [Category("附加属性")]
        [Description("选定项的值")]
        public object SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                // The first item whose Value Equals the new value wins; null never matches, and
                // with no match the selection is left as it was.
                foreach (Item item in Items)
                {
                    if (item.Value == null | value == null)
                        continue;
                    if (item.Value.Equals(value))
                    {
                        _selectedValue = value;
                        _selectedIndex = Items.IndexOf(item);
                        this.txt.Text = item.Text;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 与此控件关联的文本。
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get
            {
                return this.txt.Text;
            }
            set
            {
                // The first item whose Text matches exactly is selected. With no match, DropDown
                // and Simple keep the typed text while DropDownList clears it. In both cases the
                // index becomes -1 and SelectedValue null.
                bool isstate = false;
                for (int i = 0; i < this.Items.Count; i++)
                {
                    // Exact, case-sensitive comparison of item text.
                    if (this.Items[i].Text == value)
                    {
                        this.txt.Text = value;
                        _selectedIndex = i;
                        _selectedValue = Items[i].Value;
                        isstate = true;
                        break;
                    }
                }
                if (!isstate)
                {
                    if (_dropDownStyle != ComboBoxStyle.DropDownList)
                    {
                        this.txt.Text = value;
                        _selectedIndex = -1;
                    }
                    else
                    {
                        this.txt.Text = "";
                        _selectedIndex = -1;
                    }
                    _selectedValue = null;
                }
            }
        }


        /// <summary>
        /// 水平对齐方式。
        /// </summary>
        [Category("附加属性")]
        [Description("指示应该如何对齐编辑控件的文本。")]
        public virtual HorizontalAlignment TextAlign
        {
            get { return this.txt.TextAlign; }
            set
            {
                this.txt.TextAlign = value;
            }
        }

        /// <summary>
        ///  此组件的前景色。
        /// </summary>
        [Category("附加属性")]
        [Description("此组件的前景色，用于显示文本。")]
        public virtual Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                // Menu items also take this colour when the menu is built.
                base.ForeColor = value;
                this.txt.ForeColor = base.ForeColor;
            }
        }

        /// <summary>
        /// 控件的字体。
        /// </summary>
        [Category("附加属性")]
        [Description("用于显示控件中文本的字体。")]
        public virtual Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {

                // The text box takes the same font; any resize this causes reaches SetSize through
                // txt_SizeChanged.
                base.Font = value;
                this.txt.Font = base.Font;
            }
        }

        /// <summary>
        /// 此组件的背景色。
        /// </summary>
        [Category("附加属性")]
        [Description("此组件的前景色，用于显示文本。")]
        public virtual Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {

                // Only the control background changes; the text box keeps its own colour, set
                // through TextBoxBackColor.
                base.BackColor = value;
            }
        }

        /// <summary>
        /// 文本框的背景色。
        /// </summary>
        [Category("附加属性"), Description("文本框的背景色")]
        public Color TextBoxBackColor
        {
            get
            {

                return this.txt.BackColor;
            }
            set
            {

                this.txt.BackColor = value;
            }
        }

        /// <summary>
        /// 控件要显示的文本。
        /// </summary>
        [Category("附加属性")]
        [Description("多行编辑中的文本行，作为字符串值的数组。")]
        public virtual string[] Lines
        {
            get { return this.txt.Lines; }
            set { this.txt.Lines = value; }
        }

        /// <summary>
        /// 是否显示下拉
        /// </summary>
        [Category("附加属性"), Description("指示点击下拉按钮时是否显示项")]
        public bool ShowItems
        {
            get { return _showItems; }
            set { _showItems = value; }
        }

        /// <summary>
        ///设置文本框是否为只读。为True时，控件用户无法用键盘在控件中输入数据，但可用键盘改变插入点的位置并复制文本。
        /// </summary>
        public bool ReadOnly
        {
            get { return this.txt.ReadOnly; }
            set
            {
                // Ignored in DropDownList style so the text box stays locked there.
                if (this._dropDownStyle != ComboBoxStyle.DropDownList)
                { this.txt.ReadOnly = value; }
            }
        }

        #endregion
        #endregion

        #region 事件

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Re-layout keeps the text box and rectangles in step with the new size.
            SetSize();
        }

        /// <summary>
        /// Image mode keeps the caller's height and centres the text box vertically; the button
        /// takes the pressed image's width. Without images the height follows the text box, and the
        /// button is as wide as the control is tall.
        /// </summary>
        private void SetSize()
        {
            if (_drawImage)
            {
                this.txt.Left = 4;
                if (_textimg == null || _downimg == null)
                {
                    // With an image missing there is no button area, and the text box sits 2
                    // pixels lower than in the two-image case.
                    this.txt.Top = (this.Height - this.txt.Height) / 2 + 2;
                    this.txt.Width = this.Width - 7;
                    this.RectText = new Rectangle(0, 0, this.Width, this.Height);
                }
                else
                {
                    this.txt.Top = (this.Height - this.txt.Height) / 2;
                    this.txt.Width = this.Width - this._downimg.Width - 8;
                    this.RectText = new Rectangle(0, 0, this.Width - this._downimg.Width, this.Height);
                    // The button starts one pixel left of the text rectangle's right edge, so the
                    // two overlap by one column.
                    this.RectBtn = new Rectangle(this.RectText.Right - 1, 0, this._downimg.Width, this.Height);
                }
            }
            else
            {
                this.txt.Left = 4;
                // Any outside height is replaced; with a 14-pixel text box the control becomes 20
                // high and the text box Top is 3. Changing Height raises SizeChanged again, and
                // the second pass computes the same height.
                this.Height = this.txt.Height + 6;
                this.txt.Top = (this.Height - this.txt.Height) / 2;
                if (_dropDownStyle == ComboBoxStyle.Simple)
                {
                    this.txt.Width = this.Width - 7;
                    this.RectText = new Rectangle(0, 0, this.Width, this.Height);
                }
                else
                {
                    // Example: Width 121 and Height 20 give a text box width of 96 and Right 100,
                    // a text rectangle 103 wide and 21 high, and a button at x 101 that is 20
                    // wide.
                    this.txt.Width = this.Width - this.Height - 5;
                    this.RectText = new Rectangle(0, 0, this.txt.Right + 3, this.Height + 1);
                    this.RectBtn = new Rectangle(this.txt.Right + 1, 0, this.Width - this.txt.Right - 1, this.Height);
                }
            }
        }

        /// <summary>
        /// 点击下拉按钮时触发
        /// </summary>
        [Category("附加属性")]
        [Description("文本改变时触发")]
        public event EventHandler UpDownButtonClick;
        /// <summary>
        /// Only a left click inside the button rectangle counts; the pressed look is painted before
        /// any menu opens.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;

            if (!this.RectBtn.Contains(e.Location))
                return;

            this.MouseState = ControlState.Pressed;
            this.Invalidate(false);
            if (_showItems)
            {
                // With ShowItems on and no items this returns before UpDownButtonClick is raised.
                if (this.Items.Count == 0)
                    return;
                // A new menu is built on every click and disposed once the clicks it raised are
                // handled. Its height starts from the ContextMenuStrip default and grows by
                // ItemHeight for each item.
                ContextMenuStrip p = new ContextMenuStrip();
                p.Closed += (s, a) => this.BeginInvoke(new MethodInvoker(p.Dispose));
                p.ShowImageMargin = false;
                // The check margin shows the Checked mark set below on the item matching the
                // current text.
                p.ShowCheckMargin = this._itemCheckBox;
                p.AutoSize = false;
                p.Width = this._dropDownWidth;
                p.Font = this.Font;
                p.RenderMode = ToolStripRenderMode.System;
                p.BackColor = this._dropDownColor;
                foreach (Item item in this.Items)
                {
                    ToolStripMenuItem b = new ToolStripMenuItem();
                    b.Name = item.Name;
                    b.Font = this.Font;
                    b.Text = item.Text;
                    b.AutoSize = false;
                    b.ForeColor = this.ForeColor;
                    // Items are one pixel narrower than the menu so they fit inside its border.
                    b.Width = _dropDownWidth - 1;
                    b.Height = _itemHeight;
                    b.Enabled = item.Enable;
                    // Every item whose text equals the current text is checked, so duplicate texts
                    // are all marked.
                    if (this.txt.Text == item.Text)
                    {
                        b.Checked = true;
                    }
                    // All entries share one handler, which finds the item again by its text.
                    b.Click += new EventHandler(item_Click);
                    p.Height += _itemHeight;
                    p.Items.Add(b);
                }
                // Opens just below the control's bottom edge, aligned with its left side.
                p.Show(this, 0, this.Height + 1);
            }

            // Raised after the menu is shown, or straight away when ShowItems is off.
            if (UpDownButtonClick != null)
            {
                this.UpDownButtonClick(this, e);
            }
        }


        /// <summary>
        /// 选定项改变时触发
        /// </summary>
        [Category("附加属性")]
        [Description("文本改变时触发")]
        public event System.EventHandler SelectedIndexChanged;
        /// <summary>
        /// The text is set first, then the first item with the same text becomes the selection, so
        /// duplicate texts always resolve to the lowest index.
        /// </summary>
        void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            this.txt.Text = item.Text;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Text == item.Text)
                {
                    // The event fires only when the index actually changes; choosing the already
                    // selected entry does nothing more.
                    if (_selectedIndex != i)
                    {
                        _selectedIndex = i;
                        _selectedValue = Items[i].Value;
                        if (SelectedIndexChanged != null)
                        {
                            this.SelectedIndexChanged(this, e);
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Releasing outside the button leaves the pressed look until the next mouse move resets
        /// it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!this.RectBtn.Contains(e.Location))
                return;
            this.MouseState = ControlState.Hover;
            this.Invalidate(false);
        }

        /// <summary>
        /// Repaints on every move, even when the state is unchanged.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.RectBtn.Contains(e.Location))
            {
                this.MouseState = ControlState.Hover;
            }
            else
            {
                this.MouseState = ControlState.Normal;
            }
            this.Invalidate(false);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.MouseState = ControlState.Normal;
            this.Invalidate(false);
        }

        /// <summary>
        /// Image mode fills the text area and button with images; otherwise it draws an etched
        /// border and a system combo button whose look follows MouseState.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics p = e.Graphics;
            if (_drawImage)
            {
                // Without a text image the text area is left to the control background.
                if (_textimg != null)
                {
                    DrawHelper.RendererBackground(p, this.RectText, _textimg, true);
                }
                // Hover and Normal both use the normal image; only Pressed switches to the pressed
                // one.
                switch (this.MouseState)
                {
                    case ControlState.Hover:
                        DrawHelper.RendererBackground(p, this.RectBtn, _normalimg, true);
                        break;
                    case ControlState.Normal:
                        DrawHelper.RendererBackground(p, this.RectBtn, _normalimg, true);
                        break;
                    case ControlState.Pressed:
                        DrawHelper.RendererBackground(p, this.RectBtn, _downimg, true);
                        break;
                    default:
                        DrawHelper.RendererBackground(p, this.RectBtn, _normalimg, true);
                        break;
                }
            }
            else
            {
                ControlPaint.DrawBorder3D(p, this.RectText, Border3DStyle.Etched);
                // Simple style has no button, so nothing more is drawn.
                if (_dropDownStyle == ComboBoxStyle.Simple)
                    return;
                switch (this.MouseState)
                {
                    case ControlState.Hover:
                        // Hover is shown with the flat button look and Pressed with the checked
                        // look.
                        ControlPaint.DrawComboButton(p, this.RectBtn, ButtonState.Flat);
                        break;
                    case ControlState.Normal:
                        ControlPaint.DrawComboButton(p, this.RectBtn, ButtonState.Normal);
                        break;
                    case ControlState.Pressed:
                        ControlPaint.DrawComboButton(p, this.RectBtn, ButtonState.Checked);
                        break;
                    default:
                        ControlPaint.DrawComboButton(p, this.RectBtn, ButtonState.Normal);
                        break;
                }
            }
        }

        /// <summary>
        /// Re-layout whenever the text box resizes, so the control height and rectangles follow it.
        /// </summary>
        void txt_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        /// <summary>
        /// Raises this control's TextChanged event on every text edit in the inner text box.
        /// </summary>
        void txt_TextChanged(object sender, EventArgs e)
        {
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Moves the selection to the nearest enabled item: a positive delta goes to a higher index
        /// and a negative one to a lower index. It stops at either end and raises
        /// SelectedIndexChanged after each move.
        /// </summary>
        void txt_MouseWheel(object sender, MouseEventArgs e)
        {
            Dictionary<int, Item> dic = new Dictionary<int, Item>();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Enable == false)
                    continue;
                dic.Add(i, Items[i]);
            }
            // Example: items 0..3 with item 2 disabled give keys [0,1,3]; from index 1 an upward
            // scroll selects 3. With no selection, or a disabled one, IndexOf gives -1, so upward
            // selects the first enabled item and downward does nothing.
            List<int> keys = dic.Keys.ToList();
            if (e.Delta > 0)
            {
                if (keys.IndexOf(_selectedIndex) + 1 > keys.Count - 1)
                    return;
                SelectedIndex = keys[keys.IndexOf(_selectedIndex) + 1];
                if (SelectedIndexChanged != null)
                {
                    this.SelectedIndexChanged(this, e);
                }
            }
            else
            {
                if (keys.IndexOf(_selectedIndex) - 1 < 0)
                    return;
                SelectedIndex = keys[keys.IndexOf(_selectedIndex) - 1];
                if (SelectedIndexChanged != null)
                {
                    this.SelectedIndexChanged(this, e);
                }
            }
        }

        /// <summary>
        /// Same enabled-index stepping as the wheel handler, driven by the arrow and page keys.
        /// </summary>
        void txt_KeyDown(object sender, KeyEventArgs e)
        {
            Dictionary<int, Item> dic = new Dictionary<int, Item>();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Enable == false)
                    continue;
                dic.Add(i, Items[i]);
            }
            List<int> keys = dic.Keys.ToList();
            switch (e.KeyValue)
            {
                // PageUp, Left and Up move to the next enabled item with a higher index, and
                // PageDown, Right and Down move to a lower one. This matches the wheel direction
                // above.
                case (int)Keys.PageUp: //↑
                case (int)Keys.Left:
                case (int)Keys.Up:
                    if (keys.IndexOf(_selectedIndex) + 1 > keys.Count - 1)
                        return;
                    SelectedIndex = keys[keys.IndexOf(_selectedIndex) + 1];
                    if (SelectedIndexChanged != null)
                    {
                        this.SelectedIndexChanged(this, e);
                    }
                    break;
                case (int)Keys.PageDown://↓
                case (int)Keys.Right:
                case (int)Keys.Down:
                    if (keys.IndexOf(_selectedIndex) - 1 < 0)
                        return;
                    SelectedIndex = keys[keys.IndexOf(_selectedIndex) - 1];
                    if (SelectedIndexChanged != null)
                    {
                        this.SelectedIndexChanged(this, e);
                    }
                    break;
                case (int)Keys.Enter://回车
                    // Enter is turned into a Tab keystroke so focus moves to the next control.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    break;
            }
            // Raises this control's KeyDown with the text box's key data for every key, including
            // the ones handled above.
            base.OnKeyDown(e);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base call disposes the control and
            // its children, including the text box.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt = new AppControl.MyBaseTextBox();
            this.SuspendLayout();
            // 
            // txt
            // 
            this.txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txt.BackColor = System.Drawing.SystemColors.Window;
            this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Varchar;
            this.txt.Location = new System.Drawing.Point(16, 3);
            this.txt.Margin = new System.Windows.Forms.Padding(0);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(89, 14);
            this.txt.TabIndex = 1;
            this.txt.WaterColor = System.Drawing.Color.DarkGray;
            this.txt.WaterText = "";
            // 
            // MyComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt);
            this.Name = "MyComboBox";
            this.Size = new System.Drawing.Size(121, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
