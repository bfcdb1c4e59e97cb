/*
 * Sends frames to a USB HID device one at a time and matches each frame to its reply. Callers put
 * frames in DevFrameList. A BackgroundWorker started by SendThreadStart runs Send, which writes
 * each frame and waits for usb_OnDataRecieved to flag a reply with the same command byte. Most
 * commands are resent once; on failure SetOnlineState empties the queue, closes the port and
 * raises the failure events. The receive handler is wired to the device's DataRecieved event by
 * USBConect, which must succeed before anything is written. It rebuilds frames in a shared
 * 256-byte buffer, checks the header and CRC, and passes good frames to DataReceive.MReceiveData;
 * _write, _resucc and waite are the state the two sides share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using AppHelper;
using log4net;
using System.ComponentModel;

namespace DevOperate
{
    public class UsbDataSend
    {
        /// <summary>
        /// Vendor and product IDs that USBConect uses to find the device.
        /// </summary>
        private const int USB_VENDOR_ID = 0x2D99;
        private const int USB_PRODUCT_ID = 0xB002;

        public static UsbHidPort UsbPort;
        static bool _usbConnected = false;
        static bool _stop = false;


        public static Thread SendThd = null;


        public static Dictionary<string, Queue<byte[]>> ReceiveDataList = new Dictionary<string, Queue<byte[]>>();
        /// <summary>
        /// Frames waiting to be sent. The send loop empties it, and every failure clears it through
        /// SetOnlineState. The forms enqueue and clear it on their own threads, so it locks itself.
        /// </summary>
        public static FrameQueue DevFrameList = new FrameQueue();

        /// <summary>
        /// A queue whose members lock it; Dequeue gives null when it is empty.
        /// </summary>
        public class FrameQueue : Queue<byte[]>
        {
            public new int Count { get { lock (this) return base.Count; } }
            public new void Enqueue(byte[] item) { lock (this) base.Enqueue(item); }
            public new byte[] Dequeue() { lock (this) return base.Count > 0 ? base.Dequeue() : null; }
            public new void Clear() { lock (this) base.Clear(); }
        }


        /// <summary>
        /// Number of valid bytes in buffer; buffer holds one reply being reassembled from incoming
        /// chunks.
        /// </summary>
        static long received_count = 0;
        static byte[] buffer = new byte[256];
        static ManualResetEvent recDone = new ManualResetEvent(false);
        static ManualResetEvent sendSuspend = new ManualResetEvent(false);

        static BackgroundWorker bWorker = null;

        /// <summary>
        /// True while usb_OnDataRecieved is inside DataReceive.MReceiveData, so Send can wait for a
        /// reply's handling to finish before it writes the next frame.
        /// </summary>
        static bool waite = false;

        /// <summary>
        /// Reply wait in milliseconds for the frame being sent, chosen by Send from the frame's
        /// command byte.
        /// </summary>
        static int timeout = 3000;

        public delegate void DevDisconnectHandler(DevDisconnectEventArgs args);
        /// <summary>
        /// DevDisconnect, OnUpdateFail and OnSpeLoadFail are raised from SetOnlineState, so
        /// handlers run on whichever thread calls it, usually the send worker.
        /// </summary>
        public static event DevDisconnectHandler DevDisconnect;


        public delegate void DevOnRecHandler(DevOnDataRecievedEventArgs args);
        public static event DevOnRecHandler OnDataRecieved;


        public delegate void DevUpdateFailHandler(DevDisconnectEventArgs args);
        public static event DevUpdateFailHandler OnUpdateFail;

        public delegate void SpeLoadFailHandler(DevDisconnectEventArgs args);
        public static event SpeLoadFailHandler OnSpeLoadFail;
        //设备发送指令是否成功
        private static bool _resucc = true;

        /// <summary>
        /// Last frame taken from the queue; the receive handler compares its command byte with
        /// replies and prints it in logs.
        /// </summary>
        private static byte[] _write = null;

        /// <summary>
        /// Pause flag set through SetWait; while true, Send leaves frames queued.
        /// </summary>
        static bool waitOne = false;


        /// <summary>
        /// Worker loop: each pass drains DevFrameList, writing one frame and waiting for its reply
        /// before the next, so at most one frame is ever outstanding. It returns only when _stop is
        /// seen at the top of a pass or an exception reaches the outer catch.
        /// </summary>
        static void Send()
        {
            try
            {
                while (true)
                {
                    if (_stop) return;
                    if (waitOne)
                    {
                        Thread.Sleep(10);
                        continue;
                    }

                    while (DevFrameList.Count > 0)
                    {
                        if (_usbConnected)
                        {
                            // Connected but the port object or device is gone: spins in 1 ms steps
                            // until either appears or the flag is cleared.
                            if (UsbPort == null || UsbPort.SpecifiedDevice == null)
                            {
                                Thread.Sleep(1);
                                continue;
                            }
                                while (DevFrameList.Count > 0)
                                {

                                    try
                                    {
                                        byte[] data = DevFrameList.Dequeue();
                                        // Dequeue gives null when another thread cleared the queue
                                        // between the Count check and this call.
                                        if (data == null)
                                        {
                                            Thread.Sleep(1);
                                            continue;
                                        }
                                        _write = data;
                                        // Hex text of the frame, kept for the resend and timeout
                                        // log lines.
                                        string dd = CCommon.ByteToString(_write, _write.Length);

                                        // Byte 3 is the command byte. Command 8 gets 10000 ms,
                                        // command 64 (0x40) gets 15000 ms and every other command
                                        // 3000 ms.
                                        switch (_write[3])
                                        {
                                            case 8:
                                                timeout = 10 * 1000;
                                                break;
                                            case 64:
                                                timeout = 15 * 1000;
                                                break;
                                            default:
                                                timeout = 3 * 1000;
                                                break;
                                        }

                                        // Starts each send with an empty reassembly buffer and
                                        // _resucc false, so partial data from an earlier frame is
                                        // not merged and only a reply to this frame ends the wait
                                        // below.
                                        received_count = 0;
                                        Array.Clear(buffer, 0, 256);
                                        _resucc = false;
                                        waite = false;
                                        try
                                        {
                                            if (UsbPort != null && UsbPort.SpecifiedDevice != null)
                                            {
                                                UsbPort.SpecifiedDevice.WriteData(data);
                                            }
                                            else
                                            {
                                                 // SetOnlineState empties the queue and closes the
                                                 // port, so this continue ends the inner loop.
                                                 SetOnlineState(_write);
                                                 continue;
                                            }

                                        }
                                        catch
                                        {
                                            SetOnlineState(_write);
                                            continue;
                                        }
                                        DateTime startTime = System.DateTime.Now;

                                        // Polls every 1 ms; for command 8 this gives up after
                                        // about 10000 ms without a matching reply.
                                        while (startTime.AddMilliseconds(timeout) > System.DateTime.Now)
                                        {
                                            Thread.Sleep(1);

                                            if (_resucc)
                                            {
                                                break;
                                            }
                                        }

                                        // Waits up to 5 s for the reply's handling to finish.
                                        DateTime handled = System.DateTime.Now.AddMilliseconds(5000);
                                        while (handled > System.DateTime.Now)
                                        {
                                            if (!waite)
                                            {
                                                break;
                                            }
                                            Thread.Sleep(1);
                                        }

                                        // No reply with the same command byte arrived in time.
                                        if (!_resucc)
                                        {
                                            bool resend = true;
                                            // Commands 0x03 and 0x08 are never resent; they go
                                            // straight to the timeout 2 log and SetOnlineState.
                                            if (_write[3] == 0x03 || _write[3] == 0x08)
                                                resend = false;

                                            if (resend)
                                            {

                                                // The second attempt resets the same state as the
                                                // first, so a late reply to the first write that
                                                // arrives now can still set _resucc.
                                                received_count = 0;
                                                Array.Clear(buffer, 0, 256);
                                                _resucc = false;
                                                waite = false;
                                                try
                                                {
                                                    if (UsbPort != null && UsbPort.SpecifiedDevice != null)
                                                    {
                                                        UsbPort.SpecifiedDevice.WriteData(data);
                                                        //设备在线
                                                        WriteLog.WriteMessage("重发1：" + dd);
                                                    }
                                                    else
                                                    {
                                                        SetOnlineState(_write);
                                                        continue;
                                                    }
                                                }
                                                catch
                                                {
                                                    SetOnlineState(_write);
                                                    continue;
                                                }

                                                // The resend waits with the same timeout as the
                                                // first attempt.
                                                DateTime _startTime = System.DateTime.Now;
                                                bool replied = false;
                                                while (_startTime.AddMilliseconds(timeout) > System.DateTime.Now)
                                                {
                                                    Thread.Sleep(1);
                                                    if (_resucc)
                                                    {
                                                        // The "timeout 1" log is written only when no reply
                                                        // arrived.
                                                        replied = true;
                                                        break;
                                                    }
                                                }

                                                handled = System.DateTime.Now.AddMilliseconds(5000);
                                                while (handled > System.DateTime.Now)
                                                {
                                                    if (!waite)
                                                    {
                                                        break;
                                                    }
                                                    Thread.Sleep(1);
                                                }

                                                // Still no matching reply after the resend, so the
                                                // device is treated as offline.
                                                if (!_resucc)
                                                {
                                                    if (!replied)
                                                    {
                                                        string ss = CCommon.ByteToString(data, data.Length);
                                                        WriteLog.WriteMessage("发送数据：" + ss + "接收超时1");
                                                    }

                                                    SetOnlineState(_write);

                                                }
                                            }
                                            else
                                            {
                                                WriteLog.WriteMessage("发送数据：" + dd + "接收超时2");
                                                SetOnlineState(_write);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The exception is logged only while the connected flag is
                                        // still set; SetOnlineState then drops everything queued.
                                        if (_usbConnected)
                                            WriteLog.WriteMessage(ex.ToString());
                                        Application.DoEvents();
                                        SetOnlineState(_write);
                                    }
                                }
                        }
                        else
                        {
                            // Frames queued while disconnected are discarded. _write still holds
                            // the last frame sent, so the update or load failure events follow
                            // that frame's command byte.
                            SetOnlineState(_write);
                        }

                        Thread.Sleep(2);
                    }
                    Thread.Sleep(2);
                }
            }
            catch
            {
                // After an exception that escapes the loop, Send returns and the worker ends;
                // SendThreadStart is needed to send again.
                SetOnlineState(_write);
            }
        }

        /// <summary>
        /// Checks a frame's CRC: DataOpt.CalcCrc runs over the Datalen payload bytes starting at
        /// index 6 and is compared with the last byte of the array. Callers pass an array cut to
        /// exactly 6 + Datalen + 1 bytes. An array too short for the copy throws, which is logged
        /// and gives false.
        /// </summary>
        public static bool IsFrameIntegrity(byte[] buffer, int Datalen)
        {
            try
            {
                byte[] needCrcData = new byte[Datalen];
                Array.Copy(buffer, 6, needCrcData, 0, Datalen);

                byte rec_CRC = buffer[buffer.Length - 1];

                byte calCRC = DataOpt.CalcCrc(needCrcData);
                return rec_CRC == calCRC;
            }
            catch (Exception ex)
            {
                WriteLog.WriteMessage("IsFrameIntegrity异常：" + ex);
                return false;
            }
        }

        /// <summary>
        /// Copies len bytes from starIndex in reverse order; for bytes 0x12, 0x34 at starIndex it
        /// gives { 0x34, 0x12 }. Gives null when frame ends before starIndex + len.
        /// </summary>
        public static byte[] GetByteData(byte[] frame, int starIndex, int len)
        {
            byte[] b = new byte[len];
            if (frame.Length < starIndex + len)
                return null;
            //帧中字节序倒一下
            for (int i = 0; i < len; i++)
            {
                b[len - 1 - i] = frame[starIndex + i];
            }
            return b;
        }

        /// <summary>
        /// Runs Send on a new BackgroundWorker; each call starts another worker.
        /// </summary>
        public static void SendThreadStart()
        {
            bWorker = new BackgroundWorker();
            bWorker.DoWork += new DoWorkEventHandler(bWorker_DoWork);
            bWorker.WorkerSupportsCancellation = true;
            bWorker.RunWorkerAsync();
        }
        static void bWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Send();
        }
        /// <summary>
        /// Stopping rests on _stop, which Send checks only at the top of each outer pass, so a
        /// frame already in flight finishes its waits first.
        /// </summary>
        public static void SendThreadClose()
        {
            try
            {
                _stop = true;
                if (bWorker != null && bWorker.IsBusy)
                    bWorker.CancelAsync();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raises the update-failure event for command 0x08 and the load-failure event for 0x40. It
        /// then drops all queued frames, closes the port and raises DevDisconnect. data is null when
        /// no frame has been sent yet.
        /// </summary>
        public static void SetOnlineState(byte[] data)
        {
            if (data != null && data[3] == 0x08)
            {
                if(OnUpdateFail != null)
                    OnUpdateFail(new DevDisconnectEventArgs(data));

            }
            if (data != null && data[3] == 0x40)
            {
                if (OnSpeLoadFail != null)
                    OnSpeLoadFail(new DevDisconnectEventArgs(data));

            }
            // Clearing the queue before closing lets Send's inner loop end after a failed frame
            // instead of writing the rest.
            DevFrameList.Clear();
            // The port is closed only while the flag is set, so later calls just clear the queue
            // and raise DevDisconnect again.
            if(_usbConnected)
                CloseUSB();
            if(DevDisconnect != null)
                DevDisconnect(new DevDisconnectEventArgs(data));
        }
        //创建USB接口对象
        public static bool USBConect()
        {
            CloseUSB();
            UsbPort = new UsbHidPort();
            UsbPort.VendorId = USB_VENDOR_ID;
            UsbPort.ProductId = USB_PRODUCT_ID;
            //采用闪测控制板指定的接口0x100,10进制256
            UsbPort.PreferredInterface = 0x100;
            UsbPort.CheckDevicePresent();
            if (UsbPort.SpecifiedDevice == null)
                return false;
            UsbPort.SpecifiedDevice.DataRecieved += new DataRecievedEventHandler(usb_OnDataRecieved);
            _resucc = true;
            _stop = false;
            _usbConnected = true;
            return true;
        }

        /// <summary>
        /// The flag is cleared first so Send stops writing even when no device is open. UsbPort is
        /// set to null only when it had a device to dispose.
        /// </summary>
        public static void CloseUSB()
        {
            _usbConnected = false;
            if (UsbPort == null)
                return;
            if (UsbPort.SpecifiedDevice == null)
                return;
            UsbPort.SpecifiedDevice.Dispose();
            UsbPort = null; 
        }

        /// <summary>
        /// Handles a removal notice by closing the port, which also clears the connected flag.
        /// </summary>
        private static void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            CloseUSB();
        }

        //usb接收数据事件
        static void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            byte[] data = args.data;
            if (data == null)
            {
                string ds = _write == null ? "" : CCommon.ByteToString(_write, _write.Length);
                WriteLog.WriteMessage("下位机返回数据为空：" + ds);
                Array.Clear(buffer, 0, 256);
                received_count = 0;
                return;
            }

            // A chunk that would overflow the 256 bytes drops everything: with 250 bytes held, a
            // 64-byte chunk resets the buffer.
            if ((received_count + data.Length) > buffer.Length)
            {
                string ds = _write == null ? "" : CCommon.ByteToString(_write, _write.Length);
                WriteLog.WriteMessage("数据超出范围：" + ds);
                Array.Clear(buffer, 0, 256);
                received_count = 0;
                return;
            }

            // At the start of a frame, bytes before the first 0x5A are skipped; a chunk with no
            // 0x5A is dropped.
            if (received_count == 0)
            {
                //查找帧头位置5a5a
                int index = Array.IndexOf(data, Convert.ToByte("5A",16));
                if (index >= 0)
                {
                    Array.Copy(data, index, buffer, received_count, data.Length - index);
                    received_count += data.Length - index;
                }
            }
            else
            {
                Array.Copy(data, 0, buffer, received_count, data.Length);
                received_count += data.Length;
            }
            // The caller's chunk array is zeroed once copied.
            Array.Clear(data, 0, data.Length);

            // Byte 5, the payload length, is needed to know the full frame size.
            if (received_count < 6)
                return;
            
            byte[] frameHeader = new byte[2]{buffer[0],buffer[1]};

            string str = CCommon.ByteArrToStr(frameHeader, 2);
            UInt16 u = Convert.ToUInt16(str, 16);

            // The first two bytes, read through CCommon.ByteArrToStr and parsed as hex, must give
            // 0x5A5A; otherwise the buffer is discarded and reassembly restarts.
            if (frameHeader == null || u != 0x5A5A)
            {
                string ss = _write == null ? "" : CCommon.ByteToString(_write, _write.Length);
                string ds = CCommon.ByteToString(buffer, (int)received_count);
                WriteLog.WriteMessage("帧头不正确,发送：" + ss + "\n\r接收：" + ds);
                Array.Clear(buffer, 0, 256);
                received_count = 0;
            }
            else
            {
                byte frameLen = buffer[5];

                // With a payload length of 4, len is 6 + 4 + 1 = 11: payload at indexes 6 to 9,
                // CRC at index 10.
                int len = 6 + frameLen + 1;
                // Frame not complete yet; later chunks add to it.
                if (len > received_count)
                    return;
                byte[] result = new byte[len];
                Array.Copy(buffer, 0, result, 0, len);
                if (IsFrameIntegrity(result, frameLen))
                {
                    // The whole buffer is cleared, so any bytes received past this frame are
                    // dropped.
                    Array.Clear(buffer, 0, 256);
                    received_count = 0;
                    // waite is set before _resucc so that Send, once it sees the reply, still
                    // finds waite true and waits for MReceiveData to return before sending the
                    // next frame.
                    waite = true;
                    if (_write != null && result != null && _write[3] == result[3])
                    {
                        _resucc = true;
                    }
                    // Every frame that passes the CRC check is handed on, even one whose command
                    // byte does not match _write.
                    DataReceive.MReceiveData(_write, result);
                    waite = false;
                }
                else
                {
                    // A bad CRC leaves _resucc false, so Send times out and, for most commands,
                    // resends.
                    Array.Clear(buffer, 0, 256);
                    received_count = 0;
                    string ds = CCommon.ByteToString(result, len);
                    string ss = "";
                    if (_write != null)
                        ss = CCommon.ByteToString(_write, _write.Length);
                    WriteLog.WriteMessage("数据验证错误,发送：" + ss + "\n\r接收：" + ds);
                }
            }
        }

        /// <summary>
        /// Pauses or resumes the send loop between frames; a frame already being sent still
        /// finishes.
        /// </summary>
        public static void SetWait(bool wait)
        {
            waitOne = wait;
        }
    }
}
