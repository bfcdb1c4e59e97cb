/*
 * Runs a firmware upgrade over the device link as a step-by-step exchange. The user picks a chip
 * with one of the three type buttons and a .bin file. btn_Update_Click checks the file's 6-byte
 * header, keeps the payload in _binData and sends step 1. Each device reply reaches OnUpdate
 * through the static DataReceive.OnUpdate event. A reply that accepts a step starts the next one:
 * step 2 sends the size, step 3 sends 240-byte frames one per acknowledgement, then steps 4 and 5
 * finish. The handlers are subscribed in FrmUpdate_Load and removed in OnFormClosed, and any
 * failure ends in a message box that resets btn_Update.
 */
using System;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using System.IO;
using System.Collections.Generic;
using System.Drawing;

namespace AppClient
{
    /// <summary>
    /// 固件升级
    /// </summary>
    public partial class FrmUpdate : BaseForm
    {
        /// <summary>
        /// Step-3 frames that are built but not yet sent. One is dequeued into
        /// UsbDataSend.DevFrameList for each acknowledgement, so the queue's count is also the
        /// number of frames still to go.
        /// </summary>
        private Queue<byte[]> _tempList = new Queue<byte[]>();
        /// <summary>
        /// Firmware payload with its 6-byte header removed. It is set by btn_Update_Click and read
        /// by OnUpdate in steps 1 and 2, and it stays null until the first upgrade starts.
        /// </summary>
        private byte[] _binData = null;

        /// <summary>
        /// 固件升级
        /// </summary>
        public FrmUpdate()
        {
            InitializeComponent();
        }

        private void FrmUpdate_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            // These static events outlive the form, which is why OnFormClosed must remove both
            // handlers.
            DevOperate.DataReceive.OnUpdate += OnUpdate;
            DevOperate.UsbDataSend.OnUpdateFail += OnUpdateFail;
            btn_1.IsEnabled = false;
        }

