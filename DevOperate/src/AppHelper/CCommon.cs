using System.IO;
using System.Text;
using System.Windows.Forms;
using DevOperate;

namespace AppHelper
{
    /// <summary>
    /// Hex text of frames for the logs and the frame-header check, and saving the settings.
    /// </summary>
    public static class CCommon
    {
        /// <summary>
        /// The first len bytes as hex separated by spaces, e.g. "5A 5A 01".
        /// </summary>
        public static string ByteToString(byte[] data, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len && i < data.Length; i++)
                sb.Append(i == 0 ? "" : " ").Append(data[i].ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// The first len bytes as hex without separators, e.g. 5A 5A gives "5A5A".
        /// </summary>
        public static string ByteArrToStr(byte[] data, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len && i < data.Length; i++)
                sb.Append(data[i].ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// Writes CSysMess.SystemSet to SystemSet.dat beside the executable; AppCommon.InitiSystemSet
        /// reads it back.
        /// </summary>
        public static void SaveSystemSet()
        {
            File.WriteAllBytes(Application.StartupPath + "\\SystemSet.dat", ObjHelper.SerializeObject(CSysMess.SystemSet));
        }
    }
}
