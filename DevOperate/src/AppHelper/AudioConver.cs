// Encodes the raw PCM that WavRecorder records into an mp3 with the LAME encoder (lame on the PATH).
using System.Diagnostics;
using System.Globalization;
using System.IO;
using NAudio.Wave;

namespace AppHelper
{
    public static class AudioConver
    {
        public static void ConvertAudio(string pcmPath, string mp3Path)
        {
            WaveFormat f = WavRecorder.Format;
            string args = string.Format(CultureInfo.InvariantCulture,
                "--quiet -r -s {0} --bitwidth {1} --signed --little-endian -m {2} \"{3}\" \"{4}\"",
                f.SampleRate / 1000.0, f.BitsPerSample, f.Channels == 1 ? "m" : "s", Native(pcmPath), Native(mp3Path));
            var psi = new ProcessStartInfo("lame", args) { UseShellExecute = false, CreateNoWindow = true };
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new IOException("lame exited with code " + p.ExitCode);
            }
        }

        // The callers write paths with backslashes; lame gets them with this system's separator.
        private static string Native(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
