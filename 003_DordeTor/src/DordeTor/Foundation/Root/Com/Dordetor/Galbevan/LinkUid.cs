/*
 * Wraps a native link identifier object so C# code can create, copy, compare and print it. Every
 * creation path (the public constructors, Copy, FromPinned and FromStableRef) ends in the internal
 * constructor, which stores the reference in pointer and prepares the lazily read UidString.
 * Native calls check isDisposed first, and OnDispose releases pointer.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public class LinkUid : KotlinWrapper
    {   
        internal readonly KotlinRef<LinkUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        private readonly Lazy<string> lazyUidString;
        public string UidString => lazyUidString.Value;

        internal LinkUid(LinkUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.linkUid;
            // The factory runs only on the first read of UidString; Lazy caches the result, so the
            // disposal check here guards only that first read.
            lazyUidString = new Lazy<string>(() => {
                if(isDisposed) throw new ObjectDisposedException("LinkUid", "Accessing disposed object");
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString() {
            // A disposed wrapper returns the base text with a marker instead of calling into
            // native code.
            if(isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned, which returns null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.linkUid.Type());
        public static LinkUid? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other)? FromPinned(other) : null;
        public static LinkUid? CastFrom(KotlinWrapper? other)
        {
            if(other == null) return null;
            if(TryCastFrom(other) is LinkUid item) return item;
            // Thrown for a non-null wrapper of another native type, and also when a castable
            // source has a zero pinned handle, since FromPinned then yields null.
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to LinkUid");
        }

        internal static LinkUid FromStableRef(IntPtr stableRef) => new LinkUid(new LinkUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Asks the source for a new reference through CreateNewRef rather than sharing its handle,
        /// so the new wrapper owns a KotlinRef of its own.
        /// </summary>
        internal static LinkUid? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new LinkUid(new LinkUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        public LinkUid CreateNewRef() => FromPinned(this);

        private static LinkUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.linkUid.LinkUid();
        public LinkUid() : this(BuildNative()) {}
        private static LinkUid__Internal BuildNative(string linkUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.linkUid.LinkUid_(linkUid);
        public LinkUid(string linkUid) : this(BuildNative(linkUid)) {}
        public LinkUid Copy(string linkUid)
        {
            if(isDisposed) throw new ObjectDisposedException("LinkUid", "Accessing disposed object");
            // The native copy comes back as a new object that gets its own wrapper, separate from
            // this one and disposed independently.
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.linkUid.Copy(pointer.Ref, linkUid);
            return new LinkUid(retVal);
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if(isDisposed) throw new ObjectDisposedException("LinkUid", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.linkUid.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if(isDisposed) throw new ObjectDisposedException("LinkUid", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.linkUid.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if(isDisposed) throw new ObjectDisposedException("LinkUid", "Accessing disposed object");
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.linkUid.KotlinToString(pointer.Ref);
            return retVal.UnwrapStringAndDispose();
        }
    }
}
