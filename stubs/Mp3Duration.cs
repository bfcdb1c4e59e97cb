// Helper of the media stand-ins (WindowsMediaPlayer, Shell32): an mp3 file's real playing time,
// added up from its mp3 frames (an ID3v2 tag and a Xing/Info header frame are skipped).
using System;
using System.IO;
using NAudio.Wave;

namespace Stubs
{
    internal static class Mp3Duration
    {
        public static TimeSpan Of(string path)
        {
            double seconds = 0;
            using (FileStream fs = File.OpenRead(path))
            {
                Id3v2Tag.ReadTag(fs);
                Mp3Frame frame;
                for (bool first = true; (frame = Mp3Frame.LoadFromStream(fs)) != null; first = false)
                {
                    if (!first || XingHeader.LoadXingHeader(frame) == null)
                        seconds += (double)frame.SampleCount / frame.SampleRate;
                }
            }
            return TimeSpan.FromSeconds(seconds);
        }
    }
}
