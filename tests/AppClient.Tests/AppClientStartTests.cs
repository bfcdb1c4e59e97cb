using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOperate;
using Stubs;
using Xunit;

/// <summary>
/// The program's main window, made once per test run the way Program.Main makes it (new FrmMain(),
/// Application.Run) on a thread of its own: FrmMain registers itself in AppCommon.OpenForm and
/// closing it ends the process, so there is only one and it is never closed.
/// </summary>
static class AppWindow
{
    static FrmMain _main;

    public static FrmMain Main
    {
        get
        {
            lock (typeof(AppWindow))
            {
                if (_main != null) return _main;
                DevicePlug.Plugged = false;
                ManualResetEvent shown = new ManualResetEvent(false);
                Exception error = null;
                Thread t = new Thread(() =>
                {
                    try
                    {
                        // Mono's WinForms context posts to the first thread that used WinForms
                        // (another test's, which no longer pumps); this thread gets one that posts
                        // to itself, as the program's only UI thread does.
                        WindowsFormsSynchronizationContext.AutoInstall = false;
                        Control target = new Control();
                        target.CreateControl();
                        SynchronizationContext.SetSynchronizationContext(new UiContext(target));
                        _main = new FrmMain();
                        _main.Shown += (s, e) => shown.Set();
                        Application.Run(_main);
                    }
                    catch (Exception ex) { error = ex; shown.Set(); }
                });
                t.IsBackground = true;
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
                Assert.True(shown.WaitOne(30000));
                Assert.Null(error);
                return _main;
            }
        }
    }

    /// <summary>Runs f on the window's thread.</summary>
    public static T Ui<T>(Func<T> f)
    {
        return (T)Main.Invoke(f);
    }

    /// <summary>Polls cond on the window's thread until it holds, at most ms milliseconds.</summary>
    public static bool WaitFor(Func<bool> cond, int ms = 20000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            if (Ui(cond)) return true;
            Thread.Sleep(50);
        }
        return false;
    }

    /// <summary>Posts a click to the window's thread and waits for the modal form of type T it opens.</summary>
    public static T Opens<T>(Action click) where T : Form
    {
        T[] before = Open<T>();
        AppWindow.Main.BeginInvoke(new MethodInvoker(click));
        T dlg = null;
        Assert.True(AppWindow.WaitFor(() => (dlg = Application.OpenForms.OfType<T>().Except(before).FirstOrDefault(f => f.Visible)) != null, 15000));
        return dlg;
    }

    public static T[] Open<T>()
    {
        return AppWindow.Ui(() => Application.OpenForms.OfType<T>().ToArray());
    }

    /// <summary>The text of the message box that the click shows; the box is closed.</summary>
    public static string Message(Action click)
    {
        FrmMessBox box = Opens<FrmMessBox>(click);
        return AppWindow.Ui(() => { string t = AppWindow.Find(box, "lbl_Text").Text; box.Close(); return t; });
    }

    /// <summary>Plugs the device in and waits until the window is online, has read the device and enabled its pages.</summary>
    public static FrmMain Online()
    {
        DevicePlug.Plugged = true;
        Assert.True(WaitFor(() => CSysMess.Dm.Online && Main.Controls["FrmBar"] == null && Find(Main, "pnl_Left").Enabled));
        return Main;
    }

    /// <summary>Runs click (posted), which opens a file dialog (Mono's); types path into it and presses its button.</summary>
    public static void PickFile(Action click, string path, string button = "Open")
    {
        Form dlg = Opens<Form>(click);
        Ui(() =>
        {
            dlg.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dlg.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            return 0;
        });
    }

    public static Control Find(Control c, string name)
    {
        return c.Controls.Find(name, true)[0];
    }
}

sealed class UiContext : SynchronizationContext
{
    readonly Control _target;
    public UiContext(Control target) { _target = target; }
    public override void Post(SendOrPostCallback d, object state) { _target.BeginInvoke(d, state); }
    public override void Send(SendOrPostCallback d, object state) { _target.Invoke(d, state); }
    public override SynchronizationContext CreateCopy() { return this; }
}

/// <summary>
/// The main window starts offline, connects to the device stand-in and reads it,
/// goes offline when it is unplugged, and shows the device info or the "not connected" message.
/// </summary>
[Collection("Program")]
public class AppClientStartTests
{
    static readonly string[] Pages = { "pnl_Left", "pnl_Yx", "pnl_Jh", "pnl_Dy" };

    static bool Offline(FrmMain m)
    {
        return !CSysMess.Dm.Online && Pages.All(p => !AppWindow.Find(m, p).Enabled)
            && !AppWindow.Find(m, "pBox1").Visible && !AppWindow.Find(m, "pBox2").Visible;
    }

