/*
 * Drives the program's main window through the AppWindow helpers, which run UI work on its thread
 * and wait for the dialogs that clicks open. The firmware test builds .bin files in a temp folder
 * and walks the update dialog through each refusal, a refused first step, two successful upgrades
 * and an unplugged device, using the stubbed USB layer (UsbDataSend, DataReceive, DevicePlug). The
 * About test reads two labels and then checks the state that btn_Min sets. The close test starts a
 * second copy of the program in its own folder and clicks its btn_Close through xdotool, then
 * checks the files it removes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using AppControl;
using DevOperate;
using Stubs;
using Xunit;

/// <summary>
/// The options menu's firmware update and About, the minimise and close buttons.
/// </summary>
[Collection("Program")]
public class UpdateAboutExitTests
{
    /// <summary>
    /// Reads a private instance field by name, such as a menu item the designer created on the
    /// form.
    /// </summary>
    static T Field<T>(object o, string name)
    {
        // GetField returns null for a name that is not there, so a mistyped name ends in a
        // NullReferenceException rather than a null result.
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    /// <summary>Picks the file through btn_BinPath's open file dialog.</summary>
    static void Choose(FrmUpdate u, string path)
    {
        // The assert below passes only once txt_Path shows the exact path, so a file dialog that
        // did not take the file fails here rather than at the later message check.
        AppWindow.PickFile(((SelectButton)AppWindow.Find(u, "btn_BinPath")).PerformClick, path);
        Assert.True(AppWindow.WaitFor(() => AppWindow.Find(u, "txt_Path").Text == path));
    }

    static string Bin(string dir, string name, byte pid, byte chip, byte flag, byte major, byte minor, byte patch, int size = 1000)
    {
        // Writes a 6-byte header (pid, chip, flag, major, minor, patch) followed by size bytes.
        // The body comes from a seeded Random, so every run gets the same bytes, and the header
        // then overwrites the first six.
        byte[] data = new byte[6 + size];
        new Random(1).NextBytes(data);
        new byte[] { pid, chip, flag, major, minor, patch }.CopyTo(data, 0);
        string path = Path.Combine(dir, name);
        File.WriteAllBytes(path, data);
        return path;
    }

    [Fact]
    public void Firmware_update_checks_the_file_runs_the_five_steps_and_reports_a_silent_device()
    {
        FrmMain m = AppWindow.Online();
        string dir = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // Windows open before the test are recorded, so the finally block closes only the ones
        // this test opened.
        Form[] open = AppWindow.Open<Form>();
        try
        {
            // The device (DevInfo): Pid 1, decoder chip (2) at 1.1.0.
            ToolStripMenuItem item = Field<ToolStripMenuItem>(m, "ts_CheckUpdate");
            FrmUpdate u = AppWindow.Opens<FrmUpdate>(item.PerformClick);
            SelectButton start = (SelectButton)AppWindow.Find(u, "btn_Update");
            // The first message comes from pressing start before a firmware type is picked. The
            // later ones come from a missing file and then from headers that each break one check.
            Assert.Equal("请选择要固件类型！", AppWindow.Message(start.PerformClick));
            // Ui is always given a lambda with a result, so actions hand back a dummy 0.
            AppWindow.Ui(() => { ((SelectButton)AppWindow.Find(u, "btn_2")).PerformClick(); return 0; });
            Assert.Equal("文件不存在！", AppWindow.Message(start.PerformClick));
            // pid.bin keeps chip 2 and version 1.2.0, which is newer than 1.1.0, and changes only
            // the pid to 2. The chip.bin file likewise changes only the chip to 3, so each message
            // can come from that one field.
            Choose(u, Bin(dir, "pid.bin", 2, 2, 2, 1, 2, 0));
            Assert.Equal("固件与产品类型不匹配！", AppWindow.Message(start.PerformClick));
            Choose(u, Bin(dir, "chip.bin", 1, 3, 2, 1, 2, 0));
            Assert.Equal("固件类型不匹配！", AppWindow.Message(start.PerformClick));
            // With 1.1.0 the file's version equals the device's and is not greater, so it is
            // refused. new.bin's 1.1.1 passes.
            Choose(u, Bin(dir, "old.bin", 1, 2, 2, 1, 1, 0));
            Assert.Equal("固件版本号需比机器固件版本大！", AppWindow.Message(start.PerformClick));
            string good = Bin(dir, "new.bin", 1, 2, 2, 1, 1, 1);
            Choose(u, good);
            // A device with a low battery refuses step 1 (the step-1 frame is held back and its answer
            // given through DataReceive): the start button is armed again for a retry.
            UsbDataSend.SetWait(true);
            try
            {
                Thread.Sleep(100);
                AppWindow.Ui(() => { start.PerformClick(); return 0; });
                Assert.Equal("低电量！", AppWindow.Message(() => DataReceive.MReceiveData(null, new byte[] { 0x5A, 0x5A, DataOpt.Protocol, 0x08, DataOpt.KindSet, 2, 1, 0x11, 0 })));
                Assert.True(AppWindow.Ui(() => start.Enabled && start.Text == "开始升级"));
            }
            finally
            {
                // The held frames are dropped before the wait is lifted, so the refused step-1
                // frame is not sent into the next upgrade.
                AppWindow.Ui(() => { UsbDataSend.DevFrameList.Clear(); return 0; });
                UsbDataSend.SetWait(false);
            }
            // 1000 bytes after the header: 5 data frames; the device acks step 4 only when it got them all.
            FrmMessBox box = AppWindow.Opens<FrmMessBox>(start.PerformClick);
            MyProgressBar bar = (MyProgressBar)AppWindow.Find(u, "pBar");
            // A 960-byte body makes exactly 4 full frames, so a frame holds 240 bytes, and 1000
            // bytes round up to 5 frames. The bar's maximum and value both reach the frame count.
            Assert.Equal(new object[] { "升级成功！", 5, 5 }, AppWindow.Ui(() => new object[] { AppWindow.Find(box, "lbl_Text").Text, bar.Maximum, bar.Value }));
            AppWindow.Ui(() => { box.Close(); return 0; });
            // The next upgrade only starts once the dialog has hidden and IsUpdate is clear.
            Assert.True(AppWindow.WaitFor(() => !u.Visible && !CSysMess.IsUpdate));

            // 960 bytes: exactly 4 full frames.
            u = AppWindow.Opens<FrmUpdate>(item.PerformClick);
            start = (SelectButton)AppWindow.Find(u, "btn_Update");
            AppWindow.Ui(() => { ((SelectButton)AppWindow.Find(u, "btn_2")).PerformClick(); return 0; });
            Choose(u, Bin(dir, "full.bin", 1, 2, 2, 1, 1, 1, 960));
            box = AppWindow.Opens<FrmMessBox>(start.PerformClick);
            bar = (MyProgressBar)AppWindow.Find(u, "pBar");
            Assert.Equal(new object[] { "升级成功！", 4, 4 }, AppWindow.Ui(() => new object[] { AppWindow.Find(box, "lbl_Text").Text, bar.Maximum, bar.Value }));
            AppWindow.Ui(() => { box.Close(); return 0; });
            Assert.True(AppWindow.WaitFor(() => !u.Visible && !CSysMess.IsUpdate));

            u = AppWindow.Opens<FrmUpdate>(item.PerformClick);
            start = (SelectButton)AppWindow.Find(u, "btn_Update");
            AppWindow.Ui(() => { ((SelectButton)AppWindow.Find(u, "btn_2")).PerformClick(); return 0; });
            Choose(u, good);
            // With the stub unplugged no answer comes back, which gives the no-response failure.
            // Closing the dialog afterwards leaves the device offline, as the wait below checks.
            DevicePlug.Plugged = false;
            Assert.Equal("硬件无响应返回数据，升级失败！", AppWindow.Message(start.PerformClick));
            AppWindow.Ui(() => { ((MyImageButton)AppWindow.Find(u, "btn_Close")).PerformClick(); return 0; });
            Assert.True(AppWindow.WaitFor(() => !u.Visible && !CSysMess.Dm.Online));
        }
        finally
        {
            // The forms are closed newest first, so a message box goes before the dialog that owns
            // it. The stub is plugged back in for the tests that follow.
            AppWindow.Ui(() => { foreach (Form f in AppWindow.Open<Form>().Except(open).Reverse()) f.Close(); return 0; });
            DevicePlug.Plugged = true;
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void About_shows_the_version_and_its_date_and_btn_Min_minimises()
    {
        FrmMain m = AppWindow.Main;
        FrmAbout about = AppWindow.Opens<FrmAbout>(Field<ToolStripMenuItem>(m, "ts_About").PerformClick);
        Assert.Equal("软件版本：V2.0.19 发布日期：2021-09-28", AppWindow.Ui(() =>
        {
            // Both labels are read and About is closed in a single UI call, so the window does not
            // outlive the check.
            string t = AppWindow.Find(about, "lbl_Ver").Text + " " + AppWindow.Find(about, "lbl_VerDate").Text;
            about.Close();
            return t;
        }));
        try
        {
            // No window manager runs under Xvfb to carry the iconify request out, and Mono's getter
            // asks X; the state the click set is Mono's own field.
            Assert.Equal(FormWindowState.Minimized, AppWindow.Ui(() =>
            {
                ((MyImageButton)AppWindow.Find(m, "btn_Min")).PerformClick();
                return typeof(Form).GetField("window_state", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
            }));
        }
        finally
        {
            // Restores Normal so later tests do not find the shared main window minimised.
            AppWindow.Ui(() => m.WindowState = FormWindowState.Normal);
        }
    }

    /// <summary>
    /// The program itself, started as its users start it (mono, as root, MONO_IOMAP=all) in a copy of
    /// its folder, is closed by a click on its btn_Close (xdotool): it removes temp.mp3 and SpeTemp
    /// beside it and ends.
    /// </summary>
    [Fact]
    public void Close_button_removes_temp_mp3_and_SpeTemp_and_ends_the_program()
    {
        string dir = Path.Combine(Path.GetTempPath(), "AppClient" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "SpeTemp"));
        // The build output is copied into a fresh folder, so the files the program removes beside
        // itself are these copies.
        foreach (string f in Directory.GetFiles(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location)))
            File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        File.WriteAllBytes(Path.Combine(dir, "temp.mp3"), new byte[10]);
        File.WriteAllBytes(Path.Combine(dir, "SpeTemp", "spem1.mp3"), new byte[10]);
        // Windows with the same title already exist, because the test's own main window has it, so
        // the new one is found by difference.
        string[] before = Windows();
        ProcessStartInfo si = new ProcessStartInfo("mono", "AppClient.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        si.EnvironmentVariables["MONO_IOMAP"] = "all";
        Process p = Process.Start(si);
        try
        {
            // Output and errors are read asynchronously, so the child cannot block on a full pipe.
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            string w = null;
            // Polls for at most 300 × 100 ms, which is 30 s, for the new window.
            for (int i = 0; i < 300 && w == null; i++, Thread.Sleep(100))
                w = Windows().Except(before).FirstOrDefault();
            Assert.NotNull(w);
            Thread.Sleep(2000);
            Assert.False(p.HasExited);
            // Moved to the corner, where the test's own main window does not cover its btn_Close.
            Run("windowmove " + w + " 0 0");
            Run("windowraise " + w);
            // With --window the coordinates are taken relative to that window, and (1000, 20) is
            // where the click is expected to land on btn_Close.
            Run("mousemove --window " + w + " 1000 20 click 1");
            Assert.True(p.WaitForExit(15000));
            Assert.Equal(0, p.ExitCode);
            Assert.False(File.Exists(Path.Combine(dir, "temp.mp3")));
            Assert.False(Directory.Exists(Path.Combine(dir, "SpeTemp")));
        }
        finally
        {
            // A program that did not end is killed, so that its folder can be deleted.
            if (!p.HasExited) { p.Kill(); p.WaitForExit(5000); }
            p.Dispose();
            Directory.Delete(dir, true);
        }
    }

    /// <summary>The top-level windows with the main window's title.</summary>
    static string[] Windows()
    {
        // The maximum depth of 1 limits the search to top-level windows. The name is matched from
        // ^ to $, so only the whole title matches, and each output line is one window id.
        return Run("search --maxdepth 1 --name ^" + AppWindow.Ui(() => AppWindow.Main.Text) + "$").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    static string Run(string xdotool)
    {
        // All of the output is read before waiting for the exit, which avoids a deadlock on a full
        // stdout pipe. A hung xdotool fails the test after 10 s.
        using (Process x = Process.Start(new ProcessStartInfo("xdotool", xdotool) { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            string o = x.StandardOutput.ReadToEnd();
            Assert.True(x.WaitForExit(10000));
            return o;
        }
    }
}
