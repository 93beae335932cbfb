/*
 * Wraps a native Kotlin stroke-style object in a disposable managed class. The object holds a
 * color, width, line join, miter limit, dash array and line cap, and a nested companion wraps the
 * native defaults and option lists. Construction only stores the native handle. Each property is
 * read from the strokeParams function table on Lib.instance on first access, converted to a
 * managed value and cached. Copy, Transform, UpdateColor and UpdateStrokeWidth pass this object's
 * handle to a native function and wrap what comes back in a new StrokeParams with its own handle.
 * Disposal releases the handle plus any cached wrapper that holds a native handle of its own.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation
{
    /// <summary>
    /// Each public member that reaches the native object checks isDisposed first and throws
    /// ObjectDisposedException. Cached property values are the exception: once a Lazy has a value
    /// it returns it without rerunning the check.
    /// </summary>
    public class StrokeParams : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object. Native calls pass pointer.Ref, GetPinned exposes
        /// pointer.Pinned, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationStrokeParams__Internal> pointer;

        /// <summary>
        /// Wraps a native object that already exists, and every constructor and factory in this
        /// class ends here. The lambdas capture item and fn, so each later read targets this same
        /// native object, although nothing is fetched until a property is first read.
        /// </summary>
        internal StrokeParams(Av2foundationStrokeParams__Internal item)
        {
            this.pointer = item.Wrap();

            var fn = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams;
            // Color wraps a native handle of its own, which is why OnDispose disposes this value
            // once it has been created.
            this.lazyStroke = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(fn.Get_Stroke(item));
            });
            // The native list is wrapped only long enough to copy each element to a float in an
            // ImmutableList. The using block then releases it, so the cached list is plain managed
            // data.
            this.lazyStrokeDashArray = new Lazy<ImmutableList<Single>>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                using (var tmp = fn.Get_StrokeDashArray(item).Wrap())
                {
                    return tmp.ToList(x => x.ToFloat());
                }
            });
            this.lazyStrokeLineCap = new Lazy<DordeTor.Foundation.Models.StrokeLineCap>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                // ToManagedAndDispose turns the native enum into the managed StrokeLineCap and
                // releases the native value in one step, so nothing is left for OnDispose.
                return fn.Get_StrokeLineCap(item).ToManagedAndDispose();
            });
            this.lazyStrokeLineJoin = new Lazy<DordeTor.Foundation.Models.StrokeLineJoin>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                return fn.Get_StrokeLineJoin(item).ToManagedAndDispose();
            });
            // Miter limit and width come back as plain floats, so these two need no conversion or
            // cleanup.
            this.lazyStrokeMiterLimit = new Lazy<Single>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                return fn.Get_StrokeMiterLimit(item);
            });
            this.lazyStrokeWidth = new Lazy<Single>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                return fn.Get_StrokeWidth(item);
            });
        }

        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyStroke;
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Stroke => this.lazyStroke.Value;
        private readonly Lazy<ImmutableList<Single>> lazyStrokeDashArray;
        public ImmutableList<Single> StrokeDashArray => this.lazyStrokeDashArray.Value;
        private readonly Lazy<DordeTor.Foundation.Models.StrokeLineCap> lazyStrokeLineCap;
        public DordeTor.Foundation.Models.StrokeLineCap StrokeLineCap => this.lazyStrokeLineCap.Value;
        private readonly Lazy<DordeTor.Foundation.Models.StrokeLineJoin> lazyStrokeLineJoin;
        public DordeTor.Foundation.Models.StrokeLineJoin StrokeLineJoin => this.lazyStrokeLineJoin.Value;
        private readonly Lazy<Single> lazyStrokeMiterLimit;
        public Single StrokeMiterLimit => this.lazyStrokeMiterLimit.Value;
        private readonly Lazy<Single> lazyStrokeWidth;
        public Single StrokeWidth => this.lazyStrokeWidth.Value;

        /// <summary>
        /// Only the pointer and a created Color need releasing; the other cached values are floats,
        /// enums or copied lists. IsValueCreated is checked first because reading Value on an
        /// uncreated Lazy would run its getter and make a native call just to free the result.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if(this.lazyStroke.IsValueCreated)
            {
                this.lazyStroke.Value?.Dispose();
            }
        }

        /// <summary>
        /// A disposed object cannot reach native code, so it reports base.ToString() with a
        /// "[Disposed!] " prefix instead of the native text from KotlinToString.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and
        /// returns null rather than throwing. For a non-null wrapper, the native runtime checks its
        /// pinned handle against the StrokeParams type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.Type());
        }

        public static StrokeParams TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? (StrokeParams)StrokeParams.FromPinned(other) : null;
        }

        /// <summary>
        /// Null in gives null out. A non-null wrapper of another native type makes TryCastFrom
        /// return null, which this turns into an InvalidCastException naming the source type.
        /// </summary>
        public static StrokeParams CastFrom(KotlinWrapper other)
        {
            if(other == null) { return null; }
            var result = StrokeParams.TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to StrokeParams");
            }
            return result;
        }


        /// <summary>
        /// Resolves a stable reference to the native object and wraps that object's pinned handle
        /// directly, without calling CreateNewRef.
        /// </summary>
        internal static StrokeParams FromStableRef(IntPtr stableRef)
        {
            return new StrokeParams(new Av2foundationStrokeParams__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// Returns null for a null source or one whose pinned handle is zero. Otherwise the new
        /// wrapper gets a reference from CreateNewRef instead of reusing the source's handle.
        /// </summary>
        internal static StrokeParams FromPinned(IKotlinPinned kotlinPinned)
        {
            return ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) ? null : new StrokeParams(new Av2foundationStrokeParams__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Gives a second wrapper over the same native object with a separate reference, the same
        /// way FromPinned does for any wrapper.
        /// </summary>
        public StrokeParams CreateNewRef()
        {
            return StrokeParams.FromPinned(this);
        }

        /// <summary>
        /// Static so it can run in the constructor initializer before the instance exists. Line
        /// join, dash array and line cap become temporary native values that the using blocks
        /// release once the native constructor returns. The color is passed through its existing
        /// handle, so stroke must not be null. The native argument order is stroke, width, join,
        /// miter limit, dash array, cap, matching this signature rather than the property order.
        /// </summary>
        private static Av2foundationStrokeParams__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color stroke, Single strokeWidth, DordeTor.Foundation.Models.StrokeLineJoin strokeLineJoin, Single strokeMiterLimit, IList<Single> strokeDashArray, DordeTor.Foundation.Models.StrokeLineCap strokeLineCap)
        {
            using (var tmp0 = strokeLineJoin.ToNative())
            using (var tmp1 = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
            using (var tmp2 = strokeLineCap.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.StrokeParams(stroke.pointer.Ref, strokeWidth, tmp0.Ref, strokeMiterLimit, tmp1.Ref, tmp2.Ref);
            }
        }

        /// <summary>
        /// Builds a fresh native object from managed values. For example, new StrokeParams(color,
        /// 2f, join, 4f, new List&lt;float&gt;{5f, 3f}, cap) converts the two dash values one by
        /// one into a native list before everything reaches the native constructor.
        /// </summary>
        public StrokeParams(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color stroke, Single strokeWidth, DordeTor.Foundation.Models.StrokeLineJoin strokeLineJoin, Single strokeMiterLimit, IList<Single> strokeDashArray, DordeTor.Foundation.Models.StrokeLineCap strokeLineCap) : this(BuildNative(stroke, strokeWidth, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeLineCap))
        {
        }

        /// <summary>
        /// Calls the native copy with this object's handle plus all six replacement values and
        /// wraps the result in a new StrokeParams; none of the arguments is optional. The temporary
        /// conversions are released as in BuildNative, and stroke is dereferenced for its handle,
        /// so it must not be null.
        /// </summary>
        public StrokeParams Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color stroke, Single strokeWidth, DordeTor.Foundation.Models.StrokeLineJoin strokeLineJoin, Single strokeMiterLimit, IList<Single> strokeDashArray, DordeTor.Foundation.Models.StrokeLineCap strokeLineCap)
        {
            if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
            using (var tmp0 = strokeLineJoin.ToNative())
            using (var tmp1 = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
            using (var tmp2 = strokeLineCap.ToNative())
            {
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.Copy(this.pointer.Ref, stroke.pointer.Ref, strokeWidth, tmp0.Ref, strokeMiterLimit, tmp1.Ref, tmp2.Ref));
            }
        }

        /// <summary>
        /// Compares against a raw native value, so equality follows the native object's rules, not
        /// managed reference identity.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// The hash code comes from the native object, not from this wrapper instance.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        /// The native string result is unwrapped into a managed string and then released.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// A null surface context is replaced by an empty KotlinRef, so the native Transform
        /// receives an empty reference instead of the call failing on a null dereference. The
        /// result is wrapped in a new StrokeParams.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams Transform(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext)
        {
            if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
            var tmp0 = surfaceContext?.pointer ?? new KotlinRef<Av2foundationMeasurementsSurfaceContext__Internal>();
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.Transform(this.pointer.Ref, tmp0.Ref));
        }

        /// <summary>
        /// color is dereferenced for its handle, so passing null throws NullReferenceException
        /// before any native call. The native result is wrapped in a new StrokeParams.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams UpdateColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color)
        {
            if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.UpdateColor(this.pointer.Ref, color.pointer.Ref));
        }

        /// <summary>
        /// The width goes to native code as a plain float, so there is no conversion or temporary
        /// to release here.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams UpdateStrokeWidth(Single strokeWidth)
        {
            if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.UpdateStrokeWidth(this.pointer.Ref, strokeWidth));
        }


        /// <summary>
        /// Wraps the native companion object that supplies defaults and option lists. Its values
        /// are read lazily and cached the same way as in StrokeParams, and the same disposed check
        /// guards each first read.
        /// </summary>
        public class StrokeParamsCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<Av2foundationStrokeParamsCompanion__Internal> pointer;

            /// <summary>
            /// Fetches the native companion instance and wraps it. Each call creates a separate
            /// wrapper with its own pointer and its own caches, so values read through one wrapper
            /// are not shared with another.
            /// </summary>
            public StrokeParamsCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.companion.Instance())
            {
            }

            internal StrokeParamsCompanion(Av2foundationStrokeParamsCompanion__Internal item)
            {
                this.pointer = item.Wrap();

                var fn = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.companion;
                // Unlike the other lists, the dash options stay a native list handle, exposed only
                // internally. That is why OnDispose releases it if it was ever read.
                this.lazyDashArrayOptions = new Lazy<KotlinRef<KotlinCollectionsList__Internal>>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return fn.Get_DashArrayOptions(item).Wrap();
                });
                this.lazyDefaultHighlighterStrokeWidth = new Lazy<Single>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return fn.Get_DefaultHighlighterStrokeWidth(item);
                });
                this.lazyDefaultStroke = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(fn.Get_DefaultStroke(item));
                });
                // This and the other float lists are copied into a managed ImmutableList<float>,
                // and the using block releases the native list right after, as in StrokeParams.
                this.lazyDefaultStrokeDashArray = new Lazy<ImmutableList<Single>>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    using (var tmp = fn.Get_DefaultStrokeDashArray(item).Wrap())
                    {
                        return tmp.ToList(x => x.ToFloat());
                    }
                });
                this.lazyDefaultStrokeLineCap = new Lazy<DordeTor.Foundation.Models.StrokeLineCap>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return fn.Get_DefaultStrokeLineCap(item).ToManagedAndDispose();
                });
                this.lazyDefaultStrokeLineJoin = new Lazy<DordeTor.Foundation.Models.StrokeLineJoin>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return fn.Get_DefaultStrokeLineJoin(item).ToManagedAndDispose();
                });
                this.lazyDefaultStrokeMiterLimit = new Lazy<Single>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return fn.Get_DefaultStrokeMiterLimit(item);
                });
                this.lazyDefaultStrokeWidth = new Lazy<Single>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return fn.Get_DefaultStrokeWidth(item);
                });
                this.lazyDefaultTextBackgroundColor = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(fn.Get_DefaultTextBackgroundColor(item));
                });
                this.lazyFallbackTransparentWidth = new Lazy<Single>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return fn.Get_FallbackTransparentWidth(item);
                });
                this.lazyHighlighterWidthOptions = new Lazy<ImmutableList<Single>>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    using (var tmp = fn.Get_HighlighterWidthOptions(item).Wrap())
                    {
                        return tmp.ToList(x => x.ToFloat());
                    }
                });
                // The only integer value in the companion; it is returned as read, with no
                // conversion.
                this.lazyMaxDashArrayLength = new Lazy<Int32>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    return fn.Get_MaxDashArrayLength(item);
                });
                this.lazyWidthOptions = new Lazy<ImmutableList<Single>>(() => {
                    if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                    using (var tmp = fn.Get_WidthOptions(item).Wrap())
                    {
                        return tmp.ToList(x => x.ToFloat());
                    }
                });
            }

            internal override IntPtr GetPinned()
            {
                return this.pointer.Pinned;
            }

            /// <summary>
            /// Every read returns the same cached handle, and OnDispose releases it when the
            /// companion is disposed.
            /// </summary>
            internal KotlinRef<KotlinCollectionsList__Internal> DashArrayOptions => this.lazyDashArrayOptions.Value;
            private readonly Lazy<KotlinRef<KotlinCollectionsList__Internal>> lazyDashArrayOptions;
            private readonly Lazy<Single> lazyDefaultHighlighterStrokeWidth;
            public Single DefaultHighlighterStrokeWidth => this.lazyDefaultHighlighterStrokeWidth.Value;
            private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyDefaultStroke;
            public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color DefaultStroke => this.lazyDefaultStroke.Value;
            private readonly Lazy<ImmutableList<Single>> lazyDefaultStrokeDashArray;
            public ImmutableList<Single> DefaultStrokeDashArray => this.lazyDefaultStrokeDashArray.Value;
            private readonly Lazy<DordeTor.Foundation.Models.StrokeLineCap> lazyDefaultStrokeLineCap;
            public DordeTor.Foundation.Models.StrokeLineCap DefaultStrokeLineCap => this.lazyDefaultStrokeLineCap.Value;
            private readonly Lazy<DordeTor.Foundation.Models.StrokeLineJoin> lazyDefaultStrokeLineJoin;
            public DordeTor.Foundation.Models.StrokeLineJoin DefaultStrokeLineJoin => this.lazyDefaultStrokeLineJoin.Value;
            private readonly Lazy<Single> lazyDefaultStrokeMiterLimit;
            public Single DefaultStrokeMiterLimit => this.lazyDefaultStrokeMiterLimit.Value;
            private readonly Lazy<Single> lazyDefaultStrokeWidth;
            public Single DefaultStrokeWidth => this.lazyDefaultStrokeWidth.Value;
            private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyDefaultTextBackgroundColor;
            public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color DefaultTextBackgroundColor => this.lazyDefaultTextBackgroundColor.Value;
            private readonly Lazy<Single> lazyFallbackTransparentWidth;
            public Single FallbackTransparentWidth => this.lazyFallbackTransparentWidth.Value;
            private readonly Lazy<ImmutableList<Single>> lazyHighlighterWidthOptions;
            public ImmutableList<Single> HighlighterWidthOptions => this.lazyHighlighterWidthOptions.Value;
            private readonly Lazy<Int32> lazyMaxDashArrayLength;
            public Int32 MaxDashArrayLength => this.lazyMaxDashArrayLength.Value;
            private readonly Lazy<ImmutableList<Single>> lazyWidthOptions;
            public ImmutableList<Single> WidthOptions => this.lazyWidthOptions.Value;

            /// <summary>
            /// Releases the pointer and the three cached values that hold native handles: the dash
            /// options list and the two colors. Floats, enums and copied lists need nothing, and
            /// IsValueCreated keeps unread values from being fetched just to be freed.
            /// </summary>
            protected override void OnDispose()
            {
                this.pointer?.Dispose();
                if(this.lazyDashArrayOptions.IsValueCreated)
                {
                    this.lazyDashArrayOptions.Value?.Dispose();
                }
                if(this.lazyDefaultStroke.IsValueCreated)
                {
                    this.lazyDefaultStroke.Value?.Dispose();
                }
                if(this.lazyDefaultTextBackgroundColor.IsValueCreated)
                {
                    this.lazyDefaultTextBackgroundColor.Value?.Dispose();
                }
            }

            /// <summary>
            /// Unlike StrokeParams, this never calls native code for its text. It returns
            /// base.ToString(), prefixed with "[Disposed!] " after disposal.
            /// </summary>
            public override string ToString()
            {
                if (this.isDisposed)
                {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }

            /// <summary>
            /// Same null rule as StrokeParams.IsCastableFrom: null counts as castable, so
            /// TryCastFrom(null) returns null. A non-null wrapper must be a native companion
            /// instance.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.companion.Type());
            }

            public static StrokeParams.StrokeParamsCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? (StrokeParams.StrokeParamsCompanion)StrokeParams.StrokeParamsCompanion.FromPinned(other) : null;
            }

            /// <summary>
            /// Null in gives null out. A non-null wrapper that is not a companion makes TryCastFrom
            /// return null, which this turns into an InvalidCastException.
            /// </summary>
            public static StrokeParams.StrokeParamsCompanion CastFrom(KotlinWrapper other)
            {
                if(other == null) { return null; }
                var result = StrokeParams.StrokeParamsCompanion.TryCastFrom(other);
                if (result == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to StrokeParamsCompanion");
                }
                return result;
            }


            /// <summary>
            /// Wraps the pinned handle resolved from the stable reference directly, without calling
            /// CreateNewRef.
            /// </summary>
            internal static StrokeParams.StrokeParamsCompanion FromStableRef(IntPtr stableRef)
            {
                return new StrokeParams.StrokeParamsCompanion(new Av2foundationStrokeParamsCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }

            /// <summary>
            /// A null source or a zero pinned handle yields null. Otherwise the wrapper gets its
            /// own reference from CreateNewRef.
            /// </summary>
            internal static StrokeParams.StrokeParamsCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                return ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) ? null : new StrokeParams.StrokeParamsCompanion(new Av2foundationStrokeParamsCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }

            public StrokeParams.StrokeParamsCompanion CreateNewRef()
            {
                return StrokeParams.StrokeParamsCompanion.FromPinned(this);
            }

            /// <summary>
            /// Converts type to a temporary native value that is released after the call, and
            /// passes color by its handle, so color must not be null. The native result is wrapped
            /// in a new StrokeParams.
            /// </summary>
            public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams InitialStrokeParamsFor(DordeTor.Foundation.Models.IxnorenType type, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color)
            {
                if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                using (var tmp0 = type.ToNative())
                {
                    return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.StrokeParams(Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.companion.InitialStrokeParamsFor(this.pointer.Ref, tmp0.Ref, color.pointer.Ref));
                }
            }

            /// <summary>
            /// Unlike InitialStrokeParamsFor, type may be null here; the nullable value is
            /// converted and released after the call. The returned native list is copied into an
            /// ImmutableList&lt;float&gt; and then released, so the caller gets managed data only.
            /// </summary>
            public ImmutableList<Single> WidthOptionsForType(DordeTor.Foundation.Models.IxnorenType? type)
            {
                if (this.isDisposed) { throw new ObjectDisposedException("StrokeParams", "Accessing disposed object"); }
                using (var tmp0 = type.ToNative())
                using (var tmp1 = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeParams.companion.WidthOptionsForType(this.pointer.Ref, tmp0.Ref).Wrap())
                {
                    return tmp1.ToList(x => x.ToFloat());
                }
            }
        }
    }
}
