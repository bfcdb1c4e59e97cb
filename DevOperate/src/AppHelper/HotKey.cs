// System-wide hot keys: user32's RegisterHotKey/UnregisterHotKey. The registered window gets
// WM_HOTKEY (0x0312) with WParam = id when the key is pressed.
using System;
using System.Windows.Forms;
using Stubs;

namespace AppHelper
{
    public class HotKey
    {
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

        public static bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk)
        {
            return User32.RegisterHotKey(hWnd, id, (uint)fsModifiers, (uint)vk);
        }

        public static bool UnregisterHotKey(IntPtr hWnd, int id)
        {
            return User32.UnregisterHotKey(hWnd, id);
        }
    }
}
