using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 进度遮罩：读取设备参数时显示在主窗体中央(AppCommon.SetBar 按名称 "FrmBar" 查找)
    /// </summary>
    public class FrmBar : Form
    {
        public enum Style { ProcessBar }

        private Style _proStyle = Style.ProcessBar;
        private int _maximum = 100;
        private int _barValue = 0;
        private Label lbl_Text;

        public FrmBar()
        {
            this.Name = "FrmBar";
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.FromArgb(45, 45, 45);
            this.ClientSize = new Size(320, 64);
            this.DoubleBuffered = true;
            lbl_Text = new Label();
            lbl_Text.Name = "lbl_Text";
            lbl_Text.AutoSize = true;
            lbl_Text.ForeColor = Color.FromArgb(200, 200, 200);
            lbl_Text.Location = new Point(10, 10);
            lbl_Text.Text = "正在读取设备参数，请稍候...";
            this.Controls.Add(lbl_Text);
        }

        public Style ProStyle
        {
            get { return _proStyle; }
            set { _proStyle = value; this.Invalidate(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = Math.Max(1, value); this.Invalidate(); }
        }

        public int BarValue
        {
            get { return _barValue; }
            set { _barValue = Math.Max(0, Math.Min(value, _maximum)); this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(10, 36, this.ClientSize.Width - 21, 16);
            e.Graphics.FillRectangle(Brushes.Black, r);
            e.Graphics.FillRectangle(Brushes.SeaGreen, r.X, r.Y, r.Width * _barValue / _maximum, r.Height);
            e.Graphics.DrawRectangle(Pens.Gray, r);
        }
    }
}
