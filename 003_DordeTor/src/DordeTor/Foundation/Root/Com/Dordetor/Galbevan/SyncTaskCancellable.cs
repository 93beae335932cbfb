/*
 * Wraps a Kotlin cancellable-task object, so that .NET code can build one from a Kotlin function
 * object, cast other wrappers to it and call Cancel on it. The KotlinRef in pointer holds the
 * reference for the wrapper's lifetime and is released in OnDispose, and Cancel refuses to run
 * once the wrapper is disposed. Unlike the uid wrappers, it caches no string, and ToString never
 * calls into Kotlin.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    using System;
    using global::CodeGen;

    public partial class SyncTaskCancellable : KotlinWrapper {
        internal readonly KotlinRef<global::CodeGen.SyncTaskCancellable__Internal> pointer;

        /// <summary>
        /// Builds the KotlinRef directly from item instead of calling item.Wrap.
        /// </summary>
        internal SyncTaskCancellable(global::CodeGen.SyncTaskCancellable__Internal item)
        {
            pointer = new KotlinRef<global::CodeGen.SyncTaskCancellable__Internal>(item);
        }

        internal override nint GetPinned() {
            return this.pointer.Pinned;
        }

        protected override void OnDispose() {
            this.pointer?.Dispose();
        }

        public override string ToString() {
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            // Both branches use only the base text, so printing never reaches Kotlin, even while
            // the wrapper is alive.
            return base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null counts as castable; any other argument is checked through Kotlin's instance
            // test on its pinned handle.
            return other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.syncTaskCancellable.Type());
        }

        public static SyncTaskCancellable TryCastFrom(KotlinWrapper other) {
            // Null input, or a zero handle, makes FromPinned return null.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SyncTaskCancellable CastFrom(KotlinWrapper other) {
            if (other == null) { return null; }
            var value = TryCastFrom(other);
            // Reached for a wrapper of another Kotlin type, or for one whose handle is zero.
            if (value == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SyncTaskCancellable)}");
            }
            return value;
        }

        internal static SyncTaskCancellable FromStableRef(nint stableRef) {
            var newInternal = new global::CodeGen.SyncTaskCancellable__Internal {
                // Resolves the stable reference and wraps the pinned handle of the resulting
                // object.
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new SyncTaskCancellable(newInternal);
        }

        internal static SyncTaskCancellable FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            var newInternal = new global::CodeGen.SyncTaskCancellable__Internal {
                // The new wrapper receives a fresh reference from the source rather than the
                // source's own handle.
                pinned = kotlinPinned.CreateNewRef()
            };
            return new SyncTaskCancellable(newInternal);
        }

        public SyncTaskCancellable CreateNewRef() {
            return FromPinned(this);
        }
 
        private static global::CodeGen.SyncTaskCancellable__Internal BuildNative(CodeGen.KotlinFunction0__Internal cancelImpl) {
            // cancelImpl is a Kotlin no-argument function object passed to the Kotlin constructor;
            // the object that constructor returns is then wrapped by the item constructor.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.syncTaskCancellable.SyncTaskCancellable(cancelImpl);
        }

        internal SyncTaskCancellable(CodeGen.KotlinFunction0__Internal cancelImpl) : this (BuildNative(cancelImpl)) { }
    
        public void Cancel() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("SyncTaskCancellable", "Accessing disposed object");
            }
            // Forwards to the Kotlin Cancel for this object.
            Lib.instance.kotlin.root.com.dordetor.galbevan.syncTaskCancellable.Cancel(pointer.Ref);
        }
    }
}
