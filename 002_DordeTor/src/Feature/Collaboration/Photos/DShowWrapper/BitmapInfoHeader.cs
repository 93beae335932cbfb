/*
 * Managed copy of the Windows BITMAPINFOHEADER layout, laid out in sequential order so native code
 * can read it. The order and sizes of the fields must match the native structure.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack = 2), ComVisible(false)]
    public struct BitmapInfoHeader
    {
        public int Size;
        public int Width;
        public int Height;
        public short Planes;
        public short BitCount;
        public int Compression;
        public int ImageSize;
        public int XPelsPerMeter;
        public int YPelsPerMeter;
        public int ColorsUsed;
        public int ColorsImportant;
    }
}
