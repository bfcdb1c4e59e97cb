// Stand-in for user32's RegisterHotKey/UnregisterHotKey (system-wide hot keys, Windows only).
// While the application has focus, a registered key pressed with its modifiers (none for
// KeyModifiers.None) reaches the registered window's WndProc as WM_HOTKEY (0x0312, WParam = id,
// LParam = modifiers | key << 16) instead of reaching the focused control. A key combination is
// taken by one registration at a time.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stubs
{
    public static class User32
    {
        private class HotKeyReg
        {
            public IntPtr HWnd;
            public int Id;
            public uint Modifiers, Vk;
        }

        private static readonly List<HotKeyReg> Regs = new List<HotKeyReg>();
        private static KeyFilter _filter;

        public static bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk)
        {
            lock (Regs)
            {
                if (Regs.Exists(r => r.Modifiers == fsModifiers && r.Vk == vk))
                    return false;
                Regs.Add(new HotKeyReg { HWnd = hWnd, Id = id, Modifiers = fsModifiers, Vk = vk });
                // One filter for the application (Mono's WinForms runs every filter for every thread).
                if (_filter == null)
                    Application.AddMessageFilter(_filter = new KeyFilter());
            }
            return true;
        }

        public static bool UnregisterHotKey(IntPtr hWnd, int id)
        {
            lock (Regs)
                return Regs.RemoveAll(r => r.HWnd == hWnd && r.Id == id) > 0;
        }

        private class KeyFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x0100 && m.Msg != 0x0104) // WM_KEYDOWN, WM_SYSKEYDOWN
                    return false;
                Keys held = Control.ModifierKeys;
                uint mods = ((held & Keys.Alt) != 0 ? 1u : 0) | ((held & Keys.Control) != 0 ? 2u : 0) | ((held & Keys.Shift) != 0 ? 4u : 0);
                uint vk = (uint)m.WParam.ToInt64() & 0xFFFF;
                HotKeyReg reg;
                lock (Regs)
                    reg = Regs.Find(r => r.Modifiers == mods && r.Vk == vk);
                Control target = reg == null ? null : Control.FromHandle(reg.HWnd);
                if (target == null)
                    return false;
                Message hot = Message.Create(reg.HWnd, 0x0312, (IntPtr)reg.Id, (IntPtr)(mods | vk << 16));
                target.WindowTarget.OnMessage(ref hot);
                return true;
            }
        }
    }
}
