/*
 * Wraps a native Kotlin fill element as a disposable C# object whose Fill color is fetched over
 * the native bridge on first read and then cached. Instances come from the internal constructor,
 * from FromStableRef, or from FromPinned, which both the cast helpers and CreateNewRef go through.
 * Disposing the wrapper releases its pointer and also any Color it has already created.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public class FillElement : KotlinWrapper {
        /// <summary>
        /// Holds the native handle. GetPinned exposes its pinned value so that cast checks on other
        /// wrappers can test this object's native type.
        /// </summary>
        internal readonly KotlinRef<Av2foundationFillElement__Internal> pointer;
        
        internal override System.IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
        /// <summary>
        /// Built once per wrapper. The disposed check sits inside the factory, so it guards only
        /// the first read. If that first read throws ObjectDisposedException, the default
        /// System.Lazy mode caches the exception and every later read rethrows it.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color> lazyFill;
        
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Fill {
            get {
                return this.lazyFill.Value;
            }
        }
        
        internal FillElement(CodeGen.Av2foundationFillElement__Internal item) {
            this.pointer = item.Wrap();
            // The lambda captures model and the raw item, so the getter reads through the item
            // passed here rather than through pointer.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.fillElement;
            this.lazyFill = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("FillElement", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(model.Get_Fill(item));
            });
        }
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // Testing IsValueCreated keeps disposal from running the factory, which would
            // otherwise make a native call or throw because the object is already disposed.
            if (this.lazyFill.IsValueCreated) {
                this.lazyFill.Value?.Dispose();
            }
        }
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable. TryCastFrom then returns null, because
            // FromPinned returns null for a null source.
            return (other == null) || 
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.fillElement.Type());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.FillElement TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.FillElement CastFrom(KotlinWrapper other) {
            // Null maps straight to null. A non-null wrapper of another native type fails
            // IsCastableFrom, TryCastFrom returns null, and the InvalidCastException below is
            // thrown. A wrapper that passes the type check but whose pinned value is zero also
            // ends with a null from FromPinned, and so with the same exception.
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to FillElement");
            }
            return result;
        }
        
        internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.FillElement FromStableRef(System.IntPtr stableRef) {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.FillElement(new Av2foundationFillElement__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.FillElement FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.FillElement(new Av2foundationFillElement__Internal() {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.FillElement CreateNewRef() {
            return FromPinned(this);
        }
    }
}
