// Stand-in for the USB audio device itself (VID 2D99, PID B002) behind the HID stand-in
// (UsbHid.cs). It speaks the protocol written down in DevOperate's DataOpt and DataReceive: it
// keeps what each write sends and returns it on the matching read, reports its parameter set
// (0x36, kind 0x5B) after a sound-mode (0x31) or parameter-set (0x37) write, works out levels
// from its volumes and mutes, restores its defaults, answers the probe and acks the
// firmware-update (0x08) and clip-upload (0x40) steps. Its state lives as long as the process.
using System;
using System.Collections.Generic;

namespace Stubs
{
    static class HidDevice
    {
        public const int VendorId = 0x2D99, ProductId = 0xB002;
        const byte Protocol = 0x01, KindSet = 0x02, KindReport = 0x5B, Ok = 0x88, Fail = 0x44;

        // The sound mode and its parameters, in the 0x36 layout, with the EqMode after the gains.
        const int Md = 0, MicVol = 1, AccVol = 2, MicAdd = 3, AccAdd = 4, Noise = 5, NoiseLevel = 6,
            RevVol = 7, Delay = 8, Gains = 12, VolParLen = 22, EqMode = 22;
        static readonly byte[] Defaults = { 1, 12, 12, 0, 0, 0, 6, 8, 6, 0, 0, 0, 24, 24, 24, 24, 24, 24, 24, 24, 24, 24, 0 };
        static byte[] par = (byte[])Defaults.Clone();
        static byte musical = 10, micMute, accMute, getSet;
        // Pid, then the versions of the device, main chip, decoder chip and sound chip.
        static readonly byte[] info = { 0x01, 1, 0, 3, 1, 2, 0, 1, 1, 0, 1, 0, 5 };
        static int updStep, upSlot;
        static long updSize, updGot, upGot;
        static readonly object sync = new object();

        /// <summary>The frames the device sends in answer to one frame written to it.</summary>
        public static List<byte[]> Handle(byte[] f)
        {
            List<byte[]> answers = new List<byte[]>();
            // A frame with a bad header, protocol byte, length or CRC is ignored.
            if (f.Length < 7 || f[0] != 0x5A || f[1] != 0x5A || f[2] != Protocol || f.Length != 7 + f[5] || Crc(f, 6, f[5]) != f[f.Length - 1])
                return answers;
            byte fun = f[3], kind = f[4];
            byte[] p = new byte[f[5]];
            Array.Copy(f, 6, p, 0, p.Length);
            bool set = kind == KindSet, report = false;
            byte[] a = null;
            byte error = 0;
            lock (sync)
            {
                try
                {
                    switch (fun)
                    {
                        case 0x03: a = new byte[] { p[0], 0x01 }; break;
                        case 0x08: a = Update(p); break;
                        case 0x40: a = Upload(p); break;
                        case 0x20: a = info; break;
                        case 0x21: a = new byte[] { 100 }; break;    // battery %
                        case 0x23: case 0x24: case 0x25: a = new byte[] { 0x01 }; break;  // BLE on, LED mode 1, LED on
                        case 0x22:
                            if (set)
                            {
                                par[MicVol] = p[0]; par[AccVol] = p[1]; musical = p[2]; par[MicAdd] = p[3]; par[AccAdd] = p[4];
                                micMute = p[5]; accMute = p[6]; par[Noise] = p[7]; par[NoiseLevel] = p[8];
                            }
                            a = new[] { par[MicVol], par[AccVol], musical, par[MicAdd], par[AccAdd], micMute, accMute, par[Noise], par[NoiseLevel] };
                            break;
                        case 0x26: a = new[] { Level(par[AccVol], accMute), Level(par[MicVol], micMute), Level(musical, 0) }; break;
                        case 0x27:
                            byte mode = par[Md];
                            par = (byte[])Defaults.Clone();
                            par[Md] = mode;
                            a = Part(par, 0, VolParLen);
                            break;
                        case 0x30:
                            if (set)
                            {
                                par[EqMode] = p[0];
                                Array.Copy(p, 1, par, Gains, 10);
                            }
                            a = new byte[11];
                            a[0] = par[EqMode];
                            Array.Copy(par, Gains, a, 1, 10);
                            break;
                        case 0x31:
                            if (set) par[Md] = p[0];
                            report = set;
                            a = new[] { par[Md] };
                            break;
                        case 0x33:
                            if (set) { par[RevVol] = p[0]; par[Delay] = p[1]; }
                            a = new[] { par[RevVol], par[Delay] };
                            break;
                        case 0x36 when !set: a = Part(par, 0, VolParLen); break;
                        case 0x37 when set:
                            Array.Copy(p, 1, par, 1, VolParLen - 1);
                            report = true;
                            break;
                        case 0x41:
                            if (set) getSet = p[0];
                            a = new[] { getSet };
                            break;
                        default: error = 0x05; break;   // COMM_FUN_ERROR
                    }
                }
                catch (Exception ex) when (ex is IndexOutOfRangeException || ex is ArgumentException)
                {
                    error = 0x01;   // DATA_ERROR: payload too short
                    report = false;
                }
                // A write is acked with 00 (NO_ERROR); the update and upload steps carry their own status.
                if (error != 0 || (set && fun != 0x08 && fun != 0x40))
                    a = new[] { error };
                answers.Add(Frame(fun, kind, a));
                if (report)
                    answers.Add(Frame(0x36, KindReport, Part(par, 0, VolParLen)));
            }
            return answers;
        }

