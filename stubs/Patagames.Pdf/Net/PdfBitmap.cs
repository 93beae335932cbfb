// Plain stand-in for Patagames.Pdf.Net's PdfBitmap: it holds no pixels (Buffer is null, Stride 0) and fills
// nothing.
using System;

namespace Patagames.Pdf.Net
{
    public class PdfBitmap : IDisposable
    {
        public PdfBitmap(int width, int height, bool useAlphaChannel)
        {
            Height = height;
        }

        public IntPtr Buffer => IntPtr.Zero;
        public int Stride => 0;
        public int Height { get; }

        public void FillRect(int left, int top, int width, int height, FS_COLOR color)
        {
        }

        public void Dispose()
        {
        }
    }
}
