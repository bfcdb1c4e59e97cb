/*
 * Binds ten EqCtr band sliders and six preset buttons to the shared device model
 * CSysMess.Dm.EqPar. A slider change writes its raw step into EqGains.Gains, redraws that band on
 * eqList and enables tm_Send. When the timer fires it sends SET_EQPAR, so slider edits reach the
 * device after the timer's interval rather than one by one. A button click sends at once.
 * RefreshForm copies the model back into the controls and disables them in certain volume modes. A
 * GET_SETTINGID reply from the device clears every preset selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using AppRes;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 音效均衡器设置界面
    /// </summary>
    public partial class Frm003 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Turns a raw gain step, as stored in Gains and shown by the 0..48 sliders, into the dB
        /// value drawn on the curve.
        /// </summary>
        private List<float> _vallist = new List<float>();//按照设备显示界面对照表与相应的设备值对应
        private bool _working = false;

        public Frm003()
        {
            InitializeComponent();

            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
            //初始化均衡器值
            foreach (var item in pnl_Eq.Controls)
            {
                Control ctl = item as Control;
                if (!(ctl is EqCtr)) continue;
                EqCtr eqc = ctl as EqCtr;
                eqc.ValueChanged += new EventHandler(eqc_ValueChanged);
            }

            // Adds 49 entries, from -12.0 to +12.0 in 0.5 steps: step 0 gives -12.0, step 24 gives
            // 0.0 and step 48 gives 12.0.
            for (int i = 0; i <= 12 * 4; i++)
            {
                _vallist.Add(-12.0f + 0.5f * i);
            }
            //初始化音效按钮
            foreach (var item in pnl_pEq.Controls)
            {
                Control ctl = item as Control;
                if (!(ctl is SelectButton)) continue;
                SelectButton btn = ctl as SelectButton;
                btn.Click += new EventHandler(btn_Click);
            }
            // Device replies may come in off the UI thread, so OnDataRecieved marshals its control
            // updates through Invoke.
            DataReceive.OnDataRecieved += new DataReceive.DevOnRecHandler(OnDataRecieved);
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public void InitilFrom()
        {
        }
        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshForm()
        {
            //均衡器
            foreach (var item in pnl_Eq.Controls)
            {
                Control ctl = item as Control;
                if (!(ctl is EqCtr)) continue;
                EqCtr eqc = ctl as EqCtr;
                // The band index comes from the control name, so "eqc_3" maps to Gains[3];
                // renaming a slider breaks the parse.
                int index = int.Parse(eqc.Name.Replace("eqc_", ""));
                eqc.Gain = DevOperate.CSysMess.Dm.EqPar.EqGains.Gains[index];
                // The stored gain is a step count, not dB; it goes through _vallist before eqList
                // draws it.
                eqList.SetEqGain(index, _vallist[DevOperate.CSysMess.Dm.EqPar.EqGains.Gains[index]]);
                eqList.SetEqFc(index, eqc.Fc);
                // In both mode ranges, inclusive, the sliders are only displayed and the user
                // cannot edit them.
                if ((CSysMess.Dm.VolMode.Mode >= (int)MC200ClientEnum.VolMode.RESERB_1 &&
                    CSysMess.Dm.VolMode.Mode <= (int)MC200ClientEnum.VolMode.VALUE_D2) ||
                    (CSysMess.Dm.VolMode.Mode >= (int)MC200ClientEnum.VolMode.SOUND &&
                    CSysMess.Dm.VolMode.Mode <= (int)MC200ClientEnum.VolMode.SOUND_HP_Speaer_POWEROFF))
                {
                    eqc.Enabled = false;
                    continue;
                }
                eqc.Enabled = true;
            }
            //音效
            foreach (var item in pnl_pEq.Controls)
            {
                Control ctl = item as Control;
                if (!(ctl is SelectButton)) continue;
                SelectButton btn = ctl as SelectButton;
                // The number after "btn_" is the preset number compared with EqMode and sent to
                // the device.
                byte index = byte.Parse(btn.Name.Replace("btn_", ""));
                if ((CSysMess.Dm.VolMode.Mode >= (int)MC200ClientEnum.VolMode.RESERB_1 &&
                    CSysMess.Dm.VolMode.Mode <= (int)MC200ClientEnum.VolMode.VALUE_D2) ||
                    (CSysMess.Dm.VolMode.Mode >= (int)MC200ClientEnum.VolMode.SOUND &&
                    CSysMess.Dm.VolMode.Mode <= (int)MC200ClientEnum.VolMode.SOUND_HP_Speaer_POWEROFF))
                {
                    btn.FontColor = Color.FromArgb(150, 150, 150);
                    btn.Selected = false;
                    btn.IsEnabled = false;
                    continue;
                }
                btn.IsEnabled = true;
                // Only the button whose number equals the stored EqMode is shown as selected.
                btn.Selected = CSysMess.Dm.EqPar.EqMode == index;
                btn.FontColor = btn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }
        }
        /// <summary>
        /// 音效切换事件
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            SelectButton btn = sender as SelectButton;
            byte index = byte.Parse(btn.Name.Replace("btn_", ""));
            // Numbers 7..12 take their whole parameter set from the eqpar.eq file beside the
            // executable before the mode is sent.
            if (index>=7&&index<=12)
            {
                string enqpath = Application.StartupPath + @"\eqpar.eq";
                //使用模板
                if (!System.IO.File.Exists(enqpath))
                {
                    FrmMessBox msg = new FrmMessBox("没有均衡器预设文件！", "均衡器预设", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    btn.Selected = false;
                    return;
                }
                // Reads the whole file into memory and deserializes it as one EqParSave object.
                System.IO.FileStream fs = new System.IO.FileStream(enqpath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] buff = new byte[fs.Length];
                fs.Read(buff, 0, (int)fs.Length);
                object eqs = ObjHelper.DeserializeObject(buff);
                EqParSave saveEqs = eqs as EqParSave;
                fs.Close();
                fs.Dispose();
                if (saveEqs == null)
                {
                    FrmMessBox msg = new FrmMessBox("均衡器预设文件解析失败！", "均衡器预设", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    btn.Selected = false;
                    return;
                }
                // Indexs lists the preset numbers held in the file, in the same order as EqPars; a
                // missing number means that slot is empty.
                int idx = Array.IndexOf(saveEqs.Indexs, index);
                if (idx < 0)
                {
                    FrmMessBox msg = new FrmMessBox("此号均衡器预设为空！", "均衡器预设", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    msg.ShowDialog();
                    btn.Selected = false;
                    return;
                }
                // Replaces the model's entire EqPar object, gains included, with the saved set.
                CSysMess.Dm.EqPar = saveEqs.EqPars[idx];
            }
            foreach (var item in pnl_pEq.Controls)
            {
                Control ctl = item as Control;
                if (!(ctl is SelectButton)) continue;
                SelectButton b = ctl as SelectButton;
                // Makes the buttons behave as a radio group: only the clicked one stays selected
                // and white.
                b.Selected = (btn.Name) == b.Name;
                b.FontColor = b.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }
            // This runs after any file load, so EqMode is written into the newly assigned EqPar
            // object and not into the replaced one.
            CSysMess.Dm.EqPar.EqMode = index;
            DataOpt.SendSet((byte)ClientSetCode.SET_EQPAR, CSysMess.Dm.EqPar);
        }
        /// <summary>
        /// 均衡器值改变事件
        /// </summary>
        private void eqc_ValueChanged(object sender, EventArgs e)
        {
            EqCtr eqc = sender as EqCtr;
            int index = int.Parse(eqc.Name.Replace("eqc_", ""));
            CSysMess.Dm.EqPar.EqGains.Gains[index] = eqc.Gain;
            eqList.SetEqGain(index, _vallist[CSysMess.Dm.EqPar.EqGains.Gains[index]]);
            eqList.SetEqFc(index, eqc.Fc);
            // Sends nothing here; tm_Send_Elapsed does the send.
            tm_Send.Enabled = true;
        }
        /// <summary>
        /// 设置均衡器参数
        /// </summary>
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Turns the timer off first, so each enable by a slider change produces one send.
            tm_Send.Enabled = false;
            DataOpt.SendSet((byte)ClientSetCode.SET_EQPAR, CSysMess.Dm.EqPar);
        }
        /// <summary>
        /// 串口数据到达处理
        /// </summary>
        /// <param name="args">串口事件参数</param>
        private void OnDataRecieved(DevOnDataRecievedEventArgs args)
        {
            // Without a window handle Invoke cannot marshal, so messages that arrive before the
            // form is shown are ignored.
            if (!this.IsHandleCreated) return;
            if (args.FunId == (byte)ClientGetCode.GET_SETTINGID)
            {
                // The device has reported a settings change, so no preset button is shown as
                // active any more.
                this.Invoke(new MethodInvoker(delegate()
                {
                    foreach (var item in pnl_pEq.Controls)
                    {
                        Control ctl = item as Control;
                        if (!(ctl is SelectButton)) continue;
                        SelectButton b = ctl as SelectButton;
                        b.Selected = false;
                    }
                }));
            }
        }
        /// <summary>
        /// 设置语言种类
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and its
                // children double-buffered to reduce flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
    }
}
