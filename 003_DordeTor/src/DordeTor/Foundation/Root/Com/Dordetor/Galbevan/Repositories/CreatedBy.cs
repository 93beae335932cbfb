/*
 * Wraps a native CreatedBy value. It exposes the value's size, which is read once and cached, and
 * whether the value is empty. It also offers the same cast and copy helpers as the repository
 * wrappers, which yield null for null input.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    public class CreatedBy : KotlinWrapper {
        /// <summary>
        /// Built with item.Wrap instead of the KotlinRef constructor used by the repository
        /// wrappers. OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesCreatedBy__Internal> pointer;
        /// <summary>
        /// Lazy caches the size, so the native Get_Size runs at most once per wrapper.
        /// </summary>
        private readonly Lazy<int> lazySize;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public int Size {
            get {
                // The first read runs the factory; later reads return the cached value, even after
                // disposal, because the disposed check sits inside the factory. With Lazy's
                // default mode, an exception from that first run, such as ObjectDisposedException,
                // is cached and thrown again on every later read.
                return lazySize.Value;
            }
        }
        internal CreatedBy(RepositoriesCreatedBy__Internal item) {
            this.pointer = item.Wrap<RepositoriesCreatedBy__Internal>();
            // The native model table is fetched once here and captured by the size factory.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.createdBy;
            lazySize = new Lazy<int>(() => {
                if (isDisposed) throw new ObjectDisposedException("CreatedBy", "Accessing disposed object");
                // The size is read from the captured item struct, not from pointer.
                return model.Get_Size(item);
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            if (isDisposed) {
               return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.createdBy.Type());
        }

        public static CreatedBy TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        public static CreatedBy CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            CreatedBy result = TryCastFrom(other);
            if (result == null) {
                 throw new InvalidCastException($"Cannot cast from {other.GetType()} to CreatedBy");
            }
            return result;
        }
        internal static CreatedBy FromStableRef(IntPtr stableRef) {
            return new CreatedBy(new RepositoriesCreatedBy__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static CreatedBy FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new CreatedBy(new RepositoriesCreatedBy__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public CreatedBy CreateNewRef() {
            return FromPinned(this);
        }
        public bool IsEmpty() {
            if (isDisposed) {
                throw new ObjectDisposedException("CreatedBy", "Accessing disposed object");
            }
            // Unlike Size, this is not cached: each call checks disposal and asks the native side
            // again.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.createdBy.IsEmpty(pointer.Ref);
        }
    }
}
