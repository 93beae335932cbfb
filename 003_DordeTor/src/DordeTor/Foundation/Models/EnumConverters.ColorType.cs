/*
 * Converts five managed enums (connector positions, colors, endpoint resolutions, handle display
 * types and quadrants) to and from wrapped native references exposed through CodeGen.Lib.instance.
 * Each ToNative fetches the native entry that matches the managed case and wraps it in a
 * KotlinRef. Each ToManaged does the reverse: it fetches every native entry of that enum, compares
 * their Pinned pointers with the incoming pointer, and returns the first match. The Nullable
 * variants treat a zero pointer as null, and the AndDispose variants also release the incoming
 * pointer through DisposeStablePointer once conversion finishes or fails.
 */
namespace DordeTor.Foundation.Models
{
    using System;
    using System.Collections.Immutable;
    using System.Runtime.ConstrainedExecution;

    internal static partial class EnumConverters
    {
        /// <summary>
        /// Maps a ConnectorPosition to its native entry by fetching that entry and wrapping it, so
        /// the caller gets a KotlinRef it must dispose. For example, ConnectorPosition.Left fetches
        /// connectorPosition.left and returns its wrapped reference.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal> ToNative(this ConnectorPosition type)
        {
            // Only the four named positions have a branch; any other value, such as an integer
            // cast to ConnectorPosition, reaches the default branch.
            switch(type)
            {
                case ConnectorPosition.Top:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion.connectorPosition.top.Get().Wrap();
                }
                case ConnectorPosition.Bottom:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion.connectorPosition.bottom.Get().Wrap();
                }
                case ConnectorPosition.Left:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion.connectorPosition.left.Get().Wrap();
                }
                case ConnectorPosition.Right:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion.connectorPosition.right.Get().Wrap();
                }
                // Reached for an enum value outside the four declared cases; it throws instead of
                // returning a reference with a zero pointer.
                default:
                {
                    throw new System.NotImplementedException("Not implemented");
                }
            }
        }

        /// <summary>
        /// A zero pointer stands for a native null and yields null here; any other pointer goes
        /// through ToManaged, so an unrecognised non-zero pointer still throws rather than
        /// returning null.
        /// </summary>
        public static ConnectorPosition? ToManagedNullable(this CodeGen.Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal type)
        {
            // This check must come before ToManaged, which throws ArgumentNullException on a zero
            // pointer instead of returning null.
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return ToManaged(type);
        }

        /// <summary>
        /// Converts and then releases the incoming pointer, so after this call the caller no longer
        /// owns it and must not dispose it again.
        /// </summary>
        public static ConnectorPosition? ToManagedNullableAndDispose(this CodeGen.Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // The zero check skips the release when the value was a native null, since there
                // is nothing to free; the finally block also runs when ToManaged throws for an
                // unknown pointer.
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Recognises a native connector position by pointer equality: the incoming pointer must
        /// equal the Pinned of one of the freshly fetched entries. It does not release the incoming
        /// pointer, so the caller keeps ownership.
        /// </summary>
        public static ConnectorPosition ToManaged(this CodeGen.Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal type)
        {
            // A zero pointer is rejected here; callers that accept null should use
            // ToManagedNullable instead.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal was null");
            }

            // The entry container is read once into a local so each of the four entries below is
            // fetched from the same object.
            var positions = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.boxArrowTextMeta.companion.connectorPosition;
            // Each fetched entry is wrapped and held in a using block so the temporary references
            // are released in reverse order on return or on throw, leaving only the caller's
            // pointer alive.
            using (var top = positions.top.Get().Wrap())
            {
                using (var bottom = positions.bottom.Get().Wrap())
                {
                    using (var left = positions.left.Get().Wrap())
                    {
                        using (var right = positions.right.Get().Wrap())
                        {
                            // Comparisons run in declaration order and the first match wins; for a
                            // pointer equal to left.Pinned, the Top and Bottom checks fail before
                            // Left is returned.
                            if (type.pinned == top.Pinned)
                            {
                                return ConnectorPosition.Top;
                            }
                            else if (type.pinned == bottom.Pinned)
                            {
                                return ConnectorPosition.Bottom;
                            }
                            else if (type.pinned == left.Pinned)
                            {
                                return ConnectorPosition.Left;
                            }
                            else if (type.pinned == right.Pinned)
                            {
                                return ConnectorPosition.Right;
                            }
                            else
                            {
                                // Reached when the pointer matches none of the four entries; the
                                // using blocks still release the temporary references before the
                                // exception propagates.
                                throw new System.NotImplementedException("Not implemented");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like ToManagedNullableAndDispose but without a null path: a zero pointer makes ToManaged
        /// throw ArgumentNullException, and the finally block runs in every case.
        /// </summary>
        public static ConnectorPosition ToManagedAndDispose(this CodeGen.Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                // Runs after a successful return and after any exception from ToManaged, so the
                // incoming pointer is handed to DisposeStablePointer whatever the outcome.
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// A missing value becomes a wrapped reference whose pointer is zero, which
        /// ToManagedNullable later reads back as null, so a null ColorType survives a round trip.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsColorType__Internal> ToNative(this ColorType? type)
        {
            if (!type.HasValue)
            {
                // The zero pointer is the native encoding for null that the ToManagedNullable
                // methods test for.
                return new CodeGen.Av2foundationAnnotationsColorType__Internal{pinned = System.IntPtr.Zero}.Wrap();
            }

            return ToNative(type.Value);
        }

        /// <summary>
        /// Maps each of the fourteen ColorType cases to the native color entry with the matching
        /// name, fetching the entry on every call and wrapping it for the caller to dispose.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsColorType__Internal> ToNative(this ColorType type)
        {
            switch(type)
            {
                case ColorType.Red:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.red.Get().Wrap();
                }
                case ColorType.Tan:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.tan.Get().Wrap();
                }
                case ColorType.Yellow:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.yellow.Get().Wrap();
                }
                case ColorType.Green:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.green.Get().Wrap();
                }
                case ColorType.Teal:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.teal.Get().Wrap();
                }
                case ColorType.Blue:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.blue.Get().Wrap();
                }
                case ColorType.DarkBlue:
                {
                    // The managed name DarkBlue maps to the native entry dark_Blue; any new color
                    // needs a case here and a matching comparison in ToManaged below.
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.dark_Blue.Get().Wrap();
                }
                case ColorType.Purple:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.purple.Get().Wrap();
                }
                case ColorType.Pink:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.pink.Get().Wrap();
                }
                case ColorType.Brown:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.brown.Get().Wrap();
                }
                case ColorType.White:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.white.Get().Wrap();
                }
                case ColorType.Gray:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.gray.Get().Wrap();
                }
                case ColorType.Black:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.black.Get().Wrap();
                }
                case ColorType.Transparent:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType.transparent.Get().Wrap();
                }
                // Reached for any value not listed above, such as (ColorType)99, which throws
                // instead of producing a reference.
                default:
                {
                    throw new System.NotImplementedException("Not implemented");
                }
            }
        }

        /// <summary>
        /// Returns null for a zero pointer and otherwise defers to ToManaged, which throws for a
        /// non-zero pointer that matches no color.
        /// </summary>
        public static ColorType? ToManagedNullable(this CodeGen.Av2foundationAnnotationsColorType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return ToManaged(type);
        }

        /// <summary>
        /// Converts a possibly-null native color and then gives up the incoming pointer, so the
        /// caller must not use or release it afterwards.
        /// </summary>
        public static ColorType? ToManagedNullableAndDispose(this CodeGen.Av2foundationAnnotationsColorType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // Skipping the zero pointer means a null color is never passed to
                // DisposeStablePointer.
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Finds the managed color by comparing the incoming pointer with the Pinned of all
        /// fourteen native color entries fetched during this call; the caller keeps ownership of
        /// the incoming pointer.
        /// </summary>
        public static ColorType ToManaged(this CodeGen.Av2foundationAnnotationsColorType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationAnnotationsColorType__Internal was null");
            }

            // Holding the container in a local lets the nested using blocks below fetch each color
            // from the same object.
            var colors = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.colorType;
            // All fourteen entries are fetched and wrapped before any comparison, so every call
            // creates and releases fourteen temporary references even when the first check
            // matches.
            using (var red = colors.red.Get().Wrap())
            {
                using (var tan = colors.tan.Get().Wrap())
                {
                    using (var yellow = colors.yellow.Get().Wrap())
                    {
                        using (var green = colors.green.Get().Wrap())
                        {
                            using (var teal = colors.teal.Get().Wrap())
                            {
                                using (var blue = colors.blue.Get().Wrap())
                                {
                                    using (var darkBlue = colors.dark_Blue.Get().Wrap())
                                    {
                                        using (var purple = colors.purple.Get().Wrap())
                                        {
                                            using (var pink = colors.pink.Get().Wrap())
                                            {
                                                using (var brown = colors.brown.Get().Wrap())
                                                {
                                                    using (var white = colors.white.Get().Wrap())
                                                    {
                                                        using (var gray = colors.gray.Get().Wrap())
                                                        {
                                                            using (var black = colors.black.Get().Wrap())
                                                            {
                                                                using (var transparent = colors.transparent.Get().Wrap())
                                                                {
                                                                    // Checks run top to bottom and return at the first
                                                                    // equal pointer; a pointer equal to darkBlue.Pinned
                                                                    // fails six comparisons before ColorType.DarkBlue is
                                                                    // returned.
                                                                    if (type.pinned == red.Pinned)
                                                                    {
                                                                        return ColorType.Red;
                                                                    }
                                                                    else if (type.pinned == tan.Pinned)
                                                                    {
                                                                        return ColorType.Tan;
                                                                    }
                                                                    else if (type.pinned == yellow.Pinned)
                                                                    {
                                                                        return ColorType.Yellow;
                                                                    }
                                                                    else if (type.pinned == green.Pinned)
                                                                    {
                                                                        return ColorType.Green;
                                                                    }
                                                                    else if (type.pinned == teal.Pinned)
                                                                    {
                                                                        return ColorType.Teal;
                                                                    }
                                                                    else if (type.pinned == blue.Pinned)
                                                                    {
                                                                        return ColorType.Blue;
                                                                    }
                                                                    else if (type.pinned == darkBlue.Pinned)
                                                                    {
                                                                        return ColorType.DarkBlue;
                                                                    }
                                                                    else if (type.pinned == purple.Pinned)
                                                                    {
                                                                        return ColorType.Purple;
                                                                    }
                                                                    else if (type.pinned == pink.Pinned)
                                                                    {
                                                                        return ColorType.Pink;
                                                                    }
                                                                    else if (type.pinned == brown.Pinned)
                                                                    {
                                                                        return ColorType.Brown;
                                                                    }
                                                                    else if (type.pinned == white.Pinned)
                                                                    {
                                                                        return ColorType.White;
                                                                    }
                                                                    else if (type.pinned == gray.Pinned)
                                                                    {
                                                                        return ColorType.Gray;
                                                                    }
                                                                    else if (type.pinned == black.Pinned)
                                                                    {
                                                                        return ColorType.Black;
                                                                    }
                                                                    else if (type.pinned == transparent.Pinned)
                                                                    {
                                                                        return ColorType.Transparent;
                                                                    }
                                                                    else
                                                                    {
                                                                        // A non-zero pointer equal to none of the fourteen
                                                                        // entries lands here, and the surrounding using
                                                                        // blocks release every temporary reference before
                                                                        // the exception leaves.
                                                                        throw new System.NotImplementedException("Not implemented");
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts and then always passes the incoming pointer to DisposeStablePointer, including
        /// when ToManaged throws for a zero or unrecognised pointer.
        /// </summary>
        public static ColorType ToManagedAndDispose(this CodeGen.Av2foundationAnnotationsColorType__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Encodes a missing EndpointResolution as a wrapped zero pointer and forwards a present
        /// value to the non-nullable overload.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsEndpointResolution__Internal> ToNative(this EndpointResolution? type)
        {
            if (!type.HasValue)
            {
                // A zero pointer is how ToManagedNullable recognises the null case on the way
                // back.
                return new CodeGen.Av2foundationAnnotationsEndpointResolution__Internal{pinned = System.IntPtr.Zero}.Wrap();
            }

            return ToNative(type.Value);
        }

        /// <summary>
        /// Maps the three resolution cases to their native entries of the same name; each call
        /// fetches the entry and returns a new wrapped reference.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsEndpointResolution__Internal> ToNative(this EndpointResolution type)
        {
            switch(type)
            {
                case EndpointResolution.Extend:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.endpointResolution.extend.Get().Wrap();
                }
                case EndpointResolution.Extrude:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.endpointResolution.extrude.Get().Wrap();
                }
                case EndpointResolution.Merge:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.endpointResolution.merge.Get().Wrap();
                }
                // Any value other than Extend, Extrude or Merge ends here and throws.
                default:
                {
                    throw new System.NotImplementedException("Not implemented");
                }
            }
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer must match one of the three entries or
        /// ToManaged throws.
        /// </summary>
        public static EndpointResolution? ToManagedNullable(this CodeGen.Av2foundationAnnotationsEndpointResolution__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return ToManaged(type);
        }

        /// <summary>
        /// Releases the incoming pointer after conversion unless it was zero, so ownership passes
        /// to this method.
        /// </summary>
        public static EndpointResolution? ToManagedNullableAndDispose(this CodeGen.Av2foundationAnnotationsEndpointResolution__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Identifies the resolution by equality of the incoming pointer with the Pinned of the
        /// three freshly fetched entries, without releasing the incoming pointer.
        /// </summary>
        public static EndpointResolution ToManaged(this CodeGen.Av2foundationAnnotationsEndpointResolution__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationAnnotationsEndpointResolution__Internal was null");
            }

            // The container is read once and the three entries are fetched from it below.
            var resolutions = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.endpointResolution;
            using (var extend = resolutions.extend.Get().Wrap())
            {
                using (var extrude = resolutions.extrude.Get().Wrap())
                {
                    using (var merge = resolutions.merge.Get().Wrap())
                    {
                        // The first equal pointer decides the result, checked in the order Extend,
                        // Extrude, Merge.
                        if (type.pinned == extend.Pinned)
                        {
                            return EndpointResolution.Extend;
                        }
                        else if (type.pinned == extrude.Pinned)
                        {
                            return EndpointResolution.Extrude;
                        }
                        else if (type.pinned == merge.Pinned)
                        {
                            return EndpointResolution.Merge;
                        }
                        else
                        {
                            // An unknown non-zero pointer throws here after the three temporary
                            // references are released by the using blocks.
                            throw new System.NotImplementedException("Not implemented");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The finally block hands the incoming pointer to DisposeStablePointer on success and on
        /// failure alike.
        /// </summary>
        public static EndpointResolution ToManagedAndDispose(this CodeGen.Av2foundationAnnotationsEndpointResolution__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// A null HandleDisplayType becomes a wrapped zero pointer; a present value is mapped by
        /// the non-nullable overload.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsHandleDisplayType__Internal> ToNative(this HandleDisplayType? type)
        {
            if (!type.HasValue)
            {
                // The zero pointer is the null marker that ToManagedNullable checks for.
                return new CodeGen.Av2foundationAnnotationsHandleDisplayType__Internal{pinned = System.IntPtr.Zero}.Wrap();
            }

            return ToNative(type.Value);
        }

        /// <summary>
        /// Maps each of the three display types to its native entry, returning a fresh wrapped
        /// reference that the caller must dispose.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsHandleDisplayType__Internal> ToNative(this HandleDisplayType type)
        {
            switch(type)
            {
                case HandleDisplayType.Square:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleDisplayType.square.Get().Wrap();
                }
                case HandleDisplayType.Circle:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleDisplayType.circle.Get().Wrap();
                }
                case HandleDisplayType.RectangularPolygon:
                {
                    // RectangularPolygon maps to the native entry rectangular_Polygon, so a rename
                    // on either side has to be mirrored in ToManaged.
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleDisplayType.rectangular_Polygon.Get().Wrap();
                }
                default:
                {
                    throw new System.NotImplementedException("Not implemented");
                }
            }
        }

        /// <summary>
        /// Returns null for a zero pointer and otherwise defers to ToManaged, which throws for an
        /// unmatched pointer.
        /// </summary>
        public static HandleDisplayType? ToManagedNullable(this CodeGen.Av2foundationAnnotationsHandleDisplayType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return ToManaged(type);
        }

        /// <summary>
        /// Gives up the incoming pointer after conversion; a zero pointer is left alone since it
        /// carries nothing to release.
        /// </summary>
        public static HandleDisplayType? ToManagedNullableAndDispose(this CodeGen.Av2foundationAnnotationsHandleDisplayType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Recognises a display type by comparing the incoming pointer with the Pinned of the three
        /// entries fetched during this call; the caller still owns the incoming pointer.
        /// </summary>
        public static HandleDisplayType ToManaged(this CodeGen.Av2foundationAnnotationsHandleDisplayType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationAnnotationsHandleDisplayType__Internal was null");
            }

            // All three entries are taken from this one container and released by the nested using
            // blocks.
            var displayTypes = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleDisplayType;
            using (var square = displayTypes.square.Get().Wrap())
            {
                using (var circle = displayTypes.circle.Get().Wrap())
                {
                    using (var rectangularPolygon = displayTypes.rectangular_Polygon.Get().Wrap())
                    {
                        // Checks run in the order Square, Circle, RectangularPolygon, and the
                        // first equal pointer is returned.
                        if (type.pinned == square.Pinned)
                        {
                            return HandleDisplayType.Square;
                        }
                        else if (type.pinned == circle.Pinned)
                        {
                            return HandleDisplayType.Circle;
                        }
                        else if (type.pinned == rectangularPolygon.Pinned)
                        {
                            return HandleDisplayType.RectangularPolygon;
                        }
                        else
                        {
                            throw new System.NotImplementedException("Not implemented");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts and always releases the incoming pointer in the finally block, even when
        /// ToManaged throws.
        /// </summary>
        public static HandleDisplayType ToManagedAndDispose(this CodeGen.Av2foundationAnnotationsHandleDisplayType__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// A missing Quadrant becomes a wrapped zero pointer, which ToManagedNullable turns back
        /// into null.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationGeometryQuadrant__Internal> ToNative(this Quadrant? type)
        {
            if (!type.HasValue)
            {
                // Uses the zero pointer as the null marker, matching the geometry quadrant type
                // instead of an annotations type.
                return new CodeGen.Av2foundationGeometryQuadrant__Internal{pinned = System.IntPtr.Zero}.Wrap();
            }

            return ToNative(type.Value);
        }

        /// <summary>
        /// Maps each of the four quadrants to the native geometry entry with the matching name and
        /// returns a new wrapped reference for the caller to dispose.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.Av2foundationGeometryQuadrant__Internal> ToNative(this Quadrant type)
        {
            switch(type)
            {
                // Cases follow the order BottomRight, BottomLeft, TopLeft, TopRight; the order
                // only affects readability, since each case maps to its own entry.
                case Quadrant.BottomRight:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.quadrant.bottomRight.Get().Wrap();
                }
                case Quadrant.BottomLeft:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.quadrant.bottomLeft.Get().Wrap();
                }
                case Quadrant.TopLeft:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.quadrant.topLeft.Get().Wrap();
                }
                case Quadrant.TopRight:
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.quadrant.topRight.Get().Wrap();
                }
                default:
                {
                    throw new System.NotImplementedException("Not implemented");
                }
            }
        }

        /// <summary>
        /// A zero pointer yields null; a non-zero pointer that matches no quadrant still throws
        /// from ToManaged.
        /// </summary>
        public static Quadrant? ToManagedNullable(this CodeGen.Av2foundationGeometryQuadrant__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return ToManaged(type);
        }

        /// <summary>
        /// Converts and then releases a non-zero incoming pointer, so the caller must not use it
        /// afterwards.
        /// </summary>
        public static Quadrant? ToManagedNullableAndDispose(this CodeGen.Av2foundationGeometryQuadrant__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Identifies the quadrant by pointer equality against the four freshly fetched entries,
        /// leaving the incoming pointer owned by the caller.
        /// </summary>
        public static Quadrant ToManaged(this CodeGen.Av2foundationGeometryQuadrant__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationGeometryQuadrant__Internal was null");
            }

            // The container is read once and the four entries are fetched from it below, each
            // released by its using block.
            var quadrants = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.quadrant;
            using (var bottomRight = quadrants.bottomRight.Get().Wrap())
            {
                using (var bottomLeft = quadrants.bottomLeft.Get().Wrap())
                {
                    using (var topLeft = quadrants.topLeft.Get().Wrap())
                    {
                        using (var topRight = quadrants.topRight.Get().Wrap())
                        {
                            // Comparisons run in the order BottomRight, BottomLeft, TopLeft,
                            // TopRight; a pointer equal to topLeft.Pinned fails two checks before
                            // TopLeft is returned.
                            if (type.pinned == bottomRight.Pinned)
                            {
                                return Quadrant.BottomRight;
                            }
                            else if (type.pinned == bottomLeft.Pinned)
                            {
                                return Quadrant.BottomLeft;
                            }
                            else if (type.pinned == topLeft.Pinned)
                            {
                                return Quadrant.TopLeft;
                            }
                            else if (type.pinned == topRight.Pinned)
                            {
                                return Quadrant.TopRight;
                            }
                            else
                            {
                                // A non-zero pointer that equals none of the four entries throws
                                // after the temporary references are released.
                                throw new System.NotImplementedException("Not implemented");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike ToManagedNullableAndDispose, a zero pointer throws here, and the finally block
        /// still runs afterwards.
        /// </summary>
        public static Quadrant ToManagedAndDispose(this CodeGen.Av2foundationGeometryQuadrant__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                // Runs on every exit path, so the incoming pointer is always passed to
                // DisposeStablePointer once conversion has been tried.
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
    }
}
