// Stand-in for the M*Modal editor's audio player (plain: no sound is played). It keeps the
// loaded file's length (read from its WAV header) and a playback position in milliseconds that
// runs on the clock while "playing", scaled by the speed and backwards while rewinding.
using System;
using System.Diagnostics;
using System.IO;

namespace AnyModalEditCtrl2Lib
{
    public class CdsAudioPlayer : IAudioPlayer
    {
        private readonly Stopwatch clock = new Stopwatch();
        private double startPos;
        private int length;
        private float speed = 1.0f;
        private bool rewind;

        public float PlaybackVolume { get; set; } = 1.0f;
        public float SilenceSpeed { get; set; } = 1.0f;

        public float PlaybackSpeed
        {
            get { return speed; }
            set { Rebase(); speed = value; }
        }

        public bool RewindPlayback
        {
            get { return rewind; }
            set { Rebase(); rewind = value; }
        }

        public bool IsPlaying()
        {
            Current();
            return clock.IsRunning;
        }

        public void PlaybackStart()
        {
            if (length > 0)
                clock.Start();
        }

        public void PlaybackStop()
        {
            Rebase();
            clock.Stop();
        }

        public void SetPlaybackPos(int position)
        {
            bool playing = clock.IsRunning;
            clock.Reset();
            startPos = Math.Max(0, Math.Min(length, position));
            if (playing)
                clock.Start();
        }

        public int GetPlaybackPos()
        {
            return (int)Current();
        }

        public int GetPlaybackLengthDownloaded()
        {
            return length;
        }

        public void LoadAudio(string path)
        {
            clock.Reset();
            startPos = 0;
            length = ReadWaveLength(path);
        }

        /// <summary>Position now; reaching either end stops playback there.</summary>
        private double Current()
        {
            double pos = startPos + clock.Elapsed.TotalMilliseconds * speed * (rewind ? -1 : 1);
            if (pos <= 0 || pos >= length)
            {
                pos = Math.Max(0, Math.Min(length, pos));
                clock.Reset();
                startPos = pos;
            }
            return pos;
        }

        private void Rebase()
        {
            bool running = clock.IsRunning;
            startPos = Current();
            clock.Reset();
            if (running)
                clock.Start();
        }

        /// <summary>Milliseconds of sound in a RIFF/WAVE file: data chunk size over the byte rate.</summary>
        private static int ReadWaveLength(string path)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                reader.ReadBytes(12);
                int byteRate = 0;
                while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    string id = new string(reader.ReadChars(4));
                    int size = reader.ReadInt32();
                    if (id == "fmt ")
                    {
                        byte[] fmt = reader.ReadBytes(size);
                        byteRate = BitConverter.ToInt32(fmt, 8);
                    }
                    else if (id == "data")
                    {
                        return byteRate > 0 ? (int)(size * 1000L / byteRate) : 0;
                    }
                    else
                    {
                        reader.BaseStream.Seek(size + (size & 1), SeekOrigin.Current);
                    }
                }
            }
            return 0;
        }
    }
}
