using System;
using System.IO;
using TORVORIA.SharedServices.Media;
using Xunit;

namespace TORVORIA.Tests.SharedServices
{
    public class WaveFileTests
    {
        [Fact]
        public void LengthIsDataSizeOverByteRateFromTheHeader()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
            try
            {
                int sampleRate = 8000, dataSize = 8000 * 2 * 3 + 500; // 3.03 s of 16-bit mono
                using (BinaryWriter w = new BinaryWriter(File.Create(path)))
                {
                    w.Write("RIFF".ToCharArray()); w.Write(36 + dataSize); w.Write("WAVE".ToCharArray());
                    w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
                    w.Write(sampleRate); w.Write(sampleRate * 2); w.Write((short)2); w.Write((short)16);
                    w.Write("data".ToCharArray()); w.Write(dataSize); w.Write(new byte[dataSize]);
                }

                using (FileStream fs = File.OpenRead(path))
                {
                    Assert.Equal(3u, new WaveFile(fs).Length);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
