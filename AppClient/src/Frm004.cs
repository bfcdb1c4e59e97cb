/*
 * Provides a settings panel that edits the shared device model CSysMess.Dm and pushes each change
 * to the device through DataOpt.SendSet. Clicking one of the twelve key buttons sets VolMode.Mode
 * from the button's name, sends it at once, and refreshes Frm001, Frm003 and this form. The four
 * switches write a byte flag and send their block immediately. Knob changes only update the model
 * and arm tm_Send, which sends one packet on the UI thread once 150 ms pass without another
 * change. RefreshForm copies the model back into the controls, and a device reply can also trigger
 * it through OnDataRecieved.
 */
namespace AppClient
{
    using AppControl;
    using DevOperate;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Timers;
    using System.Windows.Forms;

    /// <summary>
    /// Settings panel for the key buttons (pnl_Dy), the reverb and noise-reduction knobs and four
    /// on/off switches. Every change is written into CSysMess.Dm and sent to the device with
    /// DataOpt.SendSet.
    /// </summary>
    public class Frm004 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Each of the three knobs is configured in InitializeComponent with a range of 0 to 18 in
        /// steps of 0.1, and its Tag names the model field that kob_ValueChanged writes.
        /// </summary>
        private KobTextValue kob_Delay;
        private KobTextValue kob_RevVol;
        private KobTextValue kob_NoiseLevel;
        private MyPanel pnl_Dev;
        private MyPanel pnl_Dy;
        private MyLable lbl_Dodge;
        private MyLable lbl_AccIn;
        private MyLable lbl_Noise;
        private MyLable lbl_LstWetDry;
        private MyLable myLable1;
        private MyLable myLable3;
        private MyPanel pnl_G;
        /// <summary>
        /// Gates OnDataRecieved: while this is false, device replies do not refresh the form. The
        /// flag is cleared after one FunId 7 reply has been handled.
        /// </summary>
        private bool _working = false;
        private SelectButton btn_41;
        private SelectButton btn_42;
        private SelectButton btn_43;
        private SelectButton btn_44;
        private SelectButton btn_45;
        private SelectButton btn_46;
        private SelectButton btn_47;
        private SelectButton btn_48;
        private SelectButton btn_49;
        private SelectButton btn_50;
        private SelectButton btn_51;
        private SelectButton btn_52;
        /// <summary>
        /// Debounce timer that sends one block per burst of knob changes. Its Tag holds "RevPar" or
        /// "VolStat" to select which block tm_Send_Elapsed sends.
        /// </summary>
        private MyTimer tm_Send;
        private SelectButton btn_AccIn;
        private SelectButton btn_Noise;
        private SelectButton btn_LstWetDry;
        private SelectButton btn_Dodge;
        private IContainer components = null;

        public Frm004()
        {
            // InitializeComponent must run first, because it creates tm_Send and the buttons
            // inside pnl_Dy that the next lines wire up.
            this.InitializeComponent();
            this.tm_Send.Elapsed += new ElapsedEventHandler(this.tm_Send_Elapsed);
            // InitializeComponent attaches no Click handler to the key buttons, so this loop is
            // their only wiring. Any SelectButton placed in pnl_Dy is routed to btn_Click.
            foreach (Control control in this.pnl_Dy.Controls)
            {
                if (!(control is SelectButton))
                {
                    continue;
                }
                SelectButton button = control as SelectButton;
                button.Click += new EventHandler(this.btn_Click);
            }
            // The static event holds a reference to this form for as long as the handler stays
            // attached.
            DataReceive.OnDataRecieved += new DataReceive.DevOnRecHandler(this.OnDataRecieved);
        }

        public void InitilFrom()
        {
        }

        public void RefreshForm()
        {
            // Unlike the constructor, this loop selects controls by name rather than by type. In
            // the designer, the only such controls are btn_41 to btn_52.
            foreach (Control control in this.pnl_Dy.Controls)
            {
                if (!control.Name.Contains("btn_"))
                {
                    continue;
                }
                SelectButton button = control as SelectButton;
                // The numeric suffix of the button name is the mode value, so btn_41 stands for
                // mode 41. A control in pnl_Dy whose name holds "btn_" but has no numeric suffix
                // makes byte.Parse throw.
                byte result = byte.Parse(button.Name.Replace("btn_", ""));
                // For example, with Mode 45, btn_45 is selected and drawn in white, and the other
                // eleven are drawn grey. If Mode is outside 41 to 52, no key is highlighted.
                button.Selected = CSysMess.Dm.VolMode.Mode == result;
                button.FontColor = button.Selected ? Color.White : Color.FromArgb(150, 150, 150);
                if (button.Selected)
                {
                    // FrmMain must already be registered in OpenForm, or the cast yields null and
                    // the call throws.
                    FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
                    // The string passed here is the same text as myLable1's caption.
                    main.SetSound("电音");
                }
            }
            RevParSave save = null;
            string path = Application.StartupPath + @"\revpar.rev";
            if (File.Exists(path))
            {
                // revpar.rev is read into save, but save is not used afterwards. A missing file
                // leaves save null.
                FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                byte[] buffer = new byte[stream.Length];
                stream.Read(buffer, 0, (int) stream.Length);
                save = (RevParSave) ObjHelper.DeserializeObject(buffer);
                stream.Close();
                stream.Dispose();
            }
            bool reverbEnabled = true;
            // Modes 1, 2, 31-35 and 41-52 disable the reverb-volume and pre-delay knobs and show
            // them as 0. The key buttons are modes 41-52, so picking any key disables both knobs.
            if (((CSysMess.Dm.VolMode.Mode == 1) || (CSysMess.Dm.VolMode.Mode == 2)) || (((CSysMess.Dm.VolMode.Mode >= (int)MC200ClientEnum.VolMode.RESERB_1) && (CSysMess.Dm.VolMode.Mode <= (int)MC200ClientEnum.VolMode.VALUE_D2)) || ((CSysMess.Dm.VolMode.Mode >= (int)MC200ClientEnum.VolMode.SOUND) && (CSysMess.Dm.VolMode.Mode <= (int)MC200ClientEnum.VolMode.SOUND_HP_Speaer_POWEROFF))))
            {
                reverbEnabled = false;
            }
            this.kob_RevVol.Enabled = reverbEnabled;
            this.kob_Delay.Enabled = reverbEnabled;
            // With the knobs disabled, showing 0 may raise ValueChanged, which writes 0 into
            // RevPar and starts the send timer. RefreshForm can therefore push zeros to the
            // device.
            this.kob_RevVol.Value = reverbEnabled ? CSysMess.Dm.RevPar.RevVol : 0;
            this.kob_Delay.Value = reverbEnabled ? CSysMess.Dm.RevPar.Delay : 0;
            // Convert.ToBoolean treats any nonzero byte as true, so a stored Dodge of 2 also shows
            // the switch as on.
            this.btn_Dodge.Selected = Convert.ToBoolean(CSysMess.Dm.VolPar.Dodge);
            this.btn_AccIn.Selected = Convert.ToBoolean(CSysMess.Dm.VolPar.AccIn);
            this.btn_Noise.Selected = Convert.ToBoolean(CSysMess.Dm.VolStat.Noise);
            this.btn_LstWetDry.Selected = Convert.ToBoolean(CSysMess.Dm.VolPar.LstWetDry);
            // Labels are green when their switch is on and grey when it is off. The switch
            // handlers apply the same colour rule after each click.
            this.lbl_Dodge.ForeColor = this.btn_Dodge.Selected ? Color.FromArgb(108, 190, 94) : Color.FromArgb(125, 125, 125);
            this.lbl_AccIn.ForeColor = this.btn_AccIn.Selected ? Color.FromArgb(108, 190, 94) : Color.FromArgb(125, 125, 125);
            this.lbl_Noise.ForeColor = this.btn_Noise.Selected ? Color.FromArgb(108, 190, 94) : Color.FromArgb(125, 125, 125);
            this.lbl_LstWetDry.ForeColor = this.btn_LstWetDry.Selected ? Color.FromArgb(108, 190, 94) : Color.FromArgb(125, 125, 125);
            this.kob_NoiseLevel.Value = this.btn_Noise.Selected ? CSysMess.Dm.VolStat.NoiseLevel : 0;
            // Value is assigned before Enabled, so any ValueChanged raised by showing 0 still
            // reaches kob_ValueChanged and can write 0 into VolStat.NoiseLevel.
            this.kob_NoiseLevel.Enabled = this.btn_Noise.Selected;
        }

