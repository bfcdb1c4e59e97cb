/*
 * Hosts the device client's main window: the constructor embeds four child forms into the layout
 * panels and registers them in AppCommon.OpenForm, and Load starts the USB send thread and
 * subscribes to disconnect, online and data events. While offline, the broadcast timer starts a
 * background worker that opens the USB port if needed, sends a probe request and then blocks on
 * manualReset. An online report starts a one-at-a-time download of parameter frames from
 * AppCommon.GetDevPar, in which each reply sends the next frame and advances the progress bar.
 * After the last frame, the panels are refreshed and enabled. Device and worker events are
 * marshalled onto the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using System.IO;
namespace AppClient
{
    public partial class FrmMain : BaseForm, ILangForm
    {
        /// <summary>
        /// True while parameter frames are being sent after connecting; OnDataRecieved then treats
        /// each reply as the cue for the next frame instead of as a device report.
        /// </summary>
        private bool _isRead = false;

        /// <summary>
        /// Allows OnLineState to start a parameter download. It is cleared once a download starts
        /// and set again on a new connection or when the device goes offline.
        /// </summary>
        private bool _isAddFrame = true;
        /// <summary>
        /// Tick counter for the broadcast timer, wrapping from 100 back to 0; the worker only
        /// probes when _num + 1 is even.
        /// </summary>
        private int _num = 0;
        private bool _stop = false;
        /// <summary>
        /// Blocks the worker after each probe until DevDisconnect or an offline report calls Set.
        /// </summary>
        ManualResetEvent manualReset = new ManualResetEvent(false);
        /// <summary>
        /// Parameter frames not yet sent during a download.
        /// </summary>
        private Queue<byte[]> _qList = new Queue<byte[]>();
        private bool _isDisConect = false;
        public FrmMain()
        {
            InitializeComponent();
            AppCommon.InitiSystemSet();
            CSysMess.IsAdmin = false;
            CSysMess.Ver = "2.0.19";
            CSysMess.VerDate = "2021-09-28";

            // Giving BackColor and TransparencyKey the same colour makes the form's own background
            // see-through, so only the docked picture box and its panels are drawn.
            this.BackColor = Color.FromArgb(192, 0, 192);
            this.TransparencyKey = Color.FromArgb(192, 0, 192);

            // Each embedded form is registered in AppCommon.OpenForm so that RefreshForm and
            // InitilFrom reach it; TopLevel must be false before a form can be added to a panel's
            // Controls.
            AppCommon.OpenForm.Add("FrmMain", this);
            Frm001 frm001 = new Frm001();
            frm001.TopLevel = false;
            frm001.BackColor = Color.Transparent;
            pnl_Left.Controls.Add(frm001);
            AppCommon.OpenForm.Add("Frm001", frm001);
            frm001.Show();

            Frm002 frm002 = new Frm002();
            frm002.TopLevel = false;
            frm002.BackColor = Color.Transparent;
            this.pnl_Yx.Controls.Add(frm002);
            AppCommon.OpenForm.Add("Frm002", frm002);
            frm002.Show();

            Frm003 frm003 = new Frm003();
            frm003.TopLevel = false;
            frm003.BackColor = Color.Transparent;
            this.pnl_Jh.Controls.Add(frm003);
            AppCommon.OpenForm.Add("Frm003", frm003);
            frm003.Show();
            
            Frm004 frm004 = new Frm004();
            frm004.TopLevel = false;
            frm004.BackColor = Color.Transparent;
            this.pnl_Dy.Controls.Add(frm004);
            AppCommon.OpenForm.Add("Frm004", frm004);
            frm004.Show();
            
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            SetLanguage();
            // A new DevMess is created before SetState and the timer handler read
            // CSysMess.Dm.Online.
            CSysMess.Dm = new DevMess();
            this.RefreshForm();
            UsbDataSend.SendThreadStart();
            UsbDataSend.DevDisconnect += new UsbDataSend.DevDisconnectHandler(DevDisconnect);
            DataReceive.OnLineState += new DataReceive.DevOnLineHandler(OnLineState);
            DataReceive.OnDataRecieved += new DataReceive.DevOnRecHandler(OnDataRecieved);

            this.tm_Broadcast.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Broadcast_Elapsed);
            // The designer leaves AutoReset false; turning it on here makes the timer repeat at
            // its 1000 ms Interval until it is disabled once the device is online.
            this.tm_Broadcast.AutoReset = true;
            this.tm_Broadcast.Enabled = true;
            SetState();
        }
         private void InitilFrom()
         {
             
            foreach (string keys in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[keys] is IForm)) continue;
                IForm filterForm = AppCommon.OpenForm[keys] as IForm;
                filterForm.InitilFrom();
            }
         }
         /// <summary>
         /// Calls RefreshForm on every registered IForm and activates Frm001 when its key is
         /// reached.
         /// </summary>
         public void RefreshForm()
         {
             foreach (string keys in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[keys] is IForm)) continue;
                IForm filterForm = AppCommon.OpenForm[keys] as IForm;
                filterForm.RefreshForm();
				if(keys == "Frm001")AppCommon.OpenForm[keys].Activate();
            }
         }
         /// <summary>
         /// Enables the four content panels and shows the two separator images only while the
         /// device is online; the Enabled comparisons skip assignments that would change nothing.
         /// </summary>
         private void SetState()
         {
             pBox1.Visible = CSysMess.Dm.Online;
             pBox2.Visible = CSysMess.Dm.Online;
             if (pnl_Left.Enabled != CSysMess.Dm.Online)
                 pnl_Left.Enabled = CSysMess.Dm.Online;
             if (pnl_Yx.Enabled != CSysMess.Dm.Online)
                 pnl_Yx.Enabled = CSysMess.Dm.Online;
             if (pnl_Jh.Enabled != CSysMess.Dm.Online)
                 pnl_Jh.Enabled = CSysMess.Dm.Online;
             if (pnl_Dy.Enabled != CSysMess.Dm.Online)
                 pnl_Dy.Enabled = CSysMess.Dm.Online;
         }
        //广播
        private void tm_Broadcast_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
             // While stopped, disconnecting or updating, the tick is skipped and the counter is
             // left unchanged. Once online, the timer turns itself off and resets the counter.
             // DevDisconnect or an offline report turns it back on.
             if (_isDisConect) return;
             if (_stop) return;
             if (CSysMess.IsUpdate) return;
            if (CSysMess.Dm.Online)
            {
                tm_Broadcast.Enabled = false;
                _num = 0;
                return;
            }
            
            // IsBusy keeps at most one worker running; while a worker is still blocked in WaitOne,
            // later ticks only advance the counter.
            if (!bworker.IsBusy)   bworker.RunWorkerAsync(); 
              
            _num++;
            if (_num >= 100)
                _num = 0;
        }

        private void bworker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_isDisConect) return;
                if (CSysMess.IsUpdate) return;
                // Probes on alternate ticks: when _num is 1 the check sees 2 % 2 == 0 and
                // proceeds, and when _num is 2 it sees 3 and returns.
                if ((_num + 1) % 2 != 0)
                    return;
                if (CSysMess.Dm.Online) return;
                // With no open port or device, USBConect is tried first, and the probe is sent
                // only if it succeeds. That branch also re-allows a parameter download.
                if (UsbDataSend.UsbPort == null || UsbDataSend.UsbPort.SpecifiedDevice == null)
                {
                    bool ret = UsbDataSend.USBConect();
                    if (ret)
                    {
                        _isAddFrame = true;
                        CSysMess.IsConnecting = true;
                        DataOpt.SendGet(0x03, 0x11);
                        manualReset.WaitOne();
                    }
                }
                else
                {
                    CSysMess.IsConnecting = true;
                    DataOpt.SendGet(0x03, 0x11);
                    manualReset.WaitOne();
                }
            }
            catch
            {

            }            
        }

        private void DevDisconnect(DevDisconnectEventArgs args)
        {
            try
            {
                // Runs on the UI thread through Invoke and resets to the offline state: the
                // counter is zeroed, broadcasting restarts and any worker blocked after its probe
                // is released.
                MethodInvoker mi = delegate
                {
                    CSysMess.Dm.Online = false;
                    _num = 0;
                    _stop = false;
                    tm_Broadcast.Enabled = true;
                    manualReset.Set();
                    SetState();
                };
                this.Invoke(mi);
            }
            catch{ }
        }
        private void OnLineState(DevOnLineEventArgs args)
        {
            try
            {
                MethodInvoker mi = delegate
                {
                    // Only a change from offline to online starts a download; wasOnline keeps a
                    // repeated online report from starting it again.
                    if (_stop) return;
                    bool wasOnline = CSysMess.Dm.Online;
                    CSysMess.Dm.Online = args.Online;
                    if (args.Online && !wasOnline)
                    {
                        _num = 0;
                        if (_isAddFrame)
                        {
                            UsbDataSend.DevFrameList.Clear();
                            this._qList = AppCommon.GetDevPar();
                            AppCommon.SetBar(this);
                            FrmBar frmBar = this.Controls["FrmBar"] as FrmBar;
                            // Maximum is set before the first Dequeue, so it counts every frame.
                            // With 10 frames, frame 1 goes out here at BarValue 1. Replies 1 to 9
                            // send frames 2 to 10 and raise the bar to 10, and reply 10 ends the
                            // download.
                            frmBar.Maximum = _qList.Count;
                            _isRead = true;
                            UsbDataSend.DevFrameList.Enqueue(_qList.Dequeue());
                            frmBar.BarValue = 1;
                            _isAddFrame = false;
                        }
                    }
                    else if (!args.Online)
                    {
                        // When the device goes offline, a new download is allowed, and either the
                        // broadcast timer restarts or, if a worker is still waiting, it is
                        // released.
                        SetState();
                        _isAddFrame = true;
                        if (!bworker.IsBusy)
                        {
                            CSysMess.IsConnecting = true;
                            tm_Broadcast.Enabled = true;
                        }
                        else
                        {
                            manualReset.Set();
                        }
                    }
                };
                this.Invoke(mi);
            }
            catch{ }
        }
        private void OnDataRecieved(DevOnDataRecievedEventArgs args)
        {
            // Invoke needs a window handle, so replies arriving before the handle exists are
            // dropped.
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(delegate
            {
                if (!CSysMess.Dm.Online) return;

                // Outside a settings load, each reply is a device-side change pushed to the
                // panels. Only reports (DataOpt.KindReport at byte 4) are accepted.
                if (!_isRead)
                {
                    if (args.RecData[4] != DataOpt.KindReport) return;// 命令有问题
                    if (args.FunId == (byte)devpartype.Dp_DevVolPar)
                    {
                        AppCommon.AsynForVolPar();
                    }
                    else
                    {
                        AppCommon.AsynToVolPar();
                    }
                    this.RefreshForm();
                }
                else
                {
                    FrmBar frmBar = this.Controls["FrmBar"] as FrmBar;
                    if (frmBar == null) return;
                    // During a download each reply sends the next queued frame, so only one frame
                    // is outstanding at a time. An empty queue ends the download by refreshing the
                    // panels and closing the bar.
                    if (_qList.Count > 0)
                    {                       
                        UsbDataSend.DevFrameList.Enqueue(_qList.Dequeue());
                        frmBar.BarValue += 1;
                    }
                    else
                    {
                        _isRead = false;
                        this.RefreshForm();
                        frmBar.Close();
                        //设备连接完毕
                        SetState();
                    }
                }
            }));
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Each cleanup step has its own try, so a locked file does not stop the directory
                // removal or the USB shutdown.
                try
                {
                    String tempFile = Application.StartupPath + "\\temp.mp3";
                    if (System.IO.File.Exists(tempFile)) System.IO.File.Delete(tempFile);
                }
                catch { }
                try
                {
                    String speFile = Application.StartupPath + "\\SpeTemp";
                    if (System.IO.Directory.Exists(speFile))
                    {
                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(speFile);
                        di.Delete(true);
                    }
                }
                catch { }
                // CancelAsync only requests cancellation; Environment.Exit then ends the process
                // whatever the worker and send thread are doing.
                if (bworker.IsBusy) bworker.CancelAsync();
                UsbDataSend.SetWait(true);
                UsbDataSend.CloseUSB(); 
                UsbDataSend.SetWait(false);
                System.Environment.Exit(0);
                
            }
            catch{ System.Environment.Exit(0); }
        }
		private void ts_Connect_Click(object sender, EventArgs e)
        {
        }

        private void ts_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btn_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btn_Opt_Click(object sender, EventArgs e)
        {
            // Opens the menu just below the button's lower-left corner.
            Menu_Opt.Show(btn_Opt, 0, btn_Opt.Height);
        }

        private void ts_About_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            frm.ShowDialog();
        }

        private void ts_DevInf_Click(object sender, EventArgs e)
        {
            // Device information is only shown while the device is online.
            if (!CSysMess.Dm.Online)
            {
                FrmMessBox frm = new FrmMessBox("设备未连接！", "连接设备", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                frm.ShowDialog();
                return;
            }
            FrmDevInfo devInfo = new FrmDevInfo();
            devInfo.ShowDialog();
        }
        public void SetSound(string text)
        {
            lbl_Sound.Text = text;
        }

        #region 实现多语言
        //设置语言
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            foreach (Form f in Application.OpenForms)
            {
                if (!(f is ILangForm)) continue;
                // FrmMain skips itself because it is also an ILangForm, and calling its own
                // SetLanguage here would recurse without end.
                if (f is FrmMain) { continue; }
                ILangForm lfrom = f as ILangForm;
                lfrom.SetLanguage();
            }

        }
        #endregion

        private void ts_CheckUpdate_Click(object sender, EventArgs e)
        {
            // IsUpdate stays true while the modal update dialog is open, which pauses the
            // broadcast timer and the worker's probes.
            CSysMess.IsUpdate = true;
            FrmUpdate frm = new FrmUpdate();
            frm.ShowDialog();
            CSysMess.IsUpdate = false;
        }
    }
}
