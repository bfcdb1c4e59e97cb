namespace AppClient
{
    partial class SpeCtr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeCtr));
            this.txt = new AppControl.MyBaseTextBox();
            this.btn = new AppClient.SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txt
            // 
            this.txt.BackColor = System.Drawing.Color.Black;
            this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt.Enabled = false;
            this.txt.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txt.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.txt.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Normal;
            this.txt.Location = new System.Drawing.Point(12, 32);
            this.txt.Multiline = true;
            this.txt.Name = "txt";
            this.txt.ReadOnly = true;
            this.txt.ShortcutsEnabled = false;
            this.txt.Size = new System.Drawing.Size(67, 20);
            this.txt.TabIndex = 8;
            this.txt.TabStop = false;
            this.txt.Text = "num 1";
            this.txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt.Visible = false;
            this.txt.WaterColor = System.Drawing.Color.DarkGray;
            this.txt.WaterText = "";
            // 
            // btn
            // 
            this.btn.BackColor = System.Drawing.Color.Transparent;
            this.btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn.DisEnableImage")));
            this.btn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn.FontColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.btn.IsEnabled = true;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "btn";
            this.btn.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn.NormalHoverImage")));
            this.btn.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn.NormalImage")));
            this.btn.OffsetX = 0;
            this.btn.OffsetY = 0;
            this.btn.ProjecColor = System.Drawing.SystemColors.ControlText;
            this.btn.ProjecOffset = 1;
            this.btn.Projection = true;
            this.btn.Selected = false;
            this.btn.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn.SelectedImage")));
            this.btn.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn.SelectHoverImage")));
            this.btn.Size = new System.Drawing.Size(93, 33);
            this.btn.TabIndex = 7;
            this.btn.TabStop = false;
            this.btn.Text = "乡村";
            this.btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn.ToolTipText = null;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            this.btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // SpeCtr
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txt);
            this.Controls.Add(this.btn);
            this.Size = new System.Drawing.Size(93, 56);
            ((System.ComponentModel.ISupportInitialize)(this.btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SelectButton btn;
        private AppControl.MyBaseTextBox txt;
    }
}
