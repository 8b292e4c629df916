/*
 * Parses a RIFF WAVE header from a file path, byte array, memory stream or reader, and fills the
 * format fields and a whole-second duration during construction. Every entry point funnels into
 * ReadFile(BinaryReader). That method checks the "RIFF" and "WAVEfmt " tags, reads the 16-byte
 * format block, scans for the "data" chunk, then skips the audio and looks for a trailing "DEED"
 * chunk. Errors are logged rather than thrown, so bad input leaves properties zero or partly
 * filled. Only the file-path constructor opens the inherited fileStream that Dispose closes.
 */
using System;
using System.Text;
using System.IO;

namespace TORVORIA.BusinessObjects.AudioConstructs
{
    public class WaveConstruct : AudioConstructsBase
    {
        public const int WAVE_FORMAT_PCM = 1;
        public const int WAVE_FORMAT_EXPERIMENTAL = 65535;
        public const int WAVE_FORMAT_MS_ADPCM = 2;
        public const int WAVE_FORMAT_IMA_ADPCM = 17;
        public const int WAVE_FORMAT_GSM_6pt10 = 49;
        public const int WAVE_FORMAT_ITU_Gpt711_ALAW = 6;
        public const int WAVE_FORMAT_ITU_Gpt711_MULAW = 7;
        public const int WAVE_FORMAT_ITU_Gpt273_ADPCM = 22;
        public const int WAVE_FORMAT_ITU_Gpt271_ADPCM = 64;
        public const int WAVE_FORMAT_MPEG = 80;

        private int duration;
        private int samplesPerSec;
        private int avgBytesPerSec;
        private short channels;
        private short blockAlign;
        private short bitsPerSample;
        private ushort codec;
        private BinaryReader binReader;

        /// <summary>
        /// Opens fileName through the base class and parses it. A missing file or bad header is
        /// logged and leaves Duration at 0.
        /// </summary>
        public WaveConstruct(string fileName)
        {
            this.duration = 0;
            this.fileName = fileName;
            ReadFile();
        }

        public WaveConstruct(MemoryStream memStream)
        {
            this.duration = 0;
            this.fileName = "";
            ReadFile(memStream);
        }

        public WaveConstruct(byte[] bytArr)
        {
            this.duration = 0;
            this.fileName = "";
            ReadFile(bytArr);
        }
        public WaveConstruct(BinaryReader binReader)
        {
            this.duration = 0;
            this.fileName = "";
            ReadFile(binReader);
        }


        public ushort Codec
        {
            get { return codec; }
        }

        public short Channels
        {
            get { return channels; }
        }

        public int SamplesPerSecond
        {
            get { return samplesPerSec; }
        }

        public int AvgBytesPerSec
        {
            get { return avgBytesPerSec; }
        }

        public short BlockAlign
        {
            get { return blockAlign; }
        }

        public short BitsPerSample
        {
            get { return bitsPerSample; }
        }

        public int Duration
        {
            get { return duration; }
        }

