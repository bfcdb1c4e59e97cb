/*
 * Shows a borderless device-information dialog with the product name, device type and four
 * firmware or hardware version strings. InitializeComponent builds the labels with the placeholder
 * text "V1.0.0". The Load handler passes the form to AppCommon.InitilSystemSet and then replaces
 * those four labels from CSysMess.Dm.Info, but only when CSysMess.Dm.Online is true. The close
 * button sets Cancel as the dialog result and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevOperate;
using AppControl;
using AppHelper;

namespace AppClient
{
    /// <summary>
    /// 声卡信息界面
    /// </summary>
    public class FrmDevInfo : BaseForm
    {
        private MyPanel pnl;
        private MyLable lbl_ver1;
        private MyLable myLable7;
        private MovePanel movePanel1;
        private MyLable myLable3;
        private MyLable myLable2;
        private MyImageButton btn_Min;
        private MyImageButton btn_Opt;
        private MyImageButton myImageButton1;
        private MyImageButton btn_Close;
        private MyLable lbl_SoudChipVer;
        private MyLable myLable12;
        private MyLable lbl_ChipVer;
        private MyLable myLable10;
        private MyLable lbl_MchipVer;
        private MyLable myLable8;
        private MyLable lbl_DevVer;
        private MyLable myLable6;
        private MyLable myLable1;
        private MyLable myLable4;
        private MyLable myLable5;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		public FrmDevInfo()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }

        private void FrmDevInfo_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            // When the device is offline, the four labels keep their designer placeholder "V1.0.0"
            // rather than showing blank.
            if (CSysMess.Dm.Online)
            {
                this.lbl_DevVer.Text = CSysMess.Dm.Info.DevVer;
                this.lbl_MchipVer.Text = CSysMess.Dm.Info.MchipVer;
                this.lbl_ChipVer.Text = CSysMess.Dm.Info.DeChipVer;
                this.lbl_SoudChipVer.Text = CSysMess.Dm.Info.SoudChipVer;
            }
            
        }

        /// <summary>
        /// 点击关闭按钮，关闭窗口
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // btn_Close has DialogResult None, so this line is what gives a ShowDialog caller its
            // Cancel result.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Docking follows the Controls.Add order, so keep pnl added before movePanel1; that way
        /// the Fill panel takes only the space below the 32-pixel top bar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDevInfo));
            this.pnl = new AppControl.MyPanel();
            this.lbl_SoudChipVer = new AppControl.MyLable();
            this.myLable12 = new AppControl.MyLable();
            this.lbl_ChipVer = new AppControl.MyLable();
            this.myLable10 = new AppControl.MyLable();
            this.lbl_MchipVer = new AppControl.MyLable();
            this.myLable8 = new AppControl.MyLable();
            this.lbl_DevVer = new AppControl.MyLable();
            this.myLable6 = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.lbl_ver1 = new AppControl.MyLable();
            this.myLable7 = new AppControl.MyLable();
            this.movePanel1 = new MovePanel();
            this.btn_Close = new AppControl.MyImageButton();
            this.myLable3 = new AppControl.MyLable();
            this.myLable2 = new AppControl.MyLable();
            this.btn_Min = new AppControl.MyImageButton();
            this.btn_Opt = new AppControl.MyImageButton();
            this.myImageButton1 = new AppControl.MyImageButton();
            this.myLable5 = new AppControl.MyLable();
            this.pnl.SuspendLayout();
            this.movePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Opt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl.BackgroundImage")));
            this.pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Rectangle|AppControl.MyPanel.BorderMode.Midle|AppControl.MyPanel.BorderMode.Bottom;
            this.pnl.BorderColor = System.Drawing.Color.Black;
            this.pnl.Controls.Add(this.lbl_SoudChipVer);
            this.pnl.Controls.Add(this.myLable12);
            this.pnl.Controls.Add(this.lbl_ChipVer);
            this.pnl.Controls.Add(this.myLable10);
            this.pnl.Controls.Add(this.lbl_MchipVer);
            this.pnl.Controls.Add(this.myLable8);
            this.pnl.Controls.Add(this.lbl_DevVer);
            this.pnl.Controls.Add(this.myLable6);
            this.pnl.Controls.Add(this.myLable1);
            this.pnl.Controls.Add(this.myLable4);
            this.pnl.Controls.Add(this.lbl_ver1);
            this.pnl.Controls.Add(this.myLable7);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 32);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(341, 200);
            this.pnl.TabIndex = 5;
            // 
            // lbl_SoudChipVer
            // 
            this.lbl_SoudChipVer.AutoSize = true;
            this.lbl_SoudChipVer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SoudChipVer.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbl_SoudChipVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lbl_SoudChipVer.Location = new System.Drawing.Point(179, 162);
            this.lbl_SoudChipVer.Name = "lbl_SoudChipVer";
            this.lbl_SoudChipVer.Size = new System.Drawing.Size(49, 14);
            this.lbl_SoudChipVer.TabIndex = 20;
            this.lbl_SoudChipVer.Text = "V1.0.0";
            this.lbl_SoudChipVer.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable12
            // 
            this.myLable12.AutoSize = true;
            this.myLable12.BackColor = System.Drawing.Color.Transparent;
            this.myLable12.Font = new System.Drawing.Font("宋体", 10.5F);
            this.myLable12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLable12.Location = new System.Drawing.Point(70, 162);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(105, 14);
            this.myLable12.TabIndex = 21;
            this.myLable12.Text = "DSP 固件版本：";
            this.myLable12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable12.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_ChipVer
            // 
            this.lbl_ChipVer.AutoSize = true;
            this.lbl_ChipVer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ChipVer.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbl_ChipVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lbl_ChipVer.Location = new System.Drawing.Point(179, 134);
            this.lbl_ChipVer.Name = "lbl_ChipVer";
            this.lbl_ChipVer.Size = new System.Drawing.Size(49, 14);
            this.lbl_ChipVer.TabIndex = 18;
            this.lbl_ChipVer.Text = "V1.0.0";
            this.lbl_ChipVer.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.BackColor = System.Drawing.Color.Transparent;
            this.myLable10.Font = new System.Drawing.Font("宋体", 10.5F);
            this.myLable10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLable10.Location = new System.Drawing.Point(70, 134);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(105, 14);
            this.myLable10.TabIndex = 19;
            this.myLable10.Text = "解码固件版本：";
            this.myLable10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable10.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_MchipVer
            // 
            this.lbl_MchipVer.AutoSize = true;
            this.lbl_MchipVer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MchipVer.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbl_MchipVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lbl_MchipVer.Location = new System.Drawing.Point(179, 106);
            this.lbl_MchipVer.Name = "lbl_MchipVer";
            this.lbl_MchipVer.Size = new System.Drawing.Size(49, 14);
            this.lbl_MchipVer.TabIndex = 16;
            this.lbl_MchipVer.Text = "V1.0.0";
            this.lbl_MchipVer.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.BackColor = System.Drawing.Color.Transparent;
            this.myLable8.Font = new System.Drawing.Font("宋体", 10.5F);
            this.myLable8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLable8.Location = new System.Drawing.Point(70, 106);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(105, 14);
            this.myLable8.TabIndex = 17;
            this.myLable8.Text = "主控固件版本：";
            this.myLable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable8.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_DevVer
            // 
            this.lbl_DevVer.AutoSize = true;
            this.lbl_DevVer.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DevVer.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbl_DevVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lbl_DevVer.Location = new System.Drawing.Point(179, 78);
            this.lbl_DevVer.Name = "lbl_DevVer";
            this.lbl_DevVer.Size = new System.Drawing.Size(49, 14);
            this.lbl_DevVer.TabIndex = 14;
            this.lbl_DevVer.Text = "V1.0.0";
            this.lbl_DevVer.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.BackColor = System.Drawing.Color.Transparent;
            this.myLable6.Font = new System.Drawing.Font("宋体", 10.5F);
            this.myLable6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLable6.Location = new System.Drawing.Point(70, 78);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(77, 14);
            this.myLable6.TabIndex = 15;
            this.myLable6.Text = "硬件版本：";
            this.myLable6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable6.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.BackColor = System.Drawing.Color.Transparent;
            this.myLable1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLable1.Location = new System.Drawing.Point(179, 50);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(63, 14);
            this.myLable1.TabIndex = 12;
            this.myLable1.Text = "直播声卡";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.myLable4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLable4.Location = new System.Drawing.Point(70, 50);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(77, 14);
            this.myLable4.TabIndex = 13;
            this.myLable4.Text = "设备类型：";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable4.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_ver1
            // 
            this.lbl_ver1.AutoSize = true;
            this.lbl_ver1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ver1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbl_ver1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lbl_ver1.Location = new System.Drawing.Point(179, 22);
            this.lbl_ver1.Name = "lbl_ver1";
            this.lbl_ver1.Size = new System.Drawing.Size(91, 14);
            this.lbl_ver1.TabIndex = 10;
            this.lbl_ver1.Text = "声澜 MC500";
            this.lbl_ver1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Font = new System.Drawing.Font("宋体", 10.5F);
            this.myLable7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLable7.Location = new System.Drawing.Point(70, 22);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(77, 14);
            this.myLable7.TabIndex = 11;
            this.myLable7.Text = "产品名称：";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable7.TextStyle = AppControl.TextStyle.Normal;
            // 
            // movePanel1
            // 
            this.movePanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("movePanel1.BackgroundImage")));
            this.movePanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.movePanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Rectangle|AppControl.MyPanel.BorderMode.Midle;
            this.movePanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.movePanel1.Controls.Add(this.myLable5);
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
            this.movePanel1.Size = new System.Drawing.Size(341, 32);
            this.movePanel1.TabIndex = 13;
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
            this.btn_Close.Location = new System.Drawing.Point(288, 2);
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
            this.myLable3.TextStyle = AppControl.TextStyle.Stroke;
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
            this.myLable2.TextStyle = AppControl.TextStyle.Stroke;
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
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.BackColor = System.Drawing.Color.Transparent;
            this.myLable5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable5.ForeColor = System.Drawing.Color.White;
            this.myLable5.Location = new System.Drawing.Point(144, 10);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(53, 12);
            this.myLable5.TabIndex = 16;
            this.myLable5.Text = "设备信息";
            this.myLable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable5.TextStyle = AppControl.TextStyle.Normal;
            // 
            // FrmDevInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(341, 232);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.movePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDevInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.FrmDevInfo_Load);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.movePanel1.ResumeLayout(false);
            this.movePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Opt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
