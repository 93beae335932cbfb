/*
 * Draws a text search hit on a sheet as a buffered box around all matched rectangles, plus a
 * filled highlight on each one. The rectangles are multiplied by SheetSize to place them in sheet
 * units. The constructor fixes the visual's position and size from them, and Measure and Render
 * reuse those values in local coordinates.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using DordeTor.Ui;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class SheetTextHighlightVisual : SheetVisual
    {
        public override double Buffer => 18;

        public System.Drawing.SizeF SheetSize { get; }

        public Rect[] SheetTextRects { get; }

        public Rect Bounds { get; }

        private const double HighlightBuffer = 1.0;
        private const double PenThickness = 6.0;

        /// <summary>
        /// Shared by all instances and read from application resources once, in the static
        /// constructor.
        /// </summary>
        private static readonly SolidColorBrush fill;
        private static readonly SolidColorBrush highlightFill;
        private static readonly Pen pen;

        static SheetTextHighlightVisual()
        {
            highlightFill = ResourceHelper.FindResource<SolidColorBrush>("SheetTextSearchResultHighlightFill");
            fill = ResourceHelper.FindResource<SolidColorBrush>("SheetTextSearchResultFill");
            pen = new Pen(ResourceHelper.FindResource<SolidColorBrush>("SheetTextSearchResultStroke"),
                PenThickness);
        }
        
        public SheetTextHighlightVisual(System.Drawing.SizeF sheetSize, params Rect[] sheetTextRects)
        {
            SheetTextRects = sheetTextRects;
            SheetSize = sheetSize;
            
            // At least one rect is required, since Min and Max throw on an empty sequence. The box
            // extends Buffer to the left and above, and twice Buffer to the right and below. A
            // rect from 0.1 to 0.2 on a 1000-wide sheet gives Left 82 and Width 200 - 82 + 36 =
            // 154.
            Left = SheetTextRects.Min(x => x.Left * SheetSize.Width) - Buffer;
            Top = SheetTextRects.Min(x => x.Top * SheetSize.Height) - Buffer;
            Width = SheetTextRects.Max(x => x.Right * SheetSize.Width) - Left + 2 * Buffer;
            Height = SheetTextRects.Max(x => x.Bottom * SheetSize.Height) - Top + 2 * Buffer;

            Bounds = new Rect(Left, Top, Width, Height);
        }

        public override void Invalidate() => OnInvalidated();

        public override Size Measure(Size availableSize) => new Size(Width, Height);
        
        public override void Render(DrawingContext dc, bool isEditing)
        {
            // The outer box is drawn from the local origin; the visual's Left and Top place it on
            // the sheet.
            dc.DrawRectangle(fill, pen, new Rect(0, 0, Width, Height));
            foreach (var rect in SheetTextRects)
            {
                // Each hit is shifted into local coordinates by subtracting Left and Top, grown by
                // HighlightBuffer on every side, and filled without an outline.
                dc.DrawRectangle(highlightFill, null,
                    new Rect(rect.Left * SheetSize.Width - Left - HighlightBuffer,
                        rect.Top * SheetSize.Height - Top - HighlightBuffer,
                        rect.Width * SheetSize.Width + 2 * HighlightBuffer,
                        rect.Height * SheetSize.Height + 2 * HighlightBuffer));
            }
        }
    }
}
