/*
 * Wraps a native Kotlin list iterator so managed code can walk a list forwards and backwards. Each
 * wrapper holds one KotlinRef. Every query first rejects use after disposal, then passes the
 * referenced handle to the anyListIterator function table on the shared Lib instance. The casting
 * helpers check the native object's runtime type, and a successful cast or CreateNewRef builds a
 * second wrapper around a newly created reference rather than sharing the source's handle. Next
 * and Previous return raw KotlinRef element handles, not typed wrappers.
 */
using CodeGen;
using System;
using System.Runtime.CompilerServices;

namespace DordeTor.Foundation.Root {
    public partial class AnyListIterator : KotlinWrapper {
        /// <summary>
        /// Holds the native handle; OnDispose releases it, and the disposal checks guard every call
        /// made through it.
        /// </summary>
        internal readonly KotlinRef<AnyListIterator__Internal> pointer;

        internal AnyListIterator(AnyListIterator__Internal item)
        {
            // Wraps the given item directly, so this wrapper takes on the handle passed in.
            pointer = new KotlinRef<AnyListIterator__Internal>(item);
        }

        internal override nint GetPinned() {
            return pointer.Pinned;
        }
        protected override void OnDispose() {
            // The null-conditional call tolerates a wrapper whose handle was never set.
            pointer?.Dispose();
        }
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
        /// instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.anyListIterator.Type());
        }
        public static AnyListIterator TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return AnyListIterator.FromPinned(other);
            }
            return null;
        }
        public static AnyListIterator CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            // For a non-null object whose native type check fails, TryCastFrom returns null, and
            // that is turned into an InvalidCastException naming the source type.
            var cast = AnyListIterator.TryCastFrom(other);
            if (cast == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof (AnyListIterator)}");
            }
            return cast;
        }
        internal static AnyListIterator FromStableRef(nint stableRef) {
            // Looks up the pinned object for the stable reference and wraps its handle.
            return new AnyListIterator(new AnyListIterator__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static AnyListIterator FromPinned(IKotlinPinned kotlinPinned) {
            // A null source, or one whose pinned handle is zero, yields null rather than a wrapper
            // around an empty handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new AnyListIterator(new AnyListIterator__Internal(){ pinned = kotlinPinned.CreateNewRef() });
        }
        public AnyListIterator CreateNewRef() {
            return AnyListIterator.FromPinned(this);
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** `true` if the iterator has more elements.
        /// </summary>
        public bool HasNext() {
            // Each native call is preceded by this check, so a disposed iterator throws
            // ObjectDisposedException instead of passing a released handle to native code.
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyListIterator), "Accessing disposed object");
            }
            var anyListIterator = Lib.instance.kotlin.root.anyListIterator;
            var call_result = anyListIterator.HasNext(pointer.Ref);
            return call_result;
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** `true` if there are elements in the iteration before the current element.
        /// </summary>
        public bool HasPrevious() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyListIterator), "Accessing disposed object");
            }
            var anyListIterator = Lib.instance.kotlin.root.anyListIterator;
            var call_result = anyListIterator.HasPrevious(pointer.Ref);
            return call_result;
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** the next element in the iteration.
        /// </summary>
        internal KotlinRef<KotlinAny__Internal> Next() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyListIterator), "Accessing disposed object");
            }
            var anyListIterator = Lib.instance.kotlin.root.anyListIterator;
            // The element comes back as a KotlinRef over KotlinAny, and casting or wrapping it is
            // left to the caller.
            var call_result = anyListIterator.Next(pointer.Ref);
            return call_result.Wrap();
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** the index of the element that would be returned by<code>next</code>, or the list size if the iterator is at the end of the list.
        /// </summary>
        public int NextIndex() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyListIterator), "Accessing disposed object");
            }
            var anyListIterator = Lib.instance.kotlin.root.anyListIterator;
            // For a three-element list after two calls to Next, this returns 2 and PreviousIndex
            // returns 1; after the third call it returns 3, the list size.
            var call_result = anyListIterator.NextIndex(pointer.Ref);
            return call_result;
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** the previous element in the iteration.
        /// </summary>
        internal KotlinRef<KotlinAny__Internal> Previous() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyListIterator), "Accessing disposed object");
            }
            var anyListIterator = Lib.instance.kotlin.root.anyListIterator;
            var call_result = anyListIterator.Previous(pointer.Ref);
            return call_result.Wrap();
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** the index of the element that would be returned by<code>previous</code>, or -1 if the iterator is at the beginning of the list.
        /// </summary>
        public int PreviousIndex() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyListIterator), "Accessing disposed object");
            }
            var anyListIterator = Lib.instance.kotlin.root.anyListIterator;
            // On a fresh iterator, before any call to Next, this returns -1.
            var call_result = anyListIterator.PreviousIndex(pointer.Ref);
            return call_result;
        }
    }
}
