using System;

namespace DevOperate
{
    // The device's parameter blocks as CSysMess.Dm holds them; DataOpt gives their byte layout.

    /// <summary>The ten equaliser band gains, in slider steps 0..48 (24 = 0 dB).</summary>
    [Serializable]
    public class DevEqGains
    {
        public int[] Gains { get; set; } = new int[10];
    }

    [Serializable]
    public class DevEqPar
    {
        public DevEqGains EqGains { get; set; } = new DevEqGains();
        public byte EqMode { get; set; }
    }

    /// <summary>Reverb volume and delay (0..18).</summary>
    [Serializable]
    public class DevRevPar
    {
        public byte RevVol { get; set; }
        public byte Delay { get; set; }
    }

    [Serializable]
    public class DevBatStat { }

    [Serializable]
    public class DevBleStat { }

    /// <summary>Product id and firmware versions ("x.y.z").</summary>
    [Serializable]
    public class DevInfo
    {
        public byte Pid { get; set; }
        public string DevVer { get; set; }
        public string MchipVer { get; set; }
        public string DeChipVer { get; set; }
        public string SoudChipVer { get; set; }
    }

    [Serializable]
    public class DevLedMode { }

    [Serializable]
    public class DevLedStat { }

    /// <summary>Input levels, 0..9.</summary>
    [Serializable]
    public class DevLevel
    {
        public byte Acc { get; set; }
        public byte Mic { get; set; }
        public byte Musical { get; set; }
    }

    /// <summary>Volumes (0..20), mutes, noise gate and its level (0..18).</summary>
    [Serializable]
    public class DevVolStat
    {
        public byte MicVol { get; set; }
        public byte AccVol { get; set; }
        public byte Musical { get; set; }
        public byte MicAdd { get; set; }
        public byte AccAdd { get; set; }
        public byte MicMute { get; set; }
        public byte AccMute { get; set; }
        public byte Noise { get; set; }
        public byte NoiseLevel { get; set; }
    }

    /// <summary>The whole parameter set of a sound mode (SoundMd).</summary>
    [Serializable]
    public class DevVolPar
    {
        public byte SoundMd { get; set; }
        public byte MicVol { get; set; }
        public byte AccVol { get; set; }
        public byte MicAdd { get; set; }
        public byte AccAdd { get; set; }
        public byte Noise { get; set; }
        public byte NoiseLevel { get; set; }
        public byte RevVol { get; set; }
        public byte Delay { get; set; }
        public byte Dodge { get; set; }
        public byte AccIn { get; set; }
        public byte LstWetDry { get; set; }
        public DevEqGains EqGains { get; set; } = new DevEqGains();
    }

    [Serializable]
    public class DevVolMode
    {
        public byte Mode { get; set; }
    }

    /// <summary>User presets (volpar.vol): parallel arrays, slot i of mode Indexs[i].</summary>
    [Serializable]
    public class VolParSave
    {
        public byte[] Indexs;
        public string[] Names;
        public DevVolPar[] VolPars;
    }

    /// <summary>Equaliser presets (eqpar.eq): parallel arrays.</summary>
    [Serializable]
    public class EqParSave
    {
        public byte[] Indexs;
        public DevEqPar[] EqPars;
    }

    /// <summary>Reverb presets (revpar.rev); read, but nothing in it is used.</summary>
    [Serializable]
    public class RevParSave { }

    // Payloads of the writes: GetSet (0x41), clip upload steps (0x40), firmware update steps (0x08).

    public class GetSet { public byte Val { get; set; } }

    public class SpecStep1 { public byte Step { get; set; } public byte Index { get; set; } }

    public class SpecStep2 { public byte Step { get; set; } public byte DataLen { get; set; } public byte[] Data { get; set; } }

    public class SpecStep3 { public byte Step { get; set; } public byte Completed { get; set; } }

    public class UpdateStep1 { public byte Step { get; set; } public byte Chip { get; set; } public byte Ready { get; set; } }

    public class UpdateStep2
    {
        public byte Step { get; set; }
        public byte SetSize { get; set; }
        public byte Size1 { get; set; }
        public byte Size2 { get; set; }
        public byte Size3 { get; set; }
        public byte Size4 { get; set; }
    }

    public class UpdateStep3 { public byte Step { get; set; } public byte DataLen { get; set; } public byte[] Data { get; set; } }

    public class UpdateStep4 { public byte Step { get; set; } public byte SendCompleted { get; set; } }

    public class UpdateStep5 { public byte Step { get; set; } public byte Completed { get; set; } }

    // Event arguments.

    /// <summary>A reply or report: its function id and the whole frame.</summary>
    public class DevOnDataRecievedEventArgs : EventArgs
    {
        public byte FunId { get; set; }
        public byte[] RecData { get; set; }
    }

    public class DevOnLineEventArgs : EventArgs
    {
        public bool Online { get; set; }
    }

    /// <summary>New levels are in CSysMess.Dm.Level.</summary>
    public class OnLevelRecievedEventArgs : EventArgs { }

    /// <summary>The frame that failed.</summary>
    public class DevDisconnectEventArgs : EventArgs
    {
        public byte[] Data { get; private set; }
        public DevDisconnectEventArgs(byte[] data) { Data = data; }
    }
}
