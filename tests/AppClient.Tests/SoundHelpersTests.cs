/*
 * Checks AppHelper's sound and system helpers against their real effects: a timed recording is
 * saved as PCM and converted to an MP3 whose shell-reported length matches, a USB watcher reports
 * a removal naming the device and then its return, and a registered hot key arrives as a window
 * message. The USB test switches Stubs.DevicePlug.Plugged and restores it in finally. The hot-key
 * test calls MarkActive before SendKeys so that the keystroke reaches the form under Xvfb.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AppHelper;
using Shell32;
using Xunit;

[Collection("Device")]
public class SoundHelpersTests
{
    [Fact]
    public void RecordingIsSavedAsPcmAndConvertedToMp3OfItsLength()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var rec = new WavRecorder("pcm");
        Stopwatch clock = Stopwatch.StartNew();
        rec.Record();
        Thread.Sleep(2500);
        rec.Stop();
        double seconds = clock.Elapsed.TotalSeconds;
        string pcm = Path.Combine(dir, "temp.pcm");
        rec.Save(pcm);
        rec.Close();
        // The recorded length comes from the file size: bytes divided by the format's average
        // bytes per second. It may not exceed the wall-clock time around Record and Stop, and it
        // must reach at least 2.45 of the 2.5 s slept.
        double recorded = new FileInfo(pcm).Length / (double)WavRecorder.Format.AverageBytesPerSecond;
        Assert.InRange(recorded, 2.45, seconds);

        AudioConver.ConvertAudio(pcm, dir + "\\temp.mp3");
        Folder folder = new ShellClass().NameSpace(dir);
        // Column -1 of GetDetailsOf gives the item's info text, and the regex takes its first
        // h:mm:ss duration.
        string length = Regex.Match(folder.GetDetailsOf(folder.ParseName("temp.mp3"), -1), @"\d:\d{2}:\d{2}").Value;
        Assert.StartsWith("0:00:", length);
        // The MP3's whole seconds must lie between the PCM length truncated and that length plus
        // 0.2, truncated. For 2.5 s recorded, that is exactly 2.
        Assert.InRange(int.Parse(length.Substring(5)), (int)recorded, (int)(recorded + 0.2));
        Directory.Delete(dir, true);
    }

    [Fact]
    public void UnpluggingTheDeviceRaisesRemovalNamingIt()
    {
        string removed = null, inserted = null;
        USBControllerDevice[] devices = null;
        // One AutoResetEvent serves both handlers, so each WaitOne consumes one event: the removal
        // first, then the insertion.
        var events = new AutoResetEvent(false);
        var watcher = new UsbWatcher();
        Assert.True(watcher.AddUSBEventWatcher(
            (s, e) => { inserted = e.NewEvent.ClassPath.ClassName; events.Set(); },
            (s, e) => { removed = e.NewEvent.ClassPath.ClassName; devices = UsbWatcher.WhoUSBControllerDevice(e); events.Set(); },
            TimeSpan.FromMilliseconds(200)));
        try
        {
            Stubs.DevicePlug.Plugged = false;
            Assert.True(events.WaitOne(3000));
            Assert.Equal("__InstanceDeletionEvent", removed);
            // The removed devices must include one whose Dependent path contains both "2D99" and
            // "B002", compared in upper case.
            Assert.Contains(devices, d => d.Dependent.ToUpper().Contains("2D99") && d.Dependent.ToUpper().Contains("B002"));
            Stubs.DevicePlug.Plugged = true;
            Assert.True(events.WaitOne(3000));
            Assert.Equal("__InstanceCreationEvent", inserted);
        }
        finally
        {
            // Restored here as well, so that a failed assert doesn't leave the device unplugged
            // for later tests.
            Stubs.DevicePlug.Plugged = true;
            watcher.RemoveUSBEventWatcher();
        }
    }

    [Fact]
    public void HotKeyReachesItsWindowAsWmHotKey()
    {
        using (var form = new HotKeyForm())
        {
            form.Show();
            // Pumps messages so that the form's window exists and is shown before it is marked
            // active.
            Application.DoEvents();
            MarkActive(form);
            Assert.True(HotKey.RegisterHotKey(form.Handle, 7, HotKey.KeyModifiers.None, Keys.Q));
            SendKeys.SendWait("q");
            // Pumps messages every 10 ms until WndProc records an id or 3 s pass.
            for (Stopwatch clock = Stopwatch.StartNew(); form.HotKeyId < 0 && clock.ElapsedMilliseconds < 3000; Thread.Sleep(10))
                Application.DoEvents();
            // Unregistered before the id is checked, so a wrong or missing id doesn't leave Q
            // registered.
            Assert.True(HotKey.UnregisterHotKey(form.Handle, 7));
            Assert.Equal(7, form.HotKeyId);
        }
    }

    private class HotKeyForm : Form
    {
        /// <summary>
        /// Stays -1 until a hot-key message arrives.
        /// </summary>
        public int HotKeyId = -1;

        protected override void WndProc(ref Message m)
        {
            // 0x0312 is WM_HOTKEY; its WParam carries the id that was passed to RegisterHotKey.
            if (m.Msg == 0x0312)
                HotKeyId = m.WParam.ToInt32();
            base.WndProc(ref m);
        }
    }

    // Xvfb runs no window manager: the test marks the form active as one would (the root window's
    // _NET_ACTIVE_WINDOW), so that SendKeys types into it.
    private static void MarkActive(Form form)
    {
        IntPtr display = XOpenDisplay(IntPtr.Zero), window = form.Handle;
        // Writes the form's window as the single 32-bit item of the root window's
        // _NET_ACTIVE_WINDOW; mode 0 replaces any earlier value.
        XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref window, 1);
        XCloseDisplay(display);
    }

    [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
    [DllImport("libX11")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
    [DllImport("libX11")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
    [DllImport("libX11")] private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
    [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
}
