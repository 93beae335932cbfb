/*
 * Holds a native meeting topic identifier behind a C# wrapper whose reference sits in pointer and
 * is released by OnDispose. Whether it is made by a public constructor, Copy, FromPinned or
 * FromStableRef, every instance is finished by the internal constructor. That constructor also
 * arranges for UidString to be read from native code on first use. Members that call native code
 * throw ObjectDisposedException once the wrapper is disposed.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public class MeetingTopicUid : KotlinWrapper
    {   
        internal readonly KotlinRef<MeetingTopicUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        private readonly Lazy<string> lazyUidString;
        public string UidString => lazyUidString.Value;

        internal MeetingTopicUid(MeetingTopicUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingTopicUid;
            // Lazy runs this once and keeps the string, so the disposal check and the native read
            // happen only on the first access to UidString.
            lazyUidString = new Lazy<string>(() => {
                if(isDisposed) throw new ObjectDisposedException("MeetingTopicUid", "Accessing disposed object");
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString() {
            if(isDisposed) return "[Disposed!] " + base.ToString();
            // Both branches yield text: the native description while live, and the base text with
            // a marker after disposal.
            return KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.meetingTopicUid.Type());
        public static MeetingTopicUid? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other)? FromPinned(other) : null;
        /// <summary>
        /// Trace: null returns null; a castable wrapper with a live handle returns a new
        /// MeetingTopicUid; anything else reaches the throw below.
        /// </summary>
        public static MeetingTopicUid? CastFrom(KotlinWrapper? other)
        {
            if(other == null) return null;
            if(TryCastFrom(other) is MeetingTopicUid item) return item;
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingTopicUid");
        }

        /// <summary>
        /// Unlike FromPinned, this uses the pinned handle from the stable-ref lookup directly and
        /// asks for no extra reference.
        /// </summary>
        internal static MeetingTopicUid FromStableRef(IntPtr stableRef) => new MeetingTopicUid(new MeetingTopicUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Null sources and zero handles give null; any other source yields a wrapper on its own
        /// new reference.
        /// </summary>
        internal static MeetingTopicUid? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new MeetingTopicUid(new MeetingTopicUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        public MeetingTopicUid CreateNewRef() => FromPinned(this);

        private static MeetingTopicUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.meetingTopicUid.MeetingTopicUid();
        public MeetingTopicUid() : this(BuildNative()) {}
        private static MeetingTopicUid__Internal BuildNative(string meetingTopicUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.meetingTopicUid.MeetingTopicUid_(meetingTopicUid);
        public MeetingTopicUid(string meetingTopicUid) : this(BuildNative(meetingTopicUid)) {}
        public MeetingTopicUid Copy(string meetingTopicUid)
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingTopicUid", "Accessing disposed object");
            // The native side returns a new object that is wrapped afresh; this instance keeps its
            // own pointer.
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingTopicUid.Copy(pointer.Ref, meetingTopicUid);
            return new MeetingTopicUid(retVal);
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingTopicUid", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingTopicUid.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingTopicUid", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingTopicUid.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingTopicUid", "Accessing disposed object");
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingTopicUid.KotlinToString(pointer.Ref);
            // The native string handle is released after its contents become a C# string.
            return retVal.UnwrapStringAndDispose();
        }
    }
}
