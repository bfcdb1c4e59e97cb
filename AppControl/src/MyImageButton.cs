/*
 * Turns a picture box into a dialog-aware button whose displayed image follows the mouse and the
 * enabled state. Mouse enter, down, up and leave, and enabled changes, each pick from the normal,
 * hover, down or disabled image, and a state image that is not set falls back to the normal image
 * where the code allows. A click with the left mouse button, or through PerformClick, sets the
 * form's DialogResult and then raises Click. After the image is painted, the text is drawn on top,
 * optionally with an offset shadow copy beneath it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 图片按钮：按正常、悬停、按下、禁用状态显示不同图片，文字带投影绘制在图片之上
    /// </summary>
    public class MyImageButton : PictureBox, IButtonControl
    {
        private DialogResult _dialogResult = DialogResult.None;
        private Image _normalImage, _hoverImage, _downImage, _disEnableImage;
        private bool _isDefault = false;
        private bool _isEnabled = true;
        private bool _projection = true;
        private int _projecOffset = 1;
        private Color _projecColor = SystemColors.ControlText;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Created with the control, released in Dispose and set to null, which OnMouseEnter checks
        /// before use.
        /// </summary>
        private ToolTip _toolTip = new ToolTip();
        private string _toolTipText;
        private int _offsetx = 0;
        private int _offsety = 0;

        public MyImageButton()
        {
            // Sets the default look and size: a transparent background, 75 by 23 pixels, and
            // styles that repaint on resize with double buffering so the text follows size changes
            // without flicker.
            this.BackColor = Color.Transparent;
            this.Size = new Size(75, 23);
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// 点击按钮时返回给父窗体的值
        /// </summary>
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set
            {
                // Values outside the DialogResult enum are ignored and the previous value is kept.
                if (Enum.IsDefined(typeof(DialogResult), value))
                    _dialogResult = value;
            }
        }

        /// <summary>
        /// Part of IButtonControl; it only records whether the form treats this button as its
        /// default.
        /// </summary>
        public void NotifyDefault(bool value)
        {
            _isDefault = value;
        }

        public void PerformClick()
        {
            // Click handlers are not raised while the button is disabled. EventArgs.Empty is not
            // MouseEventArgs, so OnClick lets it through.
            if (this.Enabled)
                OnClick(EventArgs.Empty);
        }

        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                // While the button is disabled, the image shown stays the disabled image until the
                // button is enabled again.
                if (this.Enabled) this.Image = value;
            }
        }

        [Category("Appearance"), Description("Image to show when the mouse is over the button.")]
        public Image HoverImage
        {
            get { return _hoverImage; }
            set { _hoverImage = value; }
        }

        [Category("Appearance"), Description("Image to show when the button is depressed.")]
        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; }
        }

        [Category("Appearance"), Description("Image to show when the button is DisEnable.")]
        public Image DisEnableImage
        {
            get { return _disEnableImage; }
            set
            {
                _disEnableImage = value;
                // Shown at once only if the button is currently disabled.
                if (!this.Enabled) this.Image = value;
            }
        }

        [Category("Appearance"), Description("The text associated with the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), Description("The font used to display text in the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                this.Invalidate();
            }
        }

        [Description("字体颜色"), Category("Appearance")]
        public Color FontColor
        {
            get { return _fontColor; }
            set
            {
                _fontColor = value;
                this.Invalidate();
            }
        }

        [Description("字体位置"), Category("Appearance")]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                this.Invalidate();
            }
        }

        public Color ProjecColor
        {
            get { return _projecColor; }
            set
            {
                _projecColor = value;
                this.Invalidate();
            }
        }

        public int ProjecOffset
        {
            get { return _projecOffset; }
            set
            {
                _projecOffset = value;
                this.Invalidate();
            }
        }

        public bool Projection
        {
            get { return _projection; }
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
                // Setting Enabled also triggers OnEnabledChanged, which chooses the same image
                // again, so the result is the same either way.
                _isEnabled = value;
                this.Enabled = value;
                this.Image = value ? _normalImage : _disEnableImage;
            }
        }

        [Description("当鼠标放在控件可见处的提示文本")]
        public string ToolTipText
        {
            get { return _toolTipText; }
            set { _toolTipText = value; }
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

        public int OffsetY
        {
            get { return _offsety; }
            set
            {
                _offsety = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the designer and not serialized, because the state properties drive this
        /// value at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // The image is chosen before the base raises EnabledChanged, so handlers already see
            // the new image.
            this.Image = this.Enabled ? _normalImage : _disEnableImage;
            base.OnEnabledChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _toolTip != null)
                _toolTip.Dispose();
            _toolTip = null;
            base.Dispose(disposing);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The tooltip text is re-applied on every entry, so changes to ToolTipText take effect
            // on the next hover.
            if (!string.IsNullOrEmpty(_toolTipText) && _toolTip != null)
            {
                _toolTip.Active = true;
                _toolTip.SetToolTip(this, _toolTipText);
            }
            base.OnMouseEnter(e);
            // The hover image is shown only when it is set; otherwise the current image stays.
            if (this.Enabled && _hoverImage != null)
                this.Image = _hoverImage;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Always returns to the resting image, even if the mouse leaves while the button is
            // pressed.
            this.Image = this.Enabled ? _normalImage : _disEnableImage;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.Enabled && e.Button == MouseButtons.Left && _downImage != null)
                this.Image = _downImage;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Only releasing the left button changes the image, which matches OnMouseDown.
            if (e.Button != MouseButtons.Left)
                return;
            if (!this.Enabled)
                this.Image = _disEnableImage;
            else if (this.ClientRectangle.Contains(e.Location) && _hoverImage != null)
                this.Image = _hoverImage;
            else
                this.Image = _normalImage;
        }

        protected override void OnClick(EventArgs e)
        {
            MouseEventArgs arg = e as MouseEventArgs;
            // Right or middle clicks are dropped, so neither DialogResult nor Click fires for
            // them.
            if (arg != null && arg.Button != MouseButtons.Left)
                return;
            Form form = this.FindForm();
            // Setting the form's DialogResult closes a form shown with ShowDialog; None leaves the
            // form open.
            if (form != null && _dialogResult != DialogResult.None)
                form.DialogResult = _dialogResult;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base draws the current state image first, so the text ends up on top of it.
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(this.Text))
                return;
            Graphics g = pe.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            TextFormatFlags flags = MyLightButton.GetTextFormatFlags(_textAlign, false);
            // The shadow is drawn before the main text and shifted by ProjecOffset on both axes.
            // For example, with OffsetX 2 and ProjecOffset 1, the shadow starts at x 3 and the
            // text at x 2.
            if (_projection)
                TextRenderer.DrawText(g, this.Text, this.Font, new Rectangle(_offsetx + _projecOffset, _offsety + _projecOffset, this.Width, this.Height), _projecColor, flags);
            // The layout box is the full control size moved by OffsetX and OffsetY, so positive
            // offsets push text right or down and can clip it at the far edges.
            TextRenderer.DrawText(g, this.Text, this.Font, new Rectangle(_offsetx, _offsety, this.Width, this.Height), _fontColor, flags);
        }
    }
}