    static bool Online(FrmMain m)
    {
        return CSysMess.Dm.Online && Pages.All(p => AppWindow.Find(m, p).Enabled)
            && AppWindow.Find(m, "pBox1").Visible && m.Controls["FrmBar"] == null;
    }

    [Fact]
    public void Main_window_connects_reads_the_device_and_goes_offline_when_unplugged()
    {
        FrmMain m = AppWindow.Main;
        DevicePlug.Plugged = false;
        Assert.True(AppWindow.WaitFor(() => Offline(m)));
        Assert.True(AppWindow.Ui(() => AppWindow.Find(m, "pnl_Left").Controls[0] is Frm001 && AppWindow.Find(m, "pnl_Yx").Controls[0] is Frm002
            && AppWindow.Find(m, "pnl_Jh").Controls[0] is Frm003 && AppWindow.Find(m, "pnl_Dy").Controls[0] is Frm004));
        Thread.Sleep(2500);   // a probe round with nothing plugged in
        Assert.True(AppWindow.Ui(() => Offline(m)));

        FrmBar bar = null;
        bool early = false;
        Control left = AppWindow.Find(m, "pnl_Left");
        DevVolStat before = CSysMess.Dm.VolStat;
        AppWindow.Ui(() =>
        {
            // The device reports online again (a probe answered) while the load runs.
            m.ControlAdded += (s, e) => { if (bar == null && (bar = e.Control as FrmBar) != null) m.BeginInvoke(new MethodInvoker(() => DataOpt.SendGet(0x03, 0x11))); };
            left.EnabledChanged += (s, e) => early |= left.Enabled && m.Controls.Contains(bar);
            return 0;
        });
        DevicePlug.Plugged = true;
        Assert.True(AppWindow.WaitFor(() => bar != null && Online(m)));
        Assert.False(early);   // the pages were enabled only once the load had ended
        // The ten blocks of AppCommon.GetDevPar were read one by one behind the bar.
        Assert.Equal(10, bar.Maximum);
        Assert.Equal(10, bar.BarValue);
        Assert.Equal("1.0.3", CSysMess.Dm.Info.DevVer);
        Assert.NotSame(before, CSysMess.Dm.VolStat);
        Assert.True(AppWindow.Ui(() => ((KobTextValue)AppWindow.Find(m, "kob_Mic")).Value == CSysMess.Dm.VolStat.MicVol
            && ((EqCtr)AppWindow.Find(m, "eqc_0")).Gain == CSysMess.Dm.EqPar.EqGains.Gains[0]));

        DevicePlug.Plugged = false;
        Assert.True(AppWindow.WaitFor(() => Offline(m)));
    }

    [Fact]
    public void Settings_file_that_holds_no_settings_is_replaced_with_the_defaults()
    {
        string path = Path.Combine(Application.StartupPath, "SystemSet.dat");
        byte[] kept = File.Exists(path) ? File.ReadAllBytes(path) : null;
        try
        {
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            typeof(FrmMain).Assembly.GetType("AppClient.AppCommon").GetMethod("InitiSystemSet").Invoke(null, null);
            Assert.Equal("L001", CSysMess.SystemSet?.SysLang);
            Assert.IsType<SystemSet>(ObjHelper.DeserializeObject(File.ReadAllBytes(path)));
        }
        finally
        {
            if (kept != null) File.WriteAllBytes(path, kept);
            else File.Delete(path);
        }
    }

    [Fact]
    public void Device_info_shows_the_versions_online_and_not_connected_offline()
    {
        FrmMain m = AppWindow.Main;
        DevicePlug.Plugged = true;
        Assert.True(AppWindow.WaitFor(() => Online(m)));
        Assert.Equal(new[] { "1.0.3", "1.2.0", "1.1.0", "1.0.5" },
            ShowDevInfo<FrmDevInfo>(m, "lbl_DevVer", "lbl_MchipVer", "lbl_ChipVer", "lbl_SoudChipVer"));

        DevicePlug.Plugged = false;
        Assert.True(AppWindow.WaitFor(() => Offline(m)));
        Assert.Equal(new[] { "设备未连接！" }, ShowDevInfo<FrmMessBox>(m, "lbl_Text"));
    }

    /// <summary>
    /// Clicks the options menu's device info item, which opens a modal dialog of type T: the click
    /// is posted to the window's thread, the test reads the dialog's labels there and closes it.
    /// </summary>
    static string[] ShowDevInfo<T>(FrmMain m, params string[] labels) where T : Form
    {
        ToolStripMenuItem item = (ToolStripMenuItem)typeof(FrmMain).GetField("ts_DevInf", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
        T dlg = AppWindow.Opens<T>(item.PerformClick);
        return AppWindow.Ui(() =>
        {
            string[] texts = labels.Select(l => AppWindow.Find(dlg, l).Text).ToArray();
            dlg.Close();
            return texts;
        });
    }
}
