using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOperate;
using Stubs;
using Xunit;

/// <summary>
/// The volume, equaliser and effects pages, driven through their own controls in the
/// program's main window, checked against what the device stand-in keeps and what the pages show;
/// then the AppClient controls that the pages are built from (SelectButton, TimeBar, LedCtr).
/// </summary>
[Collection("Program")]
public class PagesTests
{
    static T Get<T>(Control c, string name) where T : Control
    {
        return (T)AppWindow.Find(c, name);
    }

    /// <summary>A user's input: the control's own protected handler, on the window's thread.</summary>
    static void Input(Control c, string handler, EventArgs e)
    {
        AppWindow.Ui(() => c.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e }));
    }

    static void Click(Control c)
    {
        Input(c, "OnClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
    }

    static void Wheel(Control c, int notches)
    {
        for (int i = 0; i < Math.Abs(notches); i++)
            Input(c, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 2, 2, notches > 0 ? 120 : -120));
    }

    /// <summary>Counts the device's acks of writes, by function id, while it runs.</summary>
    sealed class Writes : IDisposable
    {
        readonly List<byte> _ids = new List<byte>();
        public Writes() { DataReceive.OnDataRecieved += On; }
        void On(DevOnDataRecievedEventArgs a) { if (a.RecData[4] == DataOpt.KindSet) lock (_ids) _ids.Add(a.FunId); }
        public int Count(byte fun) { lock (_ids) return _ids.Count(i => i == fun); }
        public void Dispose() { DataReceive.OnDataRecieved -= On; }

        /// <summary>Waits until n writes of fun were acked, and a while longer to see that no more come.</summary>
        public void Sent(byte fun, int n)
        {
            Assert.True(AppWindow.WaitFor(() => Count(fun) >= n, 3000));
            Thread.Sleep(300);
            Assert.Equal(n, Count(fun));
        }
    }

    /// <summary>Runs act and waits until the device has sent a frame with function id fun and kind kind.</summary>
    static void Expect(byte fun, byte kind, Action act)
    {
        bool got = false;
        DataReceive.DevOnRecHandler h = a => got |= a.FunId == fun && a.RecData[4] == kind;
        DataReceive.OnDataRecieved += h;
        try
        {
            act();
            Assert.True(AppWindow.WaitFor(() => got, 5000));
        }
        finally { DataReceive.OnDataRecieved -= h; }
    }

    /// <summary>Reads a block back from the device (a GET through the program's queue) into CSysMess.Dm.</summary>
    static void Read(byte fun)
    {
        Expect(fun, DataOpt.KindGet, () => DataOpt.SendGet(fun, 0x01));
    }

    /// <summary>Clicks a sound-mode button of the sound page (Frm001's pnl_Dev); the device reports the mode's parameters.</summary>
    static void SetMode(FrmMain m, int mode)
    {
        Expect(0x36, DataOpt.KindReport, () => Click(AppWindow.Find(AppWindow.Find(AppWindow.Find(m, "pnl_Left").Controls[0], "pnl_Dev"), "btn_" + mode)));
    }

    [Fact]
    public void Volume_knobs_mutes_meters_and_reset()
    {
        FrmMain m = AppWindow.Online();
        KobTextValue mic = Get<KobTextValue>(m, "kob_Mic"), acc = Get<KobTextValue>(m, "kob_Acc"), mus = Get<KobTextValue>(m, "kob_Musical");
        LedCtr ledMic = Get<LedCtr>(m, "led_Mic");
        Control micMute = AppWindow.Find(m, "btn_MicMute");
        using (Writes w = new Writes())
        {
            byte[] v = AppWindow.Ui(() => new[] { (byte)(mic.Value - 3), (byte)(acc.Value + 2), (byte)(mus.Value + 1) });
            Wheel(mic, -3);
            Wheel(acc, 2);
            Wheel(mus, 1);
            Assert.Equal(0, w.Count(0x22));
            w.Sent(0x22, 1);
            Read(0x22);
            Assert.Equal(v, new[] { CSysMess.Dm.VolStat.MicVol, CSysMess.Dm.VolStat.AccVol, CSysMess.Dm.VolStat.Musical });
            Assert.True(AppWindow.WaitFor(() => ledMic.Value == Math.Min(9, (v[0] * 9 + 10) / 20) && ledMic.Value > 0));

            Click(micMute);
            Assert.True(AppWindow.WaitFor(() => w.Count(0x22) == 2, 100));
            Assert.True(AppWindow.WaitFor(() => ledMic.Value == 0));
            Read(0x22);
            Assert.Equal(1, CSysMess.Dm.VolStat.MicMute);
            Click(micMute);
        }
        EqCtr eq = Get<EqCtr>(m, "eqc_3");
        Wheel(eq, AppWindow.Ui(() => eq.Gain) > 24 ? -1 : 1);
        Thread.Sleep(300);
        Click(AppWindow.Find(m, "btn_Reset"));
        Assert.True(AppWindow.WaitFor(() => mic.Value == 12 && acc.Value == 12 && eq.Gain == 24));
        Read(0x22);
        Assert.Equal(12, CSysMess.Dm.VolStat.MicVol);
    }

    [Fact]
    public void Equaliser_sliders_presets_and_locks()
    {
        FrmMain m = AppWindow.Online();
        Control page = AppWindow.Find(m, "pnl_Jh").Controls[0];
        SetMode(m, 3);
        EqCtr eq = Get<EqCtr>(page, "eqc_2");
        AppControl.EqualizerList curve = Get<AppControl.EqualizerList>(page, "eqList");
        SelectButton pop = Get<SelectButton>(page, "btn_4");
        using (Writes w = new Writes())
        {
            int d = AppWindow.Ui(() => eq.Gain) > 40 ? -4 : 4, g = AppWindow.Ui(() => eq.Gain) + d;
            Wheel(eq, d);
            Assert.Equal(-12 + 0.5f * g, AppWindow.Ui(() => curve.EqItems[2].Gain));
            Assert.Equal(0, w.Count(0x30));
            w.Sent(0x30, 1);
            Read(0x30);
            Assert.Equal(g, CSysMess.Dm.EqPar.EqGains.Gains[2]);

            Click(pop);
            Assert.True(AppWindow.WaitFor(() => w.Count(0x30) == 2, 1000));
            Read(0x30);
            Assert.Equal(4, CSysMess.Dm.EqPar.EqMode);
            Assert.True(AppWindow.Ui(() => pop.Selected));
        }
        SetMode(m, 31);
        Assert.True(AppWindow.Ui(() => !eq.Enabled && !pop.IsEnabled));
        SetMode(m, 3);
        Assert.True(AppWindow.Ui(() => eq.Enabled && pop.IsEnabled));
    }

    /// <summary>
    /// Buttons 7-12 of the equaliser page load eqpar.eq. The page's designer holds buttons 1-6
    /// only, so a button 7 is handed to the page's own click handler.
    /// </summary>
    [Fact]
    public void Equaliser_file_presets_need_the_file_and_the_slot()
    {
        FrmMain m = AppWindow.Online();
        Frm003 page = (Frm003)AppWindow.Find(m, "pnl_Jh").Controls[0];
        SetMode(m, 3);
        MethodInfo click = typeof(Frm003).GetMethod("btn_Click", BindingFlags.NonPublic | BindingFlags.Instance);
        SelectButton b7 = AppWindow.Ui(() => new SelectButton() { Name = "btn_7" });
        Action press = () => click.Invoke(page, new object[] { b7, EventArgs.Empty });
        string file = Application.StartupPath + "/eqpar.eq", aside = file + ".aside";
        if (System.IO.File.Exists(file)) System.IO.File.Move(file, aside);
        try
        {
            Assert.Equal("没有均衡器预设文件！", AppWindow.Message(press));
            DevEqPar saved = new DevEqPar();
            saved.EqGains.Gains[5] = 30;
            System.IO.File.WriteAllBytes(file, ObjHelper.SerializeObject(new EqParSave() { Indexs = new byte[] { 8 }, EqPars = new[] { saved } }));
            Assert.Equal("此号均衡器预设为空！", AppWindow.Message(press));
            System.IO.File.WriteAllBytes(file, ObjHelper.SerializeObject(new EqParSave() { Indexs = new byte[] { 7 }, EqPars = new[] { saved } }));
            Expect(0x30, DataOpt.KindSet, () => AppWindow.Ui(() => { press(); return 0; }));
            Read(0x30);
            Assert.Equal(new[] { 7, 30 }, new[] { CSysMess.Dm.EqPar.EqMode, CSysMess.Dm.EqPar.EqGains.Gains[5] });
        }
        finally
        {
            System.IO.File.Delete(file);
            if (System.IO.File.Exists(aside)) System.IO.File.Move(aside, file);
        }
    }

    [Fact]
    public void Effects_keys_reverb_noise_and_switches()
    {
        FrmMain m = AppWindow.Online();
        Control page = AppWindow.Find(m, "pnl_Dy").Controls[0];
        SetMode(m, 3);
        KobTextValue rev = Get<KobTextValue>(page, "kob_RevVol"), delay = Get<KobTextValue>(page, "kob_Delay"), noise = Get<KobTextValue>(page, "kob_NoiseLevel");
        SelectButton noiseOn = Get<SelectButton>(page, "btn_Noise");
        string[] switches = { "btn_Dodge", "btn_AccIn", "btn_LstWetDry" };
        using (Writes w = new Writes())
        {
            Assert.True(AppWindow.Ui(() => rev.Enabled && delay.Enabled));
            byte r = (byte)(AppWindow.Ui(() => rev.Value) + 2), d = (byte)(AppWindow.Ui(() => delay.Value) - 1);
            Wheel(rev, 2);
            Wheel(delay, -1);
            w.Sent(0x33, 1);
            Read(0x33);
            Assert.Equal(new[] { r, d }, new[] { CSysMess.Dm.RevPar.RevVol, CSysMess.Dm.RevPar.Delay });

            bool on = AppWindow.Ui(() => noiseOn.Selected);
            if (on)
                Click(noiseOn);
            Click(noiseOn);
            Assert.True(AppWindow.Ui(() => noise.Enabled));
            byte n = (byte)(AppWindow.Ui(() => noise.Value) + 1);
            Wheel(noise, 1);
            w.Sent(0x22, on ? 3 : 2);

            // The switches send the whole parameter set, with the reverb and noise level just set.
            foreach (string s in switches)
                Click(AppWindow.Find(page, s));
            w.Sent(0x37, 3);
            Read(0x36);
            DevVolPar p = CSysMess.Dm.VolPar;
            Assert.Equal(new[] { r, d, (byte)1, n }, new[] { p.RevVol, p.Delay, p.Noise, p.NoiseLevel });
            Assert.Equal(AppWindow.Ui(() => switches.Select(s => Get<SelectButton>(page, s).Selected ? (byte)1 : (byte)0).ToArray()), new[] { p.Dodge, p.AccIn, p.LstWetDry });

            Click(AppWindow.Find(page, "btn_45"));
            w.Sent(0x31, 1);
        }
        Read(0x31);
        Assert.Equal(45, CSysMess.Dm.VolMode.Mode);
        Assert.True(AppWindow.Ui(() => !rev.Enabled && !delay.Enabled && rev.Value == 0 && Get<SelectButton>(page, "btn_45").Selected
            && AppWindow.Find(m, "lbl_Sound").Text == "电音"));
    }

    static Bitmap Solid(int w, int h, Color c)
    {
        Bitmap b = new Bitmap(w, h);
        using (Graphics g = Graphics.FromImage(b))
            g.Clear(c);
        return b;
    }

    /// <summary>What the control's own OnPaint draws on a bitmap of its size.</summary>
    static Bitmap Paint(Control c)
    {
        Bitmap b = new Bitmap(c.Width, c.Height);
        using (Graphics g = Graphics.FromImage(b))
            c.GetType().GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new PaintEventArgs(g, c.ClientRectangle) });
        return b;
    }

    static bool Is(Bitmap b, int x, int y, Color c)
    {
        return b.GetPixel(x, y).ToArgb() == c.ToArgb();
    }

    /// <summary>
    /// Space pressed and released clicks once and gives the form the button's DialogResult, as a
    /// mouse click does; a key the button does not use goes on to the form.
    /// </summary>
    [Fact]
    public void Select_button_keys_and_dialog_result()
    {
        AppWindow.Ui(() =>
        {
            using (Form f = new Form())
            {
                SelectButton b = new SelectButton() { DialogResult = DialogResult.OK };
                f.Controls.Add(b);
                int clicks = 0;
                b.Click += (s, e) => clicks++;
                Message space = Message.Create(IntPtr.Zero, 0x100, (IntPtr)32, IntPtr.Zero), up = space, other = space;
                up.Msg = 0x101;
                other.WParam = (IntPtr)Keys.A;
                Assert.True(b.PreProcessMessage(ref space) && b.PreProcessMessage(ref up));
                Assert.Equal(1, clicks);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.False(b.PreProcessMessage(ref other));
                f.DialogResult = DialogResult.None;
                b.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            return 0;
        });
    }

    /// <summary>
    /// The bar's fill runs from MinValue and the head marker sits at its end only; an empty range
    /// draws no fill, and a bar without a head image still paints.
    /// </summary>
    [Fact]
    public void Time_bar_fill_and_head()
    {
        AppWindow.Ui(() =>
        {
            TimeBar bar = new TimeBar() { Size = new Size(100, 10), ValueImage = Solid(100, 10, Color.Blue), HeadImage = Solid(4, 10, Color.Red), MaxValue = 20, MinValue = 10, Value = 15 };
            Bitmap shot = Paint(bar);
            Assert.True(Is(shot, 1, 5, Color.Blue) && Is(shot, 47, 5, Color.Red) && !Is(shot, 60, 5, Color.Blue));
            bar.MaxValue = 10;
            Assert.True(Is(Paint(bar), 1, 5, Color.Red));
            bar.HeadImage = null;
            Assert.Equal(0, Paint(bar).GetPixel(1, 5).A);
            bar.Dispose();
            return 0;
        });
    }

    /// <summary>The meter fills from MinValue, and an empty range draws nothing.</summary>
    [Fact]
    public void Led_meter_fills_from_the_minimum()
    {
        AppWindow.Ui(() =>
        {
            LedCtr led = new LedCtr() { Size = new Size(14, 86), ValueImage = Solid(8, 80, Color.Green), MaxValue = 20, MinValue = 10, Value = 15 };
            Bitmap shot = Paint(led);
            Assert.True(Is(shot, 5, 60, Color.Green) && !Is(shot, 5, 30, Color.Green));
            led.MaxValue = 10;
            Assert.False(Is(Paint(led), 5, 60, Color.Green));
            led.Dispose();
            return 0;
        });
    }
}
