// Records the microphone through NAudio's IWaveIn and saves what it recorded as raw PCM in
// WavRecorder.Format, the format AudioConver encodes from.
using System.IO;
using System.Threading;
using NAudio.Wave;
using Stubs;

namespace AppHelper
{
    public class WavRecorder
    {
        /// <summary>The recording format: 16 kHz, 16-bit, mono.</summary>
        public static readonly WaveFormat Format = new WaveFormat(16000, 16, 1);

        private IWaveIn _waveIn;
        private MemoryStream _data;
        private ManualResetEvent _stopped;

        /// <param name="fileType">the kind of file Save writes: "pcm", the raw samples</param>
        public WavRecorder(string fileType)
        {
        }

        public void Record()
        {
            Close();
            MemoryStream data = _data = new MemoryStream();
            _waveIn = new Microphone { WaveFormat = Format };
            _waveIn.DataAvailable += (s, e) => { lock (data) data.Write(e.Buffer, 0, e.BytesRecorded); };
            ManualResetEvent stopped = _stopped = new ManualResetEvent(false);
            _waveIn.RecordingStopped += (s, e) => stopped.Set();
            _waveIn.StartRecording();
        }

        /// <summary>Stops recording and waits for the last data the microphone still hands on.</summary>
        public void Stop()
        {
            _waveIn.StopRecording();
            _stopped.WaitOne(2000);
        }

        public void Save(string path)
        {
            lock (_data)
                File.WriteAllBytes(path, _data.ToArray());
        }

        public void Close()
        {
            if (_waveIn != null)
                _waveIn.Dispose();
            _waveIn = null;
            _data = null;
        }
    }
}
