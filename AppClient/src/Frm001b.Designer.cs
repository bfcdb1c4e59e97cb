namespace AppClient
{
    partial class Frm001b
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm001b));
            this.pnl = new AppControl.MyPanel();
            this.btn_OK = new AppClient.SelectButton();
            this.lbl_Text = new AppControl.MyLable();
            this.pBar = new AppControl.MyProgressBar();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl.BackgroundImage")));
            this.pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.Black;
            this.pnl.Controls.Add(this.btn_OK);
            this.pnl.Controls.Add(this.lbl_Text);
            this.pnl.Controls.Add(this.pBar);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(590, 146);
            this.pnl.TabIndex = 5;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_OK.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.DisEnableImage")));
            this.btn_OK.Font = new System.Drawing.Font("宋体", 15F);
            this.btn_OK.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_OK.IsEnabled = true;
            this.btn_OK.Location = new System.Drawing.Point(249, 100);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.NormalHoverImage")));
            this.btn_OK.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.NormalImage")));
            this.btn_OK.OffsetX = 0;
            this.btn_OK.OffsetY = 0;
            this.btn_OK.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_OK.ProjecOffset = 1;
            this.btn_OK.Projection = true;
            this.btn_OK.Selected = false;
            this.btn_OK.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.SelectedImage")));
            this.btn_OK.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.SelectHoverImage")));
            this.btn_OK.Size = new System.Drawing.Size(93, 33);
            this.btn_OK.TabIndex = 36;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确定";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_OK.ToolTipText = null;
            this.btn_OK.Visible = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click_1);
            // 
            // lbl_Text
            // 
            this.lbl_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Text.Font = new System.Drawing.Font("宋体", 25F);
            this.lbl_Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lbl_Text.Location = new System.Drawing.Point(3, 41);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(584, 50);
            this.lbl_Text.TabIndex = 35;
            this.lbl_Text.Text = "数据传输中，暂时无法操作设备";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = AppControl.TextStyle.Normal;
            // 
            // pBar
            // 
            this.pBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pBar.ForeColor = System.Drawing.Color.Red;
            this.pBar.Location = new System.Drawing.Point(3, 3);
            this.pBar.Name = "pBar";
            this.pBar.ProgressBarBlockSpace = 0;
            this.pBar.ProgressBarBoderStyle = AppControl.TProgressBarBorderStyle.Flat;
            this.pBar.ProgressBarFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(165)))), ((int)(((byte)(48)))));
            this.pBar.Size = new System.Drawing.Size(583, 10);
            this.pBar.TabIndex = 34;
            this.pBar.Visible = false;
            // 
            // Frm001b
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(590, 146);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm001b";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.Frm001b_Load);
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_OK)).EndInit();
            this.ResumeLayout(false);
        }
        private AppControl.MyPanel pnl;
        private AppControl.MyProgressBar pBar;
        private AppControl.MyLable lbl_Text;
        private SelectButton btn_OK;

        #endregion
    }
}
