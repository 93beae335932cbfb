/*
 * Wraps a native Kotlin size object holding float width and height, as a disposable C# class. The
 * internal constructor keeps one owning reference and sets up lazy getters. Those getters read
 * each dimension from the captured item once and then cache it. Managed code creates new instances
 * only through Copy, FromStableRef or FromPinned. Disposal releases only the pointer, because both
 * values are plain floats. Guarded calls throw ObjectDisposedException after disposal.
 */
using System;
using System.Linq;
using System.Reactive.Threading.Tasks;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics {
    /// <summary>
    /// Each instance owns its native reference and must be disposed by whoever created or received
    /// it.
    /// </summary>
    public class Size : CodeGen.KotlinWrapper {
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsGraphicsSize__Internal> pointer;

        internal override nint GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// Caches the height float after the first read, so later reads skip both native code and
        /// the disposal check.
        /// </summary>
        private readonly System.Lazy<float> lazyHeight;

        public float Height => this.lazyHeight.Value;

        private readonly System.Lazy<float> lazyWidth;

        public float Width => this.lazyWidth.Value;

        internal Size(CodeGen.ModelsGraphicsSize__Internal item) {
            // Wrap turns the raw struct into the reference released by OnDispose.
            this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.ModelsGraphicsSize__Internal>(item);
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.graphics.size;
            this.lazyHeight = new System.Lazy<float>(() => {
                // Runs only on the first Height read; a read after disposal throws only if the
                // value was never cached.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("Size", "Accessing disposed object");
                }
                return model.Get_Height(item);
            });
            this.lazyWidth = new System.Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("Size", "Accessing disposed object");
                }
                return model.Get_Width(item);
            });
        }

        protected override void OnDispose() {
            // Only the pointer needs releasing, because both cached values are floats with no
            // native handle.
            this.pointer?.Dispose();
        }

        /// <summary>
        /// Avoids KotlinToString after disposal, since that would throw.
        /// </summary>
        public override string ToString() => (this.isDisposed) ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Null is treated as castable, so TryCastFrom(null) returns null; any other wrapper is
        /// checked by the native runtime.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.graphics.size.Type());

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size? TryCastFrom(CodeGen.KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size? CastFrom(CodeGen.KotlinWrapper? other) {
            // Null yields null, and a non-null wrapper of a different native type throws
            // InvalidCastException.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to Size");
            }
            return result;
        }

        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size FromStableRef(nint stableRef) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size(new CodeGen.ModelsGraphicsSize__Internal {
            pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });

        /// <summary>
        /// Returns null for a null or zero handle; otherwise it takes a fresh reference, so the new
        /// Size is disposed independently of its source.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size(new CodeGen.ModelsGraphicsSize__Internal {
            pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
        });

        /// <summary>
        /// Create a new disposable pointer to the same object pointed to by this pointer
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size CreateNewRef() => FromPinned(this)!;

        /// <summary>
        /// Copy this kotlin instance into a new kotlin instance
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size Copy(float width, float height) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("Size", "Accessing disposed object");
            }
            // Arguments go to the native copy as width then height, matching the Copy signature;
            // the returned Size is a new instance owned by the caller.
            var resultUnwrapped = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.graphics.size.Copy(this.pointer.Ref, width, height);
            var result = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Graphics.Size(resultUnwrapped);
            return result;
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal? other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("Size", "Accessing disposed object");
            }
            // A null other becomes the default internal struct value before the native comparison.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.graphics.size.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("Size", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.graphics.size.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("Size", "Accessing disposed object");
            }
            // The native string is converted to managed text and its handle is disposed in the
            // same call.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.graphics.size.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
