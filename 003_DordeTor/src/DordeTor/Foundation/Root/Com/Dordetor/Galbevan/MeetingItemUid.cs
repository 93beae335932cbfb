/*
 * Wraps a native meeting item identifier for C# use. New instances come from the public
 * constructors, Copy, or the internal FromPinned and FromStableRef. All of them pass through the
 * internal constructor, which stores the native reference in pointer and sets up UidString to be
 * fetched lazily. Native-backed members first check isDisposed, and OnDispose frees pointer;
 * ToString still works without throwing after that.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public class MeetingItemUid : KotlinWrapper
    {   
        internal readonly KotlinRef<MeetingItemUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        private readonly Lazy<string> lazyUidString;
        public string UidString => lazyUidString.Value;

        internal MeetingItemUid(MeetingItemUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingItemUid;
            // Runs on the first read of UidString only; afterwards Lazy returns the cached string
            // without calling native code or checking disposal.
            lazyUidString = new Lazy<string>(() => {
                if(isDisposed) throw new ObjectDisposedException("MeetingItemUid", "Accessing disposed object");
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString() {
            // Avoids native code after disposal by printing the base text with a marker prefix.
            if(isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// IsInstance checks the pinned handle against this class's native type; null passes so
        /// that TryCastFrom can return null for it.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.meetingItemUid.Type());
        public static MeetingItemUid? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other)? FromPinned(other) : null;
        public static MeetingItemUid? CastFrom(KotlinWrapper? other)
        {
            if(other == null) return null;
            if(TryCastFrom(other) is MeetingItemUid item) return item;
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingItemUid");
        }

        /// <summary>
        /// Resolves a stable reference to a native object and wraps its pinned handle as is.
        /// </summary>
        internal static MeetingItemUid FromStableRef(IntPtr stableRef) => new MeetingItemUid(new MeetingItemUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// The new wrapper is built on a separate reference from CreateNewRef, never on the
        /// source's own handle; null or IntPtr.Zero give null.
        /// </summary>
        internal static MeetingItemUid? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new MeetingItemUid(new MeetingItemUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        public MeetingItemUid CreateNewRef() => FromPinned(this);

        private static MeetingItemUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.meetingItemUid.MeetingItemUid();
        public MeetingItemUid() : this(BuildNative()) {}
        private static MeetingItemUid__Internal BuildNative(string meetingItemUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.meetingItemUid.MeetingItemUid_(meetingItemUid);
        public MeetingItemUid(string meetingItemUid) : this(BuildNative(meetingItemUid)) {}
        public MeetingItemUid Copy(string meetingItemUid)
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingItemUid", "Accessing disposed object");
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingItemUid.Copy(pointer.Ref, meetingItemUid);
            // Wraps the native copy in a fresh wrapper with its own reference, which the caller
            // disposes apart from this one.
            return new MeetingItemUid(retVal);
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingItemUid", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingItemUid.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingItemUid", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingItemUid.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingItemUid", "Accessing disposed object");
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingItemUid.KotlinToString(pointer.Ref);
            return retVal.UnwrapStringAndDispose();
        }
    }
}
