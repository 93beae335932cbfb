/*
 * Represents a native meeting participant identifier in C#, keeping the native reference in
 * pointer and releasing it in OnDispose. Public constructors build the native object from a string
 * or with no argument, Copy derives one from an existing instance, and FromPinned and
 * FromStableRef wrap objects already on the native side. All of these go through the internal
 * constructor. UidString, equality, hashing and text are read through native calls guarded by
 * isDisposed.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public class MeetingParticipantUid : KotlinWrapper
    {   
        internal readonly KotlinRef<MeetingParticipantUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        private readonly Lazy<string> lazyUidString;
        public string UidString => lazyUidString.Value;

        internal MeetingParticipantUid(MeetingParticipantUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingParticipantUid;
            // The identifier text is fetched once from the captured native item and cached, so the
            // disposal check runs only when it is first read.
            lazyUidString = new Lazy<string>(() => {
                if(isDisposed) throw new ObjectDisposedException("MeetingParticipantUid", "Accessing disposed object");
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString() {
            if(isDisposed) return "[Disposed!] " + base.ToString();
            // Delegates to the native text for a live wrapper; a disposed one returns the base
            // text with a marker and makes no native call.
            return KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.meetingParticipantUid.Type());
        public static MeetingParticipantUid? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other)? FromPinned(other) : null;
        public static MeetingParticipantUid? CastFrom(KotlinWrapper? other)
        {
            if(other == null) return null;
            // Returns the cast result when the source is of this native type and has a non-zero
            // handle; otherwise the next line throws.
            if(TryCastFrom(other) is MeetingParticipantUid item) return item;
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingParticipantUid");
        }

        internal static MeetingParticipantUid FromStableRef(IntPtr stableRef) => new MeetingParticipantUid(new MeetingParticipantUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Creates the new wrapper on a fresh reference from CreateNewRef, so disposing it leaves
        /// the source's own KotlinRef alone; null or IntPtr.Zero yields null.
        /// </summary>
        internal static MeetingParticipantUid? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new MeetingParticipantUid(new MeetingParticipantUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        public MeetingParticipantUid CreateNewRef() => FromPinned(this);

        private static MeetingParticipantUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.meetingParticipantUid.MeetingParticipantUid();
        public MeetingParticipantUid() : this(BuildNative()) {}
        private static MeetingParticipantUid__Internal BuildNative(string meetingParticipantUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.meetingParticipantUid.MeetingParticipantUid_(meetingParticipantUid);
        /// <summary>
        /// Builds the native object from the given string before the wrapper exists.
        /// </summary>
        public MeetingParticipantUid(string meetingParticipantUid) : this(BuildNative(meetingParticipantUid)) {}
        public MeetingParticipantUid Copy(string meetingParticipantUid)
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingParticipantUid", "Accessing disposed object");
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingParticipantUid.Copy(pointer.Ref, meetingParticipantUid);
            return new MeetingParticipantUid(retVal);
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingParticipantUid", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingParticipantUid.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingParticipantUid", "Accessing disposed object");
            // Returns the native object's hash code, not one computed on the C# side.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingParticipantUid.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingParticipantUid", "Accessing disposed object");
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingParticipantUid.KotlinToString(pointer.Ref);
            return retVal.UnwrapStringAndDispose();
        }
    }
}
