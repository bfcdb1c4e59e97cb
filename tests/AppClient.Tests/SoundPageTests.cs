/*
 * Drives the sound page of the running program end to end: mode and preset buttons, clip tiles
 * with their hot keys, clip upload to the device, and recording with playback. Each step is
 * checked against the frames the device sends back, the dialogs that appear and the files beside
 * the executable. Clicks and menu commands are posted to the window's thread with BeginInvoke, so
 * a modal dialog they open doesn't block the test; the test then finds that dialog with Dialog or
 * Msg and answers it. Device listens to DataReceive only while its action runs. Keep moves the
 * program's own files aside and restores them, so each test starts without stored presets, clips
 * or keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
/// The sound page (Frm001) inside the program's main window, driven through its own
/// handlers and controls against the device stand-in.
/// </summary>
[Collection("Program")]
public class SoundPageTests
{
    static Frm001 Page()
    {
        // Online() gives the main window connected to the device; the sound page is the first
        // control of its pnl_Left panel.
        return (Frm001)AppWindow.Find(AppWindow.Online(), "pnl_Left").Controls[0];
    }

    static T Get<T>(Control c, string name) where T : class
    {
        // Searches the whole control tree first. Members that aren't child controls, such as
        // ToolStripMenuItem entries, fall back to the page's private field of that name.
        Control[] found = c.Controls.Find(name, true);
        return found.Length > 0 ? found[0] as T : c.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c) as T;
    }

    /// <summary>A mouse click (left) or right-button release on an enabled control, posted to the window's thread (it may open a modal dialog).</summary>
    static void Click(Control c, MouseButtons b = MouseButtons.Left)
    {
        var e = new MouseEventArgs(b, 1, 5, 5, 0);
        // A left button calls OnClick; any other button calls OnMouseUp, which is how a
        // right-button release is delivered.
        MethodInfo on = typeof(Control).GetMethod(b == MouseButtons.Left ? "OnClick" : "OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
        // Enabled is checked when the posted call runs, not when it is queued, so a control
        // disabled in between ignores the click.
        AppWindow.Main.BeginInvoke(new MethodInvoker(() => { if (c.Enabled) on.Invoke(c, new object[] { e }); }));
    }

    static void Post(Action a) { AppWindow.Main.BeginInvoke(a); }

    static T Dialog<T>() where T : Form
    {
        T dlg = null;
        // Polls for up to 10 s; LastOrDefault picks the most recently opened visible form of type
        // T when several are open.
        Assert.True(AppWindow.WaitFor(() => (dlg = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible)) != null, 10000));
        return dlg;
    }

    /// <summary>Waits for the message box, answers it with the button and returns its text.</summary>
    static string Msg(string button = "btn_OK")
    {
        FrmMessBox box = Dialog<FrmMessBox>();
        // Reads the text and clicks the button in one UI call, so the box can't close between the
        // two.
        return AppWindow.Ui(() => { string t = AppWindow.Find(box, "lbl_Text").Text; ((Button)AppWindow.Find(box, button)).PerformClick(); return t; });
    }

    /// <summary>The frames the device sends while act runs, until done holds for them.</summary>
    static List<byte[]> Device(Action act, Func<List<byte[]>, bool> done)
    {
        var got = new List<byte[]>();
        // Frames arrive on the receiving thread, so the list is locked both here and where done
        // reads it.
        DataReceive.DevOnRecHandler h = a => { lock (got) got.Add(a.RecData); };
        DataReceive.OnDataRecieved += h;
        try
        {
            act();
            // Fails the test when done stays false for 10 s.
            Assert.True(SpinWait.SpinUntil(() => { lock (got) return done(got); }, 10000));
            return got;
        }
        finally { DataReceive.OnDataRecieved -= h; }
    }

    static string Beside(string name) { return Path.Combine(Application.StartupPath, name); }

    /// <summary>Moves the program's file or folder beside the executable aside; puts it back when disposed.</summary>
    sealed class Keep : IDisposable
    {
        readonly string _path;
        public Keep(string name)
        {
            _path = Beside(name);
            // A file or a folder of that name is moved to name + ".kept"; if neither exists,
            // nothing is moved.
            if (File.Exists(_path)) File.Move(_path, _path + ".kept");
            if (Directory.Exists(_path)) Directory.Move(_path, _path + ".kept");
        }
        public void Dispose()
        {
            // Whatever the test created under the name is removed before the kept original, if
            // any, is moved back.
            if (File.Exists(_path)) File.Delete(_path);
            if (Directory.Exists(_path)) Directory.Delete(_path, true);
            if (File.Exists(_path + ".kept")) File.Move(_path + ".kept", _path);
            if (Directory.Exists(_path + ".kept")) Directory.Move(_path + ".kept", _path);
        }
    }

    /// <summary>A silent mono mp3 of the given length, made with lame.</summary>
    static string Mp3(string dir, string name, int seconds)
    {
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, name + ".mp3");
        // Pipes seconds × 88200 zero bytes into lame as raw 16-bit mono samples at 44.1 kHz (44100
        // × 2 bytes per second), so 2 seconds gives 176400 bytes of silence.
        using (Process p = Process.Start(new ProcessStartInfo("bash", "-c \"head -c " + seconds * 88200 + " /dev/zero | lame --quiet -r -s 44.1 --bitwidth 16 -m m - " + path + "\"") { UseShellExecute = false }))
            p.WaitForExit();
        return path;
    }

    /// <summary>
    /// Byte 3 of a frame holds the function id and byte 4 its kind; only acknowledgements of writes
    /// match.
    /// </summary>
    static bool Ack(List<byte[]> f, byte fun) { return f.Any(x => x[3] == fun && x[4] == DataOpt.KindSet); }

    [Fact]
    public void A_mode_button_sends_the_mode_and_the_main_window_shows_its_name()
    {
        Frm001 p = Page();
        SelectButton btn = Get<SelectButton>(p, "btn_3");
        // Waits until both the ack of function 49 and a 0x36 frame have arrived.
        var f = Device(() => Click(btn), g => Ack(g, 49) && g.Any(x => x[3] == 0x36));
        Assert.Equal(3, f.First(x => x[3] == 0x36)[6]);   // the device reports the mode it was sent
        Assert.True(AppWindow.Ui(() => btn.Selected && Get<Control>(AppWindow.Main, "lbl_Sound").Text == "K歌"));
    }

    [Fact]
    public void A_preset_is_saved_from_the_volume_page_sent_with_its_parameters_and_deleted()
    {
        Frm001 p = Page();
        SelectButton b21 = Get<SelectButton>(p, "btn_21"), b22 = Get<SelectButton>(p, "btn_22");
        using (new Keep("volpar.vol"))
        {
            Click(b21);
            Assert.Equal("没有音效存档文件！", Msg());

            Form vol = (Form)AppWindow.Find(AppWindow.Main, "pnl_Yx").Controls[0];
            // Sets the stored mic volume to 17, or to 16 if it already was 17. The saved value
            // then differs from the earlier one, so a match later must come from this save.
            byte mic = AppWindow.Ui(() => CSysMess.Dm.VolStat.MicVol = (byte)(CSysMess.Dm.VolStat.MicVol == 17 ? 16 : 17));
            Post(Get<AppControl.MyImageButton>(vol, "btn_VolSave").PerformClick);
            Form save = Dialog<Frm002a>();
            // Fills the save dialog on the UI thread: first slot, name "Mine", then OK.
            Post(() => { Get<ComboBox>(save, "cbx_Slot").SelectedIndex = 0; Get<TextBox>(save, "txt_Name").Text = "Mine"; Get<Button>(save, "btn_OK").PerformClick(); });
            Assert.Equal("保存成功！", Msg());
            Assert.True(AppWindow.WaitFor(() => b21.Text == "Mine"));

            // Slot 22 was never saved, so clicking it shows the empty-slot message.
            Click(b22);
            Assert.Equal("此号音效存档为空！", Msg());

            // Loading the saved preset must bring two 0x36 reports and the ack of 55.
            var f = Device(() => Click(b21), g => Ack(g, 55) && g.Count(x => x[3] == 0x36) == 2);
            // The write of 49 must come before the write of 55.
            Assert.True(f.FindIndex(x => x[3] == 49) < f.FindIndex(x => x[3] == 55));
            byte[] report = f.Last(x => x[3] == 0x36);
            Assert.Equal(21, report[6]);
            Assert.Equal(mic, report[7]);   // the stored parameters reached the device
            Assert.True(AppWindow.WaitFor(() => b21.Selected && Get<Control>(AppWindow.Main, "lbl_Sound").Text == "Mine"));

            // The right-button release opens the tile's menu, so the delete entry acts on b21.
            Click(b21, MouseButtons.Right);
            ToolStripMenuItem del = Get<ToolStripMenuItem>(p, "ts_DelPreset");
            f = Device(() => Post(del.PerformClick), g => Ack(g, 49));
            // Deleting the only stored preset removes volpar.vol altogether.
            Assert.False(File.Exists(Beside("volpar.vol")));
            // After deletion, the button shows its default label again and the page falls back to
            // mode 1 on btn_1.
            Assert.True(AppWindow.Ui(() => b21.Text == "新增 1" && Get<SelectButton>(p, "btn_1").Selected && CSysMess.Dm.VolMode.Mode == 1
                && Get<Control>(AppWindow.Main, "lbl_Sound").Text == "原声"));
        }
    }

    [Fact]
    public void Clips_are_listed_added_up_to_ten_seconds_played_stopped_and_deleted()
    {
        Frm001 p = Page();
        Control panel = Get<Control>(p, "pnl_Spe");
        SelectButton play = Get<SelectButton>(p, "btn_SpePlay");
        string dir = Path.Combine(Path.GetTempPath(), "SoundPageTests");
        Func<string, SpeCtr> tile = n => (SpeCtr)panel.Controls[n];
        using (new Keep("spe.xml"))
        using (new Keep("SpeFiles"))
        using (new Keep("key.xml"))
        {
            try
            {
                // A fresh start lists the ten fixed tiles spc_m_1 to spc_m_10, followed by the add
                // tile, in that order.
                Assert.Equal(Enumerable.Range(1, 10).Select(i => "spc_m_" + i).Concat(new[] { "spc_add" }),
                    AppWindow.Ui(() => panel.Controls.Cast<Control>().Select(c => c.Name).ToArray()));
                Control add = Get<Control>(p, "spc_add").Controls["btn"];
                // An 11 s clip is over the 10 s limit and is refused with a message.
                AppWindow.PickFile(() => Click(add), Mp3(dir, "long", 11));
                Assert.Equal("音乐时长不能超过10秒！", Msg());
                AppWindow.PickFile(() => Click(add), Mp3(dir, "short", 2));
                // The accepted clip becomes tile spc_m_11 and is copied into SpeFiles.
                Assert.True(AppWindow.WaitFor(() => panel.Controls.Count == 12 && tile("spc_m_11").BtnText == "short"));
                Assert.True(File.Exists(Beside("SpeFiles\\short.mp3")));
                // Picking the same file again is refused, because a clip of that name already
                // exists.
                AppWindow.PickFile(() => Click(Get<Control>(p, "spc_add").Controls["btn"]), Path.Combine(dir, "short.mp3"));
                Assert.Equal("已存在相同名称的文件！", Msg());
                var sbar = Get<AppControl.MyVScrollbar>(p, "sbar");
                var scroll = ((ScrollableControl)panel).VerticalScroll;
                // After a tile is added, the panel is scrolled down and the custom scrollbar sits
                // at its maximum.
                Assert.True(AppWindow.Ui(() => sbar.Value == sbar.Maximum && scroll.Value > 0));
                // One wheel notch up (delta 120) on the panel must move the custom scrollbar to
                // the panel's own scroll position.
                AppWindow.Ui(() => typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(panel, new object[] { new HandledMouseEventArgs(MouseButtons.None, 0, 5, 5, 120) }));
                Assert.True(AppWindow.Ui(() => sbar.Value == scroll.Value && sbar.Value < sbar.Maximum));

                Stopwatch clock = Stopwatch.StartNew();
                Click(tile("spc_m_11").Controls["btn"]);
                Assert.True(AppWindow.WaitFor(() => play.Selected && tile("spc_m_11").Selected));
                Assert.True(AppWindow.WaitFor(() => !play.Selected && !tile("spc_m_11").Selected));
                // The 2 s clip must stop on its own, between 2 and 4 s after the click.
                Assert.InRange(clock.Elapsed.TotalSeconds, 2, 4);
                Click(tile("spc_m_1").Controls["btn"]);
                Assert.True(AppWindow.WaitFor(() => play.Selected));
                Click(play);
                // Clicking the play button stops a playing clip within 300 ms.
                Assert.True(AppWindow.WaitFor(() => !play.Selected && !tile("spc_m_1").Selected, 300));

                // A later clip keeps its hot key when an earlier one is deleted.
                AppWindow.PickFile(() => Click(Get<Control>(p, "spc_add").Controls["btn"]), Mp3(dir, "two", 1));
                Assert.True(AppWindow.WaitFor(() => panel.Controls.Count == 13 && tile("spc_m_12").BtnText == "two"));
                Click(tile("spc_m_12").Controls["btn"], MouseButtons.Right);
                Post(Get<ToolStripMenuItem>(p, "ts_EditKey").PerformClick);
                Form dlg = Dialog<Frm001a>();
                // The key is typed in lower case and is shown in upper case, as "two W".
                Post(() => { Get<TextBox>(dlg, "txt_Key").Text = "w"; Get<Button>(dlg, "btn_OK").PerformClick(); });
                Assert.True(AppWindow.WaitFor(() => !dlg.Visible));
                SelectButton keys = Get<SelectButton>(p, "btn_SpeKey");
                // Turning btn_SpeKey on shows each tile's hot key after its name.
                Click(keys);
                Assert.True(AppWindow.WaitFor(() => keys.Selected && tile("spc_m_12").BtnText == "two W"));

                ToolStripMenuItem del = Get<ToolStripMenuItem>(p, "ts_Del");
                Click(tile("spc_m_1").Controls["btn"], MouseButtons.Right);
                Post(del.PerformClick);
                // Tile 1 is one of the fixed clips and can't be deleted.
                Assert.Equal("特效音固定模式不能删除！", Msg());
                Click(tile("spc_m_11").Controls["btn"], MouseButtons.Right);
                Post(del.PerformClick);
                Msg("btn_Yes");
                Assert.True(AppWindow.WaitFor(() => panel.Controls.Count == 12 && !File.Exists(Beside("SpeFiles\\short.mp3"))));
                // Deleting spc_m_11 renumbers the later clip as spc_m_11; its hot key W moves with
                // it and still plays it when pressed.
                Assert.True(AppWindow.WaitFor(() => tile("spc_m_11").BtnText == "two W"));
                Press(p, Keys.W);
                Assert.True(AppWindow.WaitFor(() => play.Selected && tile("spc_m_11").Selected, 2000));
                Click(play);
                // Playback and the key display are turned off before the second clip is deleted,
                // leaving the ten fixed tiles and the add tile.
                Click(keys);
                Click(tile("spc_m_11").Controls["btn"], MouseButtons.Right);
                Post(del.PerformClick);
                Msg("btn_Yes");
                Assert.True(AppWindow.WaitFor(() => panel.Controls.Count == 11));
            }
            finally { Directory.Delete(dir, true); }
        }
    }

    /// <summary>A key pressed in the program: WM_KEYDOWN posted to the page's message loop.</summary>
    static void Press(Control c, Keys key)
    {
        // XplatUI is an internal type of the WinForms assembly; its four-argument PostMessage is
        // found by reflection.
        Type ui = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
        MethodInfo post = ui.GetMethods(BindingFlags.NonPublic | BindingFlags.Static).First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
        // The message parameter has an enum type, so 0x0100 is converted with Enum.ToObject; the
        // key code goes in WParam.
        AppWindow.Ui(() => post.Invoke(null, new object[] { c.Handle, Enum.ToObject(post.GetParameters()[1].ParameterType, 0x0100), (IntPtr)key, IntPtr.Zero }));
    }

    [Fact]
    public void A_hot_key_is_stored_shown_plays_its_clip_and_is_deleted()
    {
        Frm001 p = Page();
        SpeCtr tile = Get<SpeCtr>(p, "spc_m_2");
        SelectButton play = Get<SelectButton>(p, "btn_SpePlay"), keys = Get<SelectButton>(p, "btn_SpeKey");
        using (new Keep("key.xml"))
        {
            Click(tile.Controls["btn"], MouseButtons.Right);
            Post(Get<ToolStripMenuItem>(p, "ts_EditKey").PerformClick);
            Form dlg = Dialog<Frm001a>();
            Post(() => { Get<TextBox>(dlg, "txt_Key").Text = "q"; Get<Button>(dlg, "btn_OK").PerformClick(); });
            Assert.True(AppWindow.WaitFor(() => !dlg.Visible));
            // The lower-case "q" that was typed is stored in key.xml in upper case.
            Assert.Contains("<key>Q</key>", File.ReadAllText(Beside("key.xml")));

            Click(keys);
            Assert.True(AppWindow.WaitFor(() => keys.Selected && tile.BtnText == "耳光 Q"));
            Press(p, Keys.Q);
            // The posted key plays the tile's clip while the hot keys are turned on.
            Assert.True(AppWindow.WaitFor(() => play.Selected && tile.Selected, 2000));
            Click(play);

            Click(tile.Controls["btn"], MouseButtons.Right);
            Post(Get<ToolStripMenuItem>(p, "ts_DelKey").PerformClick);
            // Deleting a key first asks for confirmation, then reports success in a second box.
            Msg("btn_Yes");
            Assert.Equal("热键删除成功！", Msg());
            Assert.True(AppWindow.Ui(() => tile.BtnText == "耳光" && !play.Selected));
            Assert.DoesNotContain("<key>Q</key>", File.ReadAllText(Beside("key.xml")));
            Press(p, Keys.Q);
            // After deletion, pressing the key must not start playback within 500 ms.
            Assert.False(AppWindow.WaitFor(() => play.Selected, 500));
            Click(keys);
        }
    }

    /// <summary>Uploads the clip of the tile to device slot 1 (menu, Frm001b) and returns the dialog's text once it ends.</summary>
    static string Upload(Frm001 p, SpeCtr tile, Form[] dlg)
    {
        Click(tile.Controls["btn"], MouseButtons.Right);
        Post(Get<ToolStripMenuItem>(p, "ts_1").PerformClick);
        // The dialog is passed back through dlg so that the caller can read its progress bar after
        // Upload returns.
        dlg[0] = Dialog<Frm001b>();
        Control ok = Get<Control>(dlg[0], "btn_OK");
        // OK only becomes visible once the upload has ended, whether it succeeded or failed.
        Assert.True(AppWindow.WaitFor(() => ok.Visible));
        return AppWindow.Ui(() => { string t = Get<Control>(dlg[0], "lbl_Text").Text; ((SelectButton)ok).PerformClick(); return t; });
    }

    [Fact]
    public void A_clip_upload_sends_every_step_and_an_unplugged_device_gives_the_failure_text()
    {
        Frm001 p = Page();
        SpeCtr tile = Get<SpeCtr>(p, "spc_m_1");
        // The chunk count is the clip's size divided by 240, rounded up: a 1000-byte clip gives
        // (1000 + 239) / 240 = 5.
        int chunks = (File.ReadAllBytes(tile.Tag.ToString()).Length + 239) / 240;
        Form[] dlg = new Form[1];
        string text = null;
        // Collects frames until Upload has returned the dialog's text.
        List<byte[]> f = Device(() => text = Upload(p, tile, dlg), g => text != null);
        Assert.Equal("特效音载入成功", text);
        // Function-64 frames with 0x88 in byte 7 must carry step 1 once, step 2 once per chunk,
        // then step 3, in that order.
        Assert.Equal(new[] { 1 }.Concat(Enumerable.Repeat(2, chunks)).Concat(new[] { 3 }), f.Where(x => x[3] == 64 && x[7] == 0x88).Select(x => (int)x[6]));
        var bar = Get<AppControl.MyProgressBar>(dlg[0], "pBar");
        // The bar ends full, with one step per chunk plus one.
        Assert.True(bar.Value == bar.Maximum && bar.Maximum == chunks + 1);

        // Unplugs the device at the first step-2 frame, so the upload stops midway and the dialog
        // shows the failure text.
        DataReceive.DevOnRecHandler cut = a => { if (a.FunId == 64 && a.RecData[6] == 2) DevicePlug.Plugged = false; };
        DataReceive.OnDataRecieved += cut;
        try { Assert.Equal("硬件无响应，特效音载入失败！", Upload(p, tile, dlg)); }
        finally { DataReceive.OnDataRecieved -= cut; DevicePlug.Plugged = true; }
    }

    [Fact]
    public void A_recording_is_converted_played_with_its_progress_and_saved()
    {
        Frm001 p = Page();
        SelectButton rec = Get<SelectButton>(p, "btn_Rec"), recPlay = Get<SelectButton>(p, "btn_RecPlay");
        Control recSave = Get<Control>(p, "btn_RecSave"), recTime = Get<Control>(p, "lbl_Rec"), playTime = Get<Control>(p, "lbl_RecPlay");
        TimeBar bar = Get<TimeBar>(p, "tBar_Rec");
        string saved = Path.Combine(Path.GetTempPath(), "SoundPageTests.mp3");
        using (new Keep("temp.mp3"))
        {
            try
            {
                // Without temp.mp3, both play and save refuse with the same message.
                Click(recPlay);
                Assert.Equal("没有录音文件，请先录音！", Msg());
                Click(recSave);
                Assert.Equal("没有录音文件，请先录音！", Msg());

                Click(rec);
                Stopwatch clock = Stopwatch.StartNew();
                // Records until the timer label reads two seconds; the wall-clock length is kept
                // to compare with the player's.
                Assert.True(AppWindow.WaitFor(() => recTime.Text == "00:00:02"));
                Click(rec);
                double seconds = clock.Elapsed.TotalSeconds;
                // Stopping converts the recording to temp.mp3 beside the executable.
                Assert.True(AppWindow.WaitFor(() => !rec.Selected && File.Exists(Beside("temp.mp3"))));

                Click(recPlay);
                Assert.True(AppWindow.WaitFor(() => bar.Value > 0 && playTime.Text == "00:00:01"));
                // The bar's maximum must be within 0.3 s of the time recorded.
                Assert.InRange(AppWindow.Ui(() => bar.MaxValue), seconds - 0.3, seconds + 0.3);
                // When playback ends, the button, the bar and the time label all reset.
                Assert.True(AppWindow.WaitFor(() => !recPlay.Selected && bar.Value == 0 && playTime.Text == "00:00:00"));

                AppWindow.PickFile(() => Click(recSave), saved, "Save");
                Assert.True(AppWindow.WaitFor(() => File.Exists(saved)));
                // Saving writes an exact byte copy of temp.mp3.
                Assert.Equal(File.ReadAllBytes(Beside("temp.mp3")), File.ReadAllBytes(saved));

                object player = typeof(Frm001).GetField("_mplayer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
                // Moving vol_Bar to 30 must set the private player's volume to 30.
                Assert.Equal(30, AppWindow.Ui(() => { Get<AppControl.MyNewTrackBar>(p, "vol_Bar").Value = 30; return ((WMPLib.WindowsMediaPlayer)player).settings.volume; }));
            }
            finally { File.Delete(saved); File.Delete("temp.pcm"); }
        }
    }

    [Fact]
    public void Unplugging_the_device_while_recording_stops_and_converts_the_recording()
    {
        Frm001 p = Page();
        SelectButton rec = Get<SelectButton>(p, "btn_Rec"), recPlay = Get<SelectButton>(p, "btn_RecPlay");
        using (new Keep("temp.mp3"))
        {
            try
            {
                Click(rec);
                // While recording, the play button is disabled.
                Assert.True(AppWindow.WaitFor(() => rec.Selected && !recPlay.IsEnabled));
                Thread.Sleep(3200);   // the watcher looks every 3 s: it has seen the device plugged in
                DevicePlug.Plugged = false;
                // Unplugging stops the recording and still converts it to temp.mp3 within 6 s.
                Assert.True(AppWindow.WaitFor(() => !rec.Selected && File.Exists(Beside("temp.mp3")), 6000));
                // Calls Page again, and with it AppWindow.Online, before playback is tried; its
                // result isn't used.
                Page();
                Click(recPlay);
                // The recording made before the unplug must still play.
                Assert.True(AppWindow.WaitFor(() => recPlay.Selected && Get<TimeBar>(p, "tBar_Rec").Value > 0));
                Click(recPlay);
            }
            finally { DevicePlug.Plugged = true; File.Delete("temp.pcm"); }
        }
    }
}
