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
        private readonly Stopwatch _clock = new Stopwatch(); // runs while recording
        private readonly AutoResetEvent _wake = new AutoResetEvent(false);

        public Microphone()
        {
            WaveFormat = new WaveFormat(8000, 16, 1);
        }

        public WaveFormat WaveFormat { get; set; }
        public event EventHandler<WaveInEventArgs> DataAvailable;
        public event EventHandler<StoppedEventArgs> RecordingStopped;

        public void StartRecording()
        {
            if (_clock.IsRunning)
                throw new InvalidOperationException("Already recording");
            _clock.Restart();
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void StopRecording()
        {
            _clock.Stop();
            _wake.Set();
        }

        // Hands on the silence due by the clock; once stopped, up to the moment of the stop.
        private void Run()
        {
            long given = 0;
            bool recording;
            do
            {
                _wake.WaitOne(100);
                recording = _clock.IsRunning;
                int block = WaveFormat.BlockAlign;
                long due = (long)(_clock.Elapsed.TotalSeconds * WaveFormat.AverageBytesPerSecond) / block * block;
                if (due > given && DataAvailable != null)
                    DataAvailable(this, new WaveInEventArgs(new byte[due - given], (int)(due - given)));
                given = due;
            } while (recording);
            if (RecordingStopped != null)
                RecordingStopped(this, new StoppedEventArgs());
        }

        public void Dispose()
        {
            StopRecording();
        }
    }
}
