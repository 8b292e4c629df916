/*
 * Reads the fixed header fields at the start of a WAV stream, in the order of the canonical
 * 44-byte RIFF layout, and derives the clip length in whole seconds from them. The constructor
 * reads the header at once, which moves the stream position past it.
 */
using System;
using System.IO;
using System.Web;

namespace TORVORIA.SharedServices.Media
{
    /// <summary>
    /// Reads the header of a WAV stream.
    /// </summary>
    public class WaveFile
    {
        private Stream waveStream;
        byte[] bChunkID = new byte[4];
        byte[] bChunkSz = new byte[4];
        byte[] bFormat = new byte[4];
        byte[] bSubChunk1ID = new byte[4];
        byte[] bSubChunk1Sz = new byte[4];
        byte[] bAudioFormat = new byte[2];
        byte[] bNumChannels = new byte[2];
        byte[] bSampleRate = new byte[4];
        byte[] bByteRate = new byte[4];
        byte[] bBlockAlign = new byte[2];
        byte[] bBitsPerSample = new byte[2];
        byte[] bSubChunk2ID = new byte[4];
        byte[] bSubChunk2Sz = new byte[4];

        public WaveFile(Stream waveStreamInput)
        {
            waveStream = waveStreamInput;
            ReadStream();
        }

        /// <summary>
        /// The fields are read back to back, so bSubChunk2Sz holds the data size only when the data
        /// chunk directly follows a 16-byte fmt chunk.
        /// </summary>
        private void ReadStream()
        {
            waveStream.Read(bChunkID, 0, 4);
            waveStream.Read(bChunkSz, 0, 4);
            waveStream.Read(bFormat, 0, 4);
            waveStream.Read(bSubChunk1ID, 0, 4);
            waveStream.Read(bSubChunk1Sz, 0, 4);
            waveStream.Read(bAudioFormat, 0, 2);
            waveStream.Read(bNumChannels, 0, 2);
            waveStream.Read(bSampleRate, 0, 4);
            waveStream.Read(bByteRate, 0, 4);
            waveStream.Read(bBlockAlign, 0, 2);
            waveStream.Read(bBitsPerSample, 0, 2);
            waveStream.Read(bSubChunk2ID, 0, 4);
            waveStream.Read(bSubChunk2Sz, 0, 4);
        }

        public uint Length
        {
            get
            {
                // BitConverter uses the machine's byte order, which matches the little-endian WAV
                // fields on little-endian hardware.
                uint uiDataSize = BitConverter.ToUInt32(bSubChunk2Sz, 0);
                uint uiByteRate = BitConverter.ToUInt32(bByteRate, 0);
                // Integer division truncates: 441000 data bytes at 88200 bytes per second give 5,
                // and 100000 bytes give 1.
                uint uiSeconds = (uiDataSize / uiByteRate);
                return uiSeconds;
            }
        }

    }
}
