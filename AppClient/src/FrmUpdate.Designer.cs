namespace AppClient
{
    partial class FrmUpdate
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdate));
            this.movePanel1 = new MovePanel();
            this.myLable1 = new AppControl.MyLable();
            this.btn_Close = new AppControl.MyImageButton();
            this.myLable3 = new AppControl.MyLable();
            this.myLable2 = new AppControl.MyLable();
            this.btn_Min = new AppControl.MyImageButton();
            this.btn_Opt = new AppControl.MyImageButton();
            this.myImageButton1 = new AppControl.MyImageButton();
            this.pnl = new AppControl.MyPanel();
            this.pnl_Type = new AppControl.MyPanel();
            this.btn_3 = new SelectButton();
            this.btn_2 = new SelectButton();
            this.btn_1 = new SelectButton();
            this.pBar = new AppControl.MyProgressBar();
            this.txt_Path = new AppControl.MyBaseTextBox();
            this.btn_Update = new SelectButton();
            this.btn_BinPath = new SelectButton();
            this.movePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Opt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).BeginInit();
            this.pnl.SuspendLayout();
            this.pnl_Type.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BinPath)).BeginInit();
            this.SuspendLayout();
            // 
            // movePanel1
            // 
            this.movePanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("movePanel1.BackgroundImage")));
            this.movePanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.movePanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Bottom;
            this.movePanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.movePanel1.Controls.Add(this.myLable1);
            this.movePanel1.Controls.Add(this.btn_Close);
            this.movePanel1.Controls.Add(this.myLable3);
            this.movePanel1.Controls.Add(this.myLable2);
            this.movePanel1.Controls.Add(this.btn_Min);
            this.movePanel1.Controls.Add(this.btn_Opt);
            this.movePanel1.Controls.Add(this.myImageButton1);
            this.movePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.movePanel1.Location = new System.Drawing.Point(0, 0);
            this.movePanel1.MouseWheelScroll = true;
            this.movePanel1.Name = "movePanel1";
            this.movePanel1.Padding = new System.Windows.Forms.Padding(0);
            this.movePanel1.Size = new System.Drawing.Size(389, 32);
            this.movePanel1.TabIndex = 13;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.BackColor = System.Drawing.Color.Transparent;
            this.myLable1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(168, 10);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(53, 12);
            this.myLable1.TabIndex = 16;
            this.myLable1.Text = "固件升级";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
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
            this.btn_Close.Location = new System.Drawing.Point(335, 2);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.OffsetX = 0;
            this.btn_Close.OffsetY = 0;
            this.btn_Close.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.ProjecOffset = 1;
            this.btn_Close.Projection = true;
            this.btn_Close.Size = new System.Drawing.Size(45, 28);
            this.btn_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Close.TabIndex = 14;
            this.btn_Close.TabStop = false;
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.BorderColor = System.Drawing.Color.Gainsboro;
            this.myLable3.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.myLable3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLable3.Location = new System.Drawing.Point(540, 8);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(46, 24);
            this.myLable3.TabIndex = 13;
            this.myLable3.Text = "原声";
            this.myLable3.TextStyle = AppControl.TextStyle.Shadow;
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
            this.myLable2.TextStyle = AppControl.TextStyle.Shadow;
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
            // 
            // myImageButton1
            // 
            this.myImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton1.DisEnableImage = null;
            this.myImageButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.DownImage")));
            this.myImageButton1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton1.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myImageButton1.HoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.HoverImage")));
            this.myImageButton1.IsEnabled = true;
            this.myImageButton1.Location = new System.Drawing.Point(977, 5);
            this.myImageButton1.Name = "myImageButton1";
            this.myImageButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.NormalImage")));
            this.myImageButton1.OffsetX = 0;
            this.myImageButton1.OffsetY = 0;
            this.myImageButton1.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.myImageButton1.ProjecOffset = 1;
            this.myImageButton1.Projection = true;
            this.myImageButton1.Size = new System.Drawing.Size(45, 29);
            this.myImageButton1.TabIndex = 4;
            this.myImageButton1.TabStop = false;
            this.myImageButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton1.ToolTipText = null;
            // 
            // pnl
            // 
            this.pnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl.BackgroundImage")));
            this.pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Full;
            this.pnl.BorderColor = System.Drawing.Color.Black;
            this.pnl.Controls.Add(this.pnl_Type);
            this.pnl.Controls.Add(this.pBar);
            this.pnl.Controls.Add(this.txt_Path);
            this.pnl.Controls.Add(this.btn_Update);
            this.pnl.Controls.Add(this.btn_BinPath);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 32);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(389, 165);
            this.pnl.TabIndex = 5;
            // 
            // pnl_Type
            // 
            this.pnl_Type.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Type.Border3DStyle = AppControl.MyPanel.BorderMode.Bottom;
            this.pnl_Type.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Type.Controls.Add(this.btn_3);
            this.pnl_Type.Controls.Add(this.btn_2);
            this.pnl_Type.Controls.Add(this.btn_1);
            this.pnl_Type.Location = new System.Drawing.Point(0, 11);
            this.pnl_Type.MouseWheelScroll = true;
            this.pnl_Type.Name = "pnl_Type";
            this.pnl_Type.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Type.Size = new System.Drawing.Size(389, 44);
            this.pnl_Type.TabIndex = 19;
            // 
            // btn_3
            // 
            this.btn_3.BackColor = System.Drawing.Color.Transparent;
            this.btn_3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_3.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_3.DisEnableImage")));
            this.btn_3.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_3.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_3.IsEnabled = true;
            this.btn_3.Location = new System.Drawing.Point(292, 8);
            this.btn_3.Name = "btn_3";
            this.btn_3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_3.NormalHoverImage")));
            this.btn_3.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_3.NormalImage")));
            this.btn_3.OffsetX = 0;
            this.btn_3.OffsetY = 0;
            this.btn_3.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_3.ProjecOffset = 1;
            this.btn_3.Projection = true;
            this.btn_3.Selected = false;
            this.btn_3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_3.SelectedImage")));
            this.btn_3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_3.SelectHoverImage")));
            this.btn_3.Size = new System.Drawing.Size(85, 28);
            this.btn_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_3.TabIndex = 17;
            this.btn_3.TabStop = false;
            this.btn_3.Text = "DSP固件升级";
            this.btn_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_3.ToolTipText = null;
            this.btn_3.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_2
            // 
            this.btn_2.BackColor = System.Drawing.Color.Transparent;
            this.btn_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_2.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_2.DisEnableImage")));
            this.btn_2.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_2.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_2.IsEnabled = true;
            this.btn_2.Location = new System.Drawing.Point(152, 8);
            this.btn_2.Name = "btn_2";
            this.btn_2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_2.NormalHoverImage")));
            this.btn_2.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_2.NormalImage")));
            this.btn_2.OffsetX = 0;
            this.btn_2.OffsetY = 0;
            this.btn_2.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_2.ProjecOffset = 1;
            this.btn_2.Projection = true;
            this.btn_2.Selected = false;
            this.btn_2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_2.SelectedImage")));
            this.btn_2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_2.SelectHoverImage")));
            this.btn_2.Size = new System.Drawing.Size(85, 28);
            this.btn_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_2.TabIndex = 16;
            this.btn_2.TabStop = false;
            this.btn_2.Text = "解码固件升级";
            this.btn_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_2.ToolTipText = null;
            this.btn_2.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_1
            // 
            this.btn_1.BackColor = System.Drawing.Color.Transparent;
            this.btn_1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_1.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_1.DisEnableImage")));
            this.btn_1.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_1.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_1.IsEnabled = true;
            this.btn_1.Location = new System.Drawing.Point(12, 8);
            this.btn_1.Name = "btn_1";
            this.btn_1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_1.NormalHoverImage")));
            this.btn_1.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_1.NormalImage")));
            this.btn_1.OffsetX = 0;
            this.btn_1.OffsetY = 0;
            this.btn_1.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_1.ProjecOffset = 1;
            this.btn_1.Projection = true;
            this.btn_1.Selected = false;
            this.btn_1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_1.SelectedImage")));
            this.btn_1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_1.SelectHoverImage")));
            this.btn_1.Size = new System.Drawing.Size(85, 28);
            this.btn_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_1.TabIndex = 15;
            this.btn_1.TabStop = false;
            this.btn_1.Text = "主控固件升级";
            this.btn_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_1.ToolTipText = null;
            this.btn_1.Click += new System.EventHandler(this.btn_Click);
            // 
            // pBar
            // 
            this.pBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pBar.ForeColor = System.Drawing.Color.Red;
            this.pBar.Location = new System.Drawing.Point(12, 117);
            this.pBar.Name = "pBar";
            this.pBar.ProgressBarBlockSpace = 0;
            this.pBar.ProgressBarBoderStyle = AppControl.TProgressBarBorderStyle.Flat;
            this.pBar.ProgressBarFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(165)))), ((int)(((byte)(48)))));
            this.pBar.Size = new System.Drawing.Size(274, 23);
            this.pBar.TabIndex = 18;
            // 
            // txt_Path
            // 
            this.txt_Path.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_Path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Path.Enabled = false;
            this.txt_Path.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.txt_Path.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.All;
            this.txt_Path.Location = new System.Drawing.Point(100, 71);
            this.txt_Path.Multiline = true;
            this.txt_Path.Name = "txt_Path";
            this.txt_Path.ReadOnly = true;
            this.txt_Path.Size = new System.Drawing.Size(275, 23);
            this.txt_Path.TabIndex = 17;
            this.txt_Path.TabStop = false;
            this.txt_Path.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_Path.WaterText = "";
            this.txt_Path.WordWrap = false;
            // 
            // btn_Update
            // 
            this.btn_Update.BackColor = System.Drawing.Color.Transparent;
            this.btn_Update.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Update.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_Update.DisEnableImage")));
            this.btn_Update.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_Update.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_Update.IsEnabled = true;
            this.btn_Update.Location = new System.Drawing.Point(292, 115);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Update.NormalHoverImage")));
            this.btn_Update.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Update.NormalImage")));
            this.btn_Update.OffsetX = 0;
            this.btn_Update.OffsetY = 0;
            this.btn_Update.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_Update.ProjecOffset = 1;
            this.btn_Update.Projection = true;
            this.btn_Update.Selected = false;
            this.btn_Update.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Update.SelectedImage")));
            this.btn_Update.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Update.SelectHoverImage")));
            this.btn_Update.Size = new System.Drawing.Size(85, 28);
            this.btn_Update.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Update.TabIndex = 16;
            this.btn_Update.TabStop = false;
            this.btn_Update.Text = "开始升级";
            this.btn_Update.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Update.ToolTipText = null;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // btn_BinPath
            // 
            this.btn_BinPath.BackColor = System.Drawing.Color.Transparent;
            this.btn_BinPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_BinPath.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_BinPath.DisEnableImage")));
            this.btn_BinPath.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_BinPath.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_BinPath.IsEnabled = true;
            this.btn_BinPath.Location = new System.Drawing.Point(12, 69);
            this.btn_BinPath.Name = "btn_BinPath";
            this.btn_BinPath.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_BinPath.NormalHoverImage")));
            this.btn_BinPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_BinPath.NormalImage")));
            this.btn_BinPath.OffsetX = 0;
            this.btn_BinPath.OffsetY = 0;
            this.btn_BinPath.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_BinPath.ProjecOffset = 1;
            this.btn_BinPath.Projection = true;
            this.btn_BinPath.Selected = false;
            this.btn_BinPath.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_BinPath.SelectedImage")));
            this.btn_BinPath.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_BinPath.SelectHoverImage")));
            this.btn_BinPath.Size = new System.Drawing.Size(85, 28);
            this.btn_BinPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_BinPath.TabIndex = 15;
            this.btn_BinPath.TabStop = false;
            this.btn_BinPath.Text = "导入升级文件";
            this.btn_BinPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_BinPath.ToolTipText = null;
            this.btn_BinPath.Click += new System.EventHandler(this.btn_BinPath_Click);
            // 
            // FrmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(389, 197);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.movePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.FrmUpdate_Load);
            this.movePanel1.ResumeLayout(false);
            this.movePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Opt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).EndInit();
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.pnl_Type.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BinPath)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyPanel pnl;
        private MovePanel movePanel1;
        private AppControl.MyLable myLable3;
        private AppControl.MyLable myLable2;
        private AppControl.MyImageButton btn_Min;
        private AppControl.MyImageButton btn_Opt;
        private AppControl.MyImageButton myImageButton1;
        private AppControl.MyImageButton btn_Close;
        private AppControl.MyLable myLable1;
        private SelectButton btn_BinPath;
        private SelectButton btn_Update;
        private AppControl.MyBaseTextBox txt_Path;
        private AppControl.MyPanel pnl_Type;
        private SelectButton btn_3;
        private SelectButton btn_2;
        private SelectButton btn_1;
        private AppControl.MyProgressBar pBar;
    }
}