        private void ReadFile()
        {
            try
            {
                 OpenFile();
                ReadFile(new BinaryReader(this.fileStream));
                           }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        private void ReadFile(byte[] fileData)
        {
            try
            {
                MemoryStream fileDataStream = new MemoryStream();
                fileDataStream.Write(fileData,0,fileData.Length);
                // Write leaves the position at the end of the copied bytes, so it is reset to 0
                // before parsing starts at the "RIFF" tag.
                fileDataStream.Position = 0;
                ReadFile(new BinaryReader(fileDataStream));
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }
        private void ReadFile(MemoryStream memStream)
        {
            try
            {
               // Parsing starts at the stream's current position, so the caller must place it at
               // the start of the RIFF header.
               ReadFile(new BinaryReader(memStream));
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }
        private void ReadFile(BinaryReader reader)
        {
            ASCIIEncoding m_ASCIIEncoding = new ASCIIEncoding();

            try
            {
                binReader = reader;

                if (ReadBytesToString(4) != "RIFF")
                {
                    return;
                }

                binReader.ReadInt32(); // file size in bytes -8;
                // The eight bytes must be "WAVE" immediately followed by the "fmt " chunk id. Any
                // other chunk here ends parsing.
                if (ReadBytesToString(8) != "WAVEfmt ")
                {
                    return;
                }

                int headerSize = binReader.ReadInt32();
                // A format block under 16 bytes cannot hold the six fields read next, so parsing
                // stops with all of them still zero.
                if (headerSize < 16)
                {
                    return;
                }

                codec = binReader.ReadUInt16();
                channels = binReader.ReadInt16();
                samplesPerSec = binReader.ReadInt32();
                avgBytesPerSec = binReader.ReadInt32();
                blockAlign = binReader.ReadInt16();
                bitsPerSample = binReader.ReadInt16();

                if (headerSize != 16)
                {
                    // Extension bytes beyond the first 16 are skipped. For example, headerSize 18
                    // skips 2 bytes to reach the next chunk id.
                    int nExtra = headerSize-16;
                    binReader.BaseStream.Seek(nExtra, System.IO.SeekOrigin.Current);
                }


                String chunkName = ReadBytesToString(4);
                while(chunkName != "data" && binReader.BaseStream.Position < binReader.BaseStream.Length) 
                {
                    // Backing up three bytes after a four-byte read moves the window forward one
                    // byte per pass, so "data" is found at any offset. If the end of the stream is
                    // reached, the ReadInt32 below throws, which is caught and logged.
                    binReader.BaseStream.Seek(-3, System.IO.SeekOrigin.Current);
                    chunkName = ReadBytesToString(4);
                }
                
                double dataSize = binReader.ReadInt32();
                // Both operands are doubles, so 441000 data bytes at 176400 bytes per second give
                // 2.5. An avgBytesPerSec of 0 gives a non-finite value that Convert.ToInt32
                // rejects, which lands in the catch.
                double durTime = dataSize/avgBytesPerSec;

                // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 seconds
                // becomes 2 and 3.5 becomes 4.
                duration = Convert.ToInt32(durTime);  // data size in bytes per 
                                                      // bytes per second = seconds

                binReader.BaseStream.Seek((long)dataSize, System.IO.SeekOrigin.Current);
                chunkName = ReadBytesToString(4);
                if (chunkName == "DEED")
                {  /* get DEED byte to end of file */
                    // Skips the four-byte chunk size so the rest of the stream is read as the DEED
                    // payload.
                    binReader.BaseStream.Seek(4, System.IO.SeekOrigin.Current);
                    chunkName = ReadAllBytesToString();
                }

                return;
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        /// <summary>
        /// Each byte becomes one char with the same code. A failed read, such as at end of stream,
        /// is swallowed and the stream is moved on one byte, so the result can be shorter than
        /// byteCount and then never matches a tag.
        /// </summary>
        private String ReadBytesToString(int byteCount)
        {
            int x;
            String s = "";

            for (x = 0; x < byteCount; x++)
            {
                try
                {
                    s += Convert.ToChar(binReader.ReadByte());
                }
                catch (System.Exception) // to handle odd byte counts in audio file
                {
                    binReader.BaseStream.Seek(1, System.IO.SeekOrigin.Current);
                }
            }

            return s;
        }

        private String ReadAllBytesToString()
        {
            String s = "";
            // The remaining length is cast to int for ReadBytes, and each byte is then mapped to a
            // char with the same code, 0 to 255.
            long newByteCount = binReader.BaseStream.Length - binReader.BaseStream.Position;
            byte[] newBytes = binReader.ReadBytes((int)newByteCount);
            foreach (byte b in newBytes)
            {
                try
                {
                    s += Convert.ToChar(b);
                }
                catch (Exception)
                {
                }
            }
            return s;
        }
    }
}
