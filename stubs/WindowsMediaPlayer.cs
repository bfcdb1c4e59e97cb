// Stand-in for Windows Media Player (the WMPLib COM control): nothing is heard; it "plays" a file
// by the clock for the file's real length, read from its mp3 frames. URL opens a file, play()
// starts it, playState goes wmppsPlaying -> wmppsStopped when the length has run out or on close(),
// and the volume setting is kept.
using System;
using System.Diagnostics;
using System.IO;
using Stubs;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPlaying = 3
    }

    public class WindowsMediaPlayer
    {
        private readonly Stopwatch _clock = new Stopwatch();
        private string _url;

        public WindowsMediaPlayer()
        {
            settings = new WMPSettings();
            controls = new WMPControls(this);
        }

        public WMPSettings settings { get; private set; }
        public WMPControls controls { get; private set; }
        public WMPMedia currentMedia { get; private set; }

        public string URL
        {
            get { return _url; }
            set
            {
                close();
                _url = value;
                currentMedia = File.Exists(value) ? new WMPMedia(Mp3Duration.Of(value).TotalSeconds) : null;
            }
        }

        public WMPPlayState playState
        {
            get { return _url == null ? WMPPlayState.wmppsUndefined : Playing ? WMPPlayState.wmppsPlaying : WMPPlayState.wmppsStopped; }
        }

        internal bool Playing
        {
            get { return _clock.IsRunning && currentMedia != null && _clock.Elapsed.TotalSeconds < currentMedia.duration; }
        }

        internal double Position
        {
            get { return Playing ? _clock.Elapsed.TotalSeconds : 0; }
        }

        internal void Play()
        {
            if (!Playing && currentMedia != null)
                _clock.Restart();
        }

        public void close()
        {
            _clock.Reset();
            currentMedia = null;
        }
    }

    public class WMPSettings
    {
        private int _volume = 50;

        /// <summary>0 to 100.</summary>
        public int volume
        {
            get { return _volume; }
            set { _volume = Math.Max(0, Math.Min(100, value)); }
        }
    }

    public class WMPControls
    {
        private readonly WindowsMediaPlayer _player;

        internal WMPControls(WindowsMediaPlayer player)
        {
            _player = player;
        }

        public void play()
        {
            _player.Play();
        }

        /// <summary>Seconds played.</summary>
        public double currentPosition
        {
            get { return _player.Position; }
        }

        /// <summary>"mm:ss" while playing, "" otherwise.</summary>
        public string currentPositionString
        {
            get { return _player.Playing ? TimeSpan.FromSeconds(_player.Position).ToString(@"mm\:ss") : ""; }
        }
    }

    public class WMPMedia
    {
        internal WMPMedia(double duration)
        {
            this.duration = duration;
        }

        /// <summary>Length in seconds.</summary>
        public double duration { get; private set; }
    }
}
