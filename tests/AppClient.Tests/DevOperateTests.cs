/*
 * Drives DevOperate's send loop, receive path and USB layer against the simulated device that
 * DevicePlug plugs in and out. Connect opens the device and starts the send loop once per process.
 * Reply hooks OnDataRecieved, runs a send and waits for the first matching frame. The tests write
 * parameter blocks and read them back into a fresh DevMess, feed raw chunks to the private receive
 * handler by reflection, clear the private _write field, and unplug the device to watch the
 * disconnect and failure events. CSysMess.Dm, DevFrameList and the plug state are shared statics,
 * so these tests sit in one collection and run one at a time.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using AppHelper;
using DevOperate;
using Stubs;
using Xunit;

/// <summary>
/// DevOperate's protocol, receive path and USB layer against the device stand-in.
/// </summary>
[Collection("Device")]
public class DevOperateTests
{
    /// <summary>
    /// Set once SendThreadStart succeeds; after that, Connect only plugs the device in and reopens
    /// it, because the loop keeps running across tests.
    /// </summary>
    static bool _sending;

    /// <summary>
    /// Plugs the stand-in in, opens it and starts UsbDataSend's send loop once per process. The
    /// loop's BackgroundWorker never completes, so it is started outside xunit's sync context,
    /// which would otherwise wait for it at the end of the test.
    /// </summary>
    internal static void Connect()
    {
        DevicePlug.Plugged = true;
        // The tests read answers back from CSysMess.Dm, so a DevMess is created when none exists;
        // an existing one is kept.
        if (CSysMess.Dm == null) CSysMess.Dm = new DevMess();
        Assert.True(UsbDataSend.USBConect());
        if (_sending) return;
        SynchronizationContext ctx = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(null);
        try { UsbDataSend.SendThreadStart(); _sending = true; }
        finally { SynchronizationContext.SetSynchronizationContext(ctx); }
    }

    /// <summary>Runs send and returns the first frame of function funId (and kind, if given) that DataReceive passes on.</summary>
    static DevOnDataRecievedEventArgs Reply(byte funId, Action send, byte kind = 0)
    {
        DevOnDataRecievedEventArgs got = null;
        ManualResetEventSlim done = new ManualResetEventSlim();
        // Only the first matching frame is kept. Its FunId must match, and when kind is not 0 its
        // byte 4 must equal kind. For example, Reply(0x36, ..., KindReport) waits for a 0x36 frame
        // whose byte 4 is KindReport.
        DataReceive.DevOnRecHandler h = a => { if (got == null && a.FunId == funId && (kind == 0 || a.RecData[4] == kind)) { got = a; done.Set(); } };
        DataReceive.OnDataRecieved += h;
        // The wait's result is not checked here: on a timeout got stays null and the NotNull below
        // fails. The handler is removed in finally so later tests never receive it.
        try { send(); done.Wait(5000); }
        finally { DataReceive.OnDataRecieved -= h; }
        Assert.NotNull(got);
        return got;
    }

    [Fact]
    public void Probe_update_and_level_answers_raise_their_own_events()
    {
        Connect();
        // data is counted with Interlocked because the handlers may run on a thread other than the
        // test's.
        bool online = false; int data = 0; DevOnDataRecievedEventArgs upd = null;
        ManualResetEventSlim ev = new ManualResetEventSlim();
        DataReceive.DevOnLineHandler line = a => { online = a.Online; ev.Set(); };
        DataReceive.DevOnRecHandler update = a => { upd = a; ev.Set(); };
        DataReceive.OnLevelRecievedHandler level = a => ev.Set();
        DataReceive.DevOnRecHandler any = a => Interlocked.Increment(ref data);
        DataReceive.OnLineState += line; DataReceive.OnUpdate += update; DataReceive.OnLevelRecieved += level; DataReceive.OnDataRecieved += any;
        try
        {
            // The answer to a 0x03/0x11 read is expected on OnLineState with Online set, and not
            // on OnDataRecieved.
            DataOpt.SendGet(0x03, 0x11);
            Assert.True(ev.Wait(3000) && online);
            ev.Reset();
            // The answer to this update step goes to OnUpdate, and its bytes 6 and 7 are expected
            // to be 1 and 0x88.
            DataOpt.SendSet(0x08, new UpdateStep1() { Step = 1, Chip = 1, Ready = 0x11 });
            Assert.True(ev.Wait(3000));
            Assert.Equal(new byte[] { 1, 0x88 }, upd.RecData.Skip(6).Take(2));
            ev.Reset();
            // With a fresh DevLevel, the levels checked below can only come from this round. The
            // mic is muted, so its level should be 0, while the accompaniment at volume 20 should
            // read above 0.
            CSysMess.Dm.Level = new DevLevel();
            DataOpt.SendSet((byte)SetFunId.音量独立设置, new DevVolStat() { MicVol = 20, MicMute = 1, AccVol = 20 });
            DataOpt.SendGet((byte)GetFunId.音量电平检测, (byte)GetSub.电平检测_电平值);
            Assert.True(ev.Wait(3000));
            Assert.Equal(0, CSysMess.Dm.Level.Mic);
            Assert.True(CSysMess.Dm.Level.Acc > 0);
            Assert.Equal(1, data);   // only the write's ack goes to OnDataRecieved
        }
        finally { DataReceive.OnLineState -= line; DataReceive.OnUpdate -= update; DataReceive.OnLevelRecieved -= level; DataReceive.OnDataRecieved -= any; }
    }

    [Fact]
    public void Writes_reach_the_device_and_the_read_all_queue_brings_every_block_back()
    {
        Connect();
        // Writing mode 13 with 0x31 is answered by a 0x36 report that updates VolPar.SoundMd; the
        // 0x37 write below is checked the same way, through AccIn.
        Reply(0x36, () => DataOpt.SendSet(0x31, new DevVolMode() { Mode = 13 }), DataOpt.KindReport);
        Assert.Equal(13, CSysMess.Dm.VolPar.SoundMd);
        DevVolPar vp = new DevVolPar() { Dodge = 1, AccIn = 1, LstWetDry = 0, MicVol = 1 };
        Reply(0x36, () => DataOpt.SendSet(0x37, vp), DataOpt.KindReport);
        Assert.Equal(1, CSysMess.Dm.VolPar.AccIn);
        DevEqPar eq = new DevEqPar() { EqMode = 3 };
        for (int i = 0; i < 10; i++) eq.EqGains.Gains[i] = 30 + i;
        // These writes are not awaited; they are queued ahead of the read-all frames below.
        DataOpt.SendSet((byte)SetFunId.音量独立设置, new DevVolStat() { MicVol = 5, AccVol = 6, Musical = 7, Noise = 1, NoiseLevel = 8 });
        DataOpt.SendSet(0x33, new DevRevPar() { RevVol = 11, Delay = 12 });
        DataOpt.SendSet((byte)ClientSetCode.SET_EQPAR, eq);

        // With a new DevMess, every value asserted below must have come back from the device and
        // cannot be left over from the writes.
        CSysMess.Dm = new DevMess();
        Reply(48, () =>
        {
            // One read per devpartype block, then 48; Reply waits for the answer to 48, the last
            // frame queued.
            foreach (devpartype t in Enum.GetValues(typeof(devpartype)))
                UsbDataSend.DevFrameList.Enqueue(DataOpt.BuildGet((byte)t, (byte)Displaytype.DislayParam));
            UsbDataSend.DevFrameList.Enqueue(DataOpt.BuildGet(48, (byte)Displaytype.DislayParam));
        }, DataOpt.KindGet);
        DevMess dm = CSysMess.Dm;
        Assert.Equal(13, dm.VolMode.Mode);
        Assert.Equal(new byte[] { 5, 6, 7, 1, 8 }, new[] { dm.VolStat.MicVol, dm.VolStat.AccVol, dm.VolStat.Musical, dm.VolStat.Noise, dm.VolStat.NoiseLevel });
        Assert.Equal(new byte[] { 11, 12 }, new[] { dm.RevPar.RevVol, dm.RevPar.Delay });
        Assert.Equal(3, dm.EqPar.EqMode);
        Assert.Equal(eq.EqGains.Gains, dm.EqPar.EqGains.Gains);
        // VolPar gathers values from several writes: SoundMd 13 from the mode, MicVol 5 and AccVol
        // 6 from the volume block, RevVol 11 from the reverb block, and Dodge 1, AccIn 1 and
        // LstWetDry 0 from the 0x37 write.
        Assert.Equal(new byte[] { 13, 5, 6, 11, 1, 1, 0 }, new[] { dm.VolPar.SoundMd, dm.VolPar.MicVol, dm.VolPar.AccVol, dm.VolPar.RevVol, dm.VolPar.Dodge, dm.VolPar.AccIn, dm.VolPar.LstWetDry });
        Assert.Equal(eq.EqGains.Gains, dm.VolPar.EqGains.Gains);
        Assert.Matches(@"^\d+\.\d+\.\d+$", dm.Info.MchipVer);
        Assert.NotEqual(0, dm.Info.Pid);
    }

    [Fact]
    public void Restore_defaults_answers_the_default_set_and_keeps_the_mode()
    {
        Connect();
        // Mode 4 and mic volume 19 are set first, so the restore can be seen to keep the mode and
        // replace the volume.
        DataOpt.SendSet(0x31, new DevVolMode() { Mode = 4 });
        DataOpt.SendSet((byte)SetFunId.音量独立设置, new DevVolStat() { MicVol = 19, AccVol = 19 });
        Reply((byte)GetFunId.功能恢复默认, () => DataOpt.SendGet((byte)GetFunId.功能恢复默认, (byte)Sub_Function.恢复默认_音效));
        Assert.Equal(4, CSysMess.Dm.VolPar.SoundMd);
        Assert.NotEqual(19, CSysMess.Dm.VolPar.MicVol);
        // After the restore, a 0x22 read must bring back a VolStat whose mic volume matches the
        // restored VolPar.
        Reply(0x22, () => DataOpt.SendGet(0x22, (byte)Displaytype.DislayParam));
        Assert.Equal(CSysMess.Dm.VolPar.MicVol, CSysMess.Dm.VolStat.MicVol);
    }

    [Fact]
    public void Frames_with_a_bad_crc_or_header_are_dropped_and_a_split_frame_is_joined()
    {
        Connect();
        ManualResetEventSlim on = new ManualResetEventSlim();
        DataReceive.DevOnLineHandler line = a => on.Set();
        DataReceive.OnLineState += line;
        try { DataOpt.SendGet(0x03, 0x11); Assert.True(on.Wait(3000)); }
        finally { DataReceive.OnLineState -= line; }

        MethodInfo recv = typeof(UsbDataSend).GetMethod("usb_OnDataRecieved", BindingFlags.NonPublic | BindingFlags.Static);
        // The private handler is called directly with a null sender. Each chunk is cloned, so the
        // handler gets its own array and the test's frames stay unchanged.
        Action<byte[]> feed = chunk => recv.Invoke(null, new object[] { null, new DataRecievedEventArgs((byte[])chunk.Clone()) });
        int got = 0;
        DataReceive.DevOnRecHandler h = a => { if (a.FunId == 0x31) got++; };
        DataReceive.OnDataRecieved += h;
        try
        {
            byte[] good = DataOpt.BuildGet(0x31, 7);   // a read answer: mode 7
            // Inverting the last byte spoils the frame's CRC; changing byte 1 to 0x5B spoils its
            // header.
            byte[] badCrc = (byte[])good.Clone(); badCrc[badCrc.Length - 1] ^= 0xFF;
            byte[] badHead = (byte[])good.Clone(); badHead[1] = 0x5B;
            feed(badCrc);
            feed(badHead);
            Assert.Equal(0, got);
            // A frame split after its fourth byte must be held and joined with the rest, counting
            // once.
            feed(good.Take(4).ToArray());
            feed(good.Skip(4).ToArray());
            Assert.Equal(1, got);
            Assert.Equal(7, CSysMess.Dm.VolMode.Mode);

            // before any frame is sent, a bad header or an oversized chunk is dropped as well
            FieldInfo write = typeof(UsbDataSend).GetField("_write", BindingFlags.NonPublic | BindingFlags.Static);
            write.SetValue(null, null);
            feed(badHead);
            // 300 zero bytes make an oversized chunk; the good frame fed after it must still be
            // parsed, bringing the count to 2.
            feed(new byte[300]);
            feed(good);
            Assert.Equal(2, got);
        }
        finally { DataReceive.OnDataRecieved -= h; }
    }

    [Fact]
    public void Frames_queued_before_any_send_while_offline_fail_and_the_loop_goes_on()
    {
        Connect();
        // With _write cleared and the device closed, a frame queued now is expected to end in
        // DevDisconnect within three seconds.
        typeof(UsbDataSend).GetField("_write", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        ManualResetEventSlim disc = new ManualResetEventSlim();
        UsbDataSend.DevDisconnectHandler d = a => disc.Set();
        UsbDataSend.DevDisconnect += d;
        UsbDataSend.CloseUSB();
        try
        {
            DataOpt.SendGet(0x22, (byte)Displaytype.DislayParam);
            Assert.True(disc.Wait(3000));
        }
        finally { UsbDataSend.DevDisconnect -= d; }
        // Reconnecting and completing a 0x22 round trip shows that the send loop carried on after
        // the failed frame.
        Connect();
        Reply(0x22, () => DataOpt.SendGet(0x22, (byte)Displaytype.DislayParam));
    }

    [Fact]
    public void Frames_enqueued_from_several_threads_are_all_kept()
    {
        Connect();
        // The finally clears the two million null entries before SetWait(false), so none of them
        // is left queued after the test.
        UsbDataSend.SetWait(true);
        try
        {
            Barrier go = new Barrier(4);
            // The barrier releases all four threads together so their Enqueue calls overlap; 4 ×
            // 500000 = 2000000 entries must all be counted.
            Thread[] threads = Enumerable.Range(0, 4).Select(i => new Thread(() => { go.SignalAndWait(); for (int n = 0; n < 500000; n++) UsbDataSend.DevFrameList.Enqueue(null); })).ToArray();
            foreach (Thread t in threads) t.Start();
            foreach (Thread t in threads) t.Join();
            Assert.Equal(2000000, UsbDataSend.DevFrameList.Count);
        }
        finally { UsbDataSend.DevFrameList.Clear(); UsbDataSend.SetWait(false); }
    }

    [Fact]
    public void Unplugged_device_ends_in_DevDisconnect_and_OnUpdateFail()
    {
        Connect();
        ManualResetEventSlim disc = new ManualResetEventSlim(), fail = new ManualResetEventSlim();
        UsbDataSend.DevDisconnectHandler d = a => disc.Set();
        UsbDataSend.DevUpdateFailHandler f = a => fail.Set();
        UsbDataSend.DevDisconnect += d; UsbDataSend.OnUpdateFail += f;
        // The device is unplugged before the update step is sent. OnUpdateFail must already be set
        // when DevDisconnect is seen, and USBConect must then fail.
        DevicePlug.Plugged = false;
        try
        {
            DataOpt.SendSet(0x08, new UpdateStep1() { Step = 1, Chip = 1, Ready = 0x11 });
            Assert.True(disc.Wait(3000));
            Assert.True(fail.IsSet);
            Assert.False(UsbDataSend.USBConect());
        }
        finally
        {
            UsbDataSend.DevDisconnect -= d; UsbDataSend.OnUpdateFail -= f;
            Connect();   // also ends the send loop's wait for the failed frame
        }
    }

    [Fact]
    public void IsFrameIntegrity_and_GetByteData_edge_cases()
    {
        byte[] f = DataOpt.BuildGet(0x22, 1);
        Assert.True(UsbDataSend.IsFrameIntegrity(f, 1));
        // Flipping one bit of byte 6 makes IsFrameIntegrity reject the frame.
        f[6] ^= 1;
        Assert.False(UsbDataSend.IsFrameIntegrity(f, 1));
        Assert.False(UsbDataSend.IsFrameIntegrity(new byte[] { 0x5A, 0x5A, 1, 0x22, 1, 5 }, 5));
        // GetByteData takes count bytes from start and returns them reversed. Start 1 with count 2
        // gives {2, 1}, start 2 gives {3, 2}, and start 3 would run past the four-byte array, so
        // it gives null.
        Assert.Equal(new byte[] { 2, 1 }, UsbDataSend.GetByteData(new byte[] { 0, 1, 2, 3 }, 1, 2));
        Assert.Equal(new byte[] { 3, 2 }, UsbDataSend.GetByteData(new byte[] { 0, 1, 2, 3 }, 2, 2));
        Assert.Null(UsbDataSend.GetByteData(new byte[] { 0, 1, 2, 3 }, 3, 2));
    }
}
