/*
 * Holds the application's settings as auto-properties, and ObjHelper.SerializeObject writes the
 * whole object with BinaryFormatter, so every property's value is stored. Renaming or removing a
 * property changes the stored fields. An existing file may then fail to load, and
 * ObjHelper.DeserializeObject returns null.
 */
using System;

namespace DevOperate
{
    /// <summary>
    /// The application's settings, kept in SystemSet.dat beside the executable.
    /// </summary>
    [Serializable]
    public class SystemSet
    {
        public bool AutoScanDevice { get; set; }
        public bool AutoSave { get; set; }
        public bool OpenLastFile { get; set; }
        public int BaudRate { get; set; }
        public string Port { get; set; }
        public int PersonalColor { get; set; }
        public int NetWorkColor { get; set; }
        public int ShowTip { get; set; }
        public string SysLang { get; set; }
        public string AdminPw { get; set; }
        public string AdminName { get; set; }
        public string NormalPw { get; set; }
        public string NormalName { get; set; }
        public string DealersPw { get; set; }
        public string DealersName { get; set; }
        public string FacUserPw { get; set; }
        public string FacUserName { get; set; }
    }
}
