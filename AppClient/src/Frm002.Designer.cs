namespace AppClient
{
    partial class Frm002
    {
        /// <summary>
        /// 设计器变量。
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm002));
            this.pnl = new AppControl.MyPanel();
            this.lbl_AccIn = new AppControl.MyLable();
            this.btn_AccMute = new AppClient.SelectButton();
            this.myLable3 = new AppControl.MyLable();
            this.btn_MicMute = new AppClient.SelectButton();
            this.myLable2 = new AppControl.MyLable();
            this.led_Musical = new LedCtr();
            this.myLable8 = new AppControl.MyLable();
            this.myLable7 = new AppControl.MyLable();
            this.led_Mic = new LedCtr();
            this.led_Acc = new LedCtr();
            this.kob_Musical = new KobTextValue();
            this.kob_Acc = new KobTextValue();
            this.kob_Mic = new KobTextValue();
            this.btn_VolSave = new AppControl.MyImageButton();
            this.btn_Reset = new AppControl.MyImageButton();
            this.myLable1 = new AppControl.MyLable();
            this.tm_Send = new AppControl.MyTimer();
            this.tm_Level = new AppControl.MyTimer();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AccMute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_MicMute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Musical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Mic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kob_Musical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kob_Acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kob_Mic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_VolSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Level)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Sunken;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.lbl_AccIn);
            this.pnl.Controls.Add(this.btn_AccMute);
            this.pnl.Controls.Add(this.myLable3);
            this.pnl.Controls.Add(this.btn_MicMute);
            this.pnl.Controls.Add(this.myLable2);
            this.pnl.Controls.Add(this.led_Musical);
            this.pnl.Controls.Add(this.myLable8);
            this.pnl.Controls.Add(this.myLable7);
            this.pnl.Controls.Add(this.led_Mic);
            this.pnl.Controls.Add(this.led_Acc);
            this.pnl.Controls.Add(this.kob_Musical);
            this.pnl.Controls.Add(this.kob_Acc);
            this.pnl.Controls.Add(this.kob_Mic);
            this.pnl.Controls.Add(this.btn_VolSave);
            this.pnl.Controls.Add(this.btn_Reset);
            this.pnl.Controls.Add(this.myLable1);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(620, 165);
            this.pnl.TabIndex = 8;
            // 
            // lbl_AccIn
            // 
            this.lbl_AccIn.AutoSize = true;
            this.lbl_AccIn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_AccIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.lbl_AccIn.Location = new System.Drawing.Point(534, 95);
            this.lbl_AccIn.Name = "lbl_AccIn";
            this.lbl_AccIn.Size = new System.Drawing.Size(53, 12);
            this.lbl_AccIn.TabIndex = 46;
            this.lbl_AccIn.Text = "伴奏静音";
            this.lbl_AccIn.TextStyle = AppControl.TextStyle.Edge;
            // 
            // btn_AccMute
            // 
            this.btn_AccMute.BackColor = System.Drawing.Color.Transparent;
            this.btn_AccMute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_AccMute.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_AccMute.DisEnableImage")));
            this.btn_AccMute.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_AccMute.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_AccMute.IsEnabled = true;
            this.btn_AccMute.Location = new System.Drawing.Point(501, 92);
            this.btn_AccMute.Name = "btn_AccMute";
            this.btn_AccMute.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_AccMute.NormalHoverImage")));
            this.btn_AccMute.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_AccMute.NormalImage")));
            this.btn_AccMute.OffsetX = 0;
            this.btn_AccMute.OffsetY = 0;
            this.btn_AccMute.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_AccMute.ProjecOffset = 1;
            this.btn_AccMute.Projection = true;
            this.btn_AccMute.Selected = false;
            this.btn_AccMute.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_AccMute.SelectedImage")));
            this.btn_AccMute.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_AccMute.SelectHoverImage")));
            this.btn_AccMute.Size = new System.Drawing.Size(30, 17);
            this.btn_AccMute.TabIndex = 45;
            this.btn_AccMute.TabStop = false;
            this.btn_AccMute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_AccMute.ToolTipText = null;
            this.btn_AccMute.Click += new System.EventHandler(this.btn_AccMute_Click);
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.myLable3.Location = new System.Drawing.Point(534, 61);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(53, 12);
            this.myLable3.TabIndex = 44;
            this.myLable3.Text = "话筒静音";
            this.myLable3.TextStyle = AppControl.TextStyle.Edge;
            // 
            // btn_MicMute
            // 
            this.btn_MicMute.BackColor = System.Drawing.Color.Transparent;
            this.btn_MicMute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_MicMute.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_MicMute.DisEnableImage")));
            this.btn_MicMute.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_MicMute.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_MicMute.IsEnabled = true;
            this.btn_MicMute.Location = new System.Drawing.Point(501, 58);
            this.btn_MicMute.Name = "btn_MicMute";
            this.btn_MicMute.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_MicMute.NormalHoverImage")));
            this.btn_MicMute.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_MicMute.NormalImage")));
            this.btn_MicMute.OffsetX = 0;
            this.btn_MicMute.OffsetY = 0;
            this.btn_MicMute.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_MicMute.ProjecOffset = 1;
            this.btn_MicMute.Projection = true;
            this.btn_MicMute.Selected = false;
            this.btn_MicMute.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_MicMute.SelectedImage")));
            this.btn_MicMute.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_MicMute.SelectHoverImage")));
            this.btn_MicMute.Size = new System.Drawing.Size(30, 17);
            this.btn_MicMute.TabIndex = 43;
            this.btn_MicMute.TabStop = false;
            this.btn_MicMute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_MicMute.ToolTipText = null;
            this.btn_MicMute.Click += new System.EventHandler(this.btn_MicMute_Click);
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.myLable2.Location = new System.Drawing.Point(439, 140);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(29, 12);
            this.myLable2.TabIndex = 42;
            this.myLable2.Text = "乐器";
            this.myLable2.TextStyle = AppControl.TextStyle.Edge;
            // 
            // led_Musical
            // 
            this.led_Musical.Image = ((System.Drawing.Image)(resources.GetObject("led_Musical.Image")));
            this.led_Musical.Location = new System.Drawing.Point(446, 42);
            this.led_Musical.MaxValue = 9F;
            this.led_Musical.MinValue = 0F;
            this.led_Musical.Name = "led_Musical";
            this.led_Musical.Size = new System.Drawing.Size(14, 86);
            this.led_Musical.TabIndex = 41;
            this.led_Musical.TabStop = false;
            this.led_Musical.Value = 0F;
            this.led_Musical.ValueImage = ((System.Drawing.Image)(resources.GetObject("led_Musical.ValueImage")));
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.myLable8.Location = new System.Drawing.Point(404, 140);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(29, 12);
            this.myLable8.TabIndex = 32;
            this.myLable8.Text = "伴奏";
            this.myLable8.TextStyle = AppControl.TextStyle.Edge;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.myLable7.Location = new System.Drawing.Point(369, 140);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(29, 12);
            this.myLable7.TabIndex = 31;
            this.myLable7.Text = "话筒";
            this.myLable7.TextStyle = AppControl.TextStyle.Edge;
            // 
            // led_Mic
            // 
            this.led_Mic.Image = ((System.Drawing.Image)(resources.GetObject("led_Mic.Image")));
            this.led_Mic.Location = new System.Drawing.Point(376, 42);
            this.led_Mic.MaxValue = 9F;
            this.led_Mic.MinValue = 0F;
            this.led_Mic.Name = "led_Mic";
            this.led_Mic.Size = new System.Drawing.Size(14, 86);
            this.led_Mic.TabIndex = 30;
            this.led_Mic.TabStop = false;
            this.led_Mic.Value = 0F;
            this.led_Mic.ValueImage = ((System.Drawing.Image)(resources.GetObject("led_Mic.ValueImage")));
            // 
            // led_Acc
            // 
            this.led_Acc.Image = ((System.Drawing.Image)(resources.GetObject("led_Acc.Image")));
            this.led_Acc.Location = new System.Drawing.Point(411, 42);
            this.led_Acc.MaxValue = 9F;
            this.led_Acc.MinValue = 0F;
            this.led_Acc.Name = "led_Acc";
            this.led_Acc.Size = new System.Drawing.Size(14, 86);
            this.led_Acc.TabIndex = 29;
            this.led_Acc.TabStop = false;
            this.led_Acc.Value = 0F;
            this.led_Acc.ValueImage = ((System.Drawing.Image)(resources.GetObject("led_Acc.ValueImage")));
            // 
            // kob_Musical
            // 
            this.kob_Musical.Increment = 0.1F;
            this.kob_Musical.LblText = "乐器音量";
            this.kob_Musical.Location = new System.Drawing.Point(239, 37);
            this.kob_Musical.MaxValue = 20F;
            this.kob_Musical.MinValue = 0F;
            this.kob_Musical.Name = "kob_Musical";
            this.kob_Musical.Size = new System.Drawing.Size(110, 123);
            this.kob_Musical.TabIndex = 28;
            this.kob_Musical.TabStop = false;
            this.kob_Musical.Tag = "Musical";
            this.kob_Musical.TextImage = ((System.Drawing.Image)(resources.GetObject("kob_Musical.TextImage")));
            this.kob_Musical.Value = 0F;
            this.kob_Musical.ValueChanged += new System.EventHandler(this.kob_ValueChanged);
            // 
            // kob_Acc
            // 
            this.kob_Acc.Increment = 0.1F;
            this.kob_Acc.LblText = "伴奏音量";
            this.kob_Acc.Location = new System.Drawing.Point(126, 37);
            this.kob_Acc.MaxValue = 20F;
            this.kob_Acc.MinValue = 0F;
            this.kob_Acc.Name = "kob_Acc";
            this.kob_Acc.Size = new System.Drawing.Size(110, 123);
            this.kob_Acc.TabIndex = 27;
            this.kob_Acc.TabStop = false;
            this.kob_Acc.Tag = "AccVol";
            this.kob_Acc.TextImage = ((System.Drawing.Image)(resources.GetObject("kob_Acc.TextImage")));
            this.kob_Acc.Value = 0F;
            this.kob_Acc.ValueChanged += new System.EventHandler(this.kob_ValueChanged);
            // 
            // kob_Mic
            // 
            this.kob_Mic.Increment = 0.1F;
            this.kob_Mic.LblText = "话筒音量";
            this.kob_Mic.Location = new System.Drawing.Point(13, 37);
            this.kob_Mic.MaxValue = 20F;
            this.kob_Mic.MinValue = 0F;
            this.kob_Mic.Name = "kob_Mic";
            this.kob_Mic.Size = new System.Drawing.Size(110, 123);
            this.kob_Mic.TabIndex = 26;
            this.kob_Mic.TabStop = false;
            this.kob_Mic.Tag = "MicVol";
            this.kob_Mic.TextImage = ((System.Drawing.Image)(resources.GetObject("kob_Mic.TextImage")));
            this.kob_Mic.Value = 0F;
            this.kob_Mic.ValueChanged += new System.EventHandler(this.kob_ValueChanged);
            // 
            // btn_VolSave
            // 
            this.btn_VolSave.BackColor = System.Drawing.Color.Transparent;
            this.btn_VolSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_VolSave.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_VolSave.DisEnableImage")));
            this.btn_VolSave.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_VolSave.DownImage")));
            this.btn_VolSave.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_VolSave.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_VolSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_VolSave.HoverImage")));
            this.btn_VolSave.IsEnabled = true;
            this.btn_VolSave.Location = new System.Drawing.Point(542, 7);
            this.btn_VolSave.Name = "btn_VolSave";
            this.btn_VolSave.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_VolSave.NormalImage")));
            this.btn_VolSave.OffsetX = 0;
            this.btn_VolSave.OffsetY = -1;
            this.btn_VolSave.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_VolSave.ProjecOffset = 1;
            this.btn_VolSave.Projection = true;
            this.btn_VolSave.Size = new System.Drawing.Size(68, 24);
            this.btn_VolSave.TabIndex = 25;
            this.btn_VolSave.TabStop = false;
            this.btn_VolSave.Text = "保存音效";
            this.btn_VolSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_VolSave.ToolTipText = null;
            this.btn_VolSave.Click += new System.EventHandler(this.btn_VolSave_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.BackColor = System.Drawing.Color.Transparent;
            this.btn_Reset.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Reset.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_Reset.DisEnableImage")));
            this.btn_Reset.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Reset.DownImage")));
            this.btn_Reset.Font = new System.Drawing.Font("宋体", 9F);
            this.btn_Reset.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_Reset.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Reset.HoverImage")));
            this.btn_Reset.IsEnabled = true;
            this.btn_Reset.Location = new System.Drawing.Point(475, 7);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Reset.NormalImage")));
            this.btn_Reset.OffsetX = 0;
            this.btn_Reset.OffsetY = -1;
            this.btn_Reset.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_Reset.ProjecOffset = 1;
            this.btn_Reset.Projection = true;
            this.btn_Reset.Size = new System.Drawing.Size(68, 24);
            this.btn_Reset.TabIndex = 24;
            this.btn_Reset.TabStop = false;
            this.btn_Reset.Text = "恢复默认";
            this.btn_Reset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Reset.ToolTipText = null;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.myLable1.Location = new System.Drawing.Point(31, 12);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(63, 14);
            this.myLable1.TabIndex = 17;
            this.myLable1.Text = "音量调节";
            this.myLable1.TextStyle = AppControl.TextStyle.Edge;
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = "0";
            this.tm_Send.Interval = 150D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // tm_Level
            // 
            this.tm_Level.Channel = null;
            this.tm_Level.EqIndex = 0;
            this.tm_Level.HlpfType = "0";
            this.tm_Level.Interval = 50D;
            this.tm_Level.SynchronizingObject = this;
            this.tm_Level.Tag = null;
            // 
            // Frm002
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(620, 165);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm002";
            this.Text = "Frm002";
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AccMute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_MicMute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Musical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Mic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_Acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kob_Musical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kob_Acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kob_Mic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_VolSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Level)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// tm_Send and tm_Level have SynchronizingObject set to this form, so their Elapsed
        /// handlers already run on the UI thread.
        /// </summary>
        private AppControl.MyPanel pnl;
        private AppControl.MyLable myLable8;
        private AppControl.MyLable myLable7;
        /// <summary>
        /// The meters span 0 to 9 and receive device level values directly.
        /// </summary>
        private LedCtr led_Mic;
        private LedCtr led_Acc;
        /// <summary>
        /// All three knobs share one ValueChanged handler, which selects the field by Tag. The 0 to
        /// 20 range must fit in the byte fields they are converted into.
        /// </summary>
        private KobTextValue kob_Musical;
        private KobTextValue kob_Acc;
        private KobTextValue kob_Mic;
        private AppControl.MyImageButton btn_VolSave;
        private AppControl.MyImageButton btn_Reset;
        private AppControl.MyLable myLable1;
        private AppControl.MyTimer tm_Send;
        private AppControl.MyTimer tm_Level;
        private AppControl.MyLable myLable2;
        private LedCtr led_Musical;
        private AppControl.MyLable lbl_AccIn;
        private AppClient.SelectButton btn_AccMute;
        private AppControl.MyLable myLable3;
        private AppClient.SelectButton btn_MicMute;
    }
}
