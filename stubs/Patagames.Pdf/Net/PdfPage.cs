// Plain stand-in for Patagames.Pdf.Net's PdfPage and its page objects: computes nothing (no document built here
// has a page, so none is ever made).
using System;
using System.Collections.Generic;
using Patagames.Pdf.Enums;

namespace Patagames.Pdf.Net
{
    public class PdfPage : IDisposable
    {
        private PdfPage()
        {
        }

        public float Width { get; }
        public float Height { get; }
        public PageRotate Rotation { get; }
        public IReadOnlyList<PdfPageObject> PageObjects { get; } = new List<PdfPageObject>();

        public void RenderEx(PdfBitmap bitmap, int x, int y, int width, int height, PageRotate rotate,
            RenderFlags flags)
        {
        }

        public void Dispose()
        {
        }
    }

    public class PdfPageObject
    {
    }

    public class PdfPathObject : PdfPageObject
    {
        public bool IsStroke { get; }
        public PathPointsCollection Path { get; } = new PathPointsCollection();
    }

    public class PathPointsCollection : List<PathPoint>
    {
    }

    public readonly struct PathPoint
    {
        public float X { get; }
        public float Y { get; }
        public PathPointFlags Flags { get; }
    }
}
