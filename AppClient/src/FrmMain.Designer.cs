namespace AppClient
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AppControl.MyTimer tm_Broadcast;
        private System.ComponentModel.BackgroundWorker bworker;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.pBox = new System.Windows.Forms.PictureBox();
            this.pnl = new AppControl.MyPanel();
            this.pnl_Right = new AppControl.MyPanel();
            this.pnl_Dy = new AppControl.MyPanel();
            this.pnl_Jh = new AppControl.MyPanel();
            this.pnl_Yx = new AppControl.MyPanel();
            this.pnl_Left = new AppControl.MyPanel();
            this.mPnl = new MovePanel();
            this.pBox2 = new System.Windows.Forms.PictureBox();
            this.pBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_Sound = new AppControl.MyLable();
            this.myLable2 = new AppControl.MyLable();
            this.btn_Min = new AppControl.MyImageButton();
            this.btn_Opt = new AppControl.MyImageButton();
            this.btn_Close = new AppControl.MyImageButton();
            this.tm_Broadcast = new AppControl.MyTimer();
            this.Menu_Opt = new AppControl.MyContextMenuStrip();
            this.ts_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_DevInf = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_CheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_About = new System.Windows.Forms.ToolStripMenuItem();
            this.tm = new AppControl.MyTimer();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
            this.pBox.SuspendLayout();
            this.pnl.SuspendLayout();
            this.pnl_Right.SuspendLayout();
            this.mPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Opt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Broadcast)).BeginInit();
            this.Menu_Opt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            this.SuspendLayout();
            // 
            // bworker
            // 
            this.bworker.WorkerSupportsCancellation = true;
            this.bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bworker_DoWork);
            // 
            // pBox
            // 
            this.pBox.Controls.Add(this.pnl);
            this.pBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBox.Image = ((System.Drawing.Image)(resources.GetObject("pBox.Image")));
            this.pBox.Location = new System.Drawing.Point(0, 0);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(1036, 643);
            this.pBox.TabIndex = 0;
            this.pBox.TabStop = false;
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Transparent;
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.BSIN;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.pnl_Right);
            this.pnl.Controls.Add(this.pnl_Left);
            this.pnl.Controls.Add(this.mPnl);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(1036, 643);
            this.pnl.TabIndex = 6;
            // 
            // pnl_Right
            // 
            this.pnl_Right.Border3DStyle = AppControl.MyPanel.BorderMode.BSIN;
            this.pnl_Right.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Right.Controls.Add(this.pnl_Dy);
            this.pnl_Right.Controls.Add(this.pnl_Jh);
            this.pnl_Right.Controls.Add(this.pnl_Yx);
            this.pnl_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Right.Location = new System.Drawing.Point(411, 44);
            this.pnl_Right.MouseWheelScroll = true;
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Right.Size = new System.Drawing.Size(623, 597);
            this.pnl_Right.TabIndex = 14;
            // 
            // pnl_Dy
            // 
            this.pnl_Dy.Border3DStyle = AppControl.MyPanel.BorderMode.BSIN;
            this.pnl_Dy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Dy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Dy.Location = new System.Drawing.Point(1, 371);
            this.pnl_Dy.MouseWheelScroll = true;
            this.pnl_Dy.Name = "pnl_Dy";
            this.pnl_Dy.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Dy.Size = new System.Drawing.Size(620, 224);
            this.pnl_Dy.TabIndex = 16;
            // 
            // pnl_Jh
            // 
            this.pnl_Jh.Border3DStyle = AppControl.MyPanel.BorderMode.BSIN;
            this.pnl_Jh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Jh.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Jh.Location = new System.Drawing.Point(1, 166);
            this.pnl_Jh.MouseWheelScroll = true;
            this.pnl_Jh.Name = "pnl_Jh";
            this.pnl_Jh.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Jh.Size = new System.Drawing.Size(620, 205);
            this.pnl_Jh.TabIndex = 15;
            // 
            // pnl_Yx
            // 
            this.pnl_Yx.Border3DStyle = AppControl.MyPanel.BorderMode.BSIN;
            this.pnl_Yx.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Yx.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Yx.Location = new System.Drawing.Point(1, 1);
            this.pnl_Yx.MouseWheelScroll = true;
            this.pnl_Yx.Name = "pnl_Yx";
            this.pnl_Yx.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Yx.Size = new System.Drawing.Size(620, 165);
            this.pnl_Yx.TabIndex = 14;
            // 
            // pnl_Left
            // 
            this.pnl_Left.Border3DStyle = AppControl.MyPanel.BorderMode.BSIN;
            this.pnl_Left.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Left.Location = new System.Drawing.Point(1, 44);
            this.pnl_Left.MouseWheelScroll = true;
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Left.Size = new System.Drawing.Size(410, 597);
            this.pnl_Left.TabIndex = 13;
            // 
            // mPnl
            // 
            this.mPnl.Border3DStyle = AppControl.MyPanel.BorderMode.BSIN;
            this.mPnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.mPnl.Controls.Add(this.myLable1);
            this.mPnl.Controls.Add(this.pBox2);
            this.mPnl.Controls.Add(this.pBox1);
            this.mPnl.Controls.Add(this.lbl_Sound);
            this.mPnl.Controls.Add(this.myLable2);
            this.mPnl.Controls.Add(this.btn_Min);
            this.mPnl.Controls.Add(this.btn_Opt);
            this.mPnl.Controls.Add(this.btn_Close);
            this.mPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mPnl.Location = new System.Drawing.Point(1, 1);
            this.mPnl.MouseWheelScroll = true;
            this.mPnl.Name = "mPnl";
            this.mPnl.Padding = new System.Windows.Forms.Padding(0);
            this.mPnl.Size = new System.Drawing.Size(1033, 43);
            this.mPnl.TabIndex = 12;
            // 
            // pBox2
            // 
            this.pBox2.Image = ((System.Drawing.Image)(resources.GetObject("pBox2.Image")));
            this.pBox2.Location = new System.Drawing.Point(1, 41);
            this.pBox2.Name = "pBox2";
            this.pBox2.Size = new System.Drawing.Size(1030, 1);
            this.pBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox2.TabIndex = 15;
            this.pBox2.TabStop = false;
            // 
            // pBox1
            // 
            this.pBox1.Image = ((System.Drawing.Image)(resources.GetObject("pBox1.Image")));
            this.pBox1.Location = new System.Drawing.Point(314, 0);
            this.pBox1.Name = "pBox1";
            this.pBox1.Size = new System.Drawing.Size(405, 2);
            this.pBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox1.TabIndex = 14;
            this.pBox1.TabStop = false;
            // 
            // lbl_Sound
            // 
            this.lbl_Sound.AutoSize = true;
            this.lbl_Sound.BorderColor = System.Drawing.Color.Gainsboro;
            this.lbl_Sound.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.lbl_Sound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_Sound.Location = new System.Drawing.Point(540, 8);
            this.lbl_Sound.Name = "lbl_Sound";
            this.lbl_Sound.Size = new System.Drawing.Size(46, 24);
            this.lbl_Sound.TabIndex = 13;
            this.lbl_Sound.Text = "原声";
            this.lbl_Sound.TextStyle = AppControl.TextStyle.HLSHADOW;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.BorderColor = System.Drawing.Color.Gainsboro;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLable2.Location = new System.Drawing.Point(446, 8);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(100, 24);
            this.myLable2.TabIndex = 12;
            this.myLable2.Text = "当前音效：";
            this.myLable2.TextStyle = AppControl.TextStyle.HLSHADOW;
            // 
            // btn_Min
            // 
            this.btn_Min.BackColor = System.Drawing.Color.Transparent;
            this.btn_Min.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Min.DisEnableImage = null;
            this.btn_Min.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.DownImage")));
            this.btn_Min.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Min.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_Min.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.HoverImage")));
            this.btn_Min.IsEnabled = true;
            this.btn_Min.Location = new System.Drawing.Point(916, 5);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.NormalImage")));
            this.btn_Min.OffsetX = 0;
            this.btn_Min.OffsetY = 0;
            this.btn_Min.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_Min.ProjecOffset = 1;
            this.btn_Min.Projection = true;
            this.btn_Min.Size = new System.Drawing.Size(45, 29);
            this.btn_Min.TabIndex = 10;
            this.btn_Min.TabStop = false;
            this.btn_Min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Min.ToolTipText = null;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Opt
            // 
            this.btn_Opt.BackColor = System.Drawing.Color.Transparent;
            this.btn_Opt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Opt.DisEnableImage = null;
            this.btn_Opt.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Opt.DownImage")));
            this.btn_Opt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Opt.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_Opt.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Opt.HoverImage")));
            this.btn_Opt.IsEnabled = true;
            this.btn_Opt.Location = new System.Drawing.Point(852, 5);
            this.btn_Opt.Name = "btn_Opt";
            this.btn_Opt.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Opt.NormalImage")));
            this.btn_Opt.OffsetX = 0;
            this.btn_Opt.OffsetY = 0;
            this.btn_Opt.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_Opt.ProjecOffset = 1;
            this.btn_Opt.Projection = true;
            this.btn_Opt.Size = new System.Drawing.Size(45, 29);
            this.btn_Opt.TabIndex = 11;
            this.btn_Opt.TabStop = false;
            this.btn_Opt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Opt.ToolTipText = null;
            this.btn_Opt.Click += new System.EventHandler(this.btn_Opt_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.DisEnableImage = null;
            this.btn_Close.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.DownImage")));
            this.btn_Close.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Close.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_Close.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.HoverImage")));
            this.btn_Close.IsEnabled = true;
            this.btn_Close.Location = new System.Drawing.Point(977, 5);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.OffsetX = 0;
            this.btn_Close.OffsetY = 0;
            this.btn_Close.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.ProjecOffset = 1;
            this.btn_Close.Projection = true;
            this.btn_Close.Size = new System.Drawing.Size(45, 29);
            this.btn_Close.TabIndex = 4;
            this.btn_Close.TabStop = false;
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.ts_Exit_Click);
            // 
            // tm_Broadcast
            // 
            this.tm_Broadcast.AutoReset = false;
            this.tm_Broadcast.Channel = null;
            this.tm_Broadcast.EqIndex = 0;
            this.tm_Broadcast.HlpfType = "0";
            this.tm_Broadcast.Interval = 1000D;
            this.tm_Broadcast.SynchronizingObject = this;
            this.tm_Broadcast.Tag = null;
            // 
            // Menu_Opt
            // 
            this.Menu_Opt.Arrow = System.Drawing.Color.Black;
            this.Menu_Opt.Back = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.Menu_Opt.BackRadius = 4;
            this.Menu_Opt.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.Menu_Opt.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Menu_Opt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Opt.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(109)))), ((int)(((byte)(114)))));
            this.Menu_Opt.HoverFore = System.Drawing.Color.White;
            this.Menu_Opt.ItemAnamorphosis = false;
            this.Menu_Opt.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Opt.ItemBorderShow = true;
            this.Menu_Opt.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Opt.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Opt.ItemRadius = 4;
            this.Menu_Opt.ItemRadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Opt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Connect,
            this.ts_DevInf,
            this.ts_CheckUpdate,
            this.ts_About});
            this.Menu_Opt.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Opt.Name = "Menu";
            this.Menu_Opt.RadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Opt.Size = new System.Drawing.Size(125, 92);
            this.Menu_Opt.Text = "连接";
            this.Menu_Opt.TitleAnamorphosis = true;
            this.Menu_Opt.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(109)))), ((int)(((byte)(114)))));
            this.Menu_Opt.TitleRadius = 4;
            this.Menu_Opt.TitleRadiusStyle = AppControl.RoundStyle.None;
            // 
            // ts_Connect
            // 
            this.ts_Connect.Name = "ts_Connect";
            this.ts_Connect.Size = new System.Drawing.Size(124, 22);
            this.ts_Connect.Text = "连接";
            this.ts_Connect.Visible = false;
            this.ts_Connect.Click += new System.EventHandler(this.ts_Connect_Click);
            // 
            // ts_DevInf
            // 
            this.ts_DevInf.Name = "ts_DevInf";
            this.ts_DevInf.Size = new System.Drawing.Size(124, 22);
            this.ts_DevInf.Text = "设备信息";
            this.ts_DevInf.Click += new System.EventHandler(this.ts_DevInf_Click);
            // 
            // ts_CheckUpdate
            // 
            this.ts_CheckUpdate.Name = "ts_CheckUpdate";
            this.ts_CheckUpdate.Size = new System.Drawing.Size(124, 22);
            this.ts_CheckUpdate.Text = "固件升级";
            this.ts_CheckUpdate.Click += new System.EventHandler(this.ts_CheckUpdate_Click);
            // 
            // ts_About
            // 
            this.ts_About.Name = "ts_About";
            this.ts_About.Size = new System.Drawing.Size(124, 22);
            this.ts_About.Text = "关于";
            this.ts_About.Click += new System.EventHandler(this.ts_About_Click);
            // 
            // tm
            // 
            this.tm.AutoReset = false;
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 1000D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.BorderColor = System.Drawing.Color.Gainsboro;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.myLable1.Location = new System.Drawing.Point(112, 9);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(81, 26);
            this.myLable1.TabIndex = 16;
            this.myLable1.Text = "MC500";
            this.myLable1.TextStyle = AppControl.TextStyle.THREEDLIGHTSHADOW;
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1036, 643);
            this.Controls.Add(this.pBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MC500";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
            this.pBox.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.pnl_Right.ResumeLayout(false);
            this.mPnl.ResumeLayout(false);
            this.mPnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Opt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Broadcast)).EndInit();
            this.Menu_Opt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pBox;
        private AppControl.MyPanel pnl;
        private AppControl.MyContextMenuStrip Menu_Opt;
        private System.Windows.Forms.ToolStripMenuItem ts_DevInf;
        private System.Windows.Forms.ToolStripMenuItem ts_CheckUpdate;
        private AppControl.MyTimer tm;
        private AppControl.MyImageButton btn_Close;
        private AppControl.MyImageButton btn_Opt;
        private AppControl.MyImageButton btn_Min;
        private MovePanel mPnl;
        private AppControl.MyLable myLable2;
        private AppControl.MyLable lbl_Sound;
        private AppControl.MyPanel pnl_Left;
        private AppControl.MyPanel pnl_Right;
        private AppControl.MyPanel pnl_Yx;
        private AppControl.MyPanel pnl_Jh;
        private AppControl.MyPanel pnl_Dy;
        private System.Windows.Forms.ToolStripMenuItem ts_About;
        private System.Windows.Forms.ToolStripMenuItem ts_Connect;
        private System.Windows.Forms.PictureBox pBox1;
        private System.Windows.Forms.PictureBox pBox2;
        private AppControl.MyLable myLable1;
    }
}
