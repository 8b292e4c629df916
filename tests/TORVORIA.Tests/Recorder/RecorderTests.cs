using System;
using System.IO;
using Xunit;

namespace TORVORIA.Tests.Recorder
{
    public class RecorderTests
    {
        [Fact]
        public void GetFileLengthOfAWaveFileIsItsDurationAsHoursMinutesSeconds()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
            try
            {
                int dataSize = 1000 * 75; // 75 s of 8-bit mono at 1000 Hz
                using (BinaryWriter w = new BinaryWriter(File.Create(path)))
                {
                    w.Write("RIFF".ToCharArray()); w.Write(36 + dataSize); w.Write("WAVE".ToCharArray());
                    w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
                    w.Write(1000); w.Write(1000); w.Write((short)1); w.Write((short)8);
                    w.Write("data".ToCharArray()); w.Write(dataSize); w.Write(new byte[dataSize]);
                }

                Assert.Equal("00:01:15", new TORVORIA.WinUI.Recorder.Recorder().GetFileLength(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
