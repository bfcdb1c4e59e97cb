/*
 * Runs the volume panel, whose knobs and mute buttons write into the shared CSysMess.Dm.VolStat
 * and send the whole structure to the device through DataOpt.SendSet. Knob changes wait for
 * tm_Send to fire, but mute clicks send at once. Once RefreshForm enables tm_Level, it asks the
 * device for level readings, and OnLevelRecieved copies CSysMess.Dm.Level into the three LED
 * meters on the UI thread. The reset button sets _working and requests defaults, and
 * OnDataRecieved finishes the reset when the matching reply arrives.
 */
using System;
using System.Windows.Forms;
using AppHelper;
using DevOperate;
namespace AppClient
{
    public partial class Frm002 : AppClient.BaseForm, IForm, ILangForm
    {
        //初如化
        public Frm002()
        {
            InitializeComponent();
            // Elapsed and the static device events are wired here, not in the designer; the device
            // handlers marshal to the UI thread with Invoke.
            this.tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
            this.tm_Level.Elapsed += new System.Timers.ElapsedEventHandler(tm_Level_Elapsed);
            DevOperate.DataReceive.OnLevelRecieved += new DevOperate.DataReceive.OnLevelRecievedHandler(OnLevelRecieved);
            UsbDataSend.DevDisconnect += new DevOperate.UsbDataSend.DevDisconnectHandler(DevDisconnect);
            DataReceive.OnDataRecieved += new DevOperate.DataReceive.DevOnRecHandler(OnDataRecieved); 
        }

        //窗体初始化
        public void InitilFrom()
        {                        
           
        }
        //窗体数据刷新
        public void RefreshForm()
        {
            kob_Acc.Value = CSysMess.Dm.VolStat.AccVol ;
            kob_Mic.Value = CSysMess.Dm.VolStat.MicVol;
            kob_Musical.Value = CSysMess.Dm.VolStat.Musical;
            // Mute flags are stored as bytes, and Convert.ToBoolean treats any nonzero value as
            // muted.
            this.btn_MicMute.Selected = Convert.ToBoolean(CSysMess.Dm.VolStat.MicMute);
            this.btn_AccMute.Selected = Convert.ToBoolean(CSysMess.Dm.VolStat.AccMute);
            // Level polling starts only after the first refresh has loaded the knobs.
            this.tm_Level.Enabled = true;   //启动计时器
        }
        #region 内部事件

       
 
        private void kob_ValueChanged(object sender, EventArgs e)
        {
            // The Tag chooses the VolStat field; a Tag matching no case updates nothing but still
            // arms the send.
            KobTextValue kob = sender as KobTextValue;           
            //计算出相对应的值
            switch (kob.Tag.ToString())
            {
                case "MicVol":
                    // Convert.ToByte rounds to the nearest even whole number, so a knob at 12.5
                    // stores 12 and one at 13.5 stores 14.
                    CSysMess.Dm.VolStat.MicVol = Convert.ToByte(kob.Value);
                    break;
                case "AccVol":
                    CSysMess.Dm.VolStat.AccVol = Convert.ToByte(kob.Value);
                    break;
                case "Musical":
                    CSysMess.Dm.VolStat.Musical = Convert.ToByte(kob.Value);
                    break;            
            }
            AppCommon.AsynToVolPar();
            // The send reads VolStat when the timer fires, so changes made while a send is pending
            // go out together in that frame.
            this.tm_Send.Enabled = true;
        }

        //定时发送
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {            
            this.tm_Send.Enabled = false;
            DataOpt.SendSet((byte)SetFunId.音量独立设置, CSysMess.Dm.VolStat);                    
        }

        private void btn_MicMute_Click(object sender, EventArgs e)
        {                        
            // The whole VolStat is sent, so volumes and both mute flags travel in one frame.
            CSysMess.Dm.VolStat.MicMute =Convert.ToByte( btn_MicMute.Selected);
            DataOpt.SendSet((byte)SetFunId.音量独立设置, CSysMess.Dm.VolStat);
        }

        private void btn_AccMute_Click(object sender, EventArgs e)
        {            
            CSysMess.Dm.VolStat.AccMute=Convert.ToByte(btn_AccMute.Selected);
            DataOpt.SendSet((byte)SetFunId.音量独立设置, CSysMess.Dm.VolStat);
        }

        //定时器请求电平值
        private void tm_Level_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A request is skipped when offline, when outgoing frames are still queued, or while
            // CSysMess.IsUpdate is set.
            if (!CSysMess.Dm.Online)
                return;

            //如果写入队列长度大于0则不进行处理
            if (UsbDataSend.DevFrameList.Count > 0)
                return;
            if (CSysMess.IsUpdate)
                return;
            DataOpt.SendGet((byte)GetFunId.音量电平检测, (byte)GetSub.电平检测_电平值);
        }

        private void DevDisconnect(DevOperate.DevDisconnectEventArgs args)
        {
            try
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    this.tm_Level.Enabled = false;
                });
                // An exception from Invoke, such as one thrown when the form has no handle, is
                // swallowed.
                this.Invoke(mi);
            }
            catch
            {
            }
        }

        private void OnLevelRecieved(DevOperate.OnLevelRecievedEventArgs args)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                try
                {                    
                    // The meters read CSysMess.Dm.Level, not args, and any error is logged instead
                    // of rethrown.
                    this.led_Acc.Value = CSysMess.Dm.Level.Acc;
                    this.led_Mic.Value = CSysMess.Dm.Level.Mic;
                    this.led_Musical.Value = CSysMess.Dm.Level.Musical;
                }
                catch (Exception er)
                {
                    WriteLog.WriteMessage("电平刷新错误：" + er.ToString());
                }

            }));
        }

        private void OnDataRecieved(DevOnDataRecievedEventArgs args)
        {
           
            // The defaults reply is acted on only when this form's reset button set _working.
            MethodInvoker mi = new MethodInvoker(() => {if (!_working) return;
                if (args.FunId == (byte)GetFunId.功能恢复默认)
                {
                    // The volume mode is kept across AsynForVolPar and restored, while the EQ mode
                    // is forced to 0.
                    byte mode = CSysMess.Dm.VolMode.Mode;
                    AppCommon.AsynForVolPar();
                    CSysMess.Dm.EqPar.EqMode = 0;
                    CSysMess.Dm.VolMode.Mode = mode;
                    // FrmMain must be registered in AppCommon.OpenForm, or frm is null.
                    FrmMain frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
                    frm.RefreshForm();
                    _working = false;
                }
            });
            // Invoke needs a window handle, so replies arriving before one exists are dropped.
            if(this.IsHandleCreated)
                this.Invoke(mi);
        }
        bool _working = false;
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            _working = true;
            DataOpt.SendGet((byte)GetFunId.功能恢复默认, (byte)Sub_Function.恢复默认_音效);
        }
        #endregion

        #region 自动生成代码



        private void btn_VolSave_Click(object sender, EventArgs e)
        {
            Frm002a frm = new Frm002a();
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            Frm001 frm01 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm01.RefreshForm();
        }

        public void SetLanguage()
        {            
            AppCommon.SetText(this);
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED paints the window and its children double-buffered, which
                // reduces flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
    }
}
