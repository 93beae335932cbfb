/*
 * Wraps a native Kotlin mutable list of arbitrary elements as a disposable C# object. It holds one
 * KotlinRef handle, and every operation first checks for disposal and then passes pointer.Ref to
 * the matching function on Lib.instance.kotlin.root.mutableAnyList. Results that are Kotlin
 * objects come back wrapped in a new KotlinRef or in a wrapper that the caller owns. Iteration
 * goes through MutableAnyListIterator, and the static cast helpers check the runtime Kotlin type
 * before building a new wrapper over a fresh reference.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root;

namespace DordeTor.Foundation.Root
{
    /// <summary>
    /// The element-level members take and return internal Kotlin handles, so they are internal. The
    /// public surface is limited to size, clearing, emptiness, iterators, sublists and casting.
    /// </summary>
    public class MutableAnyList : KotlinWrapper
    {
        /// <summary>
        /// This handle is owned by this wrapper and released in OnDispose. Every instance method
        /// reads pointer.Ref after the disposal check.
        /// </summary>
        internal readonly KotlinRef<MutableAnyList__Internal> pointer;

        /// <summary>
        /// This is built once in the constructor and evaluated at most once, on the first read of
        /// Size.
        /// </summary>
        private readonly Lazy<int> lazySize;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Because Lazy caches its first result, Size returns the count observed on the first read.
        /// Later calls to Add, Remove or Clear do not change the value it reports, whereas IsEmpty
        /// queries the native list on every call.
        /// </summary>
        public int Size => this.lazySize.Value;

        /// <summary>
        /// Both the wrapped handle and the size closure are built from the same item. The closure
        /// captures item and the model rather than pointer.
        /// </summary>
        internal MutableAnyList (MutableAnyList__Internal item) : base()
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.mutableAnyList;

            this.lazySize = new Lazy<int>(delegate()
            {
                // The check runs only when the Lazy is first evaluated. If Size was read before
                // disposal, later reads return the cached count without throwing.
                if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
                return model.Get_Size.Invoke(item);
            });
        }

        /// <summary>
        /// The null-conditional operator tolerates a pointer that was never assigned, for example
        /// if Wrap threw during construction.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// A null argument counts as castable. TryCastFrom then yields null through FromPinned, and
        /// CastFrom returns null before reaching this check.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.mutableAnyList.Type());
        }

        /// <summary>
        /// This returns null instead of throwing when the Kotlin object is of another type. On
        /// success, the result is a new wrapper that the caller must dispose separately from other.
        /// </summary>
        public static MutableAnyList TryCastFrom(KotlinWrapper other)
        {
            if (MutableAnyList.IsCastableFrom(other)) return MutableAnyList.FromPinned(other);
            return null;
        }

        /// <summary>
        /// For example, a non-null wrapper of an unrelated Kotlin type makes TryCastFrom return
        /// null, which this method turns into an InvalidCastException that names the C# type of
        /// other.
        /// </summary>
        public static MutableAnyList CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var ret = MutableAnyList.TryCastFrom(other);
            if (ret == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to MutableAnyList");
            return ret;
        }

        /// <summary>
        /// The stable reference is resolved to its Kotlin object, and that object's pinned handle
        /// is wrapped directly.
        /// </summary>
        internal static MutableAnyList FromStableRef(IntPtr stableRef)
        {
            return new MutableAnyList(new MutableAnyList__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// This returns null for a null source or a zero handle. Otherwise it takes a handle from
        /// kotlinPinned.CreateNewRef() instead of sharing the source's KotlinRef, so disposing
        /// either wrapper leaves the other's handle alone.
        /// </summary>
        internal static MutableAnyList FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new MutableAnyList(new MutableAnyList__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// This yields a second wrapper over the same Kotlin list. Both wrappers must be disposed,
        /// and changes made through one are seen by the other.
        /// </summary>
        public MutableAnyList CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// This asks the native side to build a MutableAnyList around an existing Kotlin
        /// MutableList. It is static so that it can run in the constructor chain before this
        /// instance exists.
        /// </summary>
        private static MutableAnyList__Internal BuildNative(KotlinCollectionsMutableList__Internal inner)
        {
            
            return Lib.instance.kotlin.root.mutableAnyList.MutableAnyList(inner);
        }

        /// <summary>
        /// The call delegates to the main constructor, so the new native object gets the same
        /// wrapping and lazy size setup.
        /// </summary>
        internal MutableAnyList(KotlinCollectionsMutableList__Internal inner) : this(BuildNative(inner))
        {
        
        }


        
        
        /// <summary>
        /// The bool comes straight from the native add. Add_ is the overload that inserts at an
        /// index and returns nothing.
        /// </summary>
        internal bool Add(KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.Add(this.pointer.Ref, element);
        }
        
        internal void Add_(int index, KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            Lib.instance.kotlin.root.mutableAnyList.Add_(this.pointer.Ref, index, element);
        }
        
        /// <summary>
        /// AddAll takes an insertion index, while AddAll_ appends. The trailing underscore is what
        /// separates overloads with different native entry points.
        /// </summary>
        internal bool AddAll(int index, KotlinCollectionsCollection__Internal elements)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.AddAll(this.pointer.Ref, index, elements);
        }
        
        internal bool AddAll_(KotlinCollectionsCollection__Internal elements)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.AddAll_(this.pointer.Ref, elements);
        }
        
        /// <summary>
        /// AsCollection, AsIterable and AsList each hand back a new KotlinRef over a native view of
        /// this list. The caller disposes it, and this wrapper's own handle is unaffected.
        /// </summary>
        internal KotlinRef<KotlinCollectionsCollection__Internal> AsCollection()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.AsCollection(this.pointer.Ref).Wrap();
        }
        
        internal KotlinRef<KotlinCollectionsIterable__Internal> AsIterable()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.AsIterable(this.pointer.Ref).Wrap();
        }
        
        internal KotlinRef<KotlinCollectionsList__Internal> AsList()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.AsList(this.pointer.Ref).Wrap();
        }
        
        public void Clear()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            Lib.instance.kotlin.root.mutableAnyList.Clear(this.pointer.Ref);
        }
        
        internal bool Contains(KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.Contains(this.pointer.Ref, element);
        }
        
        internal bool ContainsAll(KotlinCollectionsCollection__Internal elements)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.ContainsAll(this.pointer.Ref, elements);
        }
        
        /// <summary>
        /// The element comes back as a KotlinRef owned by the caller. RemoveAt and Set return the
        /// removed or replaced element in the same way.
        /// </summary>
        internal KotlinRef<KotlinAny__Internal> Get(int index)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.Get(this.pointer.Ref, index).Wrap();
        }
        
        internal int IndexOf(KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.IndexOf(this.pointer.Ref, element);
        }
        
        public bool IsEmpty()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.IsEmpty(this.pointer.Ref);
        }
        
        internal KotlinRef<KotlinCollectionsIterator__Internal> Iterator()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.Iterator(this.pointer.Ref).Wrap();
        }
        
        internal int LastIndexOf(KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.LastIndexOf(this.pointer.Ref, element);
        }
        
        /// <summary>
        /// The native iterator is wrapped in a new MutableAnyListIterator, and the caller must
        /// dispose it independently of this list.
        /// </summary>
        public MutableAnyListIterator ListIterator()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return new MutableAnyListIterator(Lib.instance.kotlin.root.mutableAnyList.ListIterator(this.pointer.Ref));
        }
        
        /// <summary>
        /// This is the same as ListIterator except that the native iterator starts at the given
        /// index.
        /// </summary>
        public MutableAnyListIterator ListIterator_(int index)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return new MutableAnyListIterator(Lib.instance.kotlin.root.mutableAnyList.ListIterator_(this.pointer.Ref, index));
        }
        
        internal bool Remove(KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.Remove(this.pointer.Ref, element);
        }
        
        internal bool RemoveAll(KotlinCollectionsCollection__Internal elements)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.RemoveAll(this.pointer.Ref, elements);
        }
        
        internal KotlinRef<KotlinAny__Internal> RemoveAt(int index)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.RemoveAt(this.pointer.Ref, index).Wrap();
        }
        
        internal bool RetainAll(KotlinCollectionsCollection__Internal elements)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.RetainAll(this.pointer.Ref, elements);
        }
        
        internal KotlinRef<KotlinAny__Internal> Set(int index, KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyList.Set(this.pointer.Ref, index, element).Wrap();
        }
        
        /// <summary>
        /// The result is a new MutableAnyList built through the constructor that takes an internal
        /// handle, so it has its own handle and its own lazily cached Size.
        /// </summary>
        public MutableAnyList SubList(int fromIndex, int toIndex)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyList), "Accessing disposed object");
            return new MutableAnyList(Lib.instance.kotlin.root.mutableAnyList.SubList(this.pointer.Ref, fromIndex, toIndex));
        }
        
        
    }
}
