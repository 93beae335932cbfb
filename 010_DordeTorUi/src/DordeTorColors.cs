/*
 * Supplies the UI's WPF colors and, for the palette colors, frozen brushes and pens for each
 * drawing state. Each color field is converted once from the shared color constants. GetFromColor
 * returns the DordeTorDrawingElements instance built for a palette color during type
 * initialization. Each DordeTorDrawingElements derives default, hovered, pressed and darker master
 * shades by shifting HSL lightness in ConvertingColor, and builds each brush and pen through a
 * Lazy field only on first use. Pens come from one static cache keyed by brush and stroke
 * settings, so instances that share brushes, such as those made by ChangePen, also share pens with
 * equal settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using Color = System.Windows.Media.Color;
using DrawingColor = System.Drawing.Color;

// ReSharper disable RedundantToStringCall
// ReSharper disable FormatStringProblem
// ReSharper disable InconsistentNaming
namespace DordeTor.Ui
{
    /// <summary>
    /// Static holder for the palette. Its field initializers run in text order, so every color
    /// field is set before the two maps below read it.
    /// </summary>
    public static class DordeTorColors
    {
        /// <summary>
        /// Each field holds the value converted by ToSystemColor at type initialization. The maps
        /// copy these values as keys, so assigning a field later changes neither map.
        /// </summary>
        public static Color Black = global::DordeTor.Utils.Color.ColorConstants.Black.ToSystemColor();
        public static Color Red = global::DordeTor.Utils.Color.ColorConstants.Red.ToSystemColor();
        public static Color Yellow = global::DordeTor.Utils.Color.ColorConstants.Yellow.ToSystemColor();
        public static Color Green = global::DordeTor.Utils.Color.ColorConstants.Green.ToSystemColor();
        public static Color Cyan = global::DordeTor.Utils.Color.ColorConstants.Cyan.ToSystemColor();
        public static Color Pink = global::DordeTor.Utils.Color.ColorConstants.Pink.ToSystemColor();
        public static Color Orange = global::DordeTor.Utils.Color.ColorConstants.Orange.ToSystemColor();
        public static Color Blue = global::DordeTor.Utils.Color.ColorConstants.Blue.ToSystemColor();
        public static Color BlueLink = global::DordeTor.Utils.Color.ColorConstants.BlueLink.ToSystemColor();
        public static Color Purple = global::DordeTor.Utils.Color.ColorConstants.Purple.ToSystemColor();
        public static Color Olive = global::DordeTor.Utils.Color.ColorConstants.Olive.ToSystemColor();
        public static Color Brown = global::DordeTor.Utils.Color.ColorConstants.Brown.ToSystemColor();
        public static Color LightGray = global::DordeTor.Utils.Color.ColorConstants.LightGray.ToSystemColor();
        public static Color RedMaster = global::DordeTor.Utils.Color.ColorConstants.RedMaster.ToSystemColor();
        public static Color YellowMaster = global::DordeTor.Utils.Color.ColorConstants.YellowMaster.ToSystemColor();
        public static Color GreenMaster = global::DordeTor.Utils.Color.ColorConstants.GreenMaster.ToSystemColor();
        public static Color CyanMaster = global::DordeTor.Utils.Color.ColorConstants.CyanMaster.ToSystemColor();
        public static Color PinkMaster = global::DordeTor.Utils.Color.ColorConstants.PinkMaster.ToSystemColor();
        public static Color OrangeMaster = global::DordeTor.Utils.Color.ColorConstants.OrangeMaster.ToSystemColor();
        public static Color BlueMaster = global::DordeTor.Utils.Color.ColorConstants.BlueMaster.ToSystemColor();
        public static Color PurpleMaster = global::DordeTor.Utils.Color.ColorConstants.PurpleMaster.ToSystemColor();
        public static Color OliveMaster = global::DordeTor.Utils.Color.ColorConstants.OliveMaster.ToSystemColor();
        public static Color BrownMaster = global::DordeTor.Utils.Color.ColorConstants.BrownMaster.ToSystemColor();
        public static Color LightGrayMaster = global::DordeTor.Utils.Color.ColorConstants.LightGrayMaster.ToSystemColor();
        
        /// <summary>
        /// These two colors and the status colors below appear in neither map, so GetFromColor
        /// returns the Red elements for them.
        /// </summary>
        public static Color DordeTorExtraLight = global::DordeTor.Utils.Color.ColorConstants.DordeTorExtraLight.ToSystemColor();
        public static Color DordeTor = global::DordeTor.Utils.Color.ColorConstants.DordeTor.ToSystemColor();

        public static Color StatusOpen = global::DordeTor.Utils.Color.ColorConstants.StatusOpen.ToSystemColor();
        public static Color StatusDraft = global::DordeTor.Utils.Color.ColorConstants.StatusDraft.ToSystemColor();
        public static Color StatusClosed = global::DordeTor.Utils.Color.ColorConstants.StatusClosed.ToSystemColor();
        public static Color StatusVoid = global::DordeTor.Utils.Color.ColorConstants.StatusVoid.ToSystemColor();
        public static Color StatusSubmitted = global::DordeTor.Utils.Color.ColorConstants.StatusSubmitted.ToSystemColor();
        public static Color StatusRejected = global::DordeTor.Utils.Color.ColorConstants.StatusRejected.ToSystemColor();
        public static Color StatusAnswered = global::DordeTor.Utils.Color.ColorConstants.StatusAnswered.ToSystemColor();

        /// <summary>
        /// This map is read by the DordeTorDrawingElements constructor, so it must be declared
        /// above colorMap. Static initializers run in text order, and colorMap builds its entries
        /// as it initializes. BlueLink and Black map to themselves, so their master state draws in
        /// the base color.
        /// </summary>
        private static readonly Dictionary<Color, Color> masterColorMap = new Dictionary<Color, Color>
        {
            {Red, RedMaster}, {Yellow, YellowMaster}, {Green, GreenMaster}, {Cyan, CyanMaster},
            {Pink, PinkMaster}, {Orange, OrangeMaster}, {Blue, BlueMaster}, {BlueLink, BlueLink}, {Black, Black},
            {Purple, PurpleMaster}, {Olive, OliveMaster}, {Brown, BrownMaster}, {LightGray, LightGrayMaster}
        };   

        /// <summary>
        /// Holds one prebuilt elements instance per palette color, keyed by color value.
        /// Dictionary.Add throws on a duplicate key, so if two of these constants converted to the
        /// same Color, type initialization would fail.
        /// </summary>
        private static readonly Dictionary<Color, DordeTorDrawingElements> colorMap = new Dictionary<Color, DordeTorDrawingElements>()  
        {
            { Red, new DordeTorDrawingElements(Red)}, 
            { Yellow, new DordeTorDrawingElements(Yellow)},
            { Green, new DordeTorDrawingElements(Green)},
            { Cyan, new DordeTorDrawingElements(Cyan)},
            { Pink, new DordeTorDrawingElements(Pink)},
            { Orange, new DordeTorDrawingElements(Orange)},
            { Blue, new DordeTorDrawingElements(Blue)},
            { BlueLink, new DordeTorDrawingElements(BlueLink)},
            { Black, new DordeTorDrawingElements(Black)},
            { Purple, new DordeTorDrawingElements(Purple)},
            { Olive, new DordeTorDrawingElements(Olive)},
            { Brown, new DordeTorDrawingElements(Brown)},
            { LightGray, new DordeTorDrawingElements(LightGray)}
        };

        /// <summary>
        /// Looks up the shared instance for a color by value, not by field. Any color missing from
        /// colorMap, including the master and status colors, falls back to the Red entry, so the
        /// result is never null.
        /// </summary>
        public static DordeTorDrawingElements GetFromColor(Color color)
        {
            // The Red entry is the default result and is replaced only when the key is present.
            DordeTorDrawingElements ret = colorMap[Red];
            if(colorMap.ContainsKey(color))
                ret = colorMap[color];
            return ret;
        }

        /// <summary>
        /// Bundles one base color's brushes and pens for the plain, hovered and pressed states,
        /// each in normal, master, transparent and transparent-master forms. The Lazy fields defer
        /// building any brush or pen until its property is first read.
        /// </summary>
        public class DordeTorDrawingElements
        {
            /// <summary>
            /// Stroke width used by the color constructor. Only ChangePen gives a different
            /// thickness.
            /// </summary>
            private const double DefaultPenThickness = 2;
            /// <summary>
            /// Opacity given to the transparent brushes when the caller passes no transparency.
            /// </summary>
            private const double DefaultTransparency = 0.2;

            /// <summary>
            /// The setters are private, so these values change only in the constructors and in
            /// ChangePen's object initializer.
            /// </summary>
            public double Transparency { get; private set; }
            public double PenThickness { get; private set; }
            public DashStyle PenDashStyle { get; private set; }
            public PenLineCap PenLineStart { get; private set; }
            public PenLineCap PenLineEnd { get; private set; }
            public PenLineJoin PenLineJoin { get; private set; }

            /// <summary>
            /// Each pen property forces its Lazy. The first read also forces the matching brush,
            /// then fetches a pen from the shared cache.
            /// </summary>
            public Pen Pen { get { return lazyPen.Value; } }
            public Pen MasterPen { get { return lazyMasterPen.Value; } }
            public Pen HoveredPen { get { return lazyHoveredPen.Value; } }
            public Pen HoveredMasterPen { get { return lazyHoveredMasterPen.Value; } }
            public Pen PressedPen { get { return lazyPressedPen.Value; } }
            public Pen PressedMasterPen { get { return lazyPressedMasterPen.Value; } }
            public Pen TransparentPen { get { return lazyTransparentPen.Value; } }
            public Pen TransparentMasterPen { get { return lazyTransparentMasterPen.Value; } }
            public Pen TransparentHoveredPen { get { return lazyTransparentHoveredPen.Value; } }
            public Pen TransparentHoveredMasterPen { get { return lazyTransparentHoveredMasterPen.Value; } }
            public Pen TransparentPressedPen { get { return lazyTransparentPressedPen.Value; } }
            public Pen TransparentPressedMasterPen { get { return lazyTransparentPressedMasterPen.Value; } }

            /// <summary>
            /// Brush properties are frozen SolidColorBrush instances, built once per Lazy on first
            /// read.
            /// </summary>
            public SolidColorBrush Brush { get { return lazyBrush.Value; } }
            public SolidColorBrush TransparentBrush { get { return lazyTransparentBrush.Value; } }
            public SolidColorBrush MasterBrush { get { return lazyMasterBrush.Value; } }
            public SolidColorBrush MasterTransparentBrush { get { return lazyMasterTransparentBrush.Value; } }
            public SolidColorBrush PressedBrush { get { return lazyPressedBrush.Value; } }
            public SolidColorBrush PressedMasterBrush { get { return lazyPressedMasterBrush.Value; } }
            public SolidColorBrush PressedTransparentBrush { get { return lazyPressedTransparentBrush.Value; } }
            public SolidColorBrush PressedTransparentMasterBrush { get { return lazyPressedTransparentMasterBrush.Value; } }
            public SolidColorBrush HoveredBrush { get { return lazyHoveredBrush.Value; } }
            public SolidColorBrush HoveredMasterBrush { get { return lazyHoveredMasterBrush.Value; } }
            public SolidColorBrush HoveredTransparentBrush { get { return lazyHoveredTransparentBrush.Value; } }
            public SolidColorBrush HoveredTransparentMasterBrush { get { return lazyHoveredTransparentMasterBrush.Value; } }

            /// <summary>
            /// Copies the settings and shares every Lazy with the source instead of rebuilding it.
            /// Both instances therefore return the same brush objects. The pen lazies still read
            /// the source's stroke settings, which is why ChangePen replaces them.
            /// </summary>
            public DordeTorDrawingElements(DordeTorDrawingElements other)
            {
                Transparency = other.Transparency;
                PenThickness = other.PenThickness;
                PenDashStyle = other.PenDashStyle;
                PenLineStart = other.PenLineStart;
                PenLineEnd = other.PenLineEnd;
                PenLineJoin = other.PenLineJoin;
                lazyPen = other.lazyPen;
                lazyMasterPen = other.lazyMasterPen;
                lazyHoveredPen = other.lazyHoveredPen;
                lazyHoveredMasterPen = other.lazyHoveredMasterPen;
                lazyPressedPen = other.lazyPressedPen;
                lazyPressedMasterPen = other.lazyPressedMasterPen;
                lazyTransparentPen = other.lazyTransparentPen;
                lazyTransparentMasterPen = other.lazyTransparentMasterPen;
                lazyTransparentHoveredPen = other.lazyTransparentHoveredPen;
                lazyTransparentHoveredMasterPen = other.lazyTransparentHoveredMasterPen;
                lazyTransparentPressedPen = other.lazyTransparentPressedPen;
                lazyTransparentPressedMasterPen = other.lazyTransparentPressedMasterPen;
                lazyBrush = other.lazyBrush;
                lazyTransparentBrush = other.lazyTransparentBrush;
                lazyMasterBrush = other.lazyMasterBrush;
                lazyMasterTransparentBrush = other.lazyMasterTransparentBrush;
                lazyPressedBrush = other.lazyPressedBrush;
                lazyPressedMasterBrush = other.lazyPressedMasterBrush;
                lazyPressedTransparentBrush = other.lazyPressedTransparentBrush;
                lazyPressedTransparentMasterBrush = other.lazyPressedTransparentMasterBrush;
                lazyHoveredBrush = other.lazyHoveredBrush;
                lazyHoveredMasterBrush = other.lazyHoveredMasterBrush;
                lazyHoveredTransparentBrush = other.lazyHoveredTransparentBrush;
                lazyHoveredTransparentMasterBrush = other.lazyHoveredTransparentMasterBrush;
            }

            /// <summary>
            /// Builds a set for one base color. Only the Lazy fields are created here, and no brush
            /// or pen exists until a property is read. For example, new
            /// DordeTorDrawingElements(Red) has thickness 2, opacity 0.2 for the transparent
            /// brushes, flat caps, a miter join and a solid dash style.
            /// </summary>
            public DordeTorDrawingElements(Color baseColor, double transparency = DefaultTransparency, PenLineCap startCap = PenLineCap.Flat, PenLineCap endCap = PenLineCap.Flat, PenLineJoin join = PenLineJoin.Miter)
            {
                Transparency = transparency;
                PenThickness = DefaultPenThickness;
                PenDashStyle = DashStyles.Solid;
                PenLineStart = startCap;
                PenLineEnd = endCap;
                PenLineJoin = join;

                // Both ConvertingColor values are captured by the brush lambdas below, so each
                // shade is computed only when its brush is first needed.
                var color = new ConvertingColor(baseColor);
                ConvertingColor masterColor;
                // A color listed in masterColorMap uses its mapped master shade. Any other color
                // gets a shade computed by Master(), which lowers HSL lightness by 0.1, so a color
                // with lightness 0.5 gets 0.4.
                if (masterColorMap.ContainsKey(baseColor))
                    masterColor = new ConvertingColor(masterColorMap[baseColor]);
                else
                    masterColor = new ConvertingColor(baseColor).Master();
                // Default() rebuilds the color from hue, saturation and lightness with alpha 1.
                // The base color's alpha is therefore dropped, and rounding through float HSL may
                // move a channel by one step. Freezing makes the brush unmodifiable and usable
                // from any thread.
                lazyBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = color.Default().Brush();
                    brush.Freeze();
                    return brush;
                });
                lazyMasterBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = masterColor.Default().Brush();
                    brush.Freeze();
                    return brush;
                });
                // Opacity must be set before Freeze, because a frozen brush cannot be changed. The
                // lambda reads this instance's Transparency at the moment the brush is first
                // built.
                lazyTransparentBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = color.Default().Brush();
                    brush.Opacity = Transparency;
                    brush.Freeze();
                    return brush;
                });
                lazyMasterTransparentBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = masterColor.Default().Brush();
                    brush.Opacity = Transparency;
                    brush.Freeze();
                    return brush;
                });
                // Pressed variants use Press(), which lowers lightness by 0.075. A shade already
                // at lightness 0 stays black, because FromHSLA clamps.
                lazyPressedBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = color.Press().Brush();
                    brush.Freeze();
                    return brush;
                });
                lazyPressedMasterBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = masterColor.Press().Brush();
                    brush.Freeze();
                    return brush;
                });
                lazyPressedTransparentBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = color.Press().Brush();
                    brush.Opacity = Transparency;
                    brush.Freeze();
                    return brush;
                });
                lazyPressedTransparentMasterBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = masterColor.Press().Brush();
                    brush.Opacity = Transparency;
                    brush.Freeze();
                    return brush;
                });
                // Hovered variants use Hover(), which raises lightness by 0.12. A color with
                // lightness 0.95 asks for 1.07 and is clamped to 1, which gives white.
                lazyHoveredBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = color.Hover().Brush();
                    brush.Freeze();
                    return brush;
                });
                lazyHoveredMasterBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = masterColor.Hover().Brush();
                    brush.Freeze();
                    return brush;
                });
                lazyHoveredTransparentBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = color.Hover().Brush();
                    brush.Opacity = Transparency;
                    brush.Freeze();
                    return brush;
                });
                lazyHoveredTransparentMasterBrush = new Lazy<SolidColorBrush>(() =>
                {
                    var brush = masterColor.Hover().Brush();
                    brush.Opacity = Transparency;
                    brush.Freeze();
                    return brush;
                });
                // Each pen Lazy wraps its brush Lazy. Reading a pen therefore builds the brush
                // first if it is not built yet.
                lazyPen = GetPen(lazyBrush);
                lazyMasterPen = GetPen(lazyMasterBrush);
                lazyHoveredPen = GetPen(lazyHoveredBrush);
                lazyHoveredMasterPen = GetPen(lazyHoveredMasterBrush);
                lazyPressedPen = GetPen(lazyPressedBrush);
                lazyPressedMasterPen = GetPen(lazyPressedMasterBrush);
                lazyTransparentPen = GetPen(lazyTransparentBrush);
                lazyTransparentMasterPen = GetPen(lazyMasterTransparentBrush);
                lazyTransparentHoveredPen = GetPen(lazyHoveredTransparentBrush);
                lazyTransparentHoveredMasterPen = GetPen(lazyHoveredTransparentMasterBrush);
                lazyTransparentPressedPen = GetPen(lazyPressedTransparentBrush);
                lazyTransparentPressedMasterPen = GetPen(lazyPressedTransparentMasterBrush);
            }

            /// <summary>
            /// Returns a new set that keeps this set's brush objects but uses different stroke
            /// settings. Each null argument keeps the current value. For example,
            /// ChangePen(thickness: 1) keeps the dash style, caps and join, and its pens are 1
            /// wide. This instance is not changed.
            /// </summary>
            public DordeTorDrawingElements ChangePen(double? thickness = null,DashStyle dashStyle = null, PenLineCap? startCap = null, PenLineCap? endCap = null, PenLineJoin? join = null)
            {
                // The object initializer runs after the copy constructor, so the overrides replace
                // the copied values before any pen is built.
                var ret = new DordeTorDrawingElements(this)
                {
                    PenThickness = thickness ?? PenThickness,
                    PenDashStyle = dashStyle ?? PenDashStyle,
                    PenLineStart = startCap ?? PenLineStart,
                    PenLineEnd = endCap ?? PenLineEnd,
                    PenLineJoin = join ?? PenLineJoin
                };
                // The copied pen lazies capture the source instance and would read its stroke
                // settings. Rebuilding them through ret.GetPen makes them read ret's settings,
                // while the brush lazies stay shared.
                ret.lazyPen = ret.GetPen(lazyBrush);
                ret.lazyMasterPen = ret.GetPen(lazyMasterBrush);
                ret.lazyHoveredPen = ret.GetPen(lazyHoveredBrush);
                ret.lazyHoveredMasterPen = ret.GetPen(lazyHoveredMasterBrush);
                ret.lazyPressedPen = ret.GetPen(lazyPressedBrush);
                ret.lazyPressedMasterPen = ret.GetPen(lazyPressedMasterBrush);
                ret.lazyTransparentPen = ret.GetPen(lazyTransparentBrush);
                ret.lazyTransparentMasterPen = ret.GetPen(lazyMasterTransparentBrush);
                ret.lazyTransparentHoveredPen = ret.GetPen(lazyHoveredTransparentBrush);
                ret.lazyTransparentHoveredMasterPen = ret.GetPen(lazyHoveredTransparentMasterBrush);
                ret.lazyTransparentPressedPen = ret.GetPen(lazyPressedTransparentBrush);
                ret.lazyTransparentPressedMasterPen = ret.GetPen(lazyPressedTransparentMasterBrush);
                return ret;
            }

            /// <summary>
            /// Cache key describing a pen completely. Equality works field by field.
            /// </summary>
            private struct PenInfo
            {
                /// <summary>
                /// SolidColorBrush and DashStyle inherit reference equality from DependencyObject.
                /// Two keys therefore match only when they hold the same brush and dash style
                /// objects, not merely equal colors.
                /// </summary>
                public readonly SolidColorBrush brush;
                public readonly double thickness;
                public readonly DashStyle style;
                public readonly PenLineCap start;
                public readonly PenLineCap end;
                public readonly PenLineJoin join;

                public PenInfo(SolidColorBrush brush, double thickness, DashStyle style, PenLineCap start, PenLineCap end, PenLineJoin join)
                {
                    this.brush = brush;
                    this.thickness = thickness;
                    this.style = style;
                    this.start = start;
                    this.end = end;
                    this.join = join;
                }

                /// <summary>
                /// Both operators forward to the typed Equals, so == and Equals always agree.
                /// </summary>
                public static bool operator ==(PenInfo c1, PenInfo c2)
                {
                    return c1.Equals(c2);
                }

                public static bool operator !=(PenInfo c1, PenInfo c2)
                {
                    return !c1.Equals(c2);
                }

                /// <summary>
                /// Text form listing the brush color and the stroke settings, in the same order as
                /// the constructor arguments.
                /// </summary>
                public override string ToString()
                {
                    return string.Format("{0} {1} {2} {3} {4} {5}", brush.Color.ToString(), thickness, style, start, end, join);
                }
                /// <summary>
                /// Compares the brush and dash style by Equals, which means by reference for these
                /// types, and compares the other fields by value.
                /// </summary>
                public bool Equals(PenInfo other)
                {
                    return Equals(brush, other.brush) && thickness.Equals(other.thickness) && Equals(style, other.style) && start == other.start && end == other.end && join == other.join;
                }

                /// <summary>
                /// A boxed PenInfo compares through the typed Equals. Any other object, or null, is
                /// unequal.
                /// </summary>
                public override bool Equals(object obj)
                {
                    if (ReferenceEquals(null, obj)) return false;
                    return obj is PenInfo && Equals((PenInfo)obj);
                }

                /// <summary>
                /// Hashes the same six fields that Equals compares. The brush and style hashes are
                /// reference based, which matches their reference equality.
                /// </summary>
                public override int GetHashCode()
                {
                    return HashCode.Combine(brush, thickness, style, start, end, join);
                }
            }

            /// <summary>
            /// One cache shared by every instance, built with a capacity argument of 5000 and a
            /// factory for missing keys. Equal keys therefore yield the same pen object.
            /// </summary>
            private static readonly LruCache<PenInfo, Pen> pens = new LruCache<PenInfo, Pen>(5000, key =>
            {
                // The factory copies every field of the key onto a new pen, so two keys that
                // differ in any field give different pens.
                var pen = new Pen(key.brush, key.thickness);
                pen.DashStyle = key.style;
                pen.StartLineCap = key.start;
                pen.EndLineCap = key.end;
                pen.LineJoin = key.join;
                // Freezing makes the pen immutable, so it can be handed to many callers and
                // threads from the shared cache. Its brush is already frozen when the pen is
                // built.
                pen.Freeze();
                return pen;
            });

            /// <summary>
            /// Wraps a brush Lazy in a pen Lazy. The lambda reads this instance's stroke properties
            /// when the pen is first requested, not when GetPen is called.
            /// </summary>
            private Lazy<Pen> GetPen(Lazy<SolidColorBrush> brush)
            {
                return new Lazy<Pen>(() =>
                {
                    // Forcing brush.Value here builds the brush if no other property has done so
                    // yet.
                    var key = new PenInfo(brush.Value, PenThickness, PenDashStyle, PenLineStart, PenLineEnd, PenLineJoin);
                    return pens[key];
                });
            }


            /// <summary>
            /// Each pen field is set in a constructor or in ChangePen. The copy constructor shares
            /// them with the source.
            /// </summary>
            private Lazy<Pen> lazyPen;
            private Lazy<Pen> lazyMasterPen;
            private Lazy<Pen> lazyHoveredPen;
            private Lazy<Pen> lazyHoveredMasterPen;
            private Lazy<Pen> lazyPressedPen;
            private Lazy<Pen> lazyPressedMasterPen;
            private Lazy<Pen> lazyTransparentPen;
            private Lazy<Pen> lazyTransparentMasterPen;
            private Lazy<Pen> lazyTransparentHoveredPen;
            private Lazy<Pen> lazyTransparentHoveredMasterPen;
            private Lazy<Pen> lazyTransparentPressedPen;
            private Lazy<Pen> lazyTransparentPressedMasterPen;

            /// <summary>
            /// The copy constructor and ChangePen share brush fields between instances, so each
            /// brush object is built at most once per set of shared lazies.
            /// </summary>
            private Lazy<SolidColorBrush> lazyBrush;
            private Lazy<SolidColorBrush> lazyTransparentBrush;
            private Lazy<SolidColorBrush> lazyMasterBrush;
            private Lazy<SolidColorBrush> lazyMasterTransparentBrush;
            private Lazy<SolidColorBrush> lazyPressedBrush;
            private Lazy<SolidColorBrush> lazyPressedMasterBrush;
            private Lazy<SolidColorBrush> lazyPressedTransparentBrush;
            private Lazy<SolidColorBrush> lazyPressedTransparentMasterBrush;
            private Lazy<SolidColorBrush> lazyHoveredBrush;
            private Lazy<SolidColorBrush> lazyHoveredMasterBrush;
            private Lazy<SolidColorBrush> lazyHoveredTransparentBrush;
            private Lazy<SolidColorBrush> lazyHoveredTransparentMasterBrush;

            /// <summary>
            /// Utility class for calculations and transformations.
            /// This class assumes 8 bits per channel.
            /// </summary>
            private class ConvertingColor
            {
                /// <summary>
                /// Channels are bytes, so every value stored here lies in 0 to 255.
                /// </summary>
                public byte R;
                public byte G;
                public byte B;
                public byte A;

                /// <summary>
                /// With no arguments the color is opaque white.
                /// </summary>
                public ConvertingColor()
                {
                    R = G = B = A = 255;
                }

                /// <summary>
                /// Arguments come in alpha, red, green, blue order, matching FromArgb.
                /// </summary>
                public ConvertingColor(byte a, byte r, byte g, byte b)
                {
                    R = r;
                    G = g;
                    B = b;
                    A = a;
                }

                /// <summary>
                /// The System.Drawing and WPF constructors copy the four channels directly, without
                /// any conversion.
                /// </summary>
                public ConvertingColor(DrawingColor value)
                {
                    R = value.R;
                    G = value.G;
                    B = value.B;
                    A = value.A;
                }

                public ConvertingColor(Color value)
                {
                    R = value.R;
                    G = value.G;
                    B = value.B;
                    A = value.A;
                }

                /// <summary>
                /// Implicit conversion to System.Drawing.Color. H, S and L use it to reach GetHue,
                /// GetSaturation and GetBrightness.
                /// </summary>
                public static implicit operator DrawingColor(ConvertingColor rgb)
                {
                    return DrawingColor.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
                }

                public static explicit operator ConvertingColor(DrawingColor c)
                {
                    return new ConvertingColor(c);
                }

                public static explicit operator ConvertingColor(Color c)
                {
                    return new ConvertingColor(c);
                }

                /// <summary>
                /// Explicit conversion to the WPF Color that Brush() uses, keeping all four
                /// channels.
                /// </summary>
                public static explicit operator Color(ConvertingColor rgb)
                {
                    return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
                }

                /// <summary>
                /// Builds an opaque color, because alpha is fixed at 1.
                /// </summary>
                public static ConvertingColor FromHSL(double H, double S, double L)
                {
                    return FromHSLA(H, S, L, 1.0);
                }

                /// <summary>
                /// Converts hue, saturation, lightness and alpha, each in 0 to 1, into byte
                /// channels. Inputs outside that range are clamped first.
                /// </summary>
                public static ConvertingColor FromHSLA(double H, double S, double L, double A)
                {
                    // Clamp bounds every input to 0 to 1, so offsets such as Hover's +0.12 cannot
                    // push lightness past white or below black.
                    H = H.Clamp(0, 1);
                    S = S.Clamp(0, 1);
                    L = L.Clamp(0, 1);
                    A = A.Clamp(0, 1);
                    if (A > 1.0)
                        A = 1.0;

                    // With zero saturation, v equals L and both mids equal L, so the gray start
                    // values are kept by the sextant cases.
                    double r = L;   // default to gray
                    double g = L;
                    double b = L;
                    // v is the largest channel. For L 0.5 and S 1, v = 0.5 × 2 = 1. For L 0.75 and
                    // S 1, v = 0.75 + 1 − 0.75 = 1.
                    var v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
                    // v is 0 only when L is 0, which gives black. Skipping the block avoids
                    // dividing by zero in sv.
                    if (v > 0)
                    {
                        // m is the smallest channel, equal to 2L − v. For L 0.5 and S 1, m is 0.
                        // Both v and m stay within 0 to 1.
                        var m = L + L - v;
                        var sv = (v - m) / v;
                        // Scaling hue by 6 splits the color wheel into six sextants. A hue of 1/3
                        // becomes 2, which is the green sextant.
                        H *= 6.0;
                        // For H below 1 the sextant is 0 to 5. H taken from the H property is
                        // always below 1, because GetHue returns less than 360.
                        var sextant = (int)H;
                        var fract = H - sextant;
                        // vsf is how far the middle channel has moved within the sextant. For H
                        // 1/12, H becomes 0.5, fract is 0.5, and with v 1 and m 0, mid1 is 0.5.
                        var vsf = v * sv * fract;
                        var mid1 = m + vsf;
                        var mid2 = v - vsf;
                        // Each case names which channel is at maximum, which is at minimum, and
                        // which is rising (mid1) or falling (mid2). Pure red (H 0, S 1, L 0.5)
                        // takes case 0 and gives r 1, g 0, b 0.
                        switch (sextant)
                        {
                            case 0:
                                r = v;
                                g = mid1;
                                b = m;
                                break;
                            case 1:
                                r = mid2;
                                g = v;
                                b = m;
                                break;
                            case 2:
                                r = m;
                                g = v;
                                b = mid1;
                                break;
                            case 3:
                                r = m;
                                g = mid2;
                                b = v;
                                break;
                            case 4:
                                r = mid1;
                                g = m;
                                b = v;
                                break;
                            case 5:
                                r = v;
                                g = m;
                                b = mid2;
                                break;
                        }
                    }
                    // Starts from opaque white, and then all four channels are overwritten.
                    var rgb = new ConvertingColor();
                    // Convert.ToByte rounds to the nearest value, ties to even, so 0.5 × 255 =
                    // 127.5 becomes 128. Channels never leave 0 to 1, so the range check in ToByte
                    // is never exceeded.
                    rgb.R = Convert.ToByte(r * 255.0);
                    rgb.G = Convert.ToByte(g * 255.0);
                    rgb.B = Convert.ToByte(b * 255.0);
                    rgb.A = Convert.ToByte(A * 255.0);
                    return rgb;
                }

                /// <summary>
                /// Hue scaled from degrees to 0 to 1, so 120° becomes 1/3, in the unit FromHSL
                /// expects.
                /// </summary>
                public float H
                {
                    get
                    {
                        return ((DrawingColor)this).GetHue() / 360.0f;
                    }
                }

                /// <summary>
                /// Saturation as System.Drawing computes it, from 0 to 1.
                /// </summary>
                public float S
                {
                    get
                    {
                        return ((DrawingColor)this).GetSaturation();
                    }
                }

                /// <summary>
                /// GetBrightness returns HSL lightness from 0 to 1, the L that FromHSL expects.
                /// </summary>
                public float L
                {
                    get
                    {
                        return ((DrawingColor)this).GetBrightness(); 
                    }
                }

                /// <summary>
                /// Round-trips through HSL, so the result is opaque and may differ from the source
                /// by rounding.
                /// </summary>
                public ConvertingColor Default()
                {
                    return FromHSL(H, S,L);
                }

                /// <summary>
                /// Hover shade: lightness raised by 0.12. Pure red at 0.5 becomes 0.62.
                /// </summary>
                public ConvertingColor Hover()
                {
                    return FromHSL(H, S, L + 0.12);
                }

                /// <summary>
                /// Pressed shade: lightness lowered by 0.075. Pure red at 0.5 becomes 0.425.
                /// </summary>
                public ConvertingColor Press()
                {
                    return FromHSL(H, S, L - 0.075);
                }

                /// <summary>
                /// Master shade: lightness lowered by 0.1. It is used only for colors missing from
                /// masterColorMap.
                /// </summary>
                public ConvertingColor Master()
                {
                    return FromHSL(H, S, L - 0.1);
                }

                /// <summary>
                /// Returns a new brush that is not frozen. Every caller in the elements constructor
                /// sets opacity, if needed, and freezes it.
                /// </summary>
                public SolidColorBrush Brush()
                {
                    return new SolidColorBrush((Color)this);
                }
            }
        }
    }
}