        private void btn_AccIn_Click(object sender, EventArgs e)
        {
            // The handler treats Selected as the new state at the time Click is raised.
            // Convert.ToByte maps that to 1 or 0.
            CSysMess.Dm.VolPar.AccIn = Convert.ToByte(this.btn_AccIn.Selected);
            // AccIn, Dodge and LstWetDry share the VolPar block. The whole block is resent with
            // function 0x37 after AsynToVolPar has copied the current volumes, reverb and EQ into it.
            AppCommon.AsynToVolPar();
            DataOpt.SendSet(0x37, CSysMess.Dm.VolPar);
            this.lbl_AccIn.ForeColor = this.btn_AccIn.Selected ? Color.FromArgb(108, 190, 94) : Color.FromArgb(125, 125, 125);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The sender is one of the key buttons wired in the constructor.
            SelectButton button = sender as SelectButton;
            foreach (Control control in this.pnl_Dy.Controls)
            {
                if (!(control is SelectButton))
                {
                    continue;
                }
                SelectButton keyButton = control as SelectButton;
                // Radio behaviour: only the clicked key button stays selected.
                keyButton.Selected = button.Name == keyButton.Name;
                keyButton.FontColor = keyButton.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }
            // The name is turned into the mode, for example btn_47 → "47" → 47.
            byte key = byte.Parse(button.Name.Replace("btn_", ""));
            CSysMess.Dm.VolMode.Mode = key;
            // The mode goes to the device with function 0x31. Frm001 and Frm003 are then
            // refreshed, since they also show the mode. Both must already be open, or the cast
            // yields null and the call throws.
            DataOpt.SendSet((byte)devpartype.Dp_DevVolMode, CSysMess.Dm.VolMode);
            Frm001 frm = AppCommon.OpenForm["Frm001"] as Frm001;
            frm.RefreshForm();
            Frm003 frm2 = AppCommon.OpenForm["Frm003"] as Frm003;
            frm2.RefreshForm();
            this.RefreshForm();
        }

        private void btn_Dodge_Click(object sender, EventArgs e)
        {
            CSysMess.Dm.VolPar.Dodge = Convert.ToByte(this.btn_Dodge.Selected);
            AppCommon.AsynToVolPar();
            DataOpt.SendSet(0x37, CSysMess.Dm.VolPar);
            this.lbl_Dodge.ForeColor = this.btn_Dodge.Selected ? Color.FromArgb(108, 190, 94) : Color.FromArgb(125, 125, 125);
        }

        private void btn_LstWetDry_Click(object sender, EventArgs e)
        {
            CSysMess.Dm.VolPar.LstWetDry = Convert.ToByte(this.btn_LstWetDry.Selected);
            AppCommon.AsynToVolPar();
            DataOpt.SendSet(0x37, CSysMess.Dm.VolPar);
            this.lbl_LstWetDry.ForeColor = this.btn_LstWetDry.Selected ? Color.FromArgb(108, 190, 94) : Color.FromArgb(125, 125, 125);
        }

        /// <summary>
        /// The switch state goes into VolStat rather than VolPar, so this is the only switch whose
        /// change is sent as the VolStat block.
        /// </summary>
        private void btn_Noise_Click(object sender, EventArgs e)
        {
            CSysMess.Dm.VolStat.Noise = Convert.ToByte(this.btn_Noise.Selected);
            // Noise lives in VolStat and is sent with function 0x22.
            AppCommon.AsynToVolPar();
            DataOpt.SendSet((byte)SetFunId.音量独立设置, CSysMess.Dm.VolStat);
            this.lbl_Noise.ForeColor = this.btn_Noise.Selected ? Color.FromArgb(108, 190, 94) : Color.FromArgb(125, 125, 125);
            // The level knob shows the stored level only while noise reduction is on. It shows 0
            // and is disabled otherwise.
            this.kob_NoiseLevel.Value = this.btn_Noise.Selected ? CSysMess.Dm.VolStat.NoiseLevel : 0;
            this.kob_NoiseLevel.Enabled = this.btn_Noise.Selected;
        }

