namespace DevOperate
{
    // Function ids and sub bytes of the device protocol (see DataOpt for the frames and blocks).

    /// <summary>
    /// The blocks that AppCommon.GetDevPar reads after connecting (with 0x30 DevEqPar last); each
    /// value is the block's function id.
    /// </summary>
    public enum devpartype : byte
    {
        Dp_DevOpHis = 0x20,         // DevInfo
        Dp_CurDevType = 0x21,       // DevBatStat
        Dp_CurCslFlag = 0x23,       // DevBleStat
        Dp_SelLangType = 0x24,      // DevLedMode
        Dp_ValFilterFunFlag = 0x25, // DevLedStat
        Dp_CslDtBackIp = 0x31,      // DevVolMode
        Dp_CslDtBaudRate = 0x22,    // DeVolStat
        Dp_CslDtFunFlag = 0x33,     // DevRevPar
        Dp_CurModIndex = 0x36,      // DevVolPar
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
