namespace AppClient
{
    partial class Frm001
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm001));
            this.pnl_G = new AppControl.MyPanel();
            this.myPanel7 = new AppControl.MyPanel();
            this.btn_RecPlay = new SelectButton();
            this.lbl_RecPlay = new AppControl.MyLable();
            this.tBar_Rec = new TimeBar();
            this.btn_RecSave = new AppControl.MyImageButton();
            this.lbl_Rec = new AppControl.MyLable();
            this.btn_Rec = new SelectButton();
            this.myLable5 = new AppControl.MyLable();
            this.myPanel5 = new AppControl.MyPanel();
            this.myPanel1 = new AppControl.MyPanel();
            this.myPanel2 = new AppControl.MyPanel();
            this.btn_SpePlay = new SelectButton();
            this.vol_Bar = new AppControl.MyNewTrackBar();
            this.lbl_AccIn = new AppControl.MyLable();
            this.btn_SpeKey = new SelectButton();
            this.pnl_Spe = new AppControl.MyPanel();
            this.spc_m_8 = new SpeCtr();
            this.spc_m_7 = new SpeCtr();
            this.spc_m_6 = new SpeCtr();
            this.spc_m_5 = new SpeCtr();
            this.spc_m_4 = new SpeCtr();
            this.spc_m_3 = new SpeCtr();
            this.spc_m_2 = new SpeCtr();
            this.spc_m_1 = new SpeCtr();
            this.myPanel4 = new AppControl.MyPanel();
            this.myLable3 = new AppControl.MyLable();
            this.myPanel6 = new AppControl.MyPanel();
            this.sbar = new AppControl.MyVScrollbar();
            this.pnl_Preset = new AppControl.MyPanel();
            this.myLable2 = new AppControl.MyLable();
            this.btn_24 = new SelectButton();
            this.btn_23 = new SelectButton();
            this.btn_22 = new SelectButton();
            this.btn_21 = new SelectButton();
            this.btn_18 = new SelectButton();
            this.btn_17 = new SelectButton();
            this.btn_16 = new SelectButton();
            this.btn_15 = new SelectButton();
            this.btn_14 = new SelectButton();
            this.btn_13 = new SelectButton();
            this.btn_12 = new SelectButton();
            this.btn_11 = new SelectButton();
            this.pnl_Dev = new AppControl.MyPanel();
            this.myLable1 = new AppControl.MyLable();
            this.btn_32 = new SelectButton();
            this.btn_31 = new SelectButton();
            this.btn_35 = new SelectButton();
            this.btn_33 = new SelectButton();
            this.btn_41 = new SelectButton();
            this.btn_34 = new SelectButton();
            this.btn_6 = new SelectButton();
            this.btn_5 = new SelectButton();
            this.btn_4 = new SelectButton();
            this.btn_3 = new SelectButton();
            this.btn_2 = new SelectButton();
            this.btn_1 = new SelectButton();
            this.tm_play = new System.Windows.Forms.Timer(this.components);
            this.tm = new System.Windows.Forms.Timer(this.components);
            this.tm_Spe = new System.Windows.Forms.Timer(this.components);
            this.tm_Rec = new System.Windows.Forms.Timer(this.components);
            this.Menu_Spe = new AppControl.MyContextMenuStrip();
            this.ts_DevLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_DelKey = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_EditKey = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Preset = new AppControl.MyContextMenuStrip();
            this.ts_DelPreset = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_G.SuspendLayout();
            this.myPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RecPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Rec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RecSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Rec)).BeginInit();
            this.myPanel5.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_SpePlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_SpeKey)).BeginInit();
            this.pnl_Spe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_1)).BeginInit();
            this.myPanel4.SuspendLayout();
            this.myPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sbar)).BeginInit();
            this.pnl_Preset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_11)).BeginInit();
            this.pnl_Dev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_1)).BeginInit();
            this.Menu_Spe.SuspendLayout();
            this.Menu_Preset.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_G
            // 
            this.pnl_G.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_G.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_G.Controls.Add(this.myPanel7);
            this.pnl_G.Controls.Add(this.myPanel5);
            this.pnl_G.Controls.Add(this.pnl_Preset);
            this.pnl_G.Controls.Add(this.pnl_Dev);
            this.pnl_G.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_G.Location = new System.Drawing.Point(0, 0);
            this.pnl_G.MouseWheelScroll = true;
            this.pnl_G.Name = "pnl_G";
            this.pnl_G.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_G.Size = new System.Drawing.Size(410, 597);
            this.pnl_G.TabIndex = 6;
            // 
            // myPanel7
            // 
            this.myPanel7.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel7.Controls.Add(this.btn_RecPlay);
            this.myPanel7.Controls.Add(this.lbl_RecPlay);
            this.myPanel7.Controls.Add(this.tBar_Rec);
            this.myPanel7.Controls.Add(this.btn_RecSave);
            this.myPanel7.Controls.Add(this.lbl_Rec);
            this.myPanel7.Controls.Add(this.btn_Rec);
            this.myPanel7.Controls.Add(this.myLable5);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel7.Location = new System.Drawing.Point(1, 437);
            this.myPanel7.MouseWheelScroll = true;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel7.Size = new System.Drawing.Size(407, 163);
            this.myPanel7.TabIndex = 12;
            // 
            // btn_RecPlay
            // 
            this.btn_RecPlay.BackColor = System.Drawing.Color.Transparent;
            this.btn_RecPlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_RecPlay.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_RecPlay.DisEnableImage")));
            this.btn_RecPlay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_RecPlay.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_RecPlay.IsEnabled = true;
            this.btn_RecPlay.Location = new System.Drawing.Point(319, 75);
            this.btn_RecPlay.Name = "btn_RecPlay";
            this.btn_RecPlay.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_RecPlay.NormalHoverImage")));
            this.btn_RecPlay.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_RecPlay.NormalImage")));
            this.btn_RecPlay.OffsetX = 0;
            this.btn_RecPlay.OffsetY = 0;
            this.btn_RecPlay.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_RecPlay.ProjecOffset = 1;
            this.btn_RecPlay.Projection = true;
            this.btn_RecPlay.Selected = false;
            this.btn_RecPlay.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_RecPlay.SelectedImage")));
            this.btn_RecPlay.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_RecPlay.SelectHoverImage")));
            this.btn_RecPlay.Size = new System.Drawing.Size(50, 50);
            this.btn_RecPlay.TabIndex = 29;
            this.btn_RecPlay.TabStop = false;
            this.btn_RecPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_RecPlay.ToolTipText = null;
            this.btn_RecPlay.Click += new System.EventHandler(this.btn_RecPlay_Click);
            // 
            // lbl_RecPlay
            // 
            this.lbl_RecPlay.AutoSize = true;
            this.lbl_RecPlay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_RecPlay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lbl_RecPlay.Location = new System.Drawing.Point(334, 44);
            this.lbl_RecPlay.Name = "lbl_RecPlay";
            this.lbl_RecPlay.Size = new System.Drawing.Size(53, 12);
            this.lbl_RecPlay.TabIndex = 28;
            this.lbl_RecPlay.Text = "00:00:00";
            this.lbl_RecPlay.TextStyle = AppControl.TextStyle.None;
            // 
            // tBar_Rec
            // 
            this.tBar_Rec.HeadImage = ((System.Drawing.Image)(resources.GetObject("tBar_Rec.HeadImage")));
            this.tBar_Rec.Location = new System.Drawing.Point(107, 30);
            this.tBar_Rec.MaxValue = 10F;
            this.tBar_Rec.MinValue = 0F;
            this.tBar_Rec.Name = "tBar_Rec";
            this.tBar_Rec.Size = new System.Drawing.Size(277, 14);
            this.tBar_Rec.TabIndex = 26;
            this.tBar_Rec.TabStop = false;
            this.tBar_Rec.Value = 0F;
            this.tBar_Rec.ValueImage = ((System.Drawing.Image)(resources.GetObject("tBar_Rec.ValueImage")));
            // 
            // btn_RecSave
            // 
            this.btn_RecSave.BackColor = System.Drawing.Color.Transparent;
            this.btn_RecSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_RecSave.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_RecSave.DisEnableImage")));
            this.btn_RecSave.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_RecSave.DownImage")));
            this.btn_RecSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_RecSave.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_RecSave.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_RecSave.HoverImage")));
            this.btn_RecSave.IsEnabled = true;
            this.btn_RecSave.Location = new System.Drawing.Point(264, 75);
            this.btn_RecSave.Name = "btn_RecSave";
            this.btn_RecSave.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_RecSave.NormalImage")));
            this.btn_RecSave.OffsetX = 0;
            this.btn_RecSave.OffsetY = 0;
            this.btn_RecSave.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_RecSave.ProjecOffset = 1;
            this.btn_RecSave.Projection = true;
            this.btn_RecSave.Size = new System.Drawing.Size(50, 50);
            this.btn_RecSave.TabIndex = 23;
            this.btn_RecSave.TabStop = false;
            this.btn_RecSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_RecSave.ToolTipText = null;
            this.btn_RecSave.Click += new System.EventHandler(this.btn_RecSave_Click);
            // 
            // lbl_Rec
            // 
            this.lbl_Rec.AutoSize = true;
            this.lbl_Rec.Font = new System.Drawing.Font("宋体", 20F);
            this.lbl_Rec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.lbl_Rec.Location = new System.Drawing.Point(115, 87);
            this.lbl_Rec.Name = "lbl_Rec";
            this.lbl_Rec.Size = new System.Drawing.Size(124, 27);
            this.lbl_Rec.TabIndex = 22;
            this.lbl_Rec.Text = "00:00:00";
            this.lbl_Rec.TextStyle = AppControl.TextStyle.None;
            // 
            // btn_Rec
            // 
            this.btn_Rec.BackColor = System.Drawing.Color.Transparent;
            this.btn_Rec.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Rec.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_Rec.DisEnableImage")));
            this.btn_Rec.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Rec.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_Rec.IsEnabled = true;
            this.btn_Rec.Location = new System.Drawing.Point(29, 69);
            this.btn_Rec.Name = "btn_Rec";
            this.btn_Rec.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Rec.NormalHoverImage")));
            this.btn_Rec.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Rec.NormalImage")));
            this.btn_Rec.OffsetX = 0;
            this.btn_Rec.OffsetY = 0;
            this.btn_Rec.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_Rec.ProjecOffset = 1;
            this.btn_Rec.Projection = true;
            this.btn_Rec.Selected = false;
            this.btn_Rec.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Rec.SelectedImage")));
            this.btn_Rec.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Rec.SelectHoverImage")));
            this.btn_Rec.Size = new System.Drawing.Size(61, 62);
            this.btn_Rec.TabIndex = 21;
            this.btn_Rec.TabStop = false;
            this.btn_Rec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Rec.ToolTipText = null;
            this.btn_Rec.Click += new System.EventHandler(this.btn_Rec_Click);
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(190)))), ((int)(((byte)(94)))));
            this.myLable5.Location = new System.Drawing.Point(44, 29);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(35, 14);
            this.myLable5.TabIndex = 20;
            this.myLable5.Text = "录音";
            this.myLable5.TextStyle = AppControl.TextStyle.None;
            // 
            // myPanel5
            // 
            this.myPanel5.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel5.BorderWith = 0F;
            this.myPanel5.Controls.Add(this.myPanel1);
            this.myPanel5.Controls.Add(this.myPanel4);
            this.myPanel5.Controls.Add(this.myPanel6);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(1, 295);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Size = new System.Drawing.Size(407, 142);
            this.myPanel5.TabIndex = 11;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.pnl_Spe);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 39);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(384, 102);
            this.myPanel1.TabIndex = 13;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.Controls.Add(this.btn_SpePlay);
            this.myPanel2.Controls.Add(this.vol_Bar);
            this.myPanel2.Controls.Add(this.lbl_AccIn);
            this.myPanel2.Controls.Add(this.btn_SpeKey);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(294, 1);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(88, 99);
            this.myPanel2.TabIndex = 39;
            // 
            // btn_SpePlay
            // 
            this.btn_SpePlay.BackColor = System.Drawing.Color.Transparent;
            this.btn_SpePlay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SpePlay.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_SpePlay.DisEnableImage")));
            this.btn_SpePlay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_SpePlay.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_SpePlay.IsEnabled = true;
            this.btn_SpePlay.Location = new System.Drawing.Point(12, 28);
            this.btn_SpePlay.Name = "btn_SpePlay";
            this.btn_SpePlay.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_SpePlay.NormalHoverImage")));
            this.btn_SpePlay.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_SpePlay.NormalImage")));
            this.btn_SpePlay.OffsetX = 0;
            this.btn_SpePlay.OffsetY = 0;
            this.btn_SpePlay.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_SpePlay.ProjecOffset = 1;
            this.btn_SpePlay.Projection = true;
            this.btn_SpePlay.Selected = false;
            this.btn_SpePlay.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_SpePlay.SelectedImage")));
            this.btn_SpePlay.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_SpePlay.SelectHoverImage")));
            this.btn_SpePlay.Size = new System.Drawing.Size(66, 66);
            this.btn_SpePlay.TabIndex = 19;
            this.btn_SpePlay.TabStop = false;
            this.btn_SpePlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SpePlay.ToolTipText = null;
            this.btn_SpePlay.Click += new System.EventHandler(this.btn_SpePlay_Click);
            // 
            // vol_Bar
            // 
            this.vol_Bar.Activity = false;
            this.vol_Bar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("vol_Bar.ActivityImage")));
            this.vol_Bar.BackColor = System.Drawing.Color.Transparent;
            this.vol_Bar.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.vol_Bar.DefaultValue = 0;
            this.vol_Bar.DoubleClickDefault = false;
            this.vol_Bar.EnableImage = ((System.Drawing.Image)(resources.GetObject("vol_Bar.EnableImage")));
            this.vol_Bar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vol_Bar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.vol_Bar.HideTrackLine = false;
            this.vol_Bar.HoverImage = ((System.Drawing.Image)(resources.GetObject("vol_Bar.HoverImage")));
            this.vol_Bar.IndentHeight = 0;
            this.vol_Bar.IndentWidth = 0;
            this.vol_Bar.Location = new System.Drawing.Point(73, 24);
            this.vol_Bar.Maximum = 100;
            this.vol_Bar.Minimum = 0;
            this.vol_Bar.Name = "vol_Bar";
            this.vol_Bar.NormalImage = ((System.Drawing.Image)(resources.GetObject("vol_Bar.NormalImage")));
            this.vol_Bar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.vol_Bar.pressedImage = ((System.Drawing.Image)(resources.GetObject("vol_Bar.pressedImage")));
            this.vol_Bar.Size = new System.Drawing.Size(15, 74);
            this.vol_Bar.SlotImage = ((System.Drawing.Image)(resources.GetObject("vol_Bar.SlotImage")));
            this.vol_Bar.SmallTickWidth = 4;
            this.vol_Bar.TabIndex = 25;
            this.vol_Bar.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.vol_Bar.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.vol_Bar.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.vol_Bar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.vol_Bar.TrackerImage = true;
            this.vol_Bar.TrackerSize = new System.Drawing.Size(20, 15);
            this.vol_Bar.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.vol_Bar.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(93)))), ((int)(((byte)(90)))));
            this.vol_Bar.Value = 80;
            this.vol_Bar.ValueImage = ((System.Drawing.Image)(resources.GetObject("vol_Bar.ValueImage")));
            this.vol_Bar.Visible = false;
            this.vol_Bar.ValueChanged += new AppControl.ValueChangedHandler(this.vol_Bar_ValueChanged);
            // 
            // lbl_AccIn
            // 
            this.lbl_AccIn.AutoSize = true;
            this.lbl_AccIn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_AccIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.lbl_AccIn.Location = new System.Drawing.Point(50, 8);
            this.lbl_AccIn.Name = "lbl_AccIn";
            this.lbl_AccIn.Size = new System.Drawing.Size(29, 12);
            this.lbl_AccIn.TabIndex = 38;
            this.lbl_AccIn.Text = "热键";
            this.lbl_AccIn.TextStyle = AppControl.TextStyle.None;
            // 
            // btn_SpeKey
            // 
            this.btn_SpeKey.BackColor = System.Drawing.Color.Transparent;
            this.btn_SpeKey.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SpeKey.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_SpeKey.DisEnableImage")));
            this.btn_SpeKey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_SpeKey.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_SpeKey.IsEnabled = true;
            this.btn_SpeKey.Location = new System.Drawing.Point(17, 6);
            this.btn_SpeKey.Name = "btn_SpeKey";
            this.btn_SpeKey.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_SpeKey.NormalHoverImage")));
            this.btn_SpeKey.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_SpeKey.NormalImage")));
            this.btn_SpeKey.OffsetX = 0;
            this.btn_SpeKey.OffsetY = 0;
            this.btn_SpeKey.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_SpeKey.ProjecOffset = 1;
            this.btn_SpeKey.Projection = true;
            this.btn_SpeKey.Selected = false;
            this.btn_SpeKey.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_SpeKey.SelectedImage")));
            this.btn_SpeKey.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_SpeKey.SelectHoverImage")));
            this.btn_SpeKey.Size = new System.Drawing.Size(30, 17);
            this.btn_SpeKey.TabIndex = 37;
            this.btn_SpeKey.TabStop = false;
            this.btn_SpeKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SpeKey.ToolTipText = null;
            this.btn_SpeKey.Click += new System.EventHandler(this.btn_SpeKey_Click);
            // 
            // pnl_Spe
            // 
            this.pnl_Spe.AutoScroll = true;
            this.pnl_Spe.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Spe.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Spe.Controls.Add(this.spc_m_8);
            this.pnl_Spe.Controls.Add(this.spc_m_7);
            this.pnl_Spe.Controls.Add(this.spc_m_6);
            this.pnl_Spe.Controls.Add(this.spc_m_5);
            this.pnl_Spe.Controls.Add(this.spc_m_4);
            this.pnl_Spe.Controls.Add(this.spc_m_3);
            this.pnl_Spe.Controls.Add(this.spc_m_2);
            this.pnl_Spe.Controls.Add(this.spc_m_1);
            this.pnl_Spe.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Spe.Location = new System.Drawing.Point(1, 1);
            this.pnl_Spe.MouseWheelScroll = true;
            this.pnl_Spe.Name = "pnl_Spe";
            this.pnl_Spe.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Spe.Size = new System.Drawing.Size(329, 99);
            this.pnl_Spe.TabIndex = 14;
            this.pnl_Spe.OnScroll += new System.EventHandler(this.pnl_Spe_OnScroll);
            // 
            // spc_m_8
            // 
            this.spc_m_8.BackColor = System.Drawing.Color.Transparent;
            this.spc_m_8.BtnText = "关注";
            this.spc_m_8.LblText = "num 8";
            this.spc_m_8.Location = new System.Drawing.Point(106, 69);
            this.spc_m_8.Name = "spc_m_8";
            this.spc_m_8.Selected = false;
            this.spc_m_8.Size = new System.Drawing.Size(93, 32);
            this.spc_m_8.TabIndex = 16;
            this.spc_m_8.TabStop = false;
            this.spc_m_8.TextFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // spc_m_7
            // 
            this.spc_m_7.BackColor = System.Drawing.Color.Transparent;
            this.spc_m_7.BtnText = "爱你";
            this.spc_m_7.LblText = "num 7";
            this.spc_m_7.Location = new System.Drawing.Point(14, 69);
            this.spc_m_7.Name = "spc_m_7";
            this.spc_m_7.Selected = false;
            this.spc_m_7.Size = new System.Drawing.Size(93, 32);
            this.spc_m_7.TabIndex = 15;
            this.spc_m_7.TabStop = false;
            this.spc_m_7.TextFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // spc_m_6
            // 
            this.spc_m_6.BackColor = System.Drawing.Color.Transparent;
            this.spc_m_6.BtnText = "欢迎";
            this.spc_m_6.LblText = "num 6";
            this.spc_m_6.Location = new System.Drawing.Point(198, 36);
            this.spc_m_6.Name = "spc_m_6";
            this.spc_m_6.Selected = false;
            this.spc_m_6.Size = new System.Drawing.Size(93, 32);
            this.spc_m_6.TabIndex = 14;
            this.spc_m_6.TabStop = false;
            this.spc_m_6.TextFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // spc_m_5
            // 
            this.spc_m_5.BackColor = System.Drawing.Color.Transparent;
            this.spc_m_5.BtnText = "感谢";
            this.spc_m_5.LblText = "num 5";
            this.spc_m_5.Location = new System.Drawing.Point(106, 36);
            this.spc_m_5.Name = "spc_m_5";
            this.spc_m_5.Selected = false;
            this.spc_m_5.Size = new System.Drawing.Size(93, 32);
            this.spc_m_5.TabIndex = 13;
            this.spc_m_5.TabStop = false;
            this.spc_m_5.TextFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // spc_m_4
            // 
            this.spc_m_4.BackColor = System.Drawing.Color.Transparent;
            this.spc_m_4.BtnText = "耳光";
            this.spc_m_4.LblText = "num 4";
            this.spc_m_4.Location = new System.Drawing.Point(14, 36);
            this.spc_m_4.Name = "spc_m_4";
            this.spc_m_4.Selected = false;
            this.spc_m_4.Size = new System.Drawing.Size(93, 32);
            this.spc_m_4.TabIndex = 12;
            this.spc_m_4.TabStop = false;
            this.spc_m_4.TextFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // spc_m_3
            // 
            this.spc_m_3.BackColor = System.Drawing.Color.Transparent;
            this.spc_m_3.BtnText = "亲吻";
            this.spc_m_3.LblText = "num 3";
            this.spc_m_3.Location = new System.Drawing.Point(198, 3);
            this.spc_m_3.Name = "spc_m_3";
            this.spc_m_3.Selected = false;
            this.spc_m_3.Size = new System.Drawing.Size(93, 32);
            this.spc_m_3.TabIndex = 11;
            this.spc_m_3.TabStop = false;
            this.spc_m_3.TextFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // spc_m_2
            // 
            this.spc_m_2.BackColor = System.Drawing.Color.Transparent;
            this.spc_m_2.BtnText = "掌声";
            this.spc_m_2.LblText = "num 2";
            this.spc_m_2.Location = new System.Drawing.Point(106, 3);
            this.spc_m_2.Name = "spc_m_2";
            this.spc_m_2.Selected = false;
            this.spc_m_2.Size = new System.Drawing.Size(93, 32);
            this.spc_m_2.TabIndex = 10;
            this.spc_m_2.TabStop = false;
            this.spc_m_2.TextFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // spc_m_1
            // 
            this.spc_m_1.BackColor = System.Drawing.Color.Transparent;
            this.spc_m_1.BtnText = "哄笑";
            this.spc_m_1.LblText = "num 1";
            this.spc_m_1.Location = new System.Drawing.Point(14, 3);
            this.spc_m_1.Name = "spc_m_1";
            this.spc_m_1.Selected = false;
            this.spc_m_1.Size = new System.Drawing.Size(93, 32);
            this.spc_m_1.TabIndex = 9;
            this.spc_m_1.TabStop = false;
            this.spc_m_1.TextFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // myPanel4
            // 
            this.myPanel4.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel4.Controls.Add(this.myLable3);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Size = new System.Drawing.Size(384, 39);
            this.myPanel4.TabIndex = 11;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(190)))), ((int)(((byte)(94)))));
            this.myLable3.Location = new System.Drawing.Point(37, 16);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(49, 14);
            this.myLable3.TabIndex = 17;
            this.myLable3.Text = "特效音";
            this.myLable3.TextStyle = AppControl.TextStyle.None;
            // 
            // myPanel6
            // 
            this.myPanel6.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel6.Controls.Add(this.sbar);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel6.Location = new System.Drawing.Point(384, 0);
            this.myPanel6.MouseWheelScroll = true;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel6.Size = new System.Drawing.Size(22, 141);
            this.myPanel6.TabIndex = 12;
            // 
            // sbar
            // 
            this.sbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbar.BackgroundImage")));
            this.sbar.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(166)))), ((int)(((byte)(3)))));
            this.sbar.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("sbar.DownArrowImage")));
            this.sbar.LargeChange = 10;
            this.sbar.Location = new System.Drawing.Point(1, 19);
            this.sbar.Maximum = 100;
            this.sbar.Minimum = 0;
            this.sbar.MinimumSize = new System.Drawing.Size(20, 92);
            this.sbar.Name = "sbar";
            this.sbar.Size = new System.Drawing.Size(20, 118);
            this.sbar.SmallChange = 10;
            this.sbar.TabIndex = 9;
            this.sbar.TabStop = false;
            this.sbar.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("sbar.ThumbBottomImage")));
            this.sbar.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("sbar.ThumbBottomSpanImage")));
            this.sbar.ThumbHeight = 52;
            this.sbar.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("sbar.ThumbMiddleImage")));
            this.sbar.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("sbar.ThumbTopImage")));
            this.sbar.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("sbar.ThumbTopSpanImage")));
            this.sbar.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("sbar.UpArrowImage")));
            this.sbar.Value = 0;
            this.sbar.Scroll += new System.EventHandler(this.sbar_Scroll);
            // 
            // pnl_Preset
            // 
            this.pnl_Preset.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Preset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Preset.Controls.Add(this.myLable2);
            this.pnl_Preset.Controls.Add(this.btn_24);
            this.pnl_Preset.Controls.Add(this.btn_23);
            this.pnl_Preset.Controls.Add(this.btn_22);
            this.pnl_Preset.Controls.Add(this.btn_21);
            this.pnl_Preset.Controls.Add(this.btn_18);
            this.pnl_Preset.Controls.Add(this.btn_17);
            this.pnl_Preset.Controls.Add(this.btn_16);
            this.pnl_Preset.Controls.Add(this.btn_15);
            this.pnl_Preset.Controls.Add(this.btn_14);
            this.pnl_Preset.Controls.Add(this.btn_13);
            this.pnl_Preset.Controls.Add(this.btn_12);
            this.pnl_Preset.Controls.Add(this.btn_11);
            this.pnl_Preset.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Preset.Location = new System.Drawing.Point(1, 146);
            this.pnl_Preset.MouseWheelScroll = true;
            this.pnl_Preset.Name = "pnl_Preset";
            this.pnl_Preset.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Preset.Size = new System.Drawing.Size(407, 149);
            this.pnl_Preset.TabIndex = 8;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(190)))), ((int)(((byte)(94)))));
            this.myLable2.Location = new System.Drawing.Point(31, 13);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(63, 14);
            this.myLable2.TabIndex = 17;
            this.myLable2.Text = "扩展音效";
            this.myLable2.TextStyle = AppControl.TextStyle.None;
            // 
            // btn_24
            // 
            this.btn_24.BackColor = System.Drawing.Color.Transparent;
            this.btn_24.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_24.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_24.DisEnableImage")));
            this.btn_24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_24.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_24.IsEnabled = true;
            this.btn_24.Location = new System.Drawing.Point(291, 104);
            this.btn_24.Name = "btn_24";
            this.btn_24.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_24.NormalHoverImage")));
            this.btn_24.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_24.NormalImage")));
            this.btn_24.OffsetX = 0;
            this.btn_24.OffsetY = 0;
            this.btn_24.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_24.ProjecOffset = 1;
            this.btn_24.Projection = true;
            this.btn_24.Selected = false;
            this.btn_24.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_24.SelectedImage")));
            this.btn_24.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_24.SelectHoverImage")));
            this.btn_24.Size = new System.Drawing.Size(93, 33);
            this.btn_24.TabIndex = 16;
            this.btn_24.TabStop = false;
            this.btn_24.Text = "新增 4";
            this.btn_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_24.ToolTipText = null;
            // 
            // btn_23
            // 
            this.btn_23.BackColor = System.Drawing.Color.Transparent;
            this.btn_23.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_23.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_23.DisEnableImage")));
            this.btn_23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_23.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_23.IsEnabled = true;
            this.btn_23.Location = new System.Drawing.Point(199, 104);
            this.btn_23.Name = "btn_23";
            this.btn_23.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_23.NormalHoverImage")));
            this.btn_23.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_23.NormalImage")));
            this.btn_23.OffsetX = 0;
            this.btn_23.OffsetY = 0;
            this.btn_23.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_23.ProjecOffset = 1;
            this.btn_23.Projection = true;
            this.btn_23.Selected = false;
            this.btn_23.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_23.SelectedImage")));
            this.btn_23.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_23.SelectHoverImage")));
            this.btn_23.Size = new System.Drawing.Size(93, 33);
            this.btn_23.TabIndex = 15;
            this.btn_23.TabStop = false;
            this.btn_23.Text = "新增 3";
            this.btn_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_23.ToolTipText = null;
            // 
            // btn_22
            // 
            this.btn_22.BackColor = System.Drawing.Color.Transparent;
            this.btn_22.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_22.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_22.DisEnableImage")));
            this.btn_22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_22.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_22.IsEnabled = true;
            this.btn_22.Location = new System.Drawing.Point(107, 104);
            this.btn_22.Name = "btn_22";
            this.btn_22.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_22.NormalHoverImage")));
            this.btn_22.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_22.NormalImage")));
            this.btn_22.OffsetX = 0;
            this.btn_22.OffsetY = 0;
            this.btn_22.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_22.ProjecOffset = 1;
            this.btn_22.Projection = true;
            this.btn_22.Selected = false;
            this.btn_22.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_22.SelectedImage")));
            this.btn_22.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_22.SelectHoverImage")));
            this.btn_22.Size = new System.Drawing.Size(93, 33);
            this.btn_22.TabIndex = 14;
            this.btn_22.TabStop = false;
            this.btn_22.Text = "新增 2";
            this.btn_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_22.ToolTipText = null;
            // 
            // btn_21
            // 
            this.btn_21.BackColor = System.Drawing.Color.Transparent;
            this.btn_21.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_21.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_21.DisEnableImage")));
            this.btn_21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_21.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_21.IsEnabled = true;
            this.btn_21.Location = new System.Drawing.Point(15, 104);
            this.btn_21.Name = "btn_21";
            this.btn_21.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_21.NormalHoverImage")));
            this.btn_21.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_21.NormalImage")));
            this.btn_21.OffsetX = 0;
            this.btn_21.OffsetY = 0;
            this.btn_21.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_21.ProjecOffset = 1;
            this.btn_21.Projection = true;
            this.btn_21.Selected = false;
            this.btn_21.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_21.SelectedImage")));
            this.btn_21.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_21.SelectHoverImage")));
            this.btn_21.Size = new System.Drawing.Size(93, 33);
            this.btn_21.TabIndex = 13;
            this.btn_21.TabStop = false;
            this.btn_21.Text = "新增 1";
            this.btn_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_21.ToolTipText = null;
            // 
            // btn_18
            // 
            this.btn_18.BackColor = System.Drawing.Color.Transparent;
            this.btn_18.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_18.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_18.DisEnableImage")));
            this.btn_18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_18.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_18.IsEnabled = true;
            this.btn_18.Location = new System.Drawing.Point(291, 71);
            this.btn_18.Name = "btn_18";
            this.btn_18.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_18.NormalHoverImage")));
            this.btn_18.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_18.NormalImage")));
            this.btn_18.OffsetX = 0;
            this.btn_18.OffsetY = 0;
            this.btn_18.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_18.ProjecOffset = 1;
            this.btn_18.Projection = true;
            this.btn_18.Selected = false;
            this.btn_18.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_18.SelectedImage")));
            this.btn_18.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_18.SelectHoverImage")));
            this.btn_18.Size = new System.Drawing.Size(93, 33);
            this.btn_18.TabIndex = 12;
            this.btn_18.TabStop = false;
            this.btn_18.Text = "唱片";
            this.btn_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_18.ToolTipText = null;
            // 
            // btn_17
            // 
            this.btn_17.BackColor = System.Drawing.Color.Transparent;
            this.btn_17.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_17.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_17.DisEnableImage")));
            this.btn_17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_17.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_17.IsEnabled = true;
            this.btn_17.Location = new System.Drawing.Point(199, 71);
            this.btn_17.Name = "btn_17";
            this.btn_17.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_17.NormalHoverImage")));
            this.btn_17.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_17.NormalImage")));
            this.btn_17.OffsetX = 0;
            this.btn_17.OffsetY = 0;
            this.btn_17.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_17.ProjecOffset = 1;
            this.btn_17.Projection = true;
            this.btn_17.Selected = false;
            this.btn_17.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_17.SelectedImage")));
            this.btn_17.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_17.SelectHoverImage")));
            this.btn_17.Size = new System.Drawing.Size(93, 33);
            this.btn_17.TabIndex = 11;
            this.btn_17.TabStop = false;
            this.btn_17.Text = "经典";
            this.btn_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_17.ToolTipText = null;
            // 
            // btn_16
            // 
            this.btn_16.BackColor = System.Drawing.Color.Transparent;
            this.btn_16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_16.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_16.DisEnableImage")));
            this.btn_16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_16.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_16.IsEnabled = true;
            this.btn_16.Location = new System.Drawing.Point(107, 71);
            this.btn_16.Name = "btn_16";
            this.btn_16.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_16.NormalHoverImage")));
            this.btn_16.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_16.NormalImage")));
            this.btn_16.OffsetX = 0;
            this.btn_16.OffsetY = 0;
            this.btn_16.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_16.ProjecOffset = 1;
            this.btn_16.Projection = true;
            this.btn_16.Selected = false;
            this.btn_16.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_16.SelectedImage")));
            this.btn_16.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_16.SelectHoverImage")));
            this.btn_16.Size = new System.Drawing.Size(93, 33);
            this.btn_16.TabIndex = 10;
            this.btn_16.TabStop = false;
            this.btn_16.Text = "剧场";
            this.btn_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_16.ToolTipText = null;
            // 
            // btn_15
            // 
            this.btn_15.BackColor = System.Drawing.Color.Transparent;
            this.btn_15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_15.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_15.DisEnableImage")));
            this.btn_15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_15.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_15.IsEnabled = true;
            this.btn_15.Location = new System.Drawing.Point(15, 71);
            this.btn_15.Name = "btn_15";
            this.btn_15.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_15.NormalHoverImage")));
            this.btn_15.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_15.NormalImage")));
            this.btn_15.OffsetX = 0;
            this.btn_15.OffsetY = 0;
            this.btn_15.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_15.ProjecOffset = 1;
            this.btn_15.Projection = true;
            this.btn_15.Selected = false;
            this.btn_15.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_15.SelectedImage")));
            this.btn_15.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_15.SelectHoverImage")));
            this.btn_15.Size = new System.Drawing.Size(93, 33);
            this.btn_15.TabIndex = 9;
            this.btn_15.TabStop = false;
            this.btn_15.Text = "说唱";
            this.btn_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_15.ToolTipText = null;
            // 
            // btn_14
            // 
            this.btn_14.BackColor = System.Drawing.Color.Transparent;
            this.btn_14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_14.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_14.DisEnableImage")));
            this.btn_14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_14.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_14.IsEnabled = true;
            this.btn_14.Location = new System.Drawing.Point(291, 38);
            this.btn_14.Name = "btn_14";
            this.btn_14.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_14.NormalHoverImage")));
            this.btn_14.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_14.NormalImage")));
            this.btn_14.OffsetX = 0;
            this.btn_14.OffsetY = 0;
            this.btn_14.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_14.ProjecOffset = 1;
            this.btn_14.Projection = true;
            this.btn_14.Selected = false;
            this.btn_14.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_14.SelectedImage")));
            this.btn_14.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_14.SelectHoverImage")));
            this.btn_14.Size = new System.Drawing.Size(93, 33);
            this.btn_14.TabIndex = 8;
            this.btn_14.TabStop = false;
            this.btn_14.Text = "迷幻";
            this.btn_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_14.ToolTipText = null;
            // 
            // btn_13
            // 
            this.btn_13.BackColor = System.Drawing.Color.Transparent;
            this.btn_13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_13.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_13.DisEnableImage")));
            this.btn_13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_13.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_13.IsEnabled = true;
            this.btn_13.Location = new System.Drawing.Point(199, 38);
            this.btn_13.Name = "btn_13";
            this.btn_13.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_13.NormalHoverImage")));
            this.btn_13.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_13.NormalImage")));
            this.btn_13.OffsetX = 0;
            this.btn_13.OffsetY = 0;
            this.btn_13.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_13.ProjecOffset = 1;
            this.btn_13.Projection = true;
            this.btn_13.Selected = false;
            this.btn_13.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_13.SelectedImage")));
            this.btn_13.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_13.SelectHoverImage")));
            this.btn_13.Size = new System.Drawing.Size(93, 33);
            this.btn_13.TabIndex = 7;
            this.btn_13.TabStop = false;
            this.btn_13.Text = "通透";
            this.btn_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_13.ToolTipText = null;
            // 
            // btn_12
            // 
            this.btn_12.BackColor = System.Drawing.Color.Transparent;
            this.btn_12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_12.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_12.DisEnableImage")));
            this.btn_12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_12.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_12.IsEnabled = true;
            this.btn_12.Location = new System.Drawing.Point(107, 38);
            this.btn_12.Name = "btn_12";
            this.btn_12.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_12.NormalHoverImage")));
            this.btn_12.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_12.NormalImage")));
            this.btn_12.OffsetX = 0;
            this.btn_12.OffsetY = 0;
            this.btn_12.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_12.ProjecOffset = 1;
            this.btn_12.Projection = true;
            this.btn_12.Selected = false;
            this.btn_12.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_12.SelectedImage")));
            this.btn_12.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_12.SelectHoverImage")));
            this.btn_12.Size = new System.Drawing.Size(93, 33);
            this.btn_12.TabIndex = 6;
            this.btn_12.TabStop = false;
            this.btn_12.Text = "柔和";
            this.btn_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_12.ToolTipText = null;
            // 
            // btn_11
            // 
            this.btn_11.BackColor = System.Drawing.Color.Transparent;
            this.btn_11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_11.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_11.DisEnableImage")));
            this.btn_11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_11.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_11.IsEnabled = true;
            this.btn_11.Location = new System.Drawing.Point(15, 38);
            this.btn_11.Name = "btn_11";
            this.btn_11.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_11.NormalHoverImage")));
            this.btn_11.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_11.NormalImage")));
            this.btn_11.OffsetX = 0;
            this.btn_11.OffsetY = 0;
            this.btn_11.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_11.ProjecOffset = 1;
            this.btn_11.Projection = true;
            this.btn_11.Selected = false;
            this.btn_11.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_11.SelectedImage")));
            this.btn_11.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_11.SelectHoverImage")));
            this.btn_11.Size = new System.Drawing.Size(93, 33);
            this.btn_11.TabIndex = 5;
            this.btn_11.TabStop = false;
            this.btn_11.Text = "磁性";
            this.btn_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_11.ToolTipText = null;
            // 
            // pnl_Dev
            // 
            this.pnl_Dev.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Dev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Dev.Controls.Add(this.myLable1);
            this.pnl_Dev.Controls.Add(this.btn_32);
            this.pnl_Dev.Controls.Add(this.btn_31);
            this.pnl_Dev.Controls.Add(this.btn_35);
            this.pnl_Dev.Controls.Add(this.btn_33);
            this.pnl_Dev.Controls.Add(this.btn_41);
            this.pnl_Dev.Controls.Add(this.btn_34);
            this.pnl_Dev.Controls.Add(this.btn_6);
            this.pnl_Dev.Controls.Add(this.btn_5);
            this.pnl_Dev.Controls.Add(this.btn_4);
            this.pnl_Dev.Controls.Add(this.btn_3);
            this.pnl_Dev.Controls.Add(this.btn_2);
            this.pnl_Dev.Controls.Add(this.btn_1);
            this.pnl_Dev.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Dev.Location = new System.Drawing.Point(1, 1);
            this.pnl_Dev.MouseWheelScroll = true;
            this.pnl_Dev.Name = "pnl_Dev";
            this.pnl_Dev.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Dev.Size = new System.Drawing.Size(407, 145);
            this.pnl_Dev.TabIndex = 7;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(190)))), ((int)(((byte)(94)))));
            this.myLable1.Location = new System.Drawing.Point(31, 13);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(63, 14);
            this.myLable1.TabIndex = 17;
            this.myLable1.Text = "设备音效";
            this.myLable1.TextStyle = AppControl.TextStyle.None;
            // 
            // btn_32
            // 
            this.btn_32.BackColor = System.Drawing.Color.Transparent;
            this.btn_32.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_32.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_32.DisEnableImage")));
            this.btn_32.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_32.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_32.IsEnabled = true;
            this.btn_32.Location = new System.Drawing.Point(15, 104);
            this.btn_32.Name = "btn_32";
            this.btn_32.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_32.NormalHoverImage")));
            this.btn_32.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_32.NormalImage")));
            this.btn_32.OffsetX = 0;
            this.btn_32.OffsetY = 0;
            this.btn_32.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_32.ProjecOffset = 1;
            this.btn_32.Projection = true;
            this.btn_32.Selected = false;
            this.btn_32.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_32.SelectedImage")));
            this.btn_32.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_32.SelectHoverImage")));
            this.btn_32.Size = new System.Drawing.Size(93, 33);
            this.btn_32.TabIndex = 16;
            this.btn_32.TabStop = false;
            this.btn_32.Text = "女神音";
            this.btn_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_32.ToolTipText = null;
            // 
            // btn_31
            // 
            this.btn_31.BackColor = System.Drawing.Color.Transparent;
            this.btn_31.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_31.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_31.DisEnableImage")));
            this.btn_31.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_31.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_31.IsEnabled = true;
            this.btn_31.Location = new System.Drawing.Point(291, 71);
            this.btn_31.Name = "btn_31";
            this.btn_31.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_31.NormalHoverImage")));
            this.btn_31.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_31.NormalImage")));
            this.btn_31.OffsetX = 0;
            this.btn_31.OffsetY = 0;
            this.btn_31.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_31.ProjecOffset = 1;
            this.btn_31.Projection = true;
            this.btn_31.Selected = false;
            this.btn_31.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_31.SelectedImage")));
            this.btn_31.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_31.SelectHoverImage")));
            this.btn_31.Size = new System.Drawing.Size(93, 33);
            this.btn_31.TabIndex = 15;
            this.btn_31.TabStop = false;
            this.btn_31.Text = "男神音";
            this.btn_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_31.ToolTipText = null;
            // 
            // btn_35
            // 
            this.btn_35.BackColor = System.Drawing.Color.Transparent;
            this.btn_35.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_35.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_35.DisEnableImage")));
            this.btn_35.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_35.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_35.IsEnabled = true;
            this.btn_35.Location = new System.Drawing.Point(291, 104);
            this.btn_35.Name = "btn_35";
            this.btn_35.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_35.NormalHoverImage")));
            this.btn_35.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_35.NormalImage")));
            this.btn_35.OffsetX = 0;
            this.btn_35.OffsetY = 0;
            this.btn_35.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_35.ProjecOffset = 1;
            this.btn_35.Projection = true;
            this.btn_35.Selected = false;
            this.btn_35.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_35.SelectedImage")));
            this.btn_35.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_35.SelectHoverImage")));
            this.btn_35.Size = new System.Drawing.Size(93, 33);
            this.btn_35.TabIndex = 14;
            this.btn_35.TabStop = false;
            this.btn_35.Text = "怪兽音";
            this.btn_35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_35.ToolTipText = null;
            // 
            // btn_33
            // 
            this.btn_33.BackColor = System.Drawing.Color.Transparent;
            this.btn_33.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_33.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_33.DisEnableImage")));
            this.btn_33.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_33.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_33.IsEnabled = true;
            this.btn_33.Location = new System.Drawing.Point(107, 104);
            this.btn_33.Name = "btn_33";
            this.btn_33.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_33.NormalHoverImage")));
            this.btn_33.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_33.NormalImage")));
            this.btn_33.OffsetX = 0;
            this.btn_33.OffsetY = 0;
            this.btn_33.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_33.ProjecOffset = 1;
            this.btn_33.Projection = true;
            this.btn_33.Selected = false;
            this.btn_33.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_33.SelectedImage")));
            this.btn_33.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_33.SelectHoverImage")));
            this.btn_33.Size = new System.Drawing.Size(93, 33);
            this.btn_33.TabIndex = 13;
            this.btn_33.TabStop = false;
            this.btn_33.Text = "娃娃音";
            this.btn_33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_33.ToolTipText = null;
            // 
            // btn_41
            // 
            this.btn_41.BackColor = System.Drawing.Color.Transparent;
            this.btn_41.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_41.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_41.DisEnableImage")));
            this.btn_41.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_41.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_41.IsEnabled = true;
            this.btn_41.Location = new System.Drawing.Point(199, 71);
            this.btn_41.Name = "btn_41";
            this.btn_41.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_41.NormalHoverImage")));
            this.btn_41.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_41.NormalImage")));
            this.btn_41.OffsetX = 0;
            this.btn_41.OffsetY = 0;
            this.btn_41.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_41.ProjecOffset = 1;
            this.btn_41.Projection = true;
            this.btn_41.Selected = true;
            this.btn_41.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_41.SelectedImage")));
            this.btn_41.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_41.SelectHoverImage")));
            this.btn_41.Size = new System.Drawing.Size(93, 33);
            this.btn_41.TabIndex = 12;
            this.btn_41.TabStop = false;
            this.btn_41.Text = "电音";
            this.btn_41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_41.ToolTipText = null;
            // 
            // btn_34
            // 
            this.btn_34.BackColor = System.Drawing.Color.Transparent;
            this.btn_34.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_34.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_34.DisEnableImage")));
            this.btn_34.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_34.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_34.IsEnabled = true;
            this.btn_34.Location = new System.Drawing.Point(199, 104);
            this.btn_34.Name = "btn_34";
            this.btn_34.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_34.NormalHoverImage")));
            this.btn_34.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_34.NormalImage")));
            this.btn_34.OffsetX = 0;
            this.btn_34.OffsetY = 0;
            this.btn_34.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_34.ProjecOffset = 1;
            this.btn_34.Projection = true;
            this.btn_34.Selected = false;
            this.btn_34.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_34.SelectedImage")));
            this.btn_34.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_34.SelectHoverImage")));
            this.btn_34.Size = new System.Drawing.Size(93, 33);
            this.btn_34.TabIndex = 11;
            this.btn_34.TabStop = false;
            this.btn_34.Text = "萝莉音";
            this.btn_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_34.ToolTipText = null;
            // 
            // btn_6
            // 
            this.btn_6.BackColor = System.Drawing.Color.Transparent;
            this.btn_6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_6.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_6.DisEnableImage")));
            this.btn_6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_6.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_6.IsEnabled = true;
            this.btn_6.Location = new System.Drawing.Point(107, 71);
            this.btn_6.Name = "btn_6";
            this.btn_6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_6.NormalHoverImage")));
            this.btn_6.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_6.NormalImage")));
            this.btn_6.OffsetX = 0;
            this.btn_6.OffsetY = 0;
            this.btn_6.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_6.ProjecOffset = 1;
            this.btn_6.Projection = true;
            this.btn_6.Selected = false;
            this.btn_6.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_6.SelectedImage")));
            this.btn_6.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_6.SelectHoverImage")));
            this.btn_6.Size = new System.Drawing.Size(93, 33);
            this.btn_6.TabIndex = 10;
            this.btn_6.TabStop = false;
            this.btn_6.Text = "喊麦";
            this.btn_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_6.ToolTipText = null;
            // 
            // btn_5
            // 
            this.btn_5.BackColor = System.Drawing.Color.Transparent;
            this.btn_5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_5.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_5.DisEnableImage")));
            this.btn_5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_5.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_5.IsEnabled = true;
            this.btn_5.Location = new System.Drawing.Point(15, 71);
            this.btn_5.Name = "btn_5";
            this.btn_5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_5.NormalHoverImage")));
            this.btn_5.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_5.NormalImage")));
            this.btn_5.OffsetX = 0;
            this.btn_5.OffsetY = 0;
            this.btn_5.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_5.ProjecOffset = 1;
            this.btn_5.Projection = true;
            this.btn_5.Selected = false;
            this.btn_5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_5.SelectedImage")));
            this.btn_5.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_5.SelectHoverImage")));
            this.btn_5.Size = new System.Drawing.Size(93, 33);
            this.btn_5.TabIndex = 9;
            this.btn_5.TabStop = false;
            this.btn_5.Text = "专业";
            this.btn_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_5.ToolTipText = null;
            // 
            // btn_4
            // 
            this.btn_4.BackColor = System.Drawing.Color.Transparent;
            this.btn_4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_4.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_4.DisEnableImage")));
            this.btn_4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_4.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_4.IsEnabled = true;
            this.btn_4.Location = new System.Drawing.Point(291, 38);
            this.btn_4.Name = "btn_4";
            this.btn_4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_4.NormalHoverImage")));
            this.btn_4.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_4.NormalImage")));
            this.btn_4.OffsetX = 0;
            this.btn_4.OffsetY = 0;
            this.btn_4.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_4.ProjecOffset = 1;
            this.btn_4.Projection = true;
            this.btn_4.Selected = false;
            this.btn_4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_4.SelectedImage")));
            this.btn_4.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_4.SelectHoverImage")));
            this.btn_4.Size = new System.Drawing.Size(93, 33);
            this.btn_4.TabIndex = 8;
            this.btn_4.TabStop = false;
            this.btn_4.Text = "流行";
            this.btn_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_4.ToolTipText = null;
            // 
            // btn_3
            // 
            this.btn_3.BackColor = System.Drawing.Color.Transparent;
            this.btn_3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_3.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_3.DisEnableImage")));
            this.btn_3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_3.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_3.IsEnabled = true;
            this.btn_3.Location = new System.Drawing.Point(199, 38);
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
            this.btn_3.Size = new System.Drawing.Size(93, 33);
            this.btn_3.TabIndex = 7;
            this.btn_3.TabStop = false;
            this.btn_3.Text = "K歌";
            this.btn_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_3.ToolTipText = null;
            // 
            // btn_2
            // 
            this.btn_2.BackColor = System.Drawing.Color.Transparent;
            this.btn_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_2.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_2.DisEnableImage")));
            this.btn_2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_2.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_2.IsEnabled = true;
            this.btn_2.Location = new System.Drawing.Point(107, 38);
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
            this.btn_2.Size = new System.Drawing.Size(93, 33);
            this.btn_2.TabIndex = 6;
            this.btn_2.TabStop = false;
            this.btn_2.Text = "直播";
            this.btn_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_2.ToolTipText = null;
            // 
            // btn_1
            // 
            this.btn_1.BackColor = System.Drawing.Color.Transparent;
            this.btn_1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_1.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_1.DisEnableImage")));
            this.btn_1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_1.IsEnabled = true;
            this.btn_1.Location = new System.Drawing.Point(15, 38);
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
            this.btn_1.Size = new System.Drawing.Size(93, 33);
            this.btn_1.TabIndex = 5;
            this.btn_1.TabStop = false;
            this.btn_1.Text = "原声";
            this.btn_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_1.ToolTipText = null;
            // 
            // tm_play
            // 
            this.tm_play.Interval = 1;
            this.tm_play.Tick += new System.EventHandler(this.tm_play_Tick);
            // 
            // tm
            // 
            this.tm.Interval = 1000;
            this.tm.Tick += new System.EventHandler(this.tm_Tick);
            // 
            // tm_Spe
            // 
            this.tm_Spe.Interval = 1000;
            this.tm_Spe.Tick += new System.EventHandler(this.tm_Spe_Tick);
            // 
            // tm_Rec
            // 
            this.tm_Rec.Interval = 10;
            this.tm_Rec.Tick += new System.EventHandler(this.tm_Rec_Tick);
            // 
            // Menu_Spe
            // 
            this.Menu_Spe.Arrow = System.Drawing.Color.Black;
            this.Menu_Spe.Back = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.Menu_Spe.BackRadius = 4;
            this.Menu_Spe.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.Menu_Spe.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Menu_Spe.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Spe.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(109)))), ((int)(((byte)(114)))));
            this.Menu_Spe.HoverFore = System.Drawing.Color.White;
            this.Menu_Spe.ItemAnamorphosis = false;
            this.Menu_Spe.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Spe.ItemBorderShow = true;
            this.Menu_Spe.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Spe.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Spe.ItemRadius = 4;
            this.Menu_Spe.ItemRadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Spe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_DevLoad,
            this.ts_DelKey,
            this.ts_EditKey,
            this.ts_Del});
            this.Menu_Spe.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Spe.Name = "Menu";
            this.Menu_Spe.RadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Spe.Size = new System.Drawing.Size(137, 92);
            this.Menu_Spe.Text = "连接";
            this.Menu_Spe.TitleAnamorphosis = true;
            this.Menu_Spe.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(109)))), ((int)(((byte)(114)))));
            this.Menu_Spe.TitleRadius = 4;
            this.Menu_Spe.TitleRadiusStyle = AppControl.RoundStyle.None;
            // 
            // ts_DevLoad
            // 
            this.ts_DevLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1,
            this.ts_2,
            this.ts_3,
            this.ts_4,
            this.ts_5,
            this.ts_6});
            this.ts_DevLoad.Name = "ts_DevLoad";
            this.ts_DevLoad.Size = new System.Drawing.Size(136, 22);
            this.ts_DevLoad.Text = "载入设备";
            // 
            // ts_1
            // 
            this.ts_1.Name = "ts_1";
            this.ts_1.Size = new System.Drawing.Size(123, 22);
            this.ts_1.Text = "自定义 1";
            // 
            // ts_2
            // 
            this.ts_2.Name = "ts_2";
            this.ts_2.Size = new System.Drawing.Size(123, 22);
            this.ts_2.Text = "自定义 2";
            // 
            // ts_3
            // 
            this.ts_3.Name = "ts_3";
            this.ts_3.Size = new System.Drawing.Size(123, 22);
            this.ts_3.Text = "自定义 3";
            // 
            // ts_4
            // 
            this.ts_4.Name = "ts_4";
            this.ts_4.Size = new System.Drawing.Size(123, 22);
            this.ts_4.Text = "自定义 4";
            // 
            // ts_5
            // 
            this.ts_5.Name = "ts_5";
            this.ts_5.Size = new System.Drawing.Size(123, 22);
            this.ts_5.Text = "自定义 5";
            // 
            // ts_6
            // 
            this.ts_6.Name = "ts_6";
            this.ts_6.Size = new System.Drawing.Size(123, 22);
            this.ts_6.Text = "自定义 6";
            // 
            // ts_DelKey
            // 
            this.ts_DelKey.Name = "ts_DelKey";
            this.ts_DelKey.Size = new System.Drawing.Size(136, 22);
            this.ts_DelKey.Text = "删除热键";
            this.ts_DelKey.Click += new System.EventHandler(this.ts_DelKey_Click);
            // 
            // ts_EditKey
            // 
            this.ts_EditKey.Name = "ts_EditKey";
            this.ts_EditKey.Size = new System.Drawing.Size(136, 22);
            this.ts_EditKey.Text = "编辑热键";
            this.ts_EditKey.Click += new System.EventHandler(this.ts_EditKey_Click);
            // 
            // ts_Del
            // 
            this.ts_Del.Name = "ts_Del";
            this.ts_Del.Size = new System.Drawing.Size(136, 22);
            this.ts_Del.Text = "删除特效音";
            this.ts_Del.Click += new System.EventHandler(this.ts_Del_Click);
            // 
            // Menu_Preset
            // 
            this.Menu_Preset.Arrow = System.Drawing.Color.Black;
            this.Menu_Preset.Back = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.Menu_Preset.BackRadius = 4;
            this.Menu_Preset.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.Menu_Preset.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Menu_Preset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Preset.Fore = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(109)))), ((int)(((byte)(114)))));
            this.Menu_Preset.HoverFore = System.Drawing.Color.White;
            this.Menu_Preset.ItemAnamorphosis = false;
            this.Menu_Preset.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Preset.ItemBorderShow = true;
            this.Menu_Preset.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Preset.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Preset.ItemRadius = 4;
            this.Menu_Preset.ItemRadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Preset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_DelPreset});
            this.Menu_Preset.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Preset.Name = "Menu";
            this.Menu_Preset.RadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Preset.Size = new System.Drawing.Size(153, 48);
            this.Menu_Preset.Text = "连接";
            this.Menu_Preset.TitleAnamorphosis = true;
            this.Menu_Preset.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(109)))), ((int)(((byte)(114)))));
            this.Menu_Preset.TitleRadius = 4;
            this.Menu_Preset.TitleRadiusStyle = AppControl.RoundStyle.None;
            // 
            // ts_DelPreset
            // 
            this.ts_DelPreset.Name = "ts_DelPreset";
            this.ts_DelPreset.Size = new System.Drawing.Size(152, 22);
            this.ts_DelPreset.Text = "删除音效";
            this.ts_DelPreset.Click += new System.EventHandler(this.ts_DelPreset_Click);
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(410, 597);
            this.Controls.Add(this.pnl_G);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm001_FormClosing);
            this.pnl_G.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RecPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Rec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RecSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Rec)).EndInit();
            this.myPanel5.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_SpePlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_SpeKey)).EndInit();
            this.pnl_Spe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spc_m_1)).EndInit();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sbar)).EndInit();
            this.pnl_Preset.ResumeLayout(false);
            this.pnl_Preset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_11)).EndInit();
            this.pnl_Dev.ResumeLayout(false);
            this.pnl_Dev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_1)).EndInit();
            this.Menu_Spe.ResumeLayout(false);
            this.Menu_Preset.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private AppControl.MyPanel pnl_G;
        private AppControl.MyPanel pnl_Dev;
        private SelectButton btn_1;
        private SelectButton btn_4;
        private SelectButton btn_3;
        private SelectButton btn_2;
        private SelectButton btn_41;
        private SelectButton btn_34;
        private SelectButton btn_6;
        private SelectButton btn_5;
        private SelectButton btn_32;
        private SelectButton btn_31;
        private SelectButton btn_35;
        private SelectButton btn_33;
        private AppControl.MyLable myLable1;
        private AppControl.MyPanel pnl_Preset;
        private AppControl.MyLable myLable2;
        private SelectButton btn_24;
        private SelectButton btn_23;
        private SelectButton btn_22;
        private SelectButton btn_21;
        private SelectButton btn_18;
        private SelectButton btn_17;
        private SelectButton btn_16;
        private SelectButton btn_15;
        private SelectButton btn_14;
        private SelectButton btn_13;
        private SelectButton btn_12;
        private SelectButton btn_11;
        private AppControl.MyPanel myPanel5;
        private AppControl.MyPanel myPanel4;
        private AppControl.MyLable myLable3;
        private AppControl.MyPanel myPanel6;
        private AppControl.MyVScrollbar sbar;
        private AppControl.MyPanel myPanel7;
        private SelectButton btn_SpePlay;
        private AppControl.MyLable lbl_Rec;
        private SelectButton btn_Rec;
        private AppControl.MyLable myLable5;
        private AppControl.MyImageButton btn_RecSave;
        private AppControl.MyNewTrackBar vol_Bar;
        private AppControl.MyPanel myPanel1;
        private AppControl.MyPanel pnl_Spe;
        private SpeCtr spc_m_4;
        private SpeCtr spc_m_3;
        private SpeCtr spc_m_2;
        private SpeCtr spc_m_8;
        private SpeCtr spc_m_7;
        private SpeCtr spc_m_6;
        private SpeCtr spc_m_5;
        private SpeCtr spc_m_1;
        private System.Windows.Forms.Timer tm_play;
        private System.Windows.Forms.Timer tm;
        private TimeBar tBar_Rec;
        private AppControl.MyLable lbl_RecPlay;
        private SelectButton btn_RecPlay;
        private System.Windows.Forms.Timer tm_Spe;
        private System.Windows.Forms.Timer tm_Rec;
        private AppControl.MyContextMenuStrip Menu_Spe;
        private System.Windows.Forms.ToolStripMenuItem ts_DevLoad;
        private System.Windows.Forms.ToolStripMenuItem ts_DelKey;
        private System.Windows.Forms.ToolStripMenuItem ts_EditKey;
        private System.Windows.Forms.ToolStripMenuItem ts_1;
        private System.Windows.Forms.ToolStripMenuItem ts_2;
        private System.Windows.Forms.ToolStripMenuItem ts_3;
        private System.Windows.Forms.ToolStripMenuItem ts_4;
        private System.Windows.Forms.ToolStripMenuItem ts_5;
        private System.Windows.Forms.ToolStripMenuItem ts_6;
        private AppControl.MyLable lbl_AccIn;
        private SelectButton btn_SpeKey;
        private AppControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStripMenuItem ts_Del;
        private AppControl.MyContextMenuStrip Menu_Preset;
        private System.Windows.Forms.ToolStripMenuItem ts_DelPreset;
    }
}