        private void kob_ValueChanged(object sender, EventArgs e)
        {
            KobTextValue kob = sender as KobTextValue;
            // The Tags "RevVol", "Delay" and "NoiseLevel" are set in InitializeComponent. A knob
            // with any other Tag still arms the timer but writes nothing.
            switch (kob.Tag.ToString())
            {
                case "RevVol":
                    // Convert.ToByte rounds the float to the nearest whole number, taking the even
                    // neighbour at .5. For example, 12.6 becomes 13 and 12.5 becomes 12, so tenths
                    // shown on the knob are not kept.
                    CSysMess.Dm.RevPar.RevVol = Convert.ToByte(kob.Value);
                    // Knob moves only store the value and restart the 150 ms timer. The device
                    // is sent one packet after movement stops, not one per step. The Tag
                    // records which block to send, and the last knob touched wins.
                    tm_Send.Tag = "RevPar";
                    break;
                case "Delay":
                    CSysMess.Dm.RevPar.Delay = Convert.ToByte(kob.Value);
                    tm_Send.Tag = "RevPar";
                    break;
                case "NoiseLevel":
                    CSysMess.Dm.VolStat.NoiseLevel = Convert.ToByte(kob.Value);
                    tm_Send.Tag = "VolStat";
                    break;
            }
            // Setting Enabled to true again while the timer is running does not reset its
            // countdown, so a send can still fire mid-drag.
            tm_Send.Enabled = true;
        }

