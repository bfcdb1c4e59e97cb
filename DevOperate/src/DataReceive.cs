using System;

namespace DevOperate
{
    /// <summary>
    /// Takes each frame the device sends (UsbDataSend calls MReceiveData with the frame in flight
    /// and the frame received), keeps its block in CSysMess.Dm and raises the events. Answers
    /// (layouts in DataOpt):
    ///   0x03 probe (sub 0x11): [0x11, 0x01], 0x01 = ready: OnLineState(Online) only.
    ///   0x08 update step: [Step, status]: OnUpdate only. Status 0x88 ok, 0x11 low battery (step 1);
    ///        an abort is answered with step 0.
    ///   0x26 level poll (sub 0x01): [Acc, Mic, Musical] 0..9 into Dm.Level: OnLevelRecieved only.
    ///   0x27 restore defaults (sub 0x01): the device's default DevVolPar block (it keeps its sound
    ///        mode) into Dm.VolPar: OnDataRecieved.
    ///   0x40 clip upload step: [Step, status 0x88 ok]; the closing data frame is answered with
    ///        step 3: OnDataRecieved.
    ///   block read (kind 0x01) or report (kind 0x5B): the block into Dm: OnDataRecieved.
    ///   write (kind 0x02): [0x00] (CSysMess.Err code, NO_ERROR); nothing kept: OnDataRecieved.
    /// After a write of 0x31 (sound mode) or 0x37 the device reports its DevVolPar (0x36, 0x5B).
    /// </summary>
    public static class DataReceive
    {
        public delegate void DevOnRecHandler(DevOnDataRecievedEventArgs args);
        public delegate void DevOnLineHandler(DevOnLineEventArgs args);
        public delegate void OnLevelRecievedHandler(OnLevelRecievedEventArgs args);

        public static event DevOnRecHandler OnDataRecieved;
        public static event DevOnRecHandler OnUpdate;
        public static event DevOnLineHandler OnLineState;
        public static event OnLevelRecievedHandler OnLevelRecieved;

        public static void MReceiveData(byte[] sendFrame, byte[] recFrame)
        {
            byte funId = recFrame[3];
            byte[] p = new byte[recFrame[5]];
            Array.Copy(recFrame, 6, p, 0, p.Length);
            DevOnDataRecievedEventArgs args = new DevOnDataRecievedEventArgs() { FunId = funId, RecData = recFrame };
            if (funId == 0x03)
            {
                if (OnLineState != null)
                    OnLineState(new DevOnLineEventArgs() { Online = p.Length > 1 && p[1] == 0x01 });
                return;
            }
            if (funId == 0x08)
            {
                if (OnUpdate != null)
                    OnUpdate(args);
                return;
            }
            if (recFrame[4] != DataOpt.KindSet)
                Keep(funId, p);
            if (funId == (byte)GetFunId.音量电平检测)
            {
                if (OnLevelRecieved != null)
                    OnLevelRecieved(new OnLevelRecievedEventArgs());
                return;
            }
            if (OnDataRecieved != null)
                OnDataRecieved(args);
        }

        static void Keep(byte funId, byte[] p)
        {
            DevMess dm = CSysMess.Dm;
            switch (funId)
            {
                case 0x20 when p.Length >= 13:
                    dm.Info = new DevInfo() { Pid = p[0], DevVer = Ver(p, 1), MchipVer = Ver(p, 4), DeChipVer = Ver(p, 7), SoudChipVer = Ver(p, 10) };
                    break;
                case 0x22 when p.Length >= 9:
                    dm.VolStat = new DevVolStat() { MicVol = p[0], AccVol = p[1], Musical = p[2], MicAdd = p[3], AccAdd = p[4], MicMute = p[5], AccMute = p[6], Noise = p[7], NoiseLevel = p[8] };
                    break;
                case 0x26 when p.Length >= 3:
                    dm.Level = new DevLevel() { Acc = p[0], Mic = p[1], Musical = p[2] };
                    break;
                case 0x30 when p.Length >= 11:
                    dm.EqPar = new DevEqPar() { EqMode = p[0], EqGains = Gains(p, 1) };
                    break;
                case 0x31 when p.Length >= 1:
                    dm.VolMode = new DevVolMode() { Mode = p[0] };
                    break;
                case 0x33 when p.Length >= 2:
                    dm.RevPar = new DevRevPar() { RevVol = p[0], Delay = p[1] };
                    break;
                case 0x27 when p.Length >= 22:
                case 0x36 when p.Length >= 22:
                    dm.VolPar = new DevVolPar()
                    {
                        SoundMd = p[0], MicVol = p[1], AccVol = p[2], MicAdd = p[3], AccAdd = p[4], Noise = p[5], NoiseLevel = p[6],
                        RevVol = p[7], Delay = p[8], Dodge = p[9], AccIn = p[10], LstWetDry = p[11], EqGains = Gains(p, 12)
                    };
                    break;
            }
        }

        static string Ver(byte[] p, int i)
        {
            return p[i] + "." + p[i + 1] + "." + p[i + 2];
        }

        static DevEqGains Gains(byte[] p, int i)
        {
            DevEqGains g = new DevEqGains();
            for (int k = 0; k < g.Gains.Length; k++)
                g.Gains[k] = p[i + k];
            return g;
        }
    }
}
