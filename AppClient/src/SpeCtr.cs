/*
 * A PictureBox wrapping one SelectButton and a hidden read-only text box. It exposes their text,
 * the button's font and selected state, and re-raises the button's Click and right-button mouse-up
 * as BtnClick and RightClick with itself as sender. Setting Selected also recolours the button
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace AppClient
{
    public partial class SpeCtr : PictureBox
    {
        public SpeCtr()
        {
            InitializeComponent();
        }

        public string BtnText
        {
            get { return btn.Text; }
            set { btn.Text = value; }
        }

        public string LblText
        {
            get { return this.txt.Text; }
            set { this.txt.Text = value; }
        }

        public bool Selected
        {
            get { return btn.Selected; }
            set
            {
                btn.Selected = value;
                // White marks selected and grey (150, 150, 150) unselected, matching the grey the
                // designer sets.
                this.btn.FontColor = btn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }
        }

        public Font TextFont
        {
            get { return btn.Font; }
            set
            {
                btn.Font = value;
            }
        }

        [Description("按钮单击时触发"), Category("附加属性")]
        public event EventHandler BtnClick;

        private void btn_Click(object sender, EventArgs e)
        {
            if (BtnClick != null)
                BtnClick(this, e);
        }

        /// <summary>
        /// 按钮鼠标右击事件
        /// </summary>
        [Description("按钮右键单击时触发"), Category("附加属性")]
        public event EventHandler RightClick;
        /// <summary>
        /// Uses the button's MouseUp rather than its RightClick event; MouseUp fires for every
        /// button, so non-right releases are filtered out here.
        /// </summary>
        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            if (this.RightClick != null)
                RightClick(this, e);
        }


    }
}