        /// <summary>
        /// This runs on the thread that raises DataReceive.OnDataRecieved. Invoke blocks that
        /// thread until the delegate has finished on the UI thread.
        /// </summary>
        private void OnDataRecieved(DevOnDataRecievedEventArgs args)
        {
            // The device callback can arrive before the window handle exists. Invoke would throw
            // then, so such events are dropped.
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(delegate {
                    // Only a FunId 7 reply that arrives while _working is set refreshes the form.
                    // The flag is then cleared so later replies are ignored.
                    if (this._working)
                    {
                        if (args.FunId == 7)
                        {
                            this.RefreshForm();
                            this._working = false;
                        }
                    }
                }));
            }
        }

        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        private void tm_Send_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stop first so the timer fires once per burst. SynchronizingObject is set to this
            // form, so this handler runs on the UI thread.
            tm_Send.Enabled = false;
            // A null Tag throws here. Any value other than "VolStat" sends RevPar with function
            // 0x33.
            if (tm_Send.Tag.ToString() == "VolStat")
            {
                // For example, if Delay is turned and then NoiseLevel within 150 ms, the Tag ends
                // as "VolStat". Only VolStat is sent, and the new Delay stays in RevPar until a
                // later RevPar send.
                DataOpt.SendSet((byte)SetFunId.音量独立设置, CSysMess.Dm.VolStat);
            }
            else
            {
                DataOpt.SendSet((byte)devpartype.Dp_DevRevPar, CSysMess.Dm.RevPar);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 0x2000000 is WS_EX_COMPOSITED, which double-buffers the form and its children to
                // reduce flicker.
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. pnl_G fills the form and holds pnl_Dev, docked at the top with the
        /// knobs and switches, and pnl_Dy, docked at the bottom with the twelve key buttons placed
        /// 49 px apart from x = 18 to x = 557. It also wires the switch Click handlers and the knob
        /// ValueChanged handlers, and sets tm_Send to a 150 ms interval synchronised with this
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm004));
            this.pnl_G = new MyPanel();
            this.myLable3 = new MyLable();
            this.myLable1 = new MyLable();
            this.pnl_Dy = new MyPanel();
            this.btn_52 = new SelectButton();
            this.btn_51 = new SelectButton();
            this.btn_50 = new SelectButton();
            this.btn_49 = new SelectButton();
            this.btn_48 = new SelectButton();
            this.btn_47 = new SelectButton();
            this.btn_46 = new SelectButton();
            this.btn_45 = new SelectButton();
            this.btn_44 = new SelectButton();
            this.btn_43 = new SelectButton();
            this.btn_42 = new SelectButton();
            this.btn_41 = new SelectButton();
            this.pnl_Dev = new MyPanel();
            this.kob_Delay = new KobTextValue();
            this.lbl_Dodge = new MyLable();
            this.kob_RevVol = new KobTextValue();
            this.btn_Dodge = new SelectButton();
            this.lbl_LstWetDry = new MyLable();
            this.btn_LstWetDry = new SelectButton();
            this.lbl_Noise = new MyLable();
            this.btn_Noise = new SelectButton();
            this.lbl_AccIn = new MyLable();
            this.btn_AccIn = new SelectButton();
            this.kob_NoiseLevel = new KobTextValue();
            this.tm_Send = new MyTimer();
            this.pnl_G.SuspendLayout();
            this.pnl_Dy.SuspendLayout();
            ((ISupportInitialize) this.btn_52).BeginInit();
            ((ISupportInitialize) this.btn_51).BeginInit();
            ((ISupportInitialize) this.btn_50).BeginInit();
            ((ISupportInitialize) this.btn_49).BeginInit();
            ((ISupportInitialize) this.btn_48).BeginInit();
            ((ISupportInitialize) this.btn_47).BeginInit();
            ((ISupportInitialize) this.btn_46).BeginInit();
            ((ISupportInitialize) this.btn_45).BeginInit();
            ((ISupportInitialize) this.btn_44).BeginInit();
            ((ISupportInitialize) this.btn_43).BeginInit();
            ((ISupportInitialize) this.btn_42).BeginInit();
            ((ISupportInitialize) this.btn_41).BeginInit();
            this.pnl_Dev.SuspendLayout();
            ((ISupportInitialize) this.kob_Delay).BeginInit();
            ((ISupportInitialize) this.kob_RevVol).BeginInit();
            ((ISupportInitialize) this.btn_Dodge).BeginInit();
            ((ISupportInitialize) this.btn_LstWetDry).BeginInit();
            ((ISupportInitialize) this.btn_Noise).BeginInit();
            ((ISupportInitialize) this.btn_AccIn).BeginInit();
            ((ISupportInitialize) this.kob_NoiseLevel).BeginInit();
            ((ISupportInitialize) this.tm_Send).BeginInit();
            base.SuspendLayout();
            this.pnl_G.Border3DStyle = MyPanel.BorderMode.RoundRect;
            this.pnl_G.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl_G.Controls.Add(this.myLable3);
            this.pnl_G.Controls.Add(this.myLable1);
            this.pnl_G.Controls.Add(this.pnl_Dy);
            this.pnl_G.Controls.Add(this.pnl_Dev);
            this.pnl_G.Dock = DockStyle.Fill;
            this.pnl_G.Location = new Point(0, 0);
            this.pnl_G.MouseWheelScroll = true;
            this.pnl_G.Name = "pnl_G";
            this.pnl_G.Padding = new Padding(0);
            this.pnl_G.Size = new Size(620, 224);
            this.pnl_G.TabIndex = 6;
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.myLable3.ForeColor = Color.FromArgb(125, 125, 125);
            this.myLable3.Location = new System.Drawing.Point(543, 157);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new Size(35, 14);
            this.myLable3.TabIndex = 20;
            this.myLable3.Text = "基调";
            this.myLable3.TextStyle = TextStyle.Stroke;
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.myLable1.ForeColor = Color.FromArgb(125, 125, 125);
            this.myLable1.Location = new System.Drawing.Point(43, 157);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new Size(35, 14);
            this.myLable1.TabIndex = 17;
            this.myLable1.Text = "电音";
            this.myLable1.TextStyle = TextStyle.Stroke;
            this.pnl_Dy.Border3DStyle = MyPanel.BorderMode.RoundRect;
            this.pnl_Dy.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl_Dy.Controls.Add(this.btn_52);
            this.pnl_Dy.Controls.Add(this.btn_51);
            this.pnl_Dy.Controls.Add(this.btn_50);
            this.pnl_Dy.Controls.Add(this.btn_49);
            this.pnl_Dy.Controls.Add(this.btn_48);
            this.pnl_Dy.Controls.Add(this.btn_47);
            this.pnl_Dy.Controls.Add(this.btn_46);
            this.pnl_Dy.Controls.Add(this.btn_45);
            this.pnl_Dy.Controls.Add(this.btn_44);
            this.pnl_Dy.Controls.Add(this.btn_43);
            this.pnl_Dy.Controls.Add(this.btn_42);
            this.pnl_Dy.Controls.Add(this.btn_41);
            this.pnl_Dy.Dock = DockStyle.Bottom;
            this.pnl_Dy.Location = new Point(1, 177);
            this.pnl_Dy.MouseWheelScroll = true;
            this.pnl_Dy.Name = "pnl_Dy";
            this.pnl_Dy.Padding = new Padding(0);
            this.pnl_Dy.Size = new Size(617, 45);
            this.pnl_Dy.TabIndex = 19;
            this.btn_52.BackColor = Color.Transparent;
            this.btn_52.DialogResult = DialogResult.None;
            this.btn_52.DisEnableImage = (Image) resources.GetObject("btn_52.DisEnableImage");
            this.btn_52.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_52.IsEnabled = true;
            this.btn_52.Location = new Point(557, 7);
            this.btn_52.Name = "btn_52";
            this.btn_52.NormalHoverImage = (Image) resources.GetObject("btn_52.NormalHoverImage");
            this.btn_52.NormalImage = (Image) resources.GetObject("btn_52.NormalImage");
            this.btn_52.OffsetX = 0;
            this.btn_52.OffsetY = -1;
            this.btn_52.ProjecColor = SystemColors.ControlText;
            this.btn_52.ProjecOffset = 1;
            this.btn_52.Projection = true;
            this.btn_52.Selected = false;
            this.btn_52.SelectedImage = (Image) resources.GetObject("btn_52.SelectedImage");
            this.btn_52.SelectHoverImage = (Image) resources.GetObject("btn_52.SelectHoverImage");
            this.btn_52.Size = new Size(51, 26);
            this.btn_52.TabIndex = 47;
            this.btn_52.TabStop = false;
            this.btn_52.Text = "B";
            this.btn_52.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_52.ToolTipText = null;
            this.btn_51.BackColor = Color.Transparent;
            this.btn_51.DialogResult = DialogResult.None;
            this.btn_51.DisEnableImage = (Image) resources.GetObject("btn_51.DisEnableImage");
            this.btn_51.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_51.IsEnabled = true;
            this.btn_51.Location = new Point(508, 7);
            this.btn_51.Name = "btn_51";
            this.btn_51.NormalHoverImage = (Image) resources.GetObject("btn_51.NormalHoverImage");
            this.btn_51.NormalImage = (Image) resources.GetObject("btn_51.NormalImage");
            this.btn_51.OffsetX = 0;
            this.btn_51.OffsetY = -1;
            this.btn_51.ProjecColor = SystemColors.ControlText;
            this.btn_51.ProjecOffset = 1;
            this.btn_51.Projection = true;
            this.btn_51.Selected = false;
            this.btn_51.SelectedImage = (Image) resources.GetObject("btn_51.SelectedImage");
            this.btn_51.SelectHoverImage = (Image) resources.GetObject("btn_51.SelectHoverImage");
            this.btn_51.Size = new Size(51, 26);
            this.btn_51.TabIndex = 46;
            this.btn_51.TabStop = false;
            this.btn_51.Text = "Bb";
            this.btn_51.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_51.ToolTipText = null;
            this.btn_50.BackColor = Color.Transparent;
            this.btn_50.DialogResult = DialogResult.None;
            this.btn_50.DisEnableImage = (Image) resources.GetObject("btn_50.DisEnableImage");
            this.btn_50.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_50.IsEnabled = true;
            this.btn_50.Location = new Point(459, 7);
            this.btn_50.Name = "btn_50";
            this.btn_50.NormalHoverImage = (Image) resources.GetObject("btn_50.NormalHoverImage");
            this.btn_50.NormalImage = (Image) resources.GetObject("btn_50.NormalImage");
            this.btn_50.OffsetX = 0;
            this.btn_50.OffsetY = -1;
            this.btn_50.ProjecColor = SystemColors.ControlText;
            this.btn_50.ProjecOffset = 1;
            this.btn_50.Projection = true;
            this.btn_50.Selected = false;
            this.btn_50.SelectedImage = (Image) resources.GetObject("btn_50.SelectedImage");
            this.btn_50.SelectHoverImage = (Image) resources.GetObject("btn_50.SelectHoverImage");
            this.btn_50.Size = new Size(51, 26);
            this.btn_50.TabIndex = 45;
            this.btn_50.TabStop = false;
            this.btn_50.Text = "A";
            this.btn_50.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_50.ToolTipText = null;
            this.btn_49.BackColor = Color.Transparent;
            this.btn_49.DialogResult = DialogResult.None;
            this.btn_49.DisEnableImage = (Image) resources.GetObject("btn_49.DisEnableImage");
            this.btn_49.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_49.IsEnabled = true;
            this.btn_49.Location = new Point(410, 7);
            this.btn_49.Name = "btn_49";
            this.btn_49.NormalHoverImage = (Image) resources.GetObject("btn_49.NormalHoverImage");
            this.btn_49.NormalImage = (Image) resources.GetObject("btn_49.NormalImage");
            this.btn_49.OffsetX = 0;
            this.btn_49.OffsetY = -1;
            this.btn_49.ProjecColor = SystemColors.ControlText;
            this.btn_49.ProjecOffset = 1;
            this.btn_49.Projection = true;
            this.btn_49.Selected = false;
            this.btn_49.SelectedImage = (Image) resources.GetObject("btn_49.SelectedImage");
            this.btn_49.SelectHoverImage = (Image) resources.GetObject("btn_49.SelectHoverImage");
            this.btn_49.Size = new Size(51, 26);
            this.btn_49.TabIndex = 44;
            this.btn_49.TabStop = false;
            this.btn_49.Text = "Ab";
            this.btn_49.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_49.ToolTipText = null;
            this.btn_48.BackColor = Color.Transparent;
            this.btn_48.DialogResult = DialogResult.None;
            this.btn_48.DisEnableImage = (Image) resources.GetObject("btn_48.DisEnableImage");
            this.btn_48.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_48.IsEnabled = true;
            this.btn_48.Location = new Point(361, 7);
            this.btn_48.Name = "btn_48";
            this.btn_48.NormalHoverImage = (Image) resources.GetObject("btn_48.NormalHoverImage");
            this.btn_48.NormalImage = (Image) resources.GetObject("btn_48.NormalImage");
            this.btn_48.OffsetX = 0;
            this.btn_48.OffsetY = -1;
            this.btn_48.ProjecColor = SystemColors.ControlText;
            this.btn_48.ProjecOffset = 1;
            this.btn_48.Projection = true;
            this.btn_48.Selected = false;
            this.btn_48.SelectedImage = (Image) resources.GetObject("btn_48.SelectedImage");
            this.btn_48.SelectHoverImage = (Image) resources.GetObject("btn_48.SelectHoverImage");
            this.btn_48.Size = new Size(51, 26);
            this.btn_48.TabIndex = 43;
            this.btn_48.TabStop = false;
            this.btn_48.Text = "G";
            this.btn_48.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_48.ToolTipText = null;
            this.btn_47.BackColor = Color.Transparent;
            this.btn_47.DialogResult = DialogResult.None;
            this.btn_47.DisEnableImage = (Image) resources.GetObject("btn_47.DisEnableImage");
            this.btn_47.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_47.IsEnabled = true;
            this.btn_47.Location = new Point(312, 7);
            this.btn_47.Name = "btn_47";
            this.btn_47.NormalHoverImage = (Image) resources.GetObject("btn_47.NormalHoverImage");
            this.btn_47.NormalImage = (Image) resources.GetObject("btn_47.NormalImage");
            this.btn_47.OffsetX = 0;
            this.btn_47.OffsetY = -1;
            this.btn_47.ProjecColor = SystemColors.ControlText;
            this.btn_47.ProjecOffset = 1;
            this.btn_47.Projection = true;
            this.btn_47.Selected = false;
            this.btn_47.SelectedImage = (Image) resources.GetObject("btn_47.SelectedImage");
            this.btn_47.SelectHoverImage = (Image) resources.GetObject("btn_47.SelectHoverImage");
            this.btn_47.Size = new Size(51, 26);
            this.btn_47.TabIndex = 42;
            this.btn_47.TabStop = false;
            this.btn_47.Text = "Gb";
            this.btn_47.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_47.ToolTipText = null;
            this.btn_46.BackColor = Color.Transparent;
            this.btn_46.DialogResult = DialogResult.None;
            this.btn_46.DisEnableImage = (Image) resources.GetObject("btn_46.DisEnableImage");
            this.btn_46.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_46.IsEnabled = true;
            this.btn_46.Location = new Point(263, 7);
            this.btn_46.Name = "btn_46";
            this.btn_46.NormalHoverImage = (Image) resources.GetObject("btn_46.NormalHoverImage");
            this.btn_46.NormalImage = (Image) resources.GetObject("btn_46.NormalImage");
            this.btn_46.OffsetX = 0;
            this.btn_46.OffsetY = -1;
            this.btn_46.ProjecColor = SystemColors.ControlText;
            this.btn_46.ProjecOffset = 1;
            this.btn_46.Projection = true;
            this.btn_46.Selected = false;
            this.btn_46.SelectedImage = (Image) resources.GetObject("btn_46.SelectedImage");
            this.btn_46.SelectHoverImage = (Image) resources.GetObject("btn_46.SelectHoverImage");
            this.btn_46.Size = new Size(51, 26);
            this.btn_46.TabIndex = 41;
            this.btn_46.TabStop = false;
            this.btn_46.Text = "F";
            this.btn_46.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_46.ToolTipText = null;
            this.btn_45.BackColor = Color.Transparent;
            this.btn_45.DialogResult = DialogResult.None;
            this.btn_45.DisEnableImage = (Image) resources.GetObject("btn_45.DisEnableImage");
            this.btn_45.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_45.IsEnabled = true;
            this.btn_45.Location = new Point(214, 7);
            this.btn_45.Name = "btn_45";
            this.btn_45.NormalHoverImage = (Image) resources.GetObject("btn_45.NormalHoverImage");
            this.btn_45.NormalImage = (Image) resources.GetObject("btn_45.NormalImage");
            this.btn_45.OffsetX = 0;
            this.btn_45.OffsetY = -1;
            this.btn_45.ProjecColor = SystemColors.ControlText;
            this.btn_45.ProjecOffset = 1;
            this.btn_45.Projection = true;
            this.btn_45.Selected = false;
            this.btn_45.SelectedImage = (Image) resources.GetObject("btn_45.SelectedImage");
            this.btn_45.SelectHoverImage = (Image) resources.GetObject("btn_45.SelectHoverImage");
            this.btn_45.Size = new Size(51, 26);
            this.btn_45.TabIndex = 40;
            this.btn_45.TabStop = false;
            this.btn_45.Text = "E";
            this.btn_45.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_45.ToolTipText = null;
            this.btn_44.BackColor = Color.Transparent;
            this.btn_44.DialogResult = DialogResult.None;
            this.btn_44.DisEnableImage = (Image) resources.GetObject("btn_44.DisEnableImage");
            this.btn_44.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_44.IsEnabled = true;
            this.btn_44.Location = new Point(165, 7);
            this.btn_44.Name = "btn_44";
            this.btn_44.NormalHoverImage = (Image) resources.GetObject("btn_44.NormalHoverImage");
            this.btn_44.NormalImage = (Image) resources.GetObject("btn_44.NormalImage");
            this.btn_44.OffsetX = 0;
            this.btn_44.OffsetY = -1;
            this.btn_44.ProjecColor = SystemColors.ControlText;
            this.btn_44.ProjecOffset = 1;
            this.btn_44.Projection = true;
            this.btn_44.Selected = false;
            this.btn_44.SelectedImage = (Image) resources.GetObject("btn_44.SelectedImage");
            this.btn_44.SelectHoverImage = (Image) resources.GetObject("btn_44.SelectHoverImage");
            this.btn_44.Size = new Size(51, 26);
            this.btn_44.TabIndex = 39;
            this.btn_44.TabStop = false;
            this.btn_44.Text = "Eb";
            this.btn_44.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_44.ToolTipText = null;
            this.btn_43.BackColor = Color.Transparent;
            this.btn_43.DialogResult = DialogResult.None;
            this.btn_43.DisEnableImage = (Image) resources.GetObject("btn_43.DisEnableImage");
            this.btn_43.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_43.IsEnabled = true;
            this.btn_43.Location = new Point(116, 7);
            this.btn_43.Name = "btn_43";
            this.btn_43.NormalHoverImage = (Image) resources.GetObject("btn_43.NormalHoverImage");
            this.btn_43.NormalImage = (Image) resources.GetObject("btn_43.NormalImage");
            this.btn_43.OffsetX = 0;
            this.btn_43.OffsetY = -1;
            this.btn_43.ProjecColor = SystemColors.ControlText;
            this.btn_43.ProjecOffset = 1;
            this.btn_43.Projection = true;
            this.btn_43.Selected = false;
            this.btn_43.SelectedImage = (Image) resources.GetObject("btn_43.SelectedImage");
            this.btn_43.SelectHoverImage = (Image) resources.GetObject("btn_43.SelectHoverImage");
            this.btn_43.Size = new Size(51, 26);
            this.btn_43.TabIndex = 38;
            this.btn_43.TabStop = false;
            this.btn_43.Text = "D";
            this.btn_43.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_43.ToolTipText = null;
            this.btn_42.BackColor = Color.Transparent;
            this.btn_42.DialogResult = DialogResult.None;
            this.btn_42.DisEnableImage = (Image) resources.GetObject("btn_42.DisEnableImage");
            this.btn_42.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_42.IsEnabled = true;
            this.btn_42.Location = new Point(67, 7);
            this.btn_42.Name = "btn_42";
            this.btn_42.NormalHoverImage = (Image) resources.GetObject("btn_42.NormalHoverImage");
            this.btn_42.NormalImage = (Image) resources.GetObject("btn_42.NormalImage");
            this.btn_42.OffsetX = 0;
            this.btn_42.OffsetY = -1;
            this.btn_42.ProjecColor = SystemColors.ControlText;
            this.btn_42.ProjecOffset = 1;
            this.btn_42.Projection = true;
            this.btn_42.Selected = false;
            this.btn_42.SelectedImage = (Image) resources.GetObject("btn_42.SelectedImage");
            this.btn_42.SelectHoverImage = (Image) resources.GetObject("btn_42.SelectHoverImage");
            this.btn_42.Size = new Size(51, 26);
            this.btn_42.TabIndex = 37;
            this.btn_42.TabStop = false;
            this.btn_42.Text = "Db";
            this.btn_42.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_42.ToolTipText = null;
            this.btn_41.BackColor = Color.Transparent;
            this.btn_41.DialogResult = DialogResult.None;
            this.btn_41.DisEnableImage = (Image) resources.GetObject("btn_41.DisEnableImage");
            this.btn_41.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_41.IsEnabled = true;
            this.btn_41.Location = new Point(18, 7);
            this.btn_41.Name = "btn_41";
            this.btn_41.NormalHoverImage = (Image) resources.GetObject("btn_41.NormalHoverImage");
            this.btn_41.NormalImage = (Image) resources.GetObject("btn_41.NormalImage");
            this.btn_41.OffsetX = 0;
            this.btn_41.OffsetY = -1;
            this.btn_41.ProjecColor = SystemColors.ControlText;
            this.btn_41.ProjecOffset = 1;
            this.btn_41.Projection = true;
            this.btn_41.Selected = false;
            this.btn_41.SelectedImage = (Image) resources.GetObject("btn_41.SelectedImage");
            this.btn_41.SelectHoverImage = (Image) resources.GetObject("btn_41.SelectHoverImage");
            this.btn_41.Size = new Size(51, 26);
            this.btn_41.TabIndex = 36;
            this.btn_41.TabStop = false;
            this.btn_41.Text = "C";
            this.btn_41.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_41.ToolTipText = null;
            this.pnl_Dev.Border3DStyle = MyPanel.BorderMode.RoundRect;
            this.pnl_Dev.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl_Dev.Controls.Add(this.kob_Delay);
            this.pnl_Dev.Controls.Add(this.lbl_Dodge);
            this.pnl_Dev.Controls.Add(this.kob_RevVol);
            this.pnl_Dev.Controls.Add(this.btn_Dodge);
            this.pnl_Dev.Controls.Add(this.lbl_LstWetDry);
            this.pnl_Dev.Controls.Add(this.btn_LstWetDry);
            this.pnl_Dev.Controls.Add(this.lbl_Noise);
            this.pnl_Dev.Controls.Add(this.btn_Noise);
            this.pnl_Dev.Controls.Add(this.lbl_AccIn);
            this.pnl_Dev.Controls.Add(this.btn_AccIn);
            this.pnl_Dev.Controls.Add(this.kob_NoiseLevel);
            this.pnl_Dev.Dock = DockStyle.Top;
            this.pnl_Dev.Location = new Point(1, 1);
            this.pnl_Dev.MouseWheelScroll = true;
            this.pnl_Dev.Name = "pnl_Dev";
            this.pnl_Dev.Padding = new Padding(0);
            this.pnl_Dev.Size = new Size(617, 148);
            this.pnl_Dev.TabIndex = 7;
            this.kob_Delay.Increment = 0.1f;
            this.kob_Delay.LblText = "预延时量";
            this.kob_Delay.Location = new Point(126, 15);
            this.kob_Delay.MaxValue = 18f;
            this.kob_Delay.MinValue = 0f;
            this.kob_Delay.Name = "kob_Delay";
            this.kob_Delay.Size = new Size(110, 123);
            this.kob_Delay.TabIndex = 30;
            this.kob_Delay.TabStop = false;
            this.kob_Delay.Tag = "Delay";
            this.kob_Delay.TextImage = (Image) resources.GetObject("kob_Delay.TextImage");
            this.kob_Delay.Value = 0f;
            this.kob_Delay.ValueChanged += new EventHandler(this.kob_ValueChanged);
            this.lbl_Dodge.AutoSize = true;
            this.lbl_Dodge.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbl_Dodge.ForeColor = Color.FromArgb(125, 125, 125);
            this.lbl_Dodge.Location = new Point(417, 69);
            this.lbl_Dodge.Name = "lbl_Dodge";
            this.lbl_Dodge.Size = new Size(53, 12);
            this.lbl_Dodge.TabIndex = 48;
            this.lbl_Dodge.Text = "闪避开关";
            this.lbl_Dodge.TextStyle = TextStyle.Stroke;
            this.kob_RevVol.Increment = 0.1f;
            this.kob_RevVol.LblText = "混响音量";
            this.kob_RevVol.Location = new Point(15, 15);
            this.kob_RevVol.MaxValue = 18f;
            this.kob_RevVol.MinValue = 0f;
            this.kob_RevVol.Name = "kob_RevVol";
            this.kob_RevVol.Size = new Size(110, 123);
            this.kob_RevVol.TabIndex = 29;
            this.kob_RevVol.TabStop = false;
            this.kob_RevVol.Tag = "RevVol";
            this.kob_RevVol.TextImage = (Image) resources.GetObject("kob_RevVol.TextImage");
            this.kob_RevVol.Value = 0f;
            this.kob_RevVol.ValueChanged += new EventHandler(this.kob_ValueChanged);
            this.btn_Dodge.BackColor = Color.Transparent;
            this.btn_Dodge.DialogResult = DialogResult.None;
            this.btn_Dodge.DisEnableImage = (Image) resources.GetObject("btn_Dodge.DisEnableImage");
            this.btn_Dodge.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_Dodge.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_Dodge.IsEnabled = true;
            this.btn_Dodge.Location = new Point(384, 67);
            this.btn_Dodge.Name = "btn_Dodge";
            this.btn_Dodge.NormalHoverImage = (Image) resources.GetObject("btn_Dodge.NormalHoverImage");
            this.btn_Dodge.NormalImage = (Image) resources.GetObject("btn_Dodge.NormalImage");
            this.btn_Dodge.OffsetX = 0;
            this.btn_Dodge.OffsetY = 0;
            this.btn_Dodge.ProjecColor = SystemColors.ControlText;
            this.btn_Dodge.ProjecOffset = 1;
            this.btn_Dodge.Projection = true;
            this.btn_Dodge.Selected = false;
            this.btn_Dodge.SelectedImage = (Image) resources.GetObject("btn_Dodge.SelectedImage");
            this.btn_Dodge.SelectHoverImage = (Image) resources.GetObject("btn_Dodge.SelectHoverImage");
            this.btn_Dodge.Size = new Size(30, 17);
            this.btn_Dodge.TabIndex = 47;
            this.btn_Dodge.TabStop = false;
            this.btn_Dodge.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Dodge.ToolTipText = null;
            this.btn_Dodge.Click += new EventHandler(this.btn_Dodge_Click);
            this.lbl_LstWetDry.AutoSize = true;
            this.lbl_LstWetDry.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbl_LstWetDry.ForeColor = Color.FromArgb(125, 125, 125);
            this.lbl_LstWetDry.Location = new Point(417, 35);
            this.lbl_LstWetDry.Name = "lbl_LstWetDry";
            this.lbl_LstWetDry.Size = new Size(53, 12);
            this.lbl_LstWetDry.TabIndex = 46;
            this.lbl_LstWetDry.Text = "听湿录干";
            this.lbl_LstWetDry.TextStyle = TextStyle.Stroke;
            this.btn_LstWetDry.BackColor = Color.Transparent;
            this.btn_LstWetDry.DialogResult = DialogResult.None;
            this.btn_LstWetDry.DisEnableImage = (Image) resources.GetObject("btn_LstWetDry.DisEnableImage");
            this.btn_LstWetDry.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_LstWetDry.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_LstWetDry.IsEnabled = true;
            this.btn_LstWetDry.Location = new Point(384, 32);
            this.btn_LstWetDry.Name = "btn_LstWetDry";
            this.btn_LstWetDry.NormalHoverImage = (Image) resources.GetObject("btn_LstWetDry.NormalHoverImage");
            this.btn_LstWetDry.NormalImage = (Image) resources.GetObject("btn_LstWetDry.NormalImage");
            this.btn_LstWetDry.OffsetX = 0;
            this.btn_LstWetDry.OffsetY = 0;
            this.btn_LstWetDry.ProjecColor = SystemColors.ControlText;
            this.btn_LstWetDry.ProjecOffset = 1;
            this.btn_LstWetDry.Projection = true;
            this.btn_LstWetDry.Selected = false;
            this.btn_LstWetDry.SelectedImage = (Image) resources.GetObject("btn_LstWetDry.SelectedImage");
            this.btn_LstWetDry.SelectHoverImage = (Image) resources.GetObject("btn_LstWetDry.SelectHoverImage");
            this.btn_LstWetDry.Size = new Size(30, 17);
            this.btn_LstWetDry.TabIndex = 45;
            this.btn_LstWetDry.TabStop = false;
            this.btn_LstWetDry.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_LstWetDry.ToolTipText = null;
            this.btn_LstWetDry.Click += new EventHandler(this.btn_LstWetDry_Click);
            this.lbl_Noise.AutoSize = true;
            this.lbl_Noise.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbl_Noise.ForeColor = Color.FromArgb(125, 125, 125);
            this.lbl_Noise.Location = new Point(518, 69);
            this.lbl_Noise.Name = "lbl_Noise";
            this.lbl_Noise.Size = new Size(53, 12);
            this.lbl_Noise.TabIndex = 44;
            this.lbl_Noise.Text = "一键降噪";
            this.lbl_Noise.TextStyle = TextStyle.Stroke;
            this.btn_Noise.BackColor = Color.Transparent;
            this.btn_Noise.DialogResult = DialogResult.None;
            this.btn_Noise.DisEnableImage = (Image) resources.GetObject("btn_Noise.DisEnableImage");
            this.btn_Noise.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_Noise.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_Noise.IsEnabled = true;
            this.btn_Noise.Location = new Point(485, 67);
            this.btn_Noise.Name = "btn_Noise";
            this.btn_Noise.NormalHoverImage = (Image) resources.GetObject("btn_Noise.NormalHoverImage");
            this.btn_Noise.NormalImage = (Image) resources.GetObject("btn_Noise.NormalImage");
            this.btn_Noise.OffsetX = 0;
            this.btn_Noise.OffsetY = 0;
            this.btn_Noise.ProjecColor = SystemColors.ControlText;
            this.btn_Noise.ProjecOffset = 1;
            this.btn_Noise.Projection = true;
            this.btn_Noise.Selected = false;
            this.btn_Noise.SelectedImage = (Image) resources.GetObject("btn_Noise.SelectedImage");
            this.btn_Noise.SelectHoverImage = (Image) resources.GetObject("btn_Noise.SelectHoverImage");
            this.btn_Noise.Size = new Size(30, 17);
            this.btn_Noise.TabIndex = 43;
            this.btn_Noise.TabStop = false;
            this.btn_Noise.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Noise.ToolTipText = null;
            this.btn_Noise.Click += new EventHandler(this.btn_Noise_Click);
            this.lbl_AccIn.AutoSize = true;
            this.lbl_AccIn.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbl_AccIn.ForeColor = Color.FromArgb(125, 125, 125);
            this.lbl_AccIn.Location = new Point(518, 35);
            this.lbl_AccIn.Name = "lbl_AccIn";
            this.lbl_AccIn.Size = new Size(53, 12);
            this.lbl_AccIn.TabIndex = 42;
            this.lbl_AccIn.Text = "一键内放";
            this.lbl_AccIn.TextStyle = TextStyle.Stroke;
            this.btn_AccIn.BackColor = Color.Transparent;
            this.btn_AccIn.DialogResult = DialogResult.None;
            this.btn_AccIn.DisEnableImage = (Image) resources.GetObject("btn_AccIn.DisEnableImage");
            this.btn_AccIn.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btn_AccIn.FontColor = Color.FromArgb(150, 150, 150);
            this.btn_AccIn.IsEnabled = true;
            this.btn_AccIn.Location = new Point(485, 32);
            this.btn_AccIn.Name = "btn_AccIn";
            this.btn_AccIn.NormalHoverImage = (Image) resources.GetObject("btn_AccIn.NormalHoverImage");
            this.btn_AccIn.NormalImage = (Image) resources.GetObject("btn_AccIn.NormalImage");
            this.btn_AccIn.OffsetX = 0;
            this.btn_AccIn.OffsetY = 0;
            this.btn_AccIn.ProjecColor = SystemColors.ControlText;
            this.btn_AccIn.ProjecOffset = 1;
            this.btn_AccIn.Projection = true;
            this.btn_AccIn.Selected = false;
            this.btn_AccIn.SelectedImage = (Image) resources.GetObject("btn_AccIn.SelectedImage");
            this.btn_AccIn.SelectHoverImage = (Image) resources.GetObject("btn_AccIn.SelectHoverImage");
            this.btn_AccIn.Size = new Size(30, 17);
            this.btn_AccIn.TabIndex = 41;
            this.btn_AccIn.TabStop = false;
            this.btn_AccIn.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_AccIn.ToolTipText = null;
            this.btn_AccIn.Click += new EventHandler(this.btn_AccIn_Click);
            this.kob_NoiseLevel.Increment = 0.1f;
            this.kob_NoiseLevel.LblText = "降噪等级";
            this.kob_NoiseLevel.Location = new Point(237, 15);
            this.kob_NoiseLevel.MaxValue = 18f;
            this.kob_NoiseLevel.MinValue = 0f;
            this.kob_NoiseLevel.Name = "kob_NoiseLevel";
            this.kob_NoiseLevel.Size = new Size(110, 123);
            this.kob_NoiseLevel.TabIndex = 29;
            this.kob_NoiseLevel.TabStop = false;
            this.kob_NoiseLevel.Tag = "NoiseLevel";
            this.kob_NoiseLevel.TextImage = (Image) resources.GetObject("kob_NoiseLevel.TextImage");
            this.kob_NoiseLevel.Value = 0f;
            this.kob_NoiseLevel.ValueChanged += new EventHandler(this.kob_ValueChanged);
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = "0";
            this.tm_Send.Interval = 150.0;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(620, 224);
            base.Controls.Add(this.pnl_G);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Frm004";
            this.Text = "Frm004";
            this.pnl_G.ResumeLayout(false);
            this.pnl_G.PerformLayout();
            this.pnl_Dy.ResumeLayout(false);
            ((ISupportInitialize) this.btn_52).EndInit();
            ((ISupportInitialize) this.btn_51).EndInit();
            ((ISupportInitialize) this.btn_50).EndInit();
            ((ISupportInitialize) this.btn_49).EndInit();
            ((ISupportInitialize) this.btn_48).EndInit();
            ((ISupportInitialize) this.btn_47).EndInit();
            ((ISupportInitialize) this.btn_46).EndInit();
            ((ISupportInitialize) this.btn_45).EndInit();
            ((ISupportInitialize) this.btn_44).EndInit();
            ((ISupportInitialize) this.btn_43).EndInit();
            ((ISupportInitialize) this.btn_42).EndInit();
            ((ISupportInitialize) this.btn_41).EndInit();
            this.pnl_Dev.ResumeLayout(false);
            this.pnl_Dev.PerformLayout();
            ((ISupportInitialize) this.kob_Delay).EndInit();
            ((ISupportInitialize) this.kob_RevVol).EndInit();
            ((ISupportInitialize) this.btn_Dodge).EndInit();
            ((ISupportInitialize) this.btn_LstWetDry).EndInit();
            ((ISupportInitialize) this.btn_Noise).EndInit();
            ((ISupportInitialize) this.btn_AccIn).EndInit();
            ((ISupportInitialize) this.kob_NoiseLevel).EndInit();
            ((ISupportInitialize) this.tm_Send).EndInit();
            base.ResumeLayout(false);
        }
    }
}
