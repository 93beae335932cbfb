using CodeGen;
using System;
using System.Runtime.CompilerServices;

namespace DordeTor.Foundation.Root {
    /// <summary>
    /// Managed wrapper over a native list. It owns one reference through pointer, and Dispose
    /// releases it; every member call checks for disposal first.
    /// </summary>
    public class AnyList : KotlinWrapper {
        internal readonly KotlinRef<AnyList__Internal> pointer;

        /// <summary>
        /// The size is read from the native side once and then cached. Later native changes to the
        /// list are not reflected.
        /// </summary>
        private readonly Lazy<int> lazySize;

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        public int Size {
            get {
                return lazySize.Value;
            }
        }

        internal AnyList(AnyList__Internal item) {
            this.pointer = item.Wrap();
            // The accessor is captured now, and the lambda uses item rather than pointer. Even so,
            // the disposal check still runs on first access.
            var anyList = Lib.instance.kotlin.root.anyList;
            lazySize = new Lazy<int>(() => {
                // This check only applies to the first read. If Size has already been read, the
                // cached value is returned even after Dispose.
                if (isDisposed) {
                    throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
                }
                return anyList.Get_Size(item);
            });
        }

        protected override void OnDispose() {
            // The null-conditional covers a dispose that runs when the constructor did not finish
            // assigning pointer.
            pointer?.Dispose();
        }
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null input counts as castable, so TryCastFrom(null) reaches FromPinned and returns
            // null instead of throwing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.anyList.Type());
        }
        public static AnyList TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                // FromPinned takes a new reference, so the result and other must each be disposed
                // separately.
                return AnyList.FromPinned(other);
            }
            return null;
        }
        public static AnyList CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var cast = AnyList.TryCastFrom(other);
            if (cast == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof (AnyList)}");
            }
            return cast;
        }
        internal static AnyList FromStableRef(nint stableRef) {
            // The pinned handle is adopted directly, without CreateNewRef; the new wrapper takes
            // ownership of it.
            return new AnyList(new AnyList__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static AnyList FromPinned(IKotlinPinned kotlinPinned) {
            // A zero pinned handle yields null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new AnyList(new AnyList__Internal(){ pinned = kotlinPinned.CreateNewRef() });
        }
        public AnyList CreateNewRef() {
            return AnyList.FromPinned(this);
        }
        private static AnyList__Internal BuildNative(KotlinCollectionsList__Internal inner) {
            var nativeItem = Lib.instance.kotlin.root.anyList;
            AnyList__Internal call_result = nativeItem.AnyList(inner);
            return call_result;
        }
        /// <summary>
        /// This wraps a general Kotlin list by building a native AnyList around it first.
        /// </summary>
        internal AnyList(KotlinCollectionsList__Internal inner) :this (BuildNative(inner)) {}
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** A view of this List as a Collection.
        /// </summary>
        internal KotlinRef<KotlinCollectionsCollection__Internal> AsCollection() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            // Every As* view returns a new KotlinRef that the caller must dispose, independent of
            // this list.
            var call_result = anyList.AsCollection(pointer.Ref);
            return call_result.Wrap();
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** An [Iterable] over the elements in this list.
        /// </summary>
        internal KotlinRef<KotlinCollectionsIterable__Internal> AsIterable() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.AsIterable(pointer.Ref);
            return call_result.Wrap();
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** A view of this List as a List.
        /// </summary>
        internal KotlinRef<KotlinCollectionsList__Internal> AsList() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.AsList(pointer.Ref);
            return call_result.Wrap();
        }
        internal bool Contains(KotlinAny__Internal element) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.Contains(pointer.Ref, element);
            return call_result;
        }
        /// <summary>
        ///  Checks whether the specified [elements] are contained in this collection.
        /// </summary>
        /// <param name="elements">
        ///  elements to look for in the collection.
        /// </param>
        /// <returns>true if all of the specified elements are contained in this collection, false otherwise.
        /// </returns>
        internal bool ContainsAll(KotlinCollectionsCollection__Internal elements) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.ContainsAll(pointer.Ref, elements);
            return call_result;
        }
        /// <summary>
        ///  Returns the element at the specified [index] in the list.
        /// </summary>
        internal KotlinRef<KotlinAny__Internal> Get(int index) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            // The index is forwarded unchecked; bounds are enforced only by the native list.
            var call_result = anyList.Get(pointer.Ref, index);
            return call_result.Wrap();
        }
        /// <summary>
        ///  Returns the index of the first occurrence of the specified [element] in the list, or -1 if the specified
        ///  [element] is not contained in the list.
        /// </summary>
        internal int IndexOf(KotlinAny__Internal element) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.IndexOf(pointer.Ref, element);
            return call_result;
        }
        /// <summary>
        ///  Returns `true` if the collection is empty (contains no elements), `false` otherwise.
        /// </summary>
        public bool IsEmpty() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.IsEmpty(pointer.Ref);
            return call_result;
        }
        /// <summary>
        ///  Returns an iterator over the elements of this object.
        /// </summary>
        internal KotlinRef<KotlinCollectionsIterator__Internal> Iterator() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.Iterator(pointer.Ref);
            return call_result.Wrap();
        }
        /// <summary>
        ///  Returns the index of the last occurrence of the specified [element] in the list, or -1 if the specified
        ///  [element] is not contained in the list
        /// </summary>
        internal int LastIndexOf(KotlinAny__Internal element) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.LastIndexOf(pointer.Ref, element);
            return call_result;
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** An [AnyListIterator] over the elements of this object.
        /// </summary>
        public AnyListIterator ListIterator() {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.ListIterator(pointer.Ref);
            // The iterator wraps the native result directly and owns its own reference, so it
            // stays usable after this list is disposed only as far as the native side allows.
            return new AnyListIterator(call_result);
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** a [AnyListIterator] of the elements in this list (in proper sequence), starting at the specified [index].
        /// </summary>
        public AnyListIterator ListIterator_(int index) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            var call_result = anyList.ListIterator_(pointer.Ref, index);
            return new AnyListIterator(call_result);
        }
        /// <summary>
        ///  <br/>
        ///
        ///  **Returns:** a view of the portion of this list between the specified [fromIndex] (inclusive) and [toIndex] (exclusive). The returned list is backed by this list, so non-structural changes in the returned list are reflected in this list, and vice-versa. Structural changes in the returned list (such as removing or inserting elements) are unspecified.
        /// </summary>
        public AnyList SubList(int fromIndex, int toIndex) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(AnyList), "Accessing disposed object");
            }
            var anyList = Lib.instance.kotlin.root.anyList;
            // Native rules apply here: fromIndex must not exceed toIndex, and both must lie within
            // 0..size. For example, SubList(1, 3) of five items holds items 1 and 2.
            var call_result = anyList.SubList(pointer.Ref, fromIndex, toIndex);
            return new AnyList(call_result);
        }
    }
}