        static byte Level(byte vol, byte mute)
        {
            return (byte)(mute != 0 ? 0 : Math.Min(9, (vol * 9 + 10) / 20));
        }

        /// <summary>Firmware update: start, size, data, all sent, done; a step-5 frame with another step number aborts.</summary>
        static byte[] Update(byte[] p)
        {
            byte step = p[0];
            if (p.Length == 2 && p[1] == 0x66 && step != 5)
            {
                updStep = 0;
                return new byte[] { 0, Ok };
            }
            bool ok;
            switch (step)
            {
                case 1: ok = p[1] >= 1 && p[1] <= 3 && p[2] == 0x11; break;
                case 2: updSize = (long)p[2] << 24 | (long)p[3] << 16 | (long)p[4] << 8 | p[5]; updGot = 0; ok = updStep == 1; break;
                case 3: updGot += p[1]; ok = updStep >= 2 && updStep <= 3 && p.Length == 2 + p[1] && updGot <= updSize; break;
                case 4: ok = updStep == 3 && p[1] == 0x33 && updGot == updSize; break;
                case 5: ok = updStep == 4; break;
                default: ok = false; break;
            }
            updStep = ok ? step : 0;
            return new byte[] { step, ok ? Ok : Fail };
        }

        /// <summary>Clip upload into slot 1..6: start, data, closing frame [2, 1, 102] (answered as step 3); step 3 aborts.</summary>
        static byte[] Upload(byte[] p)
        {
            byte step = p[0];
            bool ok;
            if (step == 1)
            {
                upSlot = p[1] >= 1 && p[1] <= 6 ? p[1] : 0;
                upGot = 0;
                ok = upSlot != 0;
            }
            else if (step == 2 && p.Length == 3 && p[1] == 1 && p[2] == 102)
            {
                ok = upSlot != 0 && upGot > 0;
                upSlot = 0;
                step = 3;
            }
            else if (step == 2)
            {
                ok = upSlot != 0 && p.Length == 2 + p[1];
                upGot += p[1];
            }
            else
            {
                ok = step == 3;
                upSlot = 0;
            }
            return new byte[] { step, ok ? Ok : Fail };
        }

        static byte[] Part(byte[] src, int start, int len)
        {
            byte[] r = new byte[len];
            Array.Copy(src, start, r, 0, len);
            return r;
        }

        static byte[] Frame(byte fun, byte kind, byte[] payload)
        {
            byte[] f = new byte[7 + payload.Length];
            f[0] = 0x5A; f[1] = 0x5A; f[2] = Protocol; f[3] = fun; f[4] = kind; f[5] = (byte)payload.Length;
            payload.CopyTo(f, 6);
            f[f.Length - 1] = Crc(f, 6, payload.Length);
            return f;
        }

        /// <summary>CRC-8, polynomial 0x07, initial 0.</summary>
        static byte Crc(byte[] data, int start, int len)
        {
            int crc = 0;
            for (int k = start; k < start + len; k++)
            {
                crc ^= data[k];
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1;
            }
            return (byte)crc;
        }
    }
}
