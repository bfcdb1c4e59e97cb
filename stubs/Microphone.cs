// Stand-in for the computer's microphone (NAudio's WaveInEvent on Windows): an NAudio IWaveIn that
// records silence, handing on 16-bit PCM at its WaveFormat in real time (DataAvailable by the clock,
// about every 100 ms), and raises RecordingStopped once stopped.
using System;
using System.Diagnostics;
using System.Threading;
using NAudio.Wave;

namespace Stubs
{
    public class Microphone : IWaveIn
    {
        private readonly ManualResetEvent _stop = new ManualResetEvent(true);

        public Microphone()
        {
            WaveFormat = new WaveFormat(8000, 16, 1);
        }

        public WaveFormat WaveFormat { get; set; }
        public event EventHandler<WaveInEventArgs> DataAvailable;
        public event EventHandler<StoppedEventArgs> RecordingStopped;

        public void StartRecording()
        {
            if (!_stop.WaitOne(0))
                throw new InvalidOperationException("Already recording");
            _stop.Reset();
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void StopRecording()
        {
            _stop.Set();
        }

        private void Run()
        {
            Stopwatch clock = Stopwatch.StartNew();
            long given = 0;
            bool stopped;
            do
            {
                stopped = _stop.WaitOne(100);
                int block = WaveFormat.BlockAlign;
                long due = (long)(clock.Elapsed.TotalSeconds * WaveFormat.AverageBytesPerSecond) / block * block;
                if (due > given && DataAvailable != null)
                    DataAvailable(this, new WaveInEventArgs(new byte[due - given], (int)(due - given)));
                given = due;
            } while (!stopped);
            if (RecordingStopped != null)
                RecordingStopped(this, new StoppedEventArgs());
        }

        public void Dispose()
        {
            StopRecording();
        }
    }
}
