/*
 * Lays out and draws a text annotation inside its raw frame on a sheet. The font size comes from
 * the sheet's dimensions and a ratio for the TextSize, not from the zoom. The minimum frame size
 * is one line height, or the width of "Z…", plus twice the pen thickness. ChangeSize reverts any
 * axis that would drop below that minimum. DoTextLayout grows the frame when the line height
 * changes after the first layout. Invalidate runs through SetText, which lays out the text,
 * repositions the visual, updates the tooltip and raises invalidation. Render clips the text to
 * the border rectangle, then draws either the border or a transparent area.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Utils.Extensions;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class TextAnnotationVisual : ThicknessAwareAnnotationVisual
    {
        /// <summary>
        /// Each ratio multiplies the sheet-derived base size in GetFontSizeInDIP to give the size
        /// for one TextSize value.
        /// </summary>
        public static readonly double XSmallFontRatio = 0.0028;
        public static readonly double SmallFontRatio = 0.0059;
        public static readonly double MediumFontRatio = 0.01;
        public static readonly double LargeFontRatio = 0.025;

        /// <summary>
        /// The expression reduces to 5 × sheet width / 3024; a sheet 3024 wide gives 5, and one
        /// 6048 wide gives 10.
        /// </summary>
        public double BorderBuffer => 5 * (sheetSize.Width * 72 / 96) / 3024 * 96 / 72;

        /// <summary>
        /// The origin is the inset of the text from the border on both axes. It is set in SetScale
        /// and is (0, 0) until then.
        /// </summary>
        private Point origin;
        private Text text;
        private Size sheetSize;
        private FormattedText formattedText;
        /// <summary>
        /// This is a rectangle the size of the frame at local (0, 0), with each side at least
        /// SheetVisual.MinSize.
        /// </summary>
        private Rect borderRect;

        /// <summary>
        /// These hold the values from the last DoTextLayout, used to detect changes. A line height
        /// of 0 means no layout has happened yet.
        /// </summary>
        private double singleLineHeight;
        private bool hasBorder;

        private double AvailableTextWidth
        {
            get
            {
                // This reads the current frame, so after a resize it reflects the new width.
                double availableTextWidth = Annotation.RawFrame.Width - origin.X;
                if (availableTextWidth < 0)
                {
                    // When the inset exceeds the frame width, twice the inset is returned instead;
                    // for example, width 3 and origin 5 give -2, so the result is 10.
                    availableTextWidth = origin.X * 2;
                }

                return availableTextWidth;
            }
        }

        /// <summary>
        /// These are recomputed on each read; MinWidth also builds and measures a new FormattedText
        /// every time.
        /// </summary>
        private double MinHeight => GetMinHeight(sheetSize, text.FontSize, Scale);

        private double MinWidth => GetMinWidth(sheetSize, text.FontSize, Scale);

        public TextAnnotationVisual(Text text) : base(text)
        {
            this.text = text;
            // The sheet size is captured once; later changes to the sheet's dimensions are not
            // picked up.
            sheetSize = new Size(text.Sheet.Width, text.Sheet.Height);
            UpdateTooltip();
        }

        public override bool NeedTransparentBrush => false;

        public override void Render(DrawingContext dc, bool isEditing)
        {
            // The text is laid out lazily if Render comes before any invalidation.
            if (formattedText == null)
            {
                DoTextLayout(text.Value);
            }

            // The floor of 1 keeps MaxTextWidth and the hit area positive even when the inset
            // exceeds the border.
            double availableTextWidth = Math.Max(1, borderRect.Width - origin.X);
            double availableTextHeight = Math.Max(1, borderRect.Height - origin.Y);

            formattedText.MaxTextWidth = availableTextWidth;

            // The clip keeps text that overflows the border from being drawn outside it.
            dc.PushClip(new RectangleGeometry(borderRect));
            dc.DrawText(formattedText, origin);
            dc.Pop();

            if (text.HasBorder)
            {
                dc.DrawRectangle(Brushes.Transparent, ActivePen, borderRect);
            }
            else
            {
                // Without a border, a rectangle with a transparent fill and no pen is drawn. It
                // covers the whole border when the text is blank, and otherwise only the text's
                // extent, clamped to the available space.
                if (string.IsNullOrWhiteSpace(formattedText.Text))
                {
                    dc.DrawRectangle(Brushes.Transparent, null, borderRect);
                }
                else
                {
                    dc.DrawRectangle(Brushes.Transparent, null, new Rect(origin.X, origin.Y, Math.Min(availableTextWidth, formattedText.Width), Math.Min(availableTextHeight, formattedText.Height)));
                }
            }
        }

        public override Size Measure(Size availableSize)
        {
            // A negative frame size from the model is clamped to 0.
            Width = Annotation.RawFrame.Width.Clamp(0, double.MaxValue);
            Height = Annotation.RawFrame.Height.Clamp(0, double.MaxValue);

            return new Size(Width, Height);
        }

        [SuppressMessage(
            "Microsoft.CodeQuality",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "Invalidates size of field if it is too small for text.; Returns when it's now true that Height > MinHeight && AvailableTextWidth >= MinWidth")]
        public override void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaWidth, double deltaHeight)
        {
            RectangleD oldRawFrame = Annotation.RawFrame;
            // The base applies the deltas first; each axis whose result is too small is then
            // reverted to its old position and size.
            base.ChangeSize(tx, deltaX, deltaY, deltaWidth, deltaHeight);
            RectangleD newRawFrame = Annotation.RawFrame;
            var sizeChanged = false;

            if (Annotation.RawFrame.Height < MinHeight)
            {
                newRawFrame.Y = oldRawFrame.Y;
                newRawFrame.Height = oldRawFrame.Height;
                sizeChanged = true;
            }

            // The width check uses the width left after the inset, so the frame must exceed
            // MinWidth plus BorderBuffer, unless the fallback for a negative width applies.
            if (AvailableTextWidth < MinWidth)
            {
                newRawFrame.X = oldRawFrame.X;
                newRawFrame.Width = oldRawFrame.Width;
                sizeChanged = true;
            }

            if (sizeChanged)
            {
                // The corrected frame is written through the transaction, and Top and Left are
                // synced to it.
                tx.Set(text, x => x.RawFrame, newRawFrame);
                Top = text.RawFrame.Y;
                Left = text.RawFrame.X;
            }

            // The text is always laid out again, whether or not an axis was reverted.
            Invalidate();
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            // This is computed before the base call, because the base updates thickness;
            // afterwards the check would see the new value.
            bool shouldUpdateScale = ShouldUpdateScale(scale, thickness);

            // Invalidation is suppressed here so that this method raises exactly one, either a
            // full relayout or a plain redraw.
            base.SetScale(scale, invalidate: false);

            origin = new Point(BorderBuffer, BorderBuffer);

            ComputeBorder();

            if (shouldUpdateScale)
            {
                Invalidate();
            }
            else
            {
                OnInvalidated();
            }
        }

        public override void SetColor(DordeTor.Utils.Color.Color stroke, bool invalidate = true)
        {
            base.SetColor(stroke, invalidate);
            formattedText?.SetForegroundBrush(ActiveBrush);
        }

        public override void HoveredChanged(Library.Feature.Records.SheetView.ViewModels.HoverState state)
        {
            if (state == Library.Feature.Records.SheetView.ViewModels.HoverState.Hovered)
            {
                IsHovered = true;
            }
            else
            {
                IsHovered = false;
            }

            formattedText?.SetForegroundBrush(ActiveBrush);
            OnInvalidated();
        }

        public override void PressedChanged(Library.Feature.Records.SheetView.ViewModels.PressedState state)
        {
            switch (state)
            {
                case Library.Feature.Records.SheetView.ViewModels.PressedState.Pressed:
                    IsPressed = true;
                    break;
                case Library.Feature.Records.SheetView.ViewModels.PressedState.NotPressed:
                    IsPressed = false;
                    break;
            }

            formattedText?.SetForegroundBrush(ActiveBrush);
            OnInvalidated();
        }

        public override void Invalidate()
        {
            // This replaces the base behaviour and runs the whole relayout chain through SetText.
            SetText(text.Value);
        }

        public virtual void SetText(string text)
        {
            DoTextLayout(text);
            UpdateTopLeft();
            // UpdateTooltip reads the model's Value, not the argument passed in.
            UpdateTooltip();
            OnInvalidated();
        }

        [SuppressMessage(
            "Microsoft.CodeQuality",
            "CA1502:AvoidExcessiveComplexity",
            Justification = "Increases size of field if text is too big")]
        public virtual void DoTextLayout(string content)
        {
            // A null value becomes empty, tabs become spaces and the ends are trimmed before
            // measuring.
            content = (content ?? string.Empty).Replace("\t", " ").Trim();

            double fontSizeInDIP = GetFontSizeInDIP(sheetSize, text.FontSize);

            formattedText = new FormattedText(content,
                System.Globalization.CultureInfo.CurrentUICulture,
                FlowDirection.LeftToRight, SheetVisual.AnnotationTypeface,
                fontSizeInDIP, ActiveBrush)
            {
                Trimming = TextTrimming.None,
            };

            double newSingleLineHeight = GetSingleLineHeight(fontSizeInDIP);
            bool newHasBorder = text.HasBorder;
            // This is true only after an earlier layout stored a line height and the new height
            // differs. A change to the border alone updates hasBorder without growing the frame.
            bool notInInitialState = singleLineHeight > 0 && !(newSingleLineHeight == singleLineHeight);
            if (newSingleLineHeight != singleLineHeight || newHasBorder != hasBorder)
            {
                hasBorder = newHasBorder;
                singleLineHeight = newSingleLineHeight;
                if (notInInitialState)
                {
                    if (text.RawFrame.Height < MinHeight || AvailableTextWidth < MinWidth)
                    {
                        // The frame is grown directly on the model, not through a transaction, to
                        // at least MinWidth by MinHeight.
                        text.RawFrame = new RectangleD(text.RawFrame.X, text.RawFrame.Y,
                            Math.Max(text.RawFrame.Width, MinWidth), Math.Max(text.RawFrame.Height, MinHeight));
                        Top = text.RawFrame.Y;
                        Left = text.RawFrame.X;
                    }
                }
            }

            ComputeBorder();
        }

        protected override void UpdateTooltip()
        {
            ToolTip = text.Value;
        }

        private void ComputeBorder()
        {
            double width = text.RawFrame.Width;
            double height = text.RawFrame.Height;

            width = width.Clamp(SheetVisual.MinSize, double.MaxValue);
            height = height.Clamp(SheetVisual.MinSize, double.MaxValue);

            borderRect = new Rect(0, 0, width, height);
        }

        /// <summary>
        /// If the frame is below the minimum for the given size, the result comes from makeFit with
        /// that size, the minimum width and the minimum height; otherwise true is returned. The
        /// width is compared without subtracting the inset.
        /// </summary>
        public static bool Fits(Text text, double scale, Size sheetSize, TextSize textSize, Func<TextSize, double, double, bool> makeFit)
        {
            double minHeight = GetMinHeight(sheetSize, textSize, scale);
            double minWidth = GetMinWidth(sheetSize, textSize, scale);
            if (text.RawFrame.Height < minHeight || text.RawFrame.Width < minWidth)
            {
                return makeFit(textSize, minWidth, minHeight);
            }

            return true;
        }

        private static double GetSingleLineHeight(double size)
        {
            // The line height is the absolute underline position plus the family's line spacing,
            // times the size, rounded up; for example, (0.125 + 1.25) × 10 = 13.75 rounds up to
            // 14.
            return Math.Ceiling((Math.Abs(SheetVisual.AnnotationTypeface.UnderlinePosition) + SheetVisual.AnnotationTypeface.FontFamily.LineSpacing) * size);
        }

        public static double GetFontSizeInDIP(Size sheetSize, TextSize fontSize)
        {
            double size = Math.Max(sheetSize.Height, sheetSize.Width);

            // The base size is height / 96 × 72 × width / 3000; for a 3000 by 3000 sheet that is
            // 2250, and Medium then gives 22.5 before the final conversion.
            size = (sheetSize.Height / 96 * 72 * sheetSize.Width) / 3000;

            switch (fontSize)
            {
                case TextSize.ExtraSmall:
                    size *= XSmallFontRatio;
                    break;
                case TextSize.Small:
                    size *= SmallFontRatio;
                    break;
                case TextSize.Medium:
                    size *= MediumFontRatio;
                    break;
                default:
                    size *= LargeFontRatio;
                    break;
            }

            size *= PointToDIP; // Fix dimensions to be exactly the same in WPF

            return size;
        }

        private static double GetMinHeight(Size sheetSize, TextSize textSize, double scale)
        {
            double singleLineHeight = GetSingleLineHeight(GetFontSizeInDIP(sheetSize, textSize));
            double thickness = CalculateThickness(scale);

            // The minimum height is one line plus the pen thickness at top and bottom.
            return singleLineHeight + (thickness * 2);
        }

        private static double GetMinWidth(Size sheetSize, TextSize textSize, double scale)
        {
            double thickness = CalculateThickness(scale);
            double fontSizeInDIP = GetFontSizeInDIP(sheetSize, textSize);

            // Convert an unicode capital letter and an unicode ellipsis into a string, so they can be measured automatically
            // Z represents a capital letter, OpenTypeLayout forced unicode ellipsis may have varying width on different systems/devices
            var formattedText = new FormattedText("Z…", System.Globalization.CultureInfo.CurrentUICulture,
                FlowDirection.LeftToRight, SheetVisual.AnnotationTypeface, fontSizeInDIP, Brushes.Transparent);

            // Like the height, the width adds the pen thickness on both sides.
            return formattedText.Width + (thickness * 2);
        }
    }
}
