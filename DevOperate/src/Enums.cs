namespace DevOperate
{
    // Function ids and sub bytes of the device protocol (see DataOpt for the frames and blocks).

    /// <summary>
    /// The blocks that AppCommon.GetDevPar reads after connecting (with 0x30 DevEqPar last); each
    /// value is the block's function id.
    /// </summary>
    public enum devpartype : byte
    {
        Dp_DevInfo = 0x20,
        Dp_DevBatStat = 0x21,
        Dp_DevBleStat = 0x23,
        Dp_DevLedMode = 0x24,
        Dp_DevLedStat = 0x25,
        Dp_DevVolMode = 0x31,
        Dp_DevVolStat = 0x22,
        Dp_DevRevPar = 0x33,
        Dp_DevVolPar = 0x36,
    }

    /// <summary>Sub byte of a block read.</summary>
    public enum Displaytype : byte { DislayParam = 0x01 }

    public enum SetFunId : byte { 音量独立设置 = 0x22 }

    public enum GetFunId : byte { 音量电平检测 = 0x26, 功能恢复默认 = 0x27 }

    public enum GetSub : byte { 电平检测_电平值 = 0x01 }

    public enum Sub_Function : byte { 恢复默认_音效 = 0x01 }

    public enum ClientSetCode : byte { SET_EQPAR = 0x30 }

    /// <summary>GET_SETTINGID: the device's answer or report of its sound mode (DevVolMode).</summary>
    public enum ClientGetCode : byte { GET_SETTINGID = 0x31 }

    public class MC200ClientEnum
    {
        /// <summary>
        /// Ends of the two sound-mode ranges in which the equaliser is locked: the voice changers
        /// (31-35) and the electric-sound keys (41-52).
        /// </summary>
        public enum VolMode : byte { RESERB_1 = 31, VALUE_D2 = 35, SOUND = 41, SOUND_HP_Speaer_POWEROFF = 52 }
    }
}
