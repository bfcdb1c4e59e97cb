// Stand-in for the USB HID library (UsbHidPort, its SpecifiedDevice, DataRecievedEventHandler /
// DataRecievedEventArgs). It finds the simulated device (HidDevice.cs) while DevicePlug.Plugged,
// hands it each frame written, and raises DataRecieved with its answers in 64-byte reports from
// the device's own thread, a few ms later.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Stubs;

namespace AppHelper
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;
        public DataRecievedEventArgs(byte[] data) { this.data = data; }
    }

    public class UsbHidPort
    {
        public int VendorId { get; set; }
        public int ProductId { get; set; }
        public int PreferredInterface { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        /// <summary>Opens the device with VendorId/ProductId if it is plugged in, else leaves SpecifiedDevice null.</summary>
        public void CheckDevicePresent()
        {
            bool found = DevicePlug.Plugged && VendorId == HidDevice.VendorId && ProductId == HidDevice.ProductId;
            SpecifiedDevice = found ? new SpecifiedDevice() : null;
        }
    }

    /// <summary>An open handle on the device.</summary>
    public class SpecifiedDevice : IDisposable
    {
        readonly BlockingCollection<byte[]> _written = new BlockingCollection<byte[]>();
        public event DataRecievedEventHandler DataRecieved;

        internal SpecifiedDevice()
        {
            new Thread(Run) { IsBackground = true, Name = "HID device" }.Start();
        }

        /// <summary>Throws, as for a removed device, once the device is unplugged or the handle closed.</summary>
        public void WriteData(byte[] data)
        {
            if (!DevicePlug.Plugged || _written.IsAddingCompleted)
                throw new IOException("The USB device is not connected.");
            _written.Add((byte[])data.Clone());
        }

        public void Dispose()
        {
            _written.CompleteAdding();
        }

        void Run()
        {
            foreach (byte[] frame in _written.GetConsumingEnumerable())
            {
                int n = 0;
                foreach (byte[] answer in HidDevice.Handle(frame))
                {
                    // The answer a few ms later; a report of its own after the host has moved on.
                    Thread.Sleep(n++ == 0 ? 3 : 20);
                    if (!DevicePlug.Plugged || _written.IsAddingCompleted)
                        break;
                    for (int i = 0; i < answer.Length; i += 64)
                    {
                        byte[] report = new byte[64];
                        Array.Copy(answer, i, report, 0, Math.Min(64, answer.Length - i));
                        try
                        {
                            DataRecieved?.Invoke(this, new DataRecievedEventArgs(report));
                        }
                        catch (Exception ex)
                        {
                            // A failing handler must not stop the device's reader thread.
                            Trace.WriteLine(ex);
                        }
                    }
                }
            }
        }
    }
}
