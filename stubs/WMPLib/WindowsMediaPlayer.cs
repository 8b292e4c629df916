// Stand-in for the Windows Media Player type library (wmp.dll, WMPLib): WindowsMediaPlayer.newMedia
// and IWMPMedia.durationString, as TORVORIA.WinUI.Recorder reads the length of a dictation file.
// Windows Media Player can't be had here; the duration is read from the file's RIFF/WAVE header
// (TORVORIA.SharedServices.Media.WaveFile). Other formats are not read: durationString throws.
using System;
using System.IO;
using System.Text;
using TORVORIA.SharedServices.Media;

namespace WMPLib
{
    public interface IWMPMedia
    {
        /// <summary>
        /// "mm:ss", or "hh:mm:ss" from one hour on, as the player shows it.
        /// </summary>
        string durationString { get; }
    }

    public class WindowsMediaPlayer
    {
        public IWMPMedia newMedia(string bstrURL)
        {
            return new WaveMedia(bstrURL);
        }

        private class WaveMedia : IWMPMedia
        {
            private readonly string url;

            public WaveMedia(string url)
            {
                this.url = url;
            }

            public string durationString
            {
                get
                {
                    using (FileStream stream = File.OpenRead(url))
                    {
                        byte[] header = new byte[12];
                        if (stream.Read(header, 0, 12) != 12 ||
                            Encoding.ASCII.GetString(header, 0, 4) != "RIFF" ||
                            Encoding.ASCII.GetString(header, 8, 4) != "WAVE")
                        {
                            throw new NotSupportedException("Not a WAV file: " + url);
                        }
                        stream.Position = 0;
                        TimeSpan duration = TimeSpan.FromSeconds(new WaveFile(stream).Length);
                        return duration.TotalHours >= 1
                            ? string.Format("{0:00}:{1:00}:{2:00}", (int)duration.TotalHours, duration.Minutes, duration.Seconds)
                            : string.Format("{0:00}:{1:00}", duration.Minutes, duration.Seconds);
                    }
                }
            }
        }
    }
}
