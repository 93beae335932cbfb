/*
 * Lays out and draws the text of Link shapes inside their frame; non-link shapes draw no text
 * here. DoTextLayout builds one FormattedText per TextSize into the texts dictionary and picks the
 * largest size that fits the available lines. It also decides whether tall frames turn the text
 * -90 degrees. Render then draws the chosen entry clipped to the frame. For links, Invalidate,
 * resize and scale changes re-run the layout, while hover, press and colour changes only recolour
 * the cached texts. While activated, the tooltip follows the link's current target.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Feature.Records.SheetView.Utils;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class ShapeTextAnnotationVisual : ThicknessAwareAnnotationVisual
    {
        /// <summary>
        /// Font size as a fraction of sheet height. GetFontSizeInDIP multiplies the ratio by the
        /// sheet height and then by PointToDIP.
        /// </summary>
        public static readonly double XSmallFontRatio = 0.003;
        public static readonly double SmallFontRatio = 0.006;
        public static readonly double MediumFontRatio = 0.01;
        public static readonly double LargeFontRatio = 0.025;

        /// <summary>
        /// Gap kept between frame and text. The two values swap when rotated, so the larger gap
        /// always lies across the text lines.
        /// </summary>
        private const double HorizontalPadding = 6;
        private const double VerticalPadding = 12;

        private readonly Link link;
        private readonly Shape shape;
        private readonly Size sheetSize;

        /// <summary>
        /// Size currently drawn. It starts from the link's FontSize, or Medium, and DoTextLayout
        /// replaces it whenever the text is non-empty.
        /// </summary>
        private TextSize fontSize;

        public override bool NeedTransparentBrush => false;

        protected virtual Rect MainShapeBoundingBoxRect => new Rect(0, 0, shape.RawFrame.Width, shape.RawFrame.Height);

        /// <summary>
        /// Area left for text inside MainShapeBoundingBoxRect after padding, centred in it. For a
        /// 100x40 box that is not rotated, the area is 88 by 16 at (6,12). A box smaller than the
        /// padding gives zero size instead of a negative one.
        /// </summary>
        private Rect TextBoundingRect
        {
            get
            {
                var mainShapeBoundingRect = MainShapeBoundingBoxRect;
                var xPadding = IsRotated ? VerticalPadding : HorizontalPadding;
                var yPadding = IsRotated ? HorizontalPadding : VerticalPadding;
                var maxWidth = (mainShapeBoundingRect.Width - 2 * xPadding).Clamp(0, double.MaxValue);
                var maxHeight = (mainShapeBoundingRect.Height - 2 * yPadding).Clamp(0, double.MaxValue);
                return new Rect(mainShapeBoundingRect.X + (mainShapeBoundingRect.Width - maxWidth) / 2,
                                mainShapeBoundingRect.Y + (mainShapeBoundingRect.Height - maxHeight) / 2, maxWidth,
                                maxHeight);
            }
        }

        private bool IsRotated { get; set; }

        /// <summary>
        /// Rotated text runs along the box height, so the line length and the stacking height swap.
        /// </summary>
        private double MaxTextHeight => IsRotated ? TextBoundingRect.Width : TextBoundingRect.Height;

        private double MaxTextWidth => IsRotated ? TextBoundingRect.Height : TextBoundingRect.Width;

        /// <summary>
        /// DoTextLayout fills this for every TextSize. Indexing by fontSize throws
        /// KeyNotFoundException before the first layout, so Render lays out when the dictionary is
        /// empty.
        /// </summary>
        private Dictionary<TextSize, FontInfo> texts = new Dictionary<TextSize, FontInfo>();

        public ShapeTextAnnotationVisual(Shape shape) : base(shape)
        {
            this.shape = shape;
            link = shape as Link;
            sheetSize = new Size(shape.Sheet.Width, shape.Sheet.Height);
            fontSize = link?.FontSize ?? TextSize.Medium;
        }

        public override void WhenActivated(CompositeDisposable disposables)
        {
            base.WhenActivated(disposables);

            // Holds the state watcher for the link's current target. It is replaced when the
            // target changes and disposed with the activation.
            IDisposable targetSubscription = null;
            disposables.Add(() => { targetSubscription?.Dispose(); });
            if (link != null)
            {
                link.WhenAnyValue(x => x.Target)
                    .Subscribe(target =>
                    {
                        targetSubscription?.Dispose();

                        // Only Rfi targets get a watcher. The previous watcher was already
                        // disposed above, so any other target leaves none.
                        if (target is Rfi)
                        {
                            targetSubscription = target.AddStateWatcherIfMutable(UpdateTooltip);
                        }

                        // The tooltip is refreshed on the main thread for every new target,
                        // including null.
                        MainThreadServices.RunOnMainThread(UpdateTooltip);
                    })
                    .AddTo(disposables);
            }
        }

        private Point GetCenteredTextOrigin()
        {
            var maxTextBoundingRect = TextBoundingRect;
            var center = maxTextBoundingRect.GetCenter();
            // Rotated, the text's width equals the area height, so it starts half that height left
            // of the centre; the -90 turn about the same centre then lays it along the area. Not
            // rotated, it starts at the area's left edge and centres itself, because its
            // MaxTextWidth equals the area width and its alignment is centred.
            if (IsRotated)
            {
                return new Point(center.X - maxTextBoundingRect.Height / 2, center.Y - texts[fontSize].Text.Height / 2);
            }

            return new Point(maxTextBoundingRect.X, center.Y - texts[fontSize].Text.Height / 2);
        }

        private int GetNumberOfLines(double singleLineHeight)
        {
            // Truncates: a 40-high area with 15-high lines gives 2. An area shorter than one line
            // gives 0, and only the ExtraSmall fallback is then chosen.
            return (int) (MaxTextHeight / singleLineHeight);
        }

        private void SetColor(Brush brush)
        {
            if (texts != null)
            {
                foreach (var fontInfo in this.texts.Values)
                {
                    fontInfo.Text.SetForegroundBrush(brush);
                }
            }
        }

        public void SetText(string text)
        {
            DoTextLayout(text);
            UpdateTopLeft();
            OnInvalidated();
        }

        public void DoTextLayout(string content)
        {
            // Tall frames get rotated text. The height is compared with the width scaled by
            // PointToDIP.
            if (shape.RawFrame.Height > shape.RawFrame.Width * PointToDIP)
            {
                IsRotated = true;
            }
            else
            {
                IsRotated = false;
            }

            // Tabs become spaces and outer whitespace is dropped, so whitespace-only text counts
            // as empty.
            content = (content ?? string.Empty).Replace("\t", " ").Trim();

            // All four entries are rebuilt even for empty text, so later lookups by fontSize
            // succeed.
            var sizes = new[] {TextSize.ExtraSmall, TextSize.Small, TextSize.Medium, TextSize.Large};
            foreach (var size in sizes)
            {
                var fontSizeDip = GetFontSizeInDIP(sheetSize, size);
                var singleLineHeight = GetSingleLineHeight(fontSizeDip);
                this.texts[size] = new FontInfo
                {
                    Size = fontSizeDip,
                    SingleLineHeight = singleLineHeight,
                    NumberOfLines = GetNumberOfLines(singleLineHeight),
                    Text = new FormattedText(content, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                                             SheetVisual.AnnotationTypeface, fontSizeDip, ActiveTextBrush)
                    {
                        Trimming = TextTrimming.CharacterEllipsis,
                        TextAlignment = TextAlignment.Center
                    }
                };
            }

            // With no text, the fit search is skipped and fontSize keeps its previous value.
            if (string.IsNullOrEmpty(content))
            {
                return;
            }

            // Largest first. The first size whose unwrapped width fits within the line length
            // times the line count wins, and ExtraSmall is taken if none fits. A 300-wide text
            // with line length 88 and 4 lines fits (352); with 3 lines (264), a smaller size is
            // tried.
            foreach (var size in new[] {TextSize.Large, TextSize.Medium, TextSize.Small, TextSize.ExtraSmall})
            {
                var fits = this.texts[size].Fits(MaxTextWidth);
                if (size == TextSize.ExtraSmall || fits)
                {
                    this.fontSize = size;
                    break;
                }
            }

            // The limits are set only after the choice, because Fits measures Text.Width before
            // any wrapping limit applies. MaxTextWidth stays at least 1 and MaxTextHeight at least
            // one line, with overflow trimmed by the ellipsis.
            foreach (var size in new[] {TextSize.Large, TextSize.Medium, TextSize.Small, TextSize.ExtraSmall})
            {
                this.texts[size].Text.MaxTextWidth = Math.Max(1, MaxTextWidth);
                this.texts[size].Text.MaxTextHeight = Math.Max(this.texts[size].SingleLineHeight, MaxTextHeight);
            }
        }

        private static double GetFontSizeInDIP(Size sheetSize, TextSize fontSize)
        {
            // Sizes scale with sheet height. A 1000-high sheet gives 3, 6, 10 or 25 before
            // PointToDIP, and an unlisted value uses the Large ratio.
            double fontSizeDip = sheetSize.Height;
            switch (fontSize)
            {
                case TextSize.ExtraSmall:
                    fontSizeDip *= XSmallFontRatio;
                    break;
                case TextSize.Small:
                    fontSizeDip *= SmallFontRatio;
                    break;
                case TextSize.Medium:
                    fontSizeDip *= MediumFontRatio;
                    break;
                case TextSize.Large:
                default:
                    fontSizeDip *= LargeFontRatio;
                    break;
            }

            fontSizeDip *= PointToDIP;
            return fontSizeDip;
        }

        private static double GetSingleLineHeight(double size)
        {
            // Typeface metrics are fractions of the em size, so their sum times the font size
            // gives the line height, rounded up. For example, 1.3 em at size 10 gives 13.
            return Math.Ceiling((Math.Abs(SheetVisual.AnnotationTypeface.UnderlinePosition) +
                                 SheetVisual.AnnotationTypeface.FontFamily.LineSpacing)
                                * size);
        }

        public override void HoveredChanged(HoverState state)
        {
            // Only links recolour text, and only the entry for the current fontSize. A redraw is
            // requested for every shape.
            IsHovered = state == HoverState.Hovered;
            if (texts.Count > 0 && link != null)
            {
                texts[fontSize].Text?.SetForegroundBrush(ActiveTextBrush);
            }
            OnInvalidated();
        }

        public override void PressedChanged(PressedState state)
        {
            switch (state)
            {
                case PressedState.Pressed:
                    IsPressed = true;
                    break;
                case PressedState.NotPressed:
                    IsPressed = false;
                    break;
            }

            if (texts.Count > 0 && link != null)
            {
                texts[fontSize].Text?.SetForegroundBrush(ActiveTextBrush);
            }
            OnInvalidated();
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            // Builds the layout lazily if Render runs before any Invalidate has.
            if (link != null)
            {
                if (texts == null || texts.Count == 0)
                {
                    DoTextLayout(link.Value);
                }
            }

            if (link != null)
            {
                dc.PushClip(new RectangleGeometry(MainShapeBoundingBoxRect));

                // The rotation is pushed after the clip, so the clip stays in unrotated frame
                // coordinates.
                if (IsRotated)
                {
                    var center = TextBoundingRect.GetCenter();
                    var rotateTransform = new RotateTransform(-90, center.X, center.Y);
                    dc.PushTransform(rotateTransform);
                }

                var origin = GetCenteredTextOrigin();
                dc.DrawText(texts[fontSize].Text, origin);

                // Each Pop undoes the latest push: first the rotation if there is one, then the
                // clip. The Pop count must match the pushes.
                dc.Pop();

                if (IsRotated)
                {
                    dc.Pop();
                }
            }
        }

        public override Size Measure(Size availableSize)
        {
            // The base clamps only to zero; RectAnnotationVisual raises the minimum.
            Width = DoubleExtensions.Clamp(shape.RawFrame.Width, 0, double.MaxValue);
            Height = DoubleExtensions.Clamp(shape.RawFrame.Height, 0, double.MaxValue);

            return new Size(Width, Height);
        }

        public override void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaWidth,
                                        double deltaHeight)
        {
            base.ChangeSize(tx, deltaX, deltaY, deltaWidth, deltaHeight);
            // A resize changes the text area, so the layout is redone.
            Invalidate();
        }

        public override void SetFrame(IChangeTrackingTransaction tx,
                                      double left, double top, double width, double height)
        {
            // Widths and heights below SheetVisual.MinSize are raised to it before the base stores
            // the frame.
            base.SetFrame(tx, left, top,
                          width.Clamp(SheetVisual.MinSize, double.MaxValue),
                          height.Clamp(SheetVisual.MinSize, double.MaxValue));
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            // Checked before the base call stores the new scale, so it compares against the
            // earlier values. On a change the text is laid out again; otherwise only a redraw is
            // requested.
            var scaleOrThicknessChanged = ShouldUpdateScale(scale, thickness);

            base.SetScale(scale, invalidate: false);

            if (scaleOrThicknessChanged)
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
            // Recolours every cached size, not just the current one, so a later size switch keeps
            // the new colour.
            SetColor(ActiveTextBrush);
        }

        public override void Invalidate()
        {
            // Links redo layout and position through SetText; other shapes use only the base
            // invalidation.
            if (link != null)
            {
                SetText(link.Value);
            }
            else
            {
                base.Invalidate();
            }
        }

        /// <summary>
        /// Cached layout for one TextSize: font size, line height, how many lines fit, and the
        /// formatted text.
        /// </summary>
        public class FontInfo
        {
            public double Size { get; set; }
            public FormattedText Text { get; set; }
            public double SingleLineHeight { get; set; }
            public double NumberOfLines { get; set; }

            public bool Fits(double maxTextWidth)
            {
                // Approximates wrapping by treating the area as one line of length maxTextWidth
                // times NumberOfLines, ignoring where words break.
                return Text.Width <= maxTextWidth * NumberOfLines;
            }
        }
    }
}
