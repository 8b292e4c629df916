/*
 * Sequential layout packed to four bytes fixes field order and offsets for native interop, so
 * fields must not be reordered or resized.
 */
namespace PIA.DpmCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("7D69D733-AC80-4F83-83A4-130DD5A3F3A4")]
    public struct dpmWAVEFORMATEX
    {
        public short wFormatTag;
        public short nChannels;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        public short wBitsPerSample;
        public short cbSize;
        /// <summary>
        /// Marshalled inline after cbSize as a fixed block of exactly 32 elements.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20, ArraySubType=(UnmanagedType)80)]
        public byte[] cbExtra;
    }
}
