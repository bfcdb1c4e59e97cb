using System;

namespace DevOperate
{
    /// <summary>
    /// Builds the frames of the device protocol; Send* queue them on UsbDataSend.DevFrameList.
    /// Frame: 5A 5A | [2] protocol 0x01 | [3] function id | [4] kind | [5] payload length N |
    /// [6..6+N) payload | CalcCrc(payload). Kind 0x01 read (payload: one sub byte), 0x02 write
    /// (payload: the block); the device answers with the same id and kind, and sends a change of
    /// its own with kind 0x5B. The device sends in 64-byte HID reports; a frame may span several.
    /// Blocks (read answer, write payload and report alike; Gains = 10 bytes, steps 0..48):
    ///   0x20 DevInfo     Pid, DevVer, MchipVer, DeChipVer, SoudChipVer (each version 3 bytes: x, y, z)
    ///   0x21 DevBatStat, 0x23 DevBleStat, 0x24 DevLedMode, 0x25 DevLedStat: one state byte, not kept
    ///   0x22 DevVolStat   MicVol, AccVol, Musical, MicAdd, AccAdd, MicMute, AccMute, Noise, NoiseLevel
    ///   0x30 DevEqPar    EqMode, Gains
    ///   0x31 DevVolMode  Mode
    ///   0x33 DevRevPar   RevVol, Delay
    ///   0x36 DevVolPar   read and report; 0x37 write (the device keeps its own SoundMd):
    ///                    SoundMd, MicVol, AccVol, MicAdd, AccAdd, Noise, NoiseLevel, RevVol, Delay,
    ///                    Dodge, AccIn, LstWetDry, Gains
    ///   0x41 GetSet      Val
    /// Steps (write payloads, byte by byte): 0x40 clip upload: 1 start [1, Index 1..6], 2 data
    /// [2, DataLen, Data] (the closing one is [2, 1, 102]), 3 abort [3, Completed 68]. 0x08 firmware
    /// update: [1, Chip, Ready 0x11], [2, SetSize, Size1..Size4 (MSB first)], [3, DataLen, Data],
    /// [4, SendCompleted 0x33], [5, Completed 0x66] (a failing step number in place of 5 aborts).
    /// DataReceive lists the answers.
    /// </summary>
    public static class DataOpt
    {
        public const byte Protocol = 0x01, KindGet = 0x01, KindSet = 0x02, KindReport = 0x5B;

        public static byte[] BuildGet(byte funId, byte sub)
        {
            return Build(funId, KindGet, new byte[] { sub });
        }

        public static void SendGet(byte funId, byte sub)
        {
            UsbDataSend.DevFrameList.Enqueue(BuildGet(funId, sub));
        }

        public static void SendSet(byte funId, object par)
        {
            UsbDataSend.DevFrameList.Enqueue(Build(funId, KindSet, ToBytes(par)));
        }

        public static byte[] BuildSpeSet(byte funId, SpecStep2 step)
        {
            return Build(funId, KindSet, Join(new byte[] { step.Step, step.DataLen }, step.Data));
        }

        public static byte[] BuildUpdate(byte funId, UpdateStep3 step)
        {
            return Build(funId, KindSet, Join(new byte[] { step.Step, step.DataLen }, step.Data));
        }

        /// <summary>CRC-8 (polynomial 0x07, initial 0) of the payload.</summary>
        public static byte CalcCrc(byte[] data)
        {
            int crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1;
            }
            return (byte)crc;
        }

        static byte[] Build(byte funId, byte kind, byte[] payload)
        {
            byte[] f = new byte[7 + payload.Length];
            f[0] = 0x5A; f[1] = 0x5A; f[2] = Protocol; f[3] = funId; f[4] = kind; f[5] = (byte)payload.Length;
            Array.Copy(payload, 0, f, 6, payload.Length);
            f[f.Length - 1] = CalcCrc(payload);
            return f;
        }

        static byte[] ToBytes(object par)
        {
            switch (par)
            {
                case DevVolMode m: return new[] { m.Mode };
                case DevVolStat s: return new[] { s.MicVol, s.AccVol, s.Musical, s.MicAdd, s.AccAdd, s.MicMute, s.AccMute, s.Noise, s.NoiseLevel };
                case DevRevPar r: return new[] { r.RevVol, r.Delay };
                case DevEqPar e: return Join(new[] { e.EqMode }, Bytes(e.EqGains.Gains));
                case DevVolPar v:
                    return Join(new[] { v.SoundMd, v.MicVol, v.AccVol, v.MicAdd, v.AccAdd, v.Noise, v.NoiseLevel,
                        v.RevVol, v.Delay, v.Dodge, v.AccIn, v.LstWetDry }, Bytes(v.EqGains.Gains));
                case GetSet g: return new[] { g.Val };
                case SpecStep1 s1: return new[] { s1.Step, s1.Index };
                case SpecStep3 s3: return new[] { s3.Step, s3.Completed };
                case UpdateStep1 u1: return new[] { u1.Step, u1.Chip, u1.Ready };
                case UpdateStep2 u2: return new[] { u2.Step, u2.SetSize, u2.Size1, u2.Size2, u2.Size3, u2.Size4 };
                case UpdateStep4 u4: return new[] { u4.Step, u4.SendCompleted };
                case UpdateStep5 u5: return new[] { u5.Step, u5.Completed };
            }
            throw new ArgumentException("No frame layout for " + par);
        }

        static byte[] Bytes(int[] gains)
        {
            return Array.ConvertAll(gains, g => (byte)g);
        }

        static byte[] Join(byte[] head, byte[] tail)
        {
            byte[] r = new byte[head.Length + tail.Length];
            head.CopyTo(r, 0);
            tail.CopyTo(r, head.Length);
            return r;
        }
    }
}