        private void OnUpdate(DevOnDataRecievedEventArgs args)
        {
           // Invoke throws if the window handle does not exist yet or no longer exists, so replies
           // that arrive then are dropped.
           if (!IsHandleCreated) return;
           Invoke(new MethodInvoker(() =>
           {
               // RecData[6] holds the step the device is answering, and RecData[7] holds its
               // status. In every branch, 0x88 is the only status that moves the upgrade forward.
               if (args.RecData == null) return;
               if (args.RecData[6] == 1)
               {
                   if (args.RecData[7] == 0x88)
                   {
                       UpdateStep2 step2 = new UpdateStep2();
                       step2.Step = 2;
                       step2.SetSize = 1;

                       // Sends the payload length in big-endian byte order. On a little-endian
                       // machine, a length of 1000 (0x000003E8) gives the bytes [E8,03,00,00], so
                       // Size1..Size4 become 00,00,03,E8.
                       int len = _binData.Length;
                       byte[] resultdata = BitConverter.GetBytes(len);
                       step2.Size1 = resultdata[3];
                       step2.Size2 = resultdata[2];
                       step2.Size3 = resultdata[1];
                       step2.Size4 = resultdata[0];

                       DataOpt.SendSet(0x08, step2);
                   }
                   else if (args.RecData[7] == 0x11)
                   {
                       // Status 0x11 on step 1 reports low battery. It only resets the button and
                       // sends no failure frame, unlike SendFail.
                       btn_Update.Selected = false;
                       FrmMessBox fmss = new FrmMessBox("低电量！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                       fmss.ShowDialog();
                       btn_Update.Text = "开始升级";
                       btn_Update.Enabled = true;
                       btn_Update.FontColor = Color.FromArgb(150, 150, 150);
                   }
                   else
                   {
                       // Any other status on step 1 aborts the upgrade with step number 1.
                       SendFail(1);
                   }
               }
               else if (args.RecData[6] == 2)
               {
                   if (args.RecData[7] == 0x88)
                   {
                       _tempList.Clear();
                       // Ceiling division into 240-byte frames. For 1000 bytes, count is 4 and yu
                       // is 40: frames 0 to 2 carry 240 bytes and frame 3 carries 40. For 480
                       // bytes, yu is 0 and both frames are full.
                       int count = (_binData.Length / 240);
                       int yu = (_binData.Length % 240);

                       if (yu != 0) count++;

                       for (int i = 0; i < count; i++)
                       {
                           UpdateStep3 step3 = new UpdateStep3();
                           step3.Step = 3;

                           if ((_binData.Length - (i * 240)) >= 240)
                           {
                               byte[] data240 = new byte[240];
                               Array.Copy(_binData, i * 240, data240, 0, data240.Length);
                               step3.DataLen = 240;
                               step3.Data = data240;
                           }
                           else
                           {
                               // This branch runs only for the last, short frame, so yu is between
                               // 1 and 239 and fits in a byte.
                               step3.DataLen = (byte)yu;
                               byte[] data240 = new byte[yu];
                               Array.Copy(_binData, i * 240, data240, 0, data240.Length);
                               step3.Data = data240;
                           }
                           // Frames are fully built up front with BuildUpdate, not SendSet, so
                           // later acknowledgements only need to dequeue raw bytes.
                           byte[] sendData = DataOpt.BuildUpdate(0x08, step3);
                           _tempList.Enqueue(sendData);
                       }

                       // The queue is empty only when _binData is empty, meaning the file was
                       // exactly 6 bytes long.
                       if (_tempList.Count > 0)
                       {
                           pBar.Value = 0;
                           // The progress maximum is the frame count, and each frame sent adds
                           // one: this first one here, the others when the previous one is
                           // acknowledged below.
                           pBar.Maximum = _tempList.Count;
                           pBar.Value += 1;
                           // Only the first frame goes out here. Each later frame waits for the
                           // device to accept the one before it, in the step-3 branch.
                           UsbDataSend.DevFrameList.Enqueue(_tempList.Dequeue());
                       }
                       else
                       {
                           SendFail(2);
                       }
                   }
                   else
                   {
                       SendFail(2);
                   }
               }
               else if (args.RecData[6] == 3)
               {
                   if (args.RecData[7] == 0x88)
                   {
                       // An empty queue means every frame has been acknowledged, so the completion
                       // frame (step 4, 0x33) goes next.
                       if (_tempList.Count > 0)
                       {
                           pBar.Value += 1;
                           UsbDataSend.DevFrameList.Enqueue(_tempList.Dequeue());
                       }
                       else
                       {
                           UpdateStep4 step4 = new UpdateStep4();
                           step4.Step = 4;
                           step4.SendCompleted = 0x33;
                           DataOpt.SendSet(0x08, step4);
                       }
                   }
                   else
                   {
                       SendFail(3);
                   }
               }
               else if (args.RecData[6] == 4)
               {
                   // The bar is filled before the status is checked, so it also shows full when
                   // step 4 fails.
                   pBar.Value = pBar.Maximum;
                   if (args.RecData[7] == 0x88)
                   {
                       UpdateStep5 step5 = new UpdateStep5();
                       step5.Step = 5;
                       step5.Completed = 0x66;
                       DataOpt.SendSet(0x08, step5);
                   }
                   else
                   {
                       SendFail(4);
                   }
               }
               else if (args.RecData[6] == 5)
               {
                   if (args.RecData[7] == 0x88)
                   {
                       btn_Update.Selected = false;
                       btn_Update.Text = "开始升级";
                       btn_Update.Enabled = true;
                       btn_Update.FontColor = Color.FromArgb(150, 150, 150);
                       FrmMessBox fmss = new FrmMessBox("升级成功！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                       fmss.ShowDialog();
                       // Closing the form runs OnFormClosed, which detaches the device events.
                       Close();
                   }
                   else
                   {
                       btn_Update.Selected = false;
                       FrmMessBox fmss = new FrmMessBox("升级失败！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                       fmss.ShowDialog();
                       btn_Update.Text = "开始升级";
                       btn_Update.Enabled = true;
                       btn_Update.FontColor = Color.FromArgb(150, 150, 150);
                   }
               }
           }));
        }

        /// <summary>
        /// Aborts the upgrade. It sends a step-5 frame whose Step field holds the failing step
        /// number instead of 5, and whose Completed field is 0x66, the same value as a normal
        /// finish. The message includes that number, for example "升级失败3！" for step 3. It then
        /// re-enables btn_Update.
        /// </summary>
        private void SendFail(byte com)
        {
            UpdateStep5 step5 = new UpdateStep5();
            step5.Step = com;
            step5.Completed = 0x66;
            btn_Update.Selected = false;
            DataOpt.SendSet(0x08, step5);
            FrmMessBox fmss = new FrmMessBox("升级失败" + com + "！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
            fmss.ShowDialog();
            btn_Update.Text = "开始升级";
            btn_Update.Enabled = true;
            btn_Update.FontColor = Color.FromArgb(150, 150, 150);
        }

        /// <summary>
        /// Raised by UsbDataSend when the hardware does not answer. Besides resetting the button,
        /// it marks the device offline through CSysMess.Dm.Online.
        /// </summary>
        private void OnUpdateFail(DevDisconnectEventArgs args)
        {
            if (!IsHandleCreated) return;
            Invoke(new MethodInvoker(() =>
            {
                CSysMess.Dm.Online = false;
                btn_Update.Selected = false;
                FrmMessBox fmss = new FrmMessBox("硬件无响应返回数据，升级失败！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fmss.ShowDialog();
                btn_Update.Text = "开始升级";
                btn_Update.Enabled = true;
                btn_Update.FontColor = Color.FromArgb(150, 150, 150);
            }));
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller of ShowDialog tell a user cancel
            // apart from the success path, which closes without setting it.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The static device events keep no closed dialog alive.
            DevOperate.DataReceive.OnUpdate -= OnUpdate;
            DevOperate.UsbDataSend.OnUpdateFail -= OnUpdateFail;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Only records the chosen path. The file is read when btn_Update_Click runs, and because
        /// txt_Path is read-only, this is the only way the path gets set here.
        /// </summary>
        private void btn_BinPath_Click(object sender, EventArgs e)
        {
            try
            {
                btn_BinPath.Selected = false;
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.DefaultExt = "bin";
                dialog.Filter = "Files(*.bin)|*.bin";
                dialog.Multiselect = false;
                if (dialog.ShowDialog() == DialogResult.Cancel) return;
                txt_Path.Text = dialog.FileName;
            }
            catch (Exception ex)
            {
                FrmMessBox fmss = new FrmMessBox(ex.Message, "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fmss.ShowDialog();
            }
        }

        /// <summary>
        /// 将文件转换成byte[]数组
        /// </summary>
        /// <param name="fileUrl">文件路径文件名称</param>
        /// <returns>byte[]数组</returns>
        protected byte[] GetFileData(string fileUrl)
        {
            // The stream is opened outside the try, so an exception while opening reaches the
            // caller. Only read errors are logged and turned into a null result, and the finally
            // block closes the stream in both cases.
            FileStream fs = new
            FileStream(fileUrl, FileMode.Open, FileAccess.Read);
            try
            {
                byte[] buffur = new byte[fs.Length];
                fs.Read(buffur, 0, (int)fs.Length);

                return buffur;
            }
            catch (Exception ex)
            {
                WriteLog.WriteError("文件转换成byte[] 数组异常", ex);
                return null;
            }
            finally
            {
                if (fs != null)
                {
                    //关闭资源
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// The chip code comes from the name of the selected type button: "btn_2" becomes "2" and
        /// then 2. If no button is selected, chip stays 0. The file checks run in order, and the
        /// first failure shows its message and returns before anything is sent.
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            byte chip = 0;
            foreach (Control v in pnl_Type.Controls)
            {
                SelectButton btn = v as SelectButton;
                if (!btn.Selected) continue;
                chip = Convert.ToByte(btn.Name.Replace("btn_", ""));
                break;
            }
            if (chip == 0)
            {
                btn_Update.Selected = false;
                FrmMessBox fmss = new FrmMessBox("请选择要固件类型！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fmss.ShowDialog();
                return;
            }
            if (!File.Exists(txt_Path.Text))
            {
                btn_Update.Selected = false;
                FrmMessBox fmss = new FrmMessBox("文件不存在！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fmss.ShowDialog();
                return;
            }

            byte[] fileData = GetFileData(txt_Path.Text);
            if (fileData == null)
            {
                btn_Update.Selected = false;
                FrmMessBox fmss = new FrmMessBox("文件读取失败！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fmss.ShowDialog();
                return;
            }
            // Header layout as checked here: byte 0 must equal the device Pid and byte 1 the
            // chosen chip. A byte 2 of 0x02 turns on a version check against bytes 3 to 5.
            if (fileData[0] != CSysMess.Dm.Info.Pid)
            {
                btn_Update.Selected = false;
                FrmMessBox fmss = new FrmMessBox("固件与产品类型不匹配！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fmss.ShowDialog();
                return;
            }
            if (fileData[1] != chip)
            {
                btn_Update.Selected = false;
                FrmMessBox fmss = new FrmMessBox("固件类型不匹配！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fmss.ShowDialog();
                return;
            }
            if (fileData[2] == 0x02)
            {
                bool cmpVer = CmpVer(chip, fileData);
                if (!cmpVer)
                {
                    btn_Update.Selected = false;
                    FrmMessBox fmss = new FrmMessBox("固件版本号需比机器固件版本大！", "固件升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    fmss.ShowDialog();
                    return;
                }
            }
            // Drops the 6 header bytes, so a 1006-byte file gives 1000 bytes of payload.
            _binData = new byte[fileData.Length - 6];
            Array.Copy(fileData, 6, _binData, 0, _binData.Length);
            UpdateStep1 step1 = new UpdateStep1();
            step1.Step = 1;
            step1.Chip = chip;
            step1.Ready = 0x11;
            // Starts the exchange. btn_Update stays disabled until OnUpdate, SendFail or
            // OnUpdateFail re-enables it.
            DataOpt.SendSet(0x08, step1);
            btn_Update.Text = "正在升级";
            btn_Update.Enabled = false;
            btn_Update.FontColor = Color.White;
        }

        /// <summary>
        /// Makes the type buttons act like radio buttons: only the clicked one is marked selected
        /// and drawn in white, and the rest go grey.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            SelectButton b = sender as SelectButton;
            foreach (Control v in pnl_Type.Controls)
            {
                SelectButton btn = v as SelectButton;
                btn.Selected = btn.Name == b.Name;
                btn.FontColor = btn.Selected ? Color.White : Color.FromArgb(150, 150, 150);
            }
            btn_1.IsEnabled = false;
        }

        /// <summary>
        /// 对比版本号
        /// </summary>
        private bool CmpVer(byte chip, byte[] data)
        {
            if (chip == 1)
            {
                // Each dot-separated field is parsed with Convert.ToByte, so each must be a number
                // from 0 to 255.
                string[] ver = CSysMess.Dm.Info.MchipVer.Split('.');
                if (data[3] >= Convert.ToByte(ver[0]))
                {
                    if (data[3] > Convert.ToByte(ver[0]))
                    {
                        return true;
                    }
                    else if (data[4] >= Convert.ToByte(ver[1]))
                    {
                        if (data[4] > Convert.ToByte(ver[1]))
                        {
                            return true;
                        }
                        else if (data[5] >= Convert.ToByte(ver[2]))
                        {
                            if (data[5] > Convert.ToByte(ver[2]))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    return false;

            }
            else if (chip == 2)
            {
                string[] ver = CSysMess.Dm.Info.DeChipVer.Split('.');
                if (data[3] >= Convert.ToByte(ver[0]))
                {
                    if (data[3] > Convert.ToByte(ver[0]))
                    {
                        return true;
                    }
                    else if (data[4] >= Convert.ToByte(ver[1]))
                    {
                        if (data[4] > Convert.ToByte(ver[1]))
                        {
                            return true;
                        }
                        else if (data[5] >= Convert.ToByte(ver[2]))
                        {
                            if (data[5] > Convert.ToByte(ver[2]))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    return false;
            }
            else if (chip == 3)
            {
                string[] ver = CSysMess.Dm.Info.SoudChipVer.Split('.');
                if (data[3] >= Convert.ToByte(ver[0]))
                {
                    if (data[3] > Convert.ToByte(ver[0]))
                    {
                        return true;
                    }
                    else if (data[4] >= Convert.ToByte(ver[1]))
                    {
                        if (data[4] > Convert.ToByte(ver[1]))
                        {
                            return true;
                        }
                        else if (data[5] >= Convert.ToByte(ver[2]))
                        {
                            if (data[5] > Convert.ToByte(ver[2]))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                    return false;
            }
            // Reached for an unknown chip, or when the first two fields are equal and data[5] is
            // smaller, because that path has no return of its own.
            return false;
        }
    }
}
