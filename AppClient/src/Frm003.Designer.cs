namespace AppClient
{
    partial class Frm003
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm003));
            AppControl.EqItem eqItem1 = new AppControl.EqItem();
            AppControl.EqItem eqItem2 = new AppControl.EqItem();
            AppControl.EqItem eqItem3 = new AppControl.EqItem();
            AppControl.EqItem eqItem4 = new AppControl.EqItem();
            AppControl.EqItem eqItem5 = new AppControl.EqItem();
            AppControl.EqItem eqItem6 = new AppControl.EqItem();
            AppControl.EqItem eqItem7 = new AppControl.EqItem();
            AppControl.EqItem eqItem8 = new AppControl.EqItem();
            AppControl.EqItem eqItem9 = new AppControl.EqItem();
            AppControl.EqItem eqItem10 = new AppControl.EqItem();
            AppControl.HlpItem hlpItem1 = new AppControl.HlpItem();
            AppControl.HlpItem hlpItem2 = new AppControl.HlpItem();
            this.pnl = new AppControl.MyPanel();
            this.pnl_Eq = new AppControl.MyPanel();
            this.eqc_8 = new EqCtr();
            this.eqc_9 = new EqCtr();
            this.eqc_6 = new EqCtr();
            this.eqc_7 = new EqCtr();
            this.eqc_4 = new EqCtr();
            this.eqc_5 = new EqCtr();
            this.eqc_2 = new EqCtr();
            this.eqc_3 = new EqCtr();
            this.eqc_0 = new EqCtr();
            this.eqc_1 = new EqCtr();
            this.eqList = new AppControl.EqualizerList();
            this.myPanel2 = new AppControl.MyPanel();
            this.myPanel1 = new AppControl.MyPanel();
            this.myLable2 = new AppControl.MyLable();
            this.pnl_pEq = new AppControl.MyPanel();
            this.btn_6 = new SelectButton();
            this.btn_5 = new SelectButton();
            this.btn_4 = new SelectButton();
            this.btn_3 = new SelectButton();
            this.btn_2 = new SelectButton();
            this.btn_1 = new SelectButton();
            this.myPanel3 = new AppControl.MyPanel();
            this.myLable12 = new AppControl.MyLable();
            this.tm_Send = new AppControl.MyTimer();
            this.pnl.SuspendLayout();
            this.pnl_Eq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqList)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.pnl_pEq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_1)).BeginInit();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = ((AppControl.MyPanel.BorderMode)(6));
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.pnl_Eq);
            this.pnl.Controls.Add(this.eqList);
            this.pnl.Controls.Add(this.myPanel2);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(620, 205);
            this.pnl.TabIndex = 9;
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.Border3DStyle = ((AppControl.MyPanel.BorderMode)(6));
            this.pnl_Eq.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Eq.Controls.Add(this.eqc_8);
            this.pnl_Eq.Controls.Add(this.eqc_9);
            this.pnl_Eq.Controls.Add(this.eqc_6);
            this.pnl_Eq.Controls.Add(this.eqc_7);
            this.pnl_Eq.Controls.Add(this.eqc_4);
            this.pnl_Eq.Controls.Add(this.eqc_5);
            this.pnl_Eq.Controls.Add(this.eqc_2);
            this.pnl_Eq.Controls.Add(this.eqc_3);
            this.pnl_Eq.Controls.Add(this.eqc_0);
            this.pnl_Eq.Controls.Add(this.eqc_1);
            this.pnl_Eq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Eq.Location = new System.Drawing.Point(185, 85);
            this.pnl_Eq.MouseWheelScroll = true;
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Eq.Size = new System.Drawing.Size(433, 118);
            this.pnl_Eq.TabIndex = 19;
            // 
            // eqc_8
            // 
            this.eqc_8.Fc = 8000F;
            this.eqc_8.Gain = 0;
            this.eqc_8.Location = new System.Drawing.Point(336, 6);
            this.eqc_8.Maximum = 48F;
            this.eqc_8.Minimum = 0F;
            this.eqc_8.Name = "eqc_8";
            this.eqc_8.Size = new System.Drawing.Size(34, 112);
            this.eqc_8.TabIndex = 25;
            this.eqc_8.TabStop = false;
            // 
            // eqc_9
            // 
            this.eqc_9.Fc = 16000F;
            this.eqc_9.Gain = 0;
            this.eqc_9.Location = new System.Drawing.Point(373, 6);
            this.eqc_9.Maximum = 48F;
            this.eqc_9.Minimum = 0F;
            this.eqc_9.Name = "eqc_9";
            this.eqc_9.Size = new System.Drawing.Size(34, 112);
            this.eqc_9.TabIndex = 26;
            this.eqc_9.TabStop = false;
            // 
            // eqc_6
            // 
            this.eqc_6.Fc = 2000F;
            this.eqc_6.Gain = 0;
            this.eqc_6.Location = new System.Drawing.Point(262, 6);
            this.eqc_6.Maximum = 48F;
            this.eqc_6.Minimum = 0F;
            this.eqc_6.Name = "eqc_6";
            this.eqc_6.Size = new System.Drawing.Size(34, 112);
            this.eqc_6.TabIndex = 23;
            this.eqc_6.TabStop = false;
            // 
            // eqc_7
            // 
            this.eqc_7.Fc = 4000F;
            this.eqc_7.Gain = 0;
            this.eqc_7.Location = new System.Drawing.Point(299, 6);
            this.eqc_7.Maximum = 48F;
            this.eqc_7.Minimum = 0F;
            this.eqc_7.Name = "eqc_7";
            this.eqc_7.Size = new System.Drawing.Size(34, 112);
            this.eqc_7.TabIndex = 24;
            this.eqc_7.TabStop = false;
            // 
            // eqc_4
            // 
            this.eqc_4.Fc = 500F;
            this.eqc_4.Gain = 0;
            this.eqc_4.Location = new System.Drawing.Point(188, 6);
            this.eqc_4.Maximum = 48F;
            this.eqc_4.Minimum = 0F;
            this.eqc_4.Name = "eqc_4";
            this.eqc_4.Size = new System.Drawing.Size(34, 112);
            this.eqc_4.TabIndex = 21;
            this.eqc_4.TabStop = false;
            // 
            // eqc_5
            // 
            this.eqc_5.Fc = 1000F;
            this.eqc_5.Gain = 0;
            this.eqc_5.Location = new System.Drawing.Point(225, 6);
            this.eqc_5.Maximum = 48F;
            this.eqc_5.Minimum = 0F;
            this.eqc_5.Name = "eqc_5";
            this.eqc_5.Size = new System.Drawing.Size(34, 112);
            this.eqc_5.TabIndex = 22;
            this.eqc_5.TabStop = false;
            // 
            // eqc_2
            // 
            this.eqc_2.Fc = 150F;
            this.eqc_2.Gain = 0;
            this.eqc_2.Location = new System.Drawing.Point(114, 6);
            this.eqc_2.Maximum = 48F;
            this.eqc_2.Minimum = 0F;
            this.eqc_2.Name = "eqc_2";
            this.eqc_2.Size = new System.Drawing.Size(34, 112);
            this.eqc_2.TabIndex = 19;
            this.eqc_2.TabStop = false;
            // 
            // eqc_3
            // 
            this.eqc_3.Fc = 250F;
            this.eqc_3.Gain = 0;
            this.eqc_3.Location = new System.Drawing.Point(151, 6);
            this.eqc_3.Maximum = 48F;
            this.eqc_3.Minimum = 0F;
            this.eqc_3.Name = "eqc_3";
            this.eqc_3.Size = new System.Drawing.Size(34, 112);
            this.eqc_3.TabIndex = 20;
            this.eqc_3.TabStop = false;
            // 
            // eqc_0
            // 
            this.eqc_0.Fc = 55F;
            this.eqc_0.Gain = 0;
            this.eqc_0.Location = new System.Drawing.Point(40, 6);
            this.eqc_0.Maximum = 48F;
            this.eqc_0.Minimum = 0F;
            this.eqc_0.Name = "eqc_0";
            this.eqc_0.Size = new System.Drawing.Size(34, 112);
            this.eqc_0.TabIndex = 17;
            this.eqc_0.TabStop = false;
            // 
            // eqc_1
            // 
            this.eqc_1.Fc = 80F;
            this.eqc_1.Gain = 0;
            this.eqc_1.Location = new System.Drawing.Point(77, 6);
            this.eqc_1.Maximum = 48F;
            this.eqc_1.Minimum = 0F;
            this.eqc_1.Name = "eqc_1";
            this.eqc_1.Size = new System.Drawing.Size(34, 112);
            this.eqc_1.TabIndex = 18;
            this.eqc_1.TabStop = false;
            // 
            // eqList
            // 
            this.eqList.ActiveItemColor = System.Drawing.Color.Silver;
            this.eqList.AllByPass = false;
            this.eqList.AllVisible = true;
            this.eqList.BackColor = System.Drawing.Color.Transparent;
            this.eqList.BrightLineColor = System.Drawing.Color.Gray;
            this.eqList.BtnTextFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqList.ChnFont = new System.Drawing.Font("Calibri", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.eqList.ChnFontColor = System.Drawing.Color.White;
            this.eqList.ColorList = ((System.Collections.Generic.Dictionary<int, System.Drawing.Color>)(resources.GetObject("eqList.ColorList")));
            this.eqList.CurrEqIndex = 0;
            this.eqList.DarkLineColor = System.Drawing.Color.Gray;
            this.eqList.DecCount = 8;
            this.eqList.Dock = System.Windows.Forms.DockStyle.Top;
            eqItem1.BackColor = System.Drawing.Color.Gold;
            eqItem1.Bypass = ((byte)(0));
            eqItem1.EqIndex = 0;
            eqItem1.Fc = ((uint)(0u));
            eqItem1.Gain = 0F;
            eqItem1.HoverImage = null;
            eqItem1.IsSelect = false;
            eqItem1.MouseState = ((AppControl.ControlState)(0));
            eqItem1.Name = "0";
            eqItem1.NorImage = null;
            eqItem1.Q = 0F;
            eqItem1.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem1.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem1.Rectangle")));
            eqItem1.SelectedHoverImage = null;
            eqItem1.SelectedImage = null;
            eqItem1.Tag = null;
            eqItem1.Text = "1";
            eqItem1.Type = ((byte)(0));
            eqItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(157)))), ((int)(((byte)(2)))));
            eqItem2.Bypass = ((byte)(0));
            eqItem2.EqIndex = 1;
            eqItem2.Fc = ((uint)(0u));
            eqItem2.Gain = 0F;
            eqItem2.HoverImage = null;
            eqItem2.IsSelect = false;
            eqItem2.MouseState = ((AppControl.ControlState)(0));
            eqItem2.Name = "1";
            eqItem2.NorImage = null;
            eqItem2.Q = 0F;
            eqItem2.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem2.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem2.Rectangle")));
            eqItem2.SelectedHoverImage = null;
            eqItem2.SelectedImage = null;
            eqItem2.Tag = null;
            eqItem2.Text = "2";
            eqItem2.Type = ((byte)(0));
            eqItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(227)))), ((int)(((byte)(247)))));
            eqItem3.Bypass = ((byte)(0));
            eqItem3.EqIndex = 2;
            eqItem3.Fc = ((uint)(0u));
            eqItem3.Gain = 0F;
            eqItem3.HoverImage = null;
            eqItem3.IsSelect = false;
            eqItem3.MouseState = ((AppControl.ControlState)(0));
            eqItem3.Name = "2";
            eqItem3.NorImage = null;
            eqItem3.Q = 0F;
            eqItem3.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem3.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem3.Rectangle")));
            eqItem3.SelectedHoverImage = null;
            eqItem3.SelectedImage = null;
            eqItem3.Tag = null;
            eqItem3.Text = "3";
            eqItem3.Type = ((byte)(0));
            eqItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(188)))), ((int)(((byte)(132)))));
            eqItem4.Bypass = ((byte)(0));
            eqItem4.EqIndex = 3;
            eqItem4.Fc = ((uint)(0u));
            eqItem4.Gain = 0F;
            eqItem4.HoverImage = null;
            eqItem4.IsSelect = false;
            eqItem4.MouseState = ((AppControl.ControlState)(0));
            eqItem4.Name = "3";
            eqItem4.NorImage = null;
            eqItem4.Q = 0F;
            eqItem4.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem4.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem4.Rectangle")));
            eqItem4.SelectedHoverImage = null;
            eqItem4.SelectedImage = null;
            eqItem4.Tag = null;
            eqItem4.Text = "4";
            eqItem4.Type = ((byte)(0));
            eqItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            eqItem5.Bypass = ((byte)(0));
            eqItem5.EqIndex = 4;
            eqItem5.Fc = ((uint)(0u));
            eqItem5.Gain = 0F;
            eqItem5.HoverImage = null;
            eqItem5.IsSelect = false;
            eqItem5.MouseState = ((AppControl.ControlState)(0));
            eqItem5.Name = "4";
            eqItem5.NorImage = null;
            eqItem5.Q = 0F;
            eqItem5.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem5.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem5.Rectangle")));
            eqItem5.SelectedHoverImage = null;
            eqItem5.SelectedImage = null;
            eqItem5.Tag = null;
            eqItem5.Text = "5";
            eqItem5.Type = ((byte)(0));
            eqItem6.Bypass = ((byte)(0));
            eqItem6.EqIndex = 5;
            eqItem6.Fc = ((uint)(0u));
            eqItem6.Gain = 0F;
            eqItem6.HoverImage = null;
            eqItem6.IsSelect = false;
            eqItem6.MouseState = ((AppControl.ControlState)(0));
            eqItem6.Name = "5";
            eqItem6.NorImage = null;
            eqItem6.Q = 0F;
            eqItem6.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem6.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem6.Rectangle")));
            eqItem6.SelectedHoverImage = null;
            eqItem6.SelectedImage = null;
            eqItem6.Tag = null;
            eqItem6.Text = "6";
            eqItem6.Type = ((byte)(0));
            eqItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(165)))), ((int)(((byte)(216)))));
            eqItem7.Bypass = ((byte)(0));
            eqItem7.EqIndex = 6;
            eqItem7.Fc = ((uint)(0u));
            eqItem7.Gain = 0F;
            eqItem7.HoverImage = null;
            eqItem7.IsSelect = false;
            eqItem7.MouseState = ((AppControl.ControlState)(0));
            eqItem7.Name = "6";
            eqItem7.NorImage = null;
            eqItem7.Q = 0F;
            eqItem7.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem7.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem7.Rectangle")));
            eqItem7.SelectedHoverImage = null;
            eqItem7.SelectedImage = null;
            eqItem7.Tag = null;
            eqItem7.Text = "7";
            eqItem7.Type = ((byte)(0));
            eqItem8.BackColor = System.Drawing.Color.SpringGreen;
            eqItem8.Bypass = ((byte)(0));
            eqItem8.EqIndex = 7;
            eqItem8.Fc = ((uint)(0u));
            eqItem8.Gain = 0F;
            eqItem8.HoverImage = null;
            eqItem8.IsSelect = false;
            eqItem8.MouseState = ((AppControl.ControlState)(0));
            eqItem8.Name = "7";
            eqItem8.NorImage = null;
            eqItem8.Q = 0F;
            eqItem8.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem8.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem8.Rectangle")));
            eqItem8.SelectedHoverImage = null;
            eqItem8.SelectedImage = null;
            eqItem8.Tag = null;
            eqItem8.Text = "8";
            eqItem8.Type = ((byte)(0));
            eqItem9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(121)))), ((int)(((byte)(60)))));
            eqItem9.Bypass = ((byte)(0));
            eqItem9.EqIndex = 8;
            eqItem9.Fc = ((uint)(0u));
            eqItem9.Gain = 0F;
            eqItem9.HoverImage = null;
            eqItem9.IsSelect = false;
            eqItem9.MouseState = ((AppControl.ControlState)(0));
            eqItem9.Name = "8";
            eqItem9.NorImage = null;
            eqItem9.Q = 0F;
            eqItem9.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem9.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem9.Rectangle")));
            eqItem9.SelectedHoverImage = null;
            eqItem9.SelectedImage = null;
            eqItem9.Tag = null;
            eqItem9.Text = "9";
            eqItem9.Type = ((byte)(0));
            eqItem10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            eqItem10.Bypass = ((byte)(0));
            eqItem10.EqIndex = 9;
            eqItem10.Fc = ((uint)(0u));
            eqItem10.Gain = 0F;
            eqItem10.HoverImage = null;
            eqItem10.IsSelect = false;
            eqItem10.MouseState = ((AppControl.ControlState)(0));
            eqItem10.Name = "9";
            eqItem10.NorImage = null;
            eqItem10.Q = 0F;
            eqItem10.Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
            eqItem10.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("eqItem10.Rectangle")));
            eqItem10.SelectedHoverImage = null;
            eqItem10.SelectedImage = null;
            eqItem10.Tag = null;
            eqItem10.Text = "10";
            eqItem10.Type = ((byte)(0));
            this.eqList.EqItems.Add(eqItem1);
            this.eqList.EqItems.Add(eqItem2);
            this.eqList.EqItems.Add(eqItem3);
            this.eqList.EqItems.Add(eqItem4);
            this.eqList.EqItems.Add(eqItem5);
            this.eqList.EqItems.Add(eqItem6);
            this.eqList.EqItems.Add(eqItem7);
            this.eqList.EqItems.Add(eqItem8);
            this.eqList.EqItems.Add(eqItem9);
            this.eqList.EqItems.Add(eqItem10);
            this.eqList.EqItemSize = new System.Drawing.Size(16, 16);
            this.eqList.EqType = ((AppControl.EqualizerList.OprateType)(0));
            this.eqList.FcPlaces = ((byte)(0));
            this.eqList.FontColor = System.Drawing.SystemColors.ControlText;
            this.eqList.FormStyle = ((AppControl.EqualizerList.EqStyle)(0));
            this.eqList.HLpCount = 0;
            hlpItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            hlpItem1.Bypass = ((byte)(0));
            hlpItem1.Fc = ((ushort)(0));
            hlpItem1.HlpIndex = 0;
            hlpItem1.HorL = "H";
            hlpItem1.IsSelect = false;
            hlpItem1.MouseState = ((AppControl.ControlState)(0));
            hlpItem1.Name = "0_H";
            hlpItem1.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem1.Rectangle")));
            hlpItem1.Slope = ((byte)(0));
            hlpItem1.Tag = null;
            hlpItem1.Text = "H";
            hlpItem1.Type = ((byte)(0));
            hlpItem1.Visible = true;
            hlpItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            hlpItem2.Bypass = ((byte)(0));
            hlpItem2.Fc = ((ushort)(0));
            hlpItem2.HlpIndex = 0;
            hlpItem2.HorL = "L";
            hlpItem2.IsSelect = false;
            hlpItem2.MouseState = ((AppControl.ControlState)(0));
            hlpItem2.Name = "0_L";
            hlpItem2.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem2.Rectangle")));
            hlpItem2.Slope = ((byte)(0));
            hlpItem2.Tag = null;
            hlpItem2.Text = "L";
            hlpItem2.Type = ((byte)(0));
            hlpItem2.Visible = true;
            this.eqList.HlpItems.Add(hlpItem1);
            this.eqList.HlpItems.Add(hlpItem2);
            this.eqList.HlpItemSize = new System.Drawing.Size(18, 18);
            this.eqList.IsDrawText = false;
            this.eqList.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            this.eqList.ItemDiffColor = true;
            this.eqList.Location = new System.Drawing.Point(185, 1);
            this.eqList.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(18)))), ((int)(((byte)(130)))), ((int)(((byte)(48)))));
            this.eqList.MaxGain = 12;
            this.eqList.MaxTickGain = 12;
            this.eqList.MinGain = -12;
            this.eqList.MinTickGain = -12;
            this.eqList.Name = "eqList";
            this.eqList.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("eqList.PeqBtnColorList")));
            this.eqList.PeqCount = 10;
            this.eqList.PStyte = ((AppControl.EqualizerList.PointStyle)(0));
            this.eqList.SelectedHlpIndex = 0;
            this.eqList.SelectType = ((AppControl.EqualizerList.Select)(0));
            this.eqList.ShowLockMenu = true;
            this.eqList.ShowNum = 10;
            this.eqList.ShowPhase = false;
            this.eqList.Size = new System.Drawing.Size(433, 84);
            this.eqList.SteptGain = 3;
            this.eqList.TabIndex = 16;
            this.eqList.TableBottom = 13F;
            this.eqList.TableLeft = 28F;
            this.eqList.TableRight = 13F;
            this.eqList.TableTop = 11F;
            this.eqList.TabStop = false;
            this.eqList.TextFont = new System.Drawing.Font("Arial", 7.5F);
            this.eqList.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(18)))), ((int)(((byte)(130)))), ((int)(((byte)(48)))));
            this.eqList.TickStept = 2;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = ((AppControl.MyPanel.BorderMode)(6));
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.Controls.Add(this.myPanel1);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(184, 202);
            this.myPanel2.TabIndex = 15;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = ((AppControl.MyPanel.BorderMode)(6));
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.myLable2);
            this.myPanel1.Controls.Add(this.pnl_pEq);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(1, 25);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(181, 175);
            this.myPanel1.TabIndex = 21;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.myLable2.Location = new System.Drawing.Point(25, 155);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(70, 14);
            this.myLable2.TabIndex = 18;
            this.myLable2.Text = "混响|降噪";
            this.myLable2.TextStyle = ((AppControl.TextStyle)(0));
            // 
            // pnl_pEq
            // 
            this.pnl_pEq.Border3DStyle = ((AppControl.MyPanel.BorderMode)(6));
            this.pnl_pEq.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_pEq.Controls.Add(this.btn_6);
            this.pnl_pEq.Controls.Add(this.btn_5);
            this.pnl_pEq.Controls.Add(this.btn_4);
            this.pnl_pEq.Controls.Add(this.btn_3);
            this.pnl_pEq.Controls.Add(this.btn_2);
            this.pnl_pEq.Controls.Add(this.btn_1);
            this.pnl_pEq.Location = new System.Drawing.Point(2, 3);
            this.pnl_pEq.MouseWheelScroll = false;
            this.pnl_pEq.Name = "pnl_pEq";
            this.pnl_pEq.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_pEq.Size = new System.Drawing.Size(177, 141);
            this.pnl_pEq.TabIndex = 15;
            // 
            // btn_6
            // 
            this.btn_6.BackColor = System.Drawing.Color.Transparent;
            this.btn_6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_6.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_6.DisEnableImage")));
            this.btn_6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_6.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btn_6.IsEnabled = true;
            this.btn_6.Location = new System.Drawing.Point(94, 88);
            this.btn_6.Name = "btn_6";
            this.btn_6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_6.NormalHoverImage")));
            this.btn_6.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_6.NormalImage")));
            this.btn_6.OffsetX = 0;
            this.btn_6.OffsetY = -1;
            this.btn_6.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_6.ProjecOffset = 1;
            this.btn_6.Projection = true;
            this.btn_6.Selected = false;
            this.btn_6.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_6.SelectedImage")));
            this.btn_6.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_6.SelectHoverImage")));
            this.btn_6.Size = new System.Drawing.Size(78, 39);
            this.btn_6.TabIndex = 40;
            this.btn_6.TabStop = false;
            this.btn_6.Text = "爵士";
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
            this.btn_5.Location = new System.Drawing.Point(17, 88);
            this.btn_5.Name = "btn_5";
            this.btn_5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_5.NormalHoverImage")));
            this.btn_5.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_5.NormalImage")));
            this.btn_5.OffsetX = 0;
            this.btn_5.OffsetY = -1;
            this.btn_5.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_5.ProjecOffset = 1;
            this.btn_5.Projection = true;
            this.btn_5.Selected = false;
            this.btn_5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_5.SelectedImage")));
            this.btn_5.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_5.SelectHoverImage")));
            this.btn_5.Size = new System.Drawing.Size(78, 39);
            this.btn_5.TabIndex = 39;
            this.btn_5.TabStop = false;
            this.btn_5.Text = "蓝调";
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
            this.btn_4.Location = new System.Drawing.Point(94, 50);
            this.btn_4.Name = "btn_4";
            this.btn_4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_4.NormalHoverImage")));
            this.btn_4.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_4.NormalImage")));
            this.btn_4.OffsetX = 0;
            this.btn_4.OffsetY = -1;
            this.btn_4.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_4.ProjecOffset = 1;
            this.btn_4.Projection = true;
            this.btn_4.Selected = false;
            this.btn_4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_4.SelectedImage")));
            this.btn_4.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_4.SelectHoverImage")));
            this.btn_4.Size = new System.Drawing.Size(78, 39);
            this.btn_4.TabIndex = 38;
            this.btn_4.TabStop = false;
            this.btn_4.Text = "大众";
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
            this.btn_3.Location = new System.Drawing.Point(17, 50);
            this.btn_3.Name = "btn_3";
            this.btn_3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_3.NormalHoverImage")));
            this.btn_3.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_3.NormalImage")));
            this.btn_3.OffsetX = 0;
            this.btn_3.OffsetY = -1;
            this.btn_3.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_3.ProjecOffset = 1;
            this.btn_3.Projection = true;
            this.btn_3.Selected = false;
            this.btn_3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_3.SelectedImage")));
            this.btn_3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_3.SelectHoverImage")));
            this.btn_3.Size = new System.Drawing.Size(78, 39);
            this.btn_3.TabIndex = 37;
            this.btn_3.TabStop = false;
            this.btn_3.Text = "温暖";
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
            this.btn_2.Location = new System.Drawing.Point(94, 12);
            this.btn_2.Name = "btn_2";
            this.btn_2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_2.NormalHoverImage")));
            this.btn_2.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_2.NormalImage")));
            this.btn_2.OffsetX = 0;
            this.btn_2.OffsetY = -1;
            this.btn_2.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_2.ProjecOffset = 1;
            this.btn_2.Projection = true;
            this.btn_2.Selected = false;
            this.btn_2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_2.SelectedImage")));
            this.btn_2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_2.SelectHoverImage")));
            this.btn_2.Size = new System.Drawing.Size(78, 39);
            this.btn_2.TabIndex = 36;
            this.btn_2.TabStop = false;
            this.btn_2.Text = "流行";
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
            this.btn_1.Location = new System.Drawing.Point(17, 12);
            this.btn_1.Name = "btn_1";
            this.btn_1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_1.NormalHoverImage")));
            this.btn_1.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_1.NormalImage")));
            this.btn_1.OffsetX = 0;
            this.btn_1.OffsetY = -1;
            this.btn_1.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn_1.ProjecOffset = 1;
            this.btn_1.Projection = true;
            this.btn_1.Selected = false;
            this.btn_1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_1.SelectedImage")));
            this.btn_1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_1.SelectHoverImage")));
            this.btn_1.Size = new System.Drawing.Size(78, 39);
            this.btn_1.TabIndex = 35;
            this.btn_1.TabStop = false;
            this.btn_1.Text = "明亮";
            this.btn_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_1.ToolTipText = null;
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = ((AppControl.MyPanel.BorderMode)(6));
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Controls.Add(this.myLable12);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(1, 1);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(181, 24);
            this.myPanel3.TabIndex = 18;
            // 
            // myLable12
            // 
            this.myLable12.AutoSize = true;
            this.myLable12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            this.myLable12.Location = new System.Drawing.Point(35, 9);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(49, 14);
            this.myLable12.TabIndex = 17;
            this.myLable12.Text = "均衡器";
            this.myLable12.TextStyle = ((AppControl.TextStyle)(0));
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
            // Frm003
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(620, 205);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm003";
            this.Text = "Frm003";
            this.pnl.ResumeLayout(false);
            this.pnl_Eq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eqc_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eqList)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.pnl_pEq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_1)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);
        }

        private AppControl.MyPanel pnl;
        private AppControl.EqualizerList eqList;
        private AppControl.MyPanel myPanel2;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyLable myLable12;
        private EqCtr eqc_0;
        private AppControl.MyPanel pnl_Eq;
        private EqCtr eqc_8;
        private EqCtr eqc_9;
        private EqCtr eqc_6;
        private EqCtr eqc_7;
        private EqCtr eqc_4;
        private EqCtr eqc_5;
        private EqCtr eqc_2;
        private EqCtr eqc_3;
        private EqCtr eqc_1;
        private AppControl.MyTimer tm_Send;
        private AppControl.MyPanel myPanel1;
        private AppControl.MyPanel pnl_pEq;
        private SelectButton btn_6;
        private SelectButton btn_5;
        private SelectButton btn_4;
        private SelectButton btn_3;
        private SelectButton btn_2;
        private SelectButton btn_1;
        private AppControl.MyLable myLable2;
    }
}
