/*
 * Uploads a file's bytes to a device as a sequence of acknowledged frames, all under function id
 * 64. Load reads the whole file at SpePath and sends step 1 carrying Index. OnDataRecieved then
 * follows the device's replies. A successful step-1 reply splits the data into step-2 frames and
 * queues them, and each later step-2 success releases one queued frame to
 * UsbDataSend.DevFrameList. A step-3 success ends the upload. _downSpe gates all reply handling,
 * and SendFail or OnSpeLoadFail ends it early. The static-event handlers attached in the
 * constructor are removed only when the OK button is clicked.
 */
using DevOperate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    ///  特效音上传，1起始，2中间数据，3结束
    /// </summary>
    public partial class Frm001b : BaseForm
    {
        /// <summary>
        /// SpePath and Index must be set before the form loads, because Load reads the file and
        /// sends Index immediately.
        /// </summary>
        private string _spePath;
        public string SpePath { get => _spePath; set => _spePath = value; }
        private byte _index;
        public byte Index { get => _index; set => _index = value; }
        private byte[] _spcData = null;
        private bool _downSpe = false;
        /// <summary>
        /// Holds frames that are built but not yet sent; each acknowledgement dequeues exactly one,
        /// so only one frame is outstanding at a time.
        /// </summary>
        private Queue<byte[]> _tempList = new Queue<byte[]>();
        public Frm001b()
        {
            InitializeComponent();
            DataReceive.OnDataRecieved += OnDataRecieved;
            UsbDataSend.OnSpeLoadFail += OnSpeLoadFail;
        }
        private void Frm001b_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            lbl_Text.Text = "等待设备接收数据";
            // Reads the entire file into memory, so a missing path throws here during Load.
            FileStream stream = new FileStream(SpePath, FileMode.Open, FileAccess.Read);
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, (int)stream.Length);
            stream.Close();
            stream.Dispose();
            _spcData = buffer;
            //上传
            _downSpe = true;
            SpecStep1 st = new SpecStep1();
            st.Step = 1;
            st.Index = Index;
            DataOpt.SendSet(64, st);
        }
        private void OnDataRecieved(DevOnDataRecievedEventArgs args)
        {
            // Control.Invoke throws when the handle does not exist yet, so replies arriving before
            // the form is shown are dropped.
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(() =>
            {
                // Once finished or failed, further replies on id 64 are ignored.
                if (!_downSpe) return;
                if (args.FunId != 64) return;
                // Byte 6 selects which step is being acknowledged, and byte 7 equal to 0x88 is
                // treated as success.
                if (args.RecData[6] == 1)//开始
                {
                    if (args.RecData[7] == 0x88)
                    {
                        lbl_Text.Text = "数据传输中，暂时无法操作设备";
                        //发送数据
                        //拆分数据
                        int len = _spcData.Length;
                        int oneLen = 240;
                        int count = len / oneLen;
                        int more = len % oneLen;
                        // Example: 500 bytes gives count 2 with more 20, so count becomes 3 and
                        // the chunks are 240, 240 and 20 bytes; an exact multiple such as 480
                        // never reaches the else branch.
                        if (more != 0) count++;
                        for (int i = 0; i < count; i++)
                        {
                            SpecStep2 st1 = new SpecStep2();
                            st1.Step = 2;
                            if (_spcData.Length - oneLen * i >= oneLen)
                            {
                                var temp = new byte[oneLen];
                                Array.Copy(_spcData, i * oneLen, temp, 0, temp.Length);
                                st1.DataLen = (byte)oneLen;
                                st1.Data = temp;
                            }
                            else
                            {
                                st1.DataLen = (byte)more;
                                var temp = new byte[more];
                                Array.Copy(_spcData, i * oneLen, temp, 0, temp.Length);
                                st1.Data = temp;
                            }
                            var de1 = DataOpt.BuildSpeSet(64, st1);
                            _tempList.Enqueue(de1);
                        }
                        //最后发送通知
                        if (_tempList.Count > 0)
                        {
                            SpecStep2 st3 = new SpecStep2();
                            st3.Step = 2;
                            st3.DataLen = 1;
                            // A one-byte trailing frame is sent after the data. With 500 bytes the
                            // bar ends up with Maximum 4, and Value becomes 1 when the first frame
                            // is sent here.
                            st3.Data = new byte[1] { 102 };
                            var de3 = DataOpt.BuildSpeSet(64, st3);
                            _tempList.Enqueue(de3);
                            pBar.Visible = true;
                            pBar.Value = 0;
                            pBar.Maximum = _tempList.Count;
                            pBar.Value += 1;
                            UsbDataSend.DevFrameList.Enqueue(_tempList.Dequeue());
                        }
                        else
                        {
                            SendFail();
                        }
                    }
                    else//失败
                    {
                        SendFail();
                    }
                }
                else if (args.RecData[6] == 2)//中间数据
                {
                    if (args.RecData[7] == 0x88)
                    {
                        if (_tempList.Count > 0)
                        {
                            // A count of one means only the trailing frame remains.
                            if (_tempList.Count == 1) lbl_Text.Text = "正在载入特效音";
                            pBar.Value += 1;
                            UsbDataSend.DevFrameList.Enqueue(_tempList.Dequeue());
                        }
                    }
                    else//失败
                    {
                        SendFail();
                    }
                }
                else if (args.RecData[6] == 3)//完成
                {
                    if (args.RecData[7] == 0x88)
                    {
                        lbl_Text.Text = "特效音载入成功";
                        btn_OK.Visible = true;
                        _downSpe = false;
                    }
                    else//失败
                    {
                        SendFail();
                    }
                }
            }));
        }
        private void SendFail()
        {
            // Tells the device to stop by sending step 3 with Completed 68, then shows the failure
            // and stops reply handling.
            SpecStep3 st = new SpecStep3();
            st.Step = 3;
            st.Completed = 68;
            DataOpt.SendSet(64, st);
            lbl_Text.Text = "特效音载入失败";
            btn_OK.Visible = true;
            _downSpe = false;
        }
        private void OnSpeLoadFail(DevDisconnectEventArgs args)
        {
            if (!this.IsHandleCreated) return;
            this.Invoke(new MethodInvoker(() =>
            {
                // The sender's failure event also clears the shared Online flag.
                CSysMess.Dm.Online = false;
                lbl_Text.Text = "硬件无响应，特效音载入失败！";
                btn_OK.Visible = true;
                _downSpe = false;
            }));
        }
        private void btn_OK_Click_1(object sender, EventArgs e)
        {
            // The events are static, so without removal the closed form would stay referenced and
            // keep handling replies.
            DataReceive.OnDataRecieved -= OnDataRecieved;
            UsbDataSend.OnSpeLoadFail -= OnSpeLoadFail;
            Close();
        }
    }
}
