/*
 * Wraps a native AnnotationColors object and its companion for managed callers, holding each
 * handle in a KotlinRef and exposing it through GetPinned. Instances are built from an internal
 * handle, a stable reference, or another wrapper's pinned pointer, and the cast helpers check the
 * runtime type through Lib.instance before wrapping. The nested companion reads each named color
 * and alpha setting from the native side on first access and caches it in a Lazy field. It
 * disposes the cached color wrappers along with its own handle. Its methods map a Color to the
 * closest palette entry or its type by passing both handles to native calls, and those methods
 * throw ObjectDisposedException once the wrapper is disposed.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers;
    using DordeTor.Foundation.Models;
    public partial class AnnotationColors : KotlinWrapper {
        /// <summary>
        /// Owns the reference to the wrapped object; GetPinned reads its Pinned pointer for type
        /// checks and native calls, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsAnnotationColors__Internal> pointer;

        /// <summary>
        /// Takes ownership of item by wrapping it in a new KotlinRef; code outside the assembly
        /// goes through the static factories instead.
        /// </summary>
        internal AnnotationColors(Av2foundationAnnotationsAnnotationColors__Internal item)
        {
            pointer = new KotlinRef<Av2foundationAnnotationsAnnotationColors__Internal>(item);
        }
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        /// <summary>
        /// After disposal this prefixes the base text with a marker instead of throwing, so a
        /// disposed wrapper can still be logged.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        /// <summary>
        /// A null other counts as castable, so TryCastFrom(null) reaches FromPinned(null), which
        /// returns null; otherwise the pinned pointer is checked against the native
        /// AnnotationColors type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.Type());
        }
        /// <summary>
        /// Returns null both for a null input and for an object of another type; a match yields a
        /// new wrapper with its own reference, not other itself.
        /// </summary>
        public static AnnotationColors TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        /// <summary>
        /// Example: CastFrom(null) returns null, while a non-null wrapper of another type makes
        /// TryCastFrom return null, so this throws InvalidCastException naming that wrapper's type.
        /// </summary>
        public static AnnotationColors CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            AnnotationColors result = AnnotationColors.TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationColors");
            }
            return result;
        }
        /// <summary>
        /// Resolves the stable reference through the root object and wraps the resulting pinned
        /// pointer directly, without calling CreateNewRef on it.
        /// </summary>
        internal static AnnotationColors FromStableRef(nint stableRef) {
            return new AnnotationColors(new Av2foundationAnnotationsAnnotationColors__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero pinned pointer yields null instead of a wrapper around an empty
        /// handle; otherwise the source's CreateNewRef supplies a separate reference for the new
        /// wrapper.
        /// </summary>
        internal static AnnotationColors FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new AnnotationColors(new Av2foundationAnnotationsAnnotationColors__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Returns another wrapper over the same object through FromPinned, so it holds its own
        /// KotlinRef and is disposed separately from this one.
        /// </summary>
        public AnnotationColors CreateNewRef() {
            return AnnotationColors.FromPinned(this);
        }
        /// <summary>
        /// Wraps the companion object that supplies the palette colors, the default colors and
        /// alpha values, and the closest-match functions.
        /// </summary>
        public class AnnotationColorsCompanion : KotlinWrapper {
            internal readonly KotlinRef<Av2foundationAnnotationsAnnotationColorsCompanion__Internal> pointer;
            /// <summary>
            /// Each Lazy field defers one native read until its property is first used, then caches
            /// the result for later reads; the factories are built in the constructor.
            /// </summary>
            private readonly Lazy<ImmutableList<Single>> lazyAlphaOptions;
            private readonly Lazy<AnnotationColor> lazyBlack;
            private readonly Lazy<AnnotationColor> lazyBlue;
            private readonly Lazy<AnnotationColor> lazyBrown;
            private readonly Lazy<AnnotationColor> lazyCharcoal;
            private readonly Lazy<AnnotationColor> lazyDarkBlue;
            private readonly Lazy<Single> lazyDefaultFillAlpha;
            private readonly Lazy<AnnotationColor> lazyDefaultFillColor;
            private readonly Lazy<AnnotationColor> lazyDefaultPolygonFill;
            private readonly Lazy<AnnotationColor> lazyDefaultStrokeColor;
            private readonly Lazy<AnnotationColor> lazyDefaultTextColor;
            private readonly Lazy<AnnotationColor> lazyGreen;
            private readonly Lazy<AnnotationColor> lazyPink;
            private readonly Lazy<AnnotationColor> lazyPolyFutureSegmentColor;
            private readonly Lazy<AnnotationColor> lazyPurple;
            private readonly Lazy<AnnotationColor> lazyRed;
            private readonly Lazy<AnnotationColor> lazySalmon;
            private readonly Lazy<AnnotationColor> lazyTeal;
            private readonly Lazy<AnnotationColor> lazyTransparent;
            private readonly Lazy<AnnotationColor> lazyWhite;
            private readonly Lazy<AnnotationColor> lazyYellow;
            internal override nint GetPinned() {
                return pointer.Pinned;
            }
            /// <summary>
            /// Each property returns the cached value. Only the first read runs the factory and its
            /// disposal check, so a value read before disposal keeps being returned afterwards.
            /// </summary>
            public ImmutableList<Single> AlphaOptions => lazyAlphaOptions.Value;
            public AnnotationColor Black => lazyBlack.Value;
            public AnnotationColor Blue => lazyBlue.Value;
            public AnnotationColor Brown => lazyBrown.Value;
            public AnnotationColor Charcoal => lazyCharcoal.Value;
            public AnnotationColor DarkBlue => lazyDarkBlue.Value;
            public Single DefaultFillAlpha => lazyDefaultFillAlpha.Value;
            public AnnotationColor DefaultFillColor => lazyDefaultFillColor.Value;
            public AnnotationColor DefaultPolygonFill => lazyDefaultPolygonFill.Value;
            public AnnotationColor DefaultStrokeColor => lazyDefaultStrokeColor.Value;
            public AnnotationColor DefaultTextColor => lazyDefaultTextColor.Value;
            public AnnotationColor Green => lazyGreen.Value;
            public AnnotationColor Pink => lazyPink.Value;
            public AnnotationColor PolyFutureSegmentColor => lazyPolyFutureSegmentColor.Value;
            public AnnotationColor Purple => lazyPurple.Value;
            public AnnotationColor Red => lazyRed.Value;
            public AnnotationColor Salmon => lazySalmon.Value;
            public AnnotationColor Teal => lazyTeal.Value;
            public AnnotationColor Transparent => lazyTransparent.Value;
            public AnnotationColor White => lazyWhite.Value;
            public AnnotationColor Yellow => lazyYellow.Value;
            /// <summary>
            /// Obtains the handle from the companion's Instance call and hands it to the internal
            /// constructor, which sets up the lazy reads against it.
            /// </summary>
            public AnnotationColorsCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.companion.Instance()) {
            }
            internal AnnotationColorsCompanion(Av2foundationAnnotationsAnnotationColorsCompanion__Internal item) {
                // The lambdas below capture item and __model and pass item itself, not
                // pointer.Ref, to the native getters.
                pointer = item.Wrap();
                var __model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.companion;
                // The list wrapper is disposed by the using block after each element has been
                // converted with ToFloat into an ImmutableList, so the returned list holds no
                // native handle.
                lazyAlphaOptions = new Lazy<ImmutableList<Single>>(() => {
                    // With the default Lazy mode, an exception thrown by a factory is cached, so a
                    // first read after disposal makes every later read of that property throw as
                    // well.
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    using (var __temp_0 = __model.Get_AlphaOptions(item).Wrap<KotlinCollectionsList__Internal>()) {
                        return __temp_0.ToList(x => x.ToFloat());
                    }
                });
                // Each color factory wraps the handle returned by its getter in a new
                // AnnotationColor, which OnDispose releases only if it was created.
                lazyBlack = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Black(item));
                });
                lazyBlue = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Blue(item));
                });
                lazyBrown = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Brown(item));
                });
                lazyCharcoal = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Charcoal(item));
                });
                lazyDarkBlue = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_DarkBlue(item));
                });
                // Returns the float directly with no wrapper, so OnDispose has nothing to release
                // for this field or for AlphaOptions.
                lazyDefaultFillAlpha = new Lazy<Single>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return __model.Get_DefaultFillAlpha(item);
                });
                lazyDefaultFillColor = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_DefaultFillColor(item));
                });
                lazyDefaultPolygonFill = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_DefaultPolygonFill(item));
                });
                lazyDefaultStrokeColor = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_DefaultStrokeColor(item));
                });
                lazyDefaultTextColor = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_DefaultTextColor(item));
                });
                lazyGreen = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Green(item));
                });
                lazyPink = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Pink(item));
                });
                lazyPolyFutureSegmentColor = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_PolyFutureSegmentColor(item));
                });
                lazyPurple = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Purple(item));
                });
                lazyRed = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Red(item));
                });
                lazySalmon = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Salmon(item));
                });
                lazyTeal = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Teal(item));
                });
                lazyTransparent = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Transparent(item));
                });
                lazyWhite = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_White(item));
                });
                lazyYellow = new Lazy<AnnotationColor>(() => {
                    if (isDisposed) {
                        throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                    }
                    return new AnnotationColor(__model.Get_Yellow(item));
                });
            }
            /// <summary>
            /// Releases the companion's own reference first, then each cached AnnotationColor; the
            /// float list and the float are skipped because they hold no handle.
            /// </summary>
            protected override void OnDispose() {
                pointer?.Dispose();
                // Checking IsValueCreated keeps disposal from running factories that were never
                // used, which would make native calls only to dispose their results.
                if (lazyBlack.IsValueCreated) {
                    lazyBlack.Value?.Dispose();
                }
                if (lazyBlue.IsValueCreated) {
                    lazyBlue.Value?.Dispose();
                }
                if (lazyBrown.IsValueCreated) {
                    lazyBrown.Value?.Dispose();
                }
                if (lazyCharcoal.IsValueCreated) {
                    lazyCharcoal.Value?.Dispose();
                }
                if (lazyDarkBlue.IsValueCreated) {
                    lazyDarkBlue.Value?.Dispose();
                }
                if (lazyDefaultFillColor.IsValueCreated) {
                    lazyDefaultFillColor.Value?.Dispose();
                }
                if (lazyDefaultPolygonFill.IsValueCreated) {
                    lazyDefaultPolygonFill.Value?.Dispose();
                }
                if (lazyDefaultStrokeColor.IsValueCreated) {
                    lazyDefaultStrokeColor.Value?.Dispose();
                }
                if (lazyDefaultTextColor.IsValueCreated) {
                    lazyDefaultTextColor.Value?.Dispose();
                }
                if (lazyGreen.IsValueCreated) {
                    lazyGreen.Value?.Dispose();
                }
                if (lazyPink.IsValueCreated) {
                    lazyPink.Value?.Dispose();
                }
                if (lazyPolyFutureSegmentColor.IsValueCreated) {
                    lazyPolyFutureSegmentColor.Value?.Dispose();
                }
                if (lazyPurple.IsValueCreated) {
                    lazyPurple.Value?.Dispose();
                }
                if (lazyRed.IsValueCreated) {
                    lazyRed.Value?.Dispose();
                }
                if (lazySalmon.IsValueCreated) {
                    lazySalmon.Value?.Dispose();
                }
                if (lazyTeal.IsValueCreated) {
                    lazyTeal.Value?.Dispose();
                }
                if (lazyTransparent.IsValueCreated) {
                    lazyTransparent.Value?.Dispose();
                }
                if (lazyWhite.IsValueCreated) {
                    lazyWhite.Value?.Dispose();
                }
                if (lazyYellow.IsValueCreated) {
                    lazyYellow.Value?.Dispose();
                }
            }
            /// <summary>
            /// Uses the same disposed marker as the outer class and never throws.
            /// </summary>
            public override string ToString() {
                if (isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }
            /// <summary>
            /// Follows the same rule as the outer IsCastableFrom, where null passes, but checks
            /// against the companion's native type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.companion.Type());
            }
            public static AnnotationColors.AnnotationColorsCompanion TryCastFrom(KotlinWrapper other) {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }
            /// <summary>
            /// A null input gives null back; a non-null wrapper that fails the type check throws
            /// InvalidCastException.
            /// </summary>
            public static AnnotationColors.AnnotationColorsCompanion CastFrom(KotlinWrapper other) {
                if (other == null) {
                    return null;
                }
                AnnotationColors.AnnotationColorsCompanion result = AnnotationColors.AnnotationColorsCompanion.TryCastFrom(other);
                if (result == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to AnnotationColorsCompanion");
                }
                return result;
            }
            /// <summary>
            /// Wraps the pinned pointer resolved from the stable reference; the constructor then
            /// builds a fresh set of Lazy fields against that handle.
            /// </summary>
            internal static AnnotationColors.AnnotationColorsCompanion FromStableRef(nint stableRef) {
                return new AnnotationColors.AnnotationColorsCompanion(new Av2foundationAnnotationsAnnotationColorsCompanion__Internal {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
            }
            /// <summary>
            /// A missing or zero pointer gives null; otherwise a new reference is taken, so this
            /// wrapper's lazy cache and disposal do not depend on the source's.
            /// </summary>
            internal static AnnotationColors.AnnotationColorsCompanion FromPinned(IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                    return null;
                }
                return new AnnotationColors.AnnotationColorsCompanion(new Av2foundationAnnotationsAnnotationColorsCompanion__Internal {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }
            public AnnotationColors.AnnotationColorsCompanion CreateNewRef() {
                return AnnotationColors.AnnotationColorsCompanion.FromPinned(this);
            }
            /// <summary>
            /// Each call asks the native companion for its ordered color list and builds new
            /// AnnotationColor wrappers that, unlike the cached properties, OnDispose does not
            /// release.
            /// </summary>
            public ImmutableList<AnnotationColor> ColorsInOrder() {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                }
                using (var __temp_0 = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.companion.ColorsInOrder(this.pointer.Ref).Wrap<KotlinCollectionsList__Internal>()) {
                    // CreateNewRef gives each element its own reference, so the returned colors do
                    // not depend on the list handle released at the end of the using block.
                    return __temp_0.ToList(x => new AnnotationColor(new Av2foundationAnnotationsAnnotationColor__Internal {
                        pinned = ((IKotlinPinned)x).CreateNewRef()
                    }));
                }
            }
            /// <summary>
            /// A null color is sent as the Ref of an empty KotlinRef instead of throwing, and the
            /// native result is wrapped without any zero-pointer check.
            /// </summary>
            public AnnotationColor CreateFillFromClosestMatchOrDefault(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color) {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                }
                return new AnnotationColor(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.companion.CreateFillFromClosestMatchOrDefault(this.pointer.Ref, (color?.pointer ?? new KotlinRef<Av2foundationHelpersColor__Internal>()).Ref));
            }
            /// <summary>
            /// Here color is dereferenced directly, so it must be non-null; a zero pinned pointer
            /// in the native result becomes null instead of a wrapper.
            /// </summary>
            public AnnotationColor CreateFromClosestMatch(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color, Boolean maintainAlpha) {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                }
                var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.companion.CreateFromClosestMatch(this.pointer.Ref, color.pointer.Ref, maintainAlpha);
                return result.pinned != IntPtr.Zero ? new AnnotationColor(result) : null;
            }
            /// <summary>
            /// Like the fill variant, this substitutes an empty KotlinRef for a null color and
            /// always wraps the result; maintainAlpha is passed through unchanged.
            /// </summary>
            public AnnotationColor CreateStrokeFromClosestMatchOrDefault(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color, Boolean maintainAlpha) {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                }
                return new AnnotationColor(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.companion.CreateStrokeFromClosestMatchOrDefault(this.pointer.Ref, (color?.pointer ?? new KotlinRef<Av2foundationHelpersColor__Internal>()).Ref, maintainAlpha));
            }
            /// <summary>
            /// The color must be non-null because its pointer is read before the call. The native
            /// result is converted into a ColorType? instead of being wrapped.
            /// </summary>
            public ColorType? GetClosestMatchType(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color) {
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(AnnotationColors), "Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.annotationColors.companion.GetClosestMatchType(this.pointer.Ref, color.pointer.Ref).ToManagedNullableAndDispose();
            }
        }
    }
}
