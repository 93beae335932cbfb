/*
 * Wraps a native Kotlin value that holds a toolbar's stroke and fill colours, each with an alpha.
 * The two alphas are plain floats read from the native object on first access. The two colours are
 * wrapped as AnnotationColor objects that this instance owns and disposes together with its own
 * reference. Instances come from the native factory, from Copy, from stable references, or from
 * other wrappers after a native type check. Equality, hashing and text all come from the native
 * implementation, and after disposal every native-calling member throws ObjectDisposedException.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Tools {
    public class ToolbarColors : KotlinWrapper {
        internal readonly KotlinRef<Av2foundationToolsToolbarColors__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        /// <summary>
        /// The four caches are independent, so reading one property never fetches the others.
        /// </summary>
        private readonly Lazy<float> lazyFillAlpha;
        private readonly Lazy<AnnotationColor> lazyFillColor;
        private readonly Lazy<float> lazyStrokeAlpha;
        private readonly Lazy<AnnotationColor> lazyStrokeColor;
        public float FillAlpha => this.lazyFillAlpha.Value;
        public AnnotationColor FillColor => this.lazyFillColor.Value;
        public float StrokeAlpha => this.lazyStrokeAlpha.Value;
        public AnnotationColor StrokeColor => this.lazyStrokeColor.Value;
        internal ToolbarColors(Av2foundationToolsToolbarColors__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolbarColors;
            this.lazyFillAlpha = new Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(ToolbarColors), "Accessing disposed object");
                }
                // The alpha is returned as the native side gives it; no range is enforced here.
                return model.Get_FillAlpha(item);
            });
            this.lazyFillColor = new Lazy<AnnotationColor>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(ToolbarColors), "Accessing disposed object");
                }
                // The first read wraps the native colour in a new AnnotationColor, which stays
                // cached and is disposed by OnDispose along with this instance.
                return new AnnotationColor(model.Get_FillColor(item));
            });
            this.lazyStrokeAlpha = new Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(ToolbarColors), "Accessing disposed object");
                }
                return model.Get_StrokeAlpha(item);
            });
            this.lazyStrokeColor = new Lazy<AnnotationColor>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException(nameof(ToolbarColors), "Accessing disposed object");
                }
                return new AnnotationColor(model.Get_StrokeColor(item));
            });
        }
        protected override void OnDispose() {
            pointer?.Dispose();
            // Only colours already read are disposed; the alpha caches hold floats and need no
            // cleanup.
            if (this.lazyFillColor.IsValueCreated) {
                this.lazyFillColor.Value?.Dispose();
            }
            if (this.lazyStrokeColor.IsValueCreated) {
                this.lazyStrokeColor.Value?.Dispose();
            }
        }
        public override string ToString() {
            if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
            // The native toString throws after disposal, which is why the guard above comes first.
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) {
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolbarColors.Type());
        }
        public static ToolbarColors? TryCastFrom(KotlinWrapper? other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }
        public static ToolbarColors? CastFrom(KotlinWrapper? other) {
            if (other is null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other!.GetType()} to ToolbarColors");
            }
            return result;
        }
        internal static ToolbarColors FromStableRef(IntPtr stableRef) {
            return new ToolbarColors(new Av2foundationToolsToolbarColors__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static ToolbarColors? FromPinned(IKotlinPinned? kotlinPinned) {
            return kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new ToolbarColors(new Av2foundationToolsToolbarColors__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public ToolbarColors? CreateNewRef() {
            return FromPinned(this);
        }
        private static Av2foundationToolsToolbarColors__Internal BuildNative(AnnotationColor strokeColor, float strokeAlpha, AnnotationColor fillColor, float fillAlpha) {
            var obj = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolbarColors.ToolbarColors;
            // Only the colours' Ref handles are passed, so the argument wrappers are not disposed
            // here. Note that the parameter order is stroke first, then fill.
            return obj(strokeColor.pointer.Ref, strokeAlpha, fillColor.pointer.Ref, fillAlpha);
        }
        public ToolbarColors(AnnotationColor strokeColor, float strokeAlpha, AnnotationColor fillColor, float fillAlpha) : this(BuildNative(strokeColor, strokeAlpha, fillColor, fillAlpha)) { }
        public ToolbarColors Copy(AnnotationColor strokeColor, float strokeAlpha, AnnotationColor fillColor, float fillAlpha) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(ToolbarColors), "Accessing disposed object");
            }
            var fn = Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolbarColors.Copy;
            // Every field must be supplied. The native copy comes back as a new ToolbarColors that
            // the caller owns, and this wrapper's cached values are untouched.
            return new ToolbarColors(fn(this.pointer.Ref, strokeColor.pointer.Ref, strokeAlpha, fillColor.pointer.Ref, fillAlpha));
        }
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(ToolbarColors), "Accessing disposed object");
            }
            // The argument is a raw native object handle rather than a wrapper, so callers must
            // pass the other side's internal reference.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolbarColors.KotlinEquals(this.pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(ToolbarColors), "Accessing disposed object");
            }
            // The hash comes from the native implementation, not from the .NET object hash.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolbarColors.KotlinHashCode(this.pointer.Ref);
        }
        public string KotlinToString() {
            if (this.isDisposed) {
                throw new ObjectDisposedException(nameof(ToolbarColors), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.tools.toolbarColors.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
