// Plain stand-in for Patagames.Pdf.Net's PdfDocument: Load reads nothing and gives a document with no pages, so
// a caller that asks for a page gets an ArgumentOutOfRangeException, as for a page past the end.
using System;
using System.Collections.Generic;

namespace Patagames.Pdf.Net
{
    public class PdfDocument : IDisposable
    {
        private PdfDocument()
        {
        }

        public IReadOnlyList<PdfPage> Pages { get; } = new List<PdfPage>();

        public static PdfDocument Load(string path)
        {
            return new PdfDocument();
        }

        public void Dispose()
        {
        }
    }
}
