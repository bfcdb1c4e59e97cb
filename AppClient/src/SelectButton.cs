/*
 * A PictureBox that works as a toggle button: each left click flips Selected, and the shown Image
 * is picked from five stored images by the selected, hovered and enabled state. Text is not part
 * of the image; OnPaint draws it over the picture with an optional shadow copy, using flags that
 * GetTextFormatFlags builds from TextAlign. As an IButtonControl it hands its DialogResult to the
 * containing form before Click is raised, and PreProcessMessage maps the Space and Enter keys onto
 * the mouse handlers and PerformClick. The mouse handlers, the Enabled hooks and the image setters
 * all rewrite Image from the same _selected flag and image fields, so whichever runs last decides
 * what is shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Design;

namespace AppClient
{
    public class SelectButton : PictureBox, IButtonControl
    {
        /// <summary>
        /// Written into the containing form's DialogResult on each click; None leaves the form's
        /// value alone.
        /// </summary>
        private DialogResult _DialogResult = DialogResult.None;
        /// <summary>
        /// Images for the four enabled states plus the disabled one; they are copied into Image by
        /// the handlers and setters, so a null field shows no picture for that state.
        /// </summary>
        private Image _selectedImage, _normalImage, _selectedHoverImage, _normalHoverImage, _disEnableImage;
        private bool _selected = false;
        /// <summary>
        /// Set by NotifyDefault.
        /// </summary>
        private bool _isDefault = false;
        /// <summary>
        /// Holds the value last passed to IsEnabled; the image logic itself checks Enabled.
        /// </summary>
        private bool _isEnabled = true;
        private bool _projection = true;
        /// <summary>
        /// Pixel distance the shadow text is shifted, applied to both X and Y in OnPaint.
        /// </summary>
        private int _projecOffset = 1;
        /// <summary>
        /// True between a Space key-down and the matching Space, Escape or Tab key-up, so those
        /// key-ups are consumed only while a press is in progress.
        /// </summary>
        private bool _holdingSpace = false;
        private Color _projecColor = SystemColors.ControlText;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// One ToolTip per button, released in Dispose.
        /// </summary>
        private ToolTip _toolTip = new ToolTip();
        private string _toolTipText;
        /// <summary>
        /// OffsetX and OffsetY move the text rectangle away from the control's top-left corner.
        /// </summary>
        private int _offsety = 0;
        private int _offsetx = 0;
        /// <summary>
        /// Windows message codes for key down and key up, compared against msg.Msg in
        /// PreProcessMessage.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        public SelectButton()
        {
            // Transparent so the parent's background shows wherever the image does not cover the
            // control.
            this.BackColor = Color.Transparent;
            this.Size = new System.Drawing.Size(75, 23);
            // ResizeRedraw repaints the text on every resize, since its placement depends on Width
            // and Height; the double-buffer flags reduce flicker when the property setters call
            // Invalidate.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        //
        // 摘要:
        //     Gets or sets a value returned to the parent form when the button is clicked.
        //
        // 返回结果:
        //     One of the System.Windows.Forms.DialogResult values. Values that are not
        //     defined are ignored.
        public DialogResult DialogResult
        {
            get
            {
                return _DialogResult;
            }
            set
            {
                // Values outside the enum are dropped silently and the old value stays; assigning
                // 99 cast to DialogResult leaves None in place.
                if (System.Enum.IsDefined(typeof(DialogResult), value))
                {
                    _DialogResult = value;
                }
            }
        }

        //
        // 摘要:
        //     Generates a System.Windows.Forms.Control.Click event for a System.Windows.Forms.Button.
        public void PerformClick()
        {
            // This calls the base OnClick directly, so the override below is skipped and the
            // selected state does not flip; it passes DialogResult to the form and raises Click.
            Form form = this.FindForm();
            // The form's DialogResult is set before Click is raised, so handlers already see it;
            // for a form shown with ShowDialog, this assignment also ends the dialog.
            if (form != null && _DialogResult != DialogResult.None) form.DialogResult = _DialogResult;
            base.OnClick(EventArgs.Empty);
        }

        /******************室内一体机新增属性*******************/
        [Category("Appearance"), Description("Image to show when the button is DisEnable.")]
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                // Only the selected or normal image is chosen here, with hover and disabled
                // ignored. Setting Selected while the pointer is over the button or while it is
                // disabled shows the plain image until the next mouse or Enabled change.
                this.Image = _selected ? _selectedImage : _normalImage;
            }
        }
        [Category("Appearance"), Description("Image to show when the button is DisEnable.")]
        public System.Drawing.Image DisEnableImage
        {
            get { return _disEnableImage; }
            set
            {
                _disEnableImage = value;
                // The new disabled image appears at once only if the control is already disabled;
                // otherwise it waits for OnEnabledChanged, OnMouseLeave or OnMouseUp.
                if (!this.Enabled)    this.Image = value;
            }

        }
        [Category("Appearance"), Description("Image to show when the button is depressed.")]
        public System.Drawing.Image SelectedImage
        {
            get { return _selectedImage; }
            set
            {
                _selectedImage = value;
                // Re-picks Image so the change shows at once when the button is selected; when it
                // is not selected, the normal image is reapplied unchanged.
                this.Image = _selected ? _selectedImage : _normalImage;
            }
        }
        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public System.Drawing.Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                // Same re-pick as SelectedImage, so whichever of the two setters runs last leaves
                // the image for the current Selected state.
                this.Image = _selected ? _selectedImage : _normalImage;
            }
        }
        /// <summary>
        /// Hover images are only stored here; OnMouseEnter and a left mouse-up inside the bounds
        /// show them, and changing them does not repaint.
        /// </summary>
        public System.Drawing.Image NormalHoverImage
        {
            get { return _normalHoverImage; }
            set { _normalHoverImage = value; }
        }
        public System.Drawing.Image SelectHoverImage
        {
            get { return _selectedHoverImage; }
            set { _selectedHoverImage = value; }
        }
        [Category("Appearance"), Description("The text associated with the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                return base.Text;                
            }
            set
            {
                base.Text = value;
                // The text is drawn by OnPaint, not by the base PictureBox, so a repaint is needed
                // for new text to appear.
                this.Invalidate();

            }
        }
        [Category("Appearance"), Description("The font used to display text in the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }
        /****************自定义按钮新增属性****************/
        //
        // 摘要:
        //     获取或设置文本显示的颜色.
        //
        // 返回结果:
        //     返回一个System.Drawing.Color 类型的值.
        [Description("字体颜色"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Category("Appearance")]
        public Color FontColor
        {
            get { return _fontColor; }
            set
            {
                // Equal values return early to skip a needless repaint.
                if (_fontColor == value) return;
                _fontColor = value;
                this.Invalidate();
            }
        }
        //
        // 摘要:
        //     获取或设置控件文本的位置.
        //
        // 返回结果:
        //     返回文本的位置（one of System.Drawing.ContentAlignment值）.
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("字体位置")]
        [Category("Appearance")]
        public ContentAlignment TextAlign
        {
            get
            {
                return _textAlign;
            }
            set
            {
                if (_textAlign == value)
                    return;
                _textAlign = value;
                this.Invalidate();
            }
        }
        //
        // 摘要:
        //     获取或设置投影的颜色.
        //
        // 返回结果:
        //     返回一个System.Drawing.Color类型的值.
        public Color ProjecColor
        {
            get { return _projecColor; }
            set
            {
                // Unlike FontColor, there is no equality check, so every assignment repaints.
                _projecColor = value;
                this.Invalidate();
            }
        }
        //
        // 摘要:
        //     Gets or sets a value of the offset of the projection color.
        //
        // 返回结果:
        //     Returns an int type value.
        public int ProjecOffset
        {
            get
            {
                return _projecOffset;
            }
            set
            {
                // Added to both X and Y of the shadow rectangle: 2 draws the shadow two pixels
                // right and two down, and a negative value moves it up and left.
                _projecOffset = value;
                this.Invalidate();
            }
        }
        //
        // 摘要:
        //     获取或设置是否显示投影
        //
        //
        // 返回结果:
        //     一个bool 类型
        public bool Projection
        {
            get
            {
                return _projection;
            }
            set
            {
                _projection = value;
                this.Invalidate();
            }
        }
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                // The image is picked from the new value before Enabled changes, so it matches
                // even when Enabled already held that value.
                _isEnabled = value;
                if (_isEnabled)
                {
                    this.Image = _selected ? _selectedImage : _normalImage;
                }
                else
                {
                    this.Image = _disEnableImage;
                }
                // Enabled raises OnEnabledChanged only when the value actually changes, and that
                // handler picks the same image again.
                this.Enabled = _isEnabled;
            }
        }
        [Description("当鼠标放在控件可见处的提示文本")]
        public string ToolTipText
        {
            get { return _toolTipText; }
            // Only stored; OnMouseEnter reads it to show the tooltip.
            set { _toolTipText = value; }
        }
        /// <summary>
        /// Shifts both the text and its shadow; changing it repaints.
        /// </summary>
        public int OffsetY
        {
            get { return _offsety; }
            set
            {
                _offsety = value;
                this.Invalidate();
            }
        }
        public int OffsetX
        {
            get { return _offsetx; }
            set
            {
                _offsetx = value;
                this.Invalidate();
            }
        }
        //以下不可配置属性
        //***********************************************
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new System.Drawing.Image  Image
        {
            get { return base.Image; }
            set { base.Image = value; }
        }
        /// <summary>
        /// This and the following PictureBox image and loading properties are hidden from the
        /// designer and property grid, but still pass straight through to the base control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }

            set
            {
                base.BackgroundImageLayout = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new System.Drawing.Image BackgroundImage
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new string ImageLocation
        {
            get
            {
                return base.ImageLocation;
            }
            set
            {
                base.ImageLocation = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new System.Drawing.Image ErrorImage
        {
            get
            {
                return base.ErrorImage;
            }
            set
            {
                base.ErrorImage = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new System.Drawing.Image InitialImage
        {
            get
            {
                return base.InitialImage;
            }
            set
            {
                base.InitialImage = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new bool WaitOnLoad
        {
            get
            {
                return base.WaitOnLoad;
            }
            set
            {
                base.WaitOnLoad = value;
            }
        }

        //非UI效果关联事件重载
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Image is switched before base raises EnabledChanged, so subscribers already see the
            // matching picture.
            if (this.Enabled)
            {
                this.Image = _selected ? _selectedImage : _normalImage;
            }
            else
            {
                this.Image = _disEnableImage;
            }
             base.OnEnabledChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is disposed only on explicit disposal, while the reference is
                // cleared on both paths.
                if (_toolTip != null)   _toolTip.Dispose();
            }
            _toolTip = null;
            base.Dispose(disposing);
        }
        //
        // 摘要:
        //     Raises the System.Windows.Forms.Control.MouseEnter event.
        //
        // 参数:
        //   e:
        //     An System.EventArgs that contains the event data.
        protected override void OnMouseEnter(EventArgs e)
        {
            // Only the empty string skips this, so a null ToolTipText, the default, still reaches
            // SetToolTip. Hiding first turns the tooltip off before it is reactivated with the
            // current text.
            if (ToolTipText != String.Empty)
            {
                HideToolTip();
                ShowTooTip(ToolTipText);
            }

            base.OnMouseEnter(e);
            // Set after base raises MouseEnter, so the hover image replaces anything a handler
            // assigned; Selected decides which hover image.
            this.Image = _selected ? _selectedHoverImage : _normalHoverImage;
        }

        //
        // 摘要:
        //     Raises the System.Windows.Forms.Control.MouseLeave event.
        //
        // 参数:
        //   e:
        //     An System.EventArgs that contains the event data.
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving restores the non-hover image, or the disabled one when Enabled is false.
            if (this.Enabled)
            {
                this.Image = _selected ? _selectedImage : _normalImage;
            }
            else
            {
                this.Image = _disEnableImage;
            }
        }
        //
        // 摘要:
        //     Raises the System.Windows.Forms.Control.MouseDown event.
        //
        // 参数:
        //   e:
        //     A System.Windows.Forms.MouseEventArgs that contains the event data.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Adds nothing to the base, yet the Space key path in PreProcessMessage still calls it
            // with MouseButtons.None.
            base.OnMouseDown(e);

        }
        //
        // 摘要:
        //     按钮右键单击时触发
        [Description("按钮右键单击时触发"), Category("附加属性")]
        public event EventHandler RightClick;
        //
        // 摘要:
        //     Raises the System.Windows.Forms.Control.MouseUp event.
        //
        // 参数:
        //   e:
        //     A System.Windows.Forms.MouseEventArgs that contains the event data.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Only left and right buttons act here; an event with MouseButtons.None, as the
            // keyboard path sends, only raises the base MouseUp.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (this.Enabled)
                {
                    // Releasing inside the client area keeps the hover look; on a 75x23 button, a
                    // release at (80, 10) lies outside and restores the plain image.
                    if (this.ClientRectangle.Contains(e.Location))
                    {
                        this.Image = _selected ? _selectedHoverImage : _normalHoverImage;
                    }
                    else
                    {
                        this.Image = _selected ? _selectedImage : _normalImage;
                    }
                }
                else
                {
                    this.Image = _disEnableImage;
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // RightClick is raised after base MouseUp, with the MouseEventArgs passed as its
                // EventArgs.
                if (RightClick != null)
                    RightClick(this, e);
            }
        }
        //
        // 摘要:
        //     Raises the System.Windows.Forms.Button.Click event.
        //
        // 参数:
        //   e:
        //     A System.EventArgs that contains the event data.
        protected override void OnClick(EventArgs e)
        {
            MouseEventArgs arg = e as MouseEventArgs;
            // Mouse clicks arrive as MouseEventArgs, and any other button ends here without
            // toggling or raising Click; a plain EventArgs is treated like a left click.
            if (arg != null && arg.Button != MouseButtons.Left)
                return;
            // Toggled before the form's DialogResult is set and before base raises Click, so Click
            // handlers read the new Selected value and image.
            Selected = !_selected;
            Form form = this.FindForm();
            if (form != null && _DialogResult != DialogResult.None) form.DialogResult = _DialogResult;
            base.OnClick(e);
        }
        //
        // 摘要:
        //     绘制Image时产生效果
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Base draws the image first, so the text lands on top; with no text, nothing more is
            // drawn.
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(this.Text))
                return;
            Graphics g = pe.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            TextFormatFlags flags = GetTextFormatFlags(_textAlign, false);
            //文字绘制的矩形显示区域
            Rectangle textBounds = new Rectangle(this._offsetx, _offsety, this.Width, this.Height);
            if (_projection)
            {
                // Drawn before the main text so the main text covers it; with offset 1 the shadow
                // sits one pixel right and one down.
                Rectangle shadowBounds = new Rectangle(this._offsetx + _projecOffset, _offsety + _projecOffset, this.Width, this.Height);
                //文本投影效果绘制
                TextRenderer.DrawText(g, this.Text, this.Font, shadowBounds, _projecColor, flags);
            }
            //文本绘制
            TextRenderer.DrawText(g, this.Text, this.Font, textBounds, _fontColor, flags);
        }

        //根据对齐方式获得文本格式
        internal static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, bool rightToleft)
        {
            // Every result includes SingleLine and WordBreak, and the switch then adds horizontal
            // and vertical flags. Top and Left are the zero defaults, so TopLeft adds nothing, and
            // a value outside the nine cases keeps just the base flags. MiddleRight yields
            // SingleLine | WordBreak | Right | VerticalCenter. OnPaint passes false for
            // rightToleft.
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.WordBreak;
            if (rightToleft)
            {
                flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            }
            switch (alignment)
            {
                case ContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.BottomLeft:
                    flags |= TextFormatFlags.Bottom;
                    break;
                case ContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Bottom | TextFormatFlags.Right;
                    break;
                case ContentAlignment.MiddleCenter:
                    flags |= TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleLeft:
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleRight:
                    flags |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.TopCenter:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopLeft:
                    flags |= TextFormatFlags.Default;
                    break;
                case ContentAlignment.TopRight:
                    flags |= TextFormatFlags.Right;
                    break;
            }
            return flags;
        }
        //
        // 摘要:
        //     Sets a value that is forwarded to the form and determines whether this control
        //     is the default button on the form.
        //
        //
        // 参数:
        //   value:
        //     true if this control is to be the default button; otherwise, false.
        public void NotifyDefault(bool value)
        {
            // Only records the value; the button's look does not change with it.
            if (_isDefault != value)
            {
                _isDefault = value;
            }
        }
        //
        // 摘要:
        //     显示ToolTip
        //
        // 参数:
        //   toolTipText:
        private void ShowTooTip(string toolTipText)
        {
            // Re-enables the tooltip, since HideToolTip turns Active off, then binds the text to
            // this control.
            _toolTip.Active = true;
            _toolTip.SetToolTip(this, toolTipText);
        }
        //
        // 摘要:
        //     隐藏ToolTip
        private void HideToolTip()
        {
            _toolTip.Active = false;
        }

        //
        // 摘要:
        //     Preprocesses keyboard or input messages within the message loop before they
        //     are dispatched.
        //
        // 参数:
        //   msg:
        //     A System.Windows.Forms.Message, passed by reference, that represents the message
        //     to process. The possible values are WM_KEYDOWN, WM_SYSKEYDOWN, WM_CHAR, and
        //     WM_SYSCHAR.
        //
        // 返回结果:
        //     true if the message was processed by the control; otherwise, false.
        public override bool PreProcessMessage(ref Message msg)
        {
            // Only the keys acted on below are reported as handled; the rest go to the base
            // control and the form.
            if (msg.Msg == WM_KEYUP)
            {
                // A Space key-up releases the held press and clicks, while Escape or Tab cancel
                // the press without a click; both report the message as handled.
                if (_holdingSpace)
                {
                    if (((int)msg.WParam) == (int)Keys.Space)
                    {
                        _holdingSpace = false;
                        // With MouseButtons.None neither OnMouseUp branch runs, so the image is
                        // left as it is; PerformClick then raises Click without toggling Selected.
                        this.OnMouseUp(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                        this.PerformClick();
                        return true;
                    }
                    else if (((int)msg.WParam) == (int)Keys.Escape || ((int)msg.WParam) == (int)Keys.Tab)
                    {
                        _holdingSpace = false;
                        this.OnMouseUp(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                        return true;
                    }
                }
            }
            else if (msg.Msg == WM_KEYDOWN)
            {
                // Space only starts a press, and the click comes on its key-up; key repeat resends
                // key-down, which just sets the flag again.
                if (((int)msg.WParam) == (int)Keys.Space)
                {
                    _holdingSpace = true;
                    this.OnMouseDown(new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                    return true;
                }
                else if (((int)msg.WParam) == (int)Keys.Enter)
                {
                    // Enter clicks at once on key-down with no held state, through the same
                    // PerformClick path that does not flip Selected.
                    this.PerformClick();
                    return true;
                }
            }
            return base.PreProcessMessage(ref msg);
        }
    }
}
