/*
 * Wraps a native Kotlin mutable list iterator as a disposable C# object. It holds one KotlinRef,
 * and each method checks for disposal and then forwards pointer.Ref to
 * Lib.instance.kotlin.root.mutableAnyListIterator. The cursor position lives entirely on the
 * Kotlin side, so any movement or edit is visible to every wrapper over the same iterator.
 * Instances usually come from MutableAnyList.ListIterator or ListIterator_, or from the cast
 * helpers, which check the runtime Kotlin type first.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root;

namespace DordeTor.Foundation.Root
{
    public partial class MutableAnyListIterator : KotlinWrapper
    {
        /// <summary>
        /// This handle is owned by this wrapper and released in OnDispose. All instance methods use
        /// pointer.Ref.
        /// </summary>
        internal readonly KotlinRef<MutableAnyListIterator__Internal> pointer;

        /// <summary>
        /// This constructor builds the KotlinRef directly with new, whereas MutableAnyList uses
        /// item.Wrap(). No other state is set up here.
        /// </summary>
        internal MutableAnyListIterator(MutableAnyListIterator__Internal item)
        {
            pointer = new KotlinRef<MutableAnyListIterator__Internal>(item);
        }

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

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
        /// As in MutableAnyList, null counts as castable, so TryCastFrom(null) returns null and
        /// does not throw.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.mutableAnyListIterator.Type());
        }

        public static MutableAnyListIterator TryCastFrom(KotlinWrapper other)
        {
            if (MutableAnyListIterator.IsCastableFrom(other)) return MutableAnyListIterator.FromPinned(other);
            return null;
        }

        public static MutableAnyListIterator CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            var ret = MutableAnyListIterator.TryCastFrom(other);
            if (ret == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to MutableAnyListIterator");
            return ret;
        }

        internal static MutableAnyListIterator FromStableRef(IntPtr stableRef)
        {
            return new MutableAnyListIterator(new MutableAnyListIterator__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// This returns null for a null or zero handle. Otherwise the wrapper takes its own handle
        /// from CreateNewRef, so it is disposed independently of the source.
        /// </summary>
        internal static MutableAnyListIterator FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new MutableAnyListIterator(new MutableAnyListIterator__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// The resulting wrapper shares the native cursor: calling Next on either one advances
        /// both.
        /// </summary>
        public MutableAnyListIterator CreateNewRef()
        {
            return FromPinned(this);
        }

        

        
        
        /// <summary>
        /// The element is handed to the native iterator, which performs the insertion. This method
        /// returns nothing and has no native result to pass back.
        /// </summary>
        internal void Add(KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            Lib.instance.kotlin.root.mutableAnyListIterator.Add(this.pointer.Ref, element);
        }
        
        public bool HasNext()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyListIterator.HasNext(this.pointer.Ref);
        }
        
        public bool HasPrevious()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyListIterator.HasPrevious(this.pointer.Ref);
        }
        
        /// <summary>
        /// Each call moves the native cursor and returns the element in a new KotlinRef that the
        /// caller must dispose. Previous does the same in the other direction.
        /// </summary>
        internal KotlinRef<KotlinAny__Internal> Next()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyListIterator.Next(this.pointer.Ref).Wrap();
        }
        
        /// <summary>
        /// This reads the native cursor without moving it. PreviousIndex does the same for the
        /// index before the cursor.
        /// </summary>
        public int NextIndex()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyListIterator.NextIndex(this.pointer.Ref);
        }
        
        internal KotlinRef<KotlinAny__Internal> Previous()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyListIterator.Previous(this.pointer.Ref).Wrap();
        }
        
        public int PreviousIndex()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            return Lib.instance.kotlin.root.mutableAnyListIterator.PreviousIndex(this.pointer.Ref);
        }
        
        /// <summary>
        /// Removal happens on the native iterator, so it changes the backing list. A MutableAnyList
        /// wrapper whose Size was already read keeps reporting its cached count.
        /// </summary>
        public void Remove()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            Lib.instance.kotlin.root.mutableAnyListIterator.Remove(this.pointer.Ref);
        }
        
        /// <summary>
        /// The replacement element is passed straight to the native iterator. Which element it
        /// replaces is decided on the Kotlin side.
        /// </summary>
        internal void Set(KotlinAny__Internal element)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(MutableAnyListIterator), "Accessing disposed object");
            Lib.instance.kotlin.root.mutableAnyListIterator.Set(this.pointer.Ref, element);
        }
        
    }
}
