/*
 * Gives C# code a disposable handle to a native meeting assignee identifier. It can be created
 * from a string, with no argument, by Copy, or from an existing pinned or stable reference. Each
 * of those paths ends in the internal constructor, which keeps the native reference in pointer and
 * defers reading UidString until first use. Methods that reach native code throw
 * ObjectDisposedException once the wrapper is disposed, and OnDispose releases pointer.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public class MeetingAssigneeUid : KotlinWrapper
    {   
        internal readonly KotlinRef<MeetingAssigneeUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        private readonly Lazy<string> lazyUidString;
        public string UidString => lazyUidString.Value;

        internal MeetingAssigneeUid(MeetingAssigneeUid__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingAssigneeUid;
            // The lambda captures item and reads the string from it once, on first access; Lazy
            // keeps the result, so later reads skip both the native call and the disposal check.
            lazyUidString = new Lazy<string>(() => {
                if(isDisposed) throw new ObjectDisposedException("MeetingAssigneeUid", "Accessing disposed object");
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString() {
            if(isDisposed) return "[Disposed!] " + base.ToString();
            // A live wrapper prints the native object's own text, so ToString costs a native call
            // and a string release.
            return KotlinToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.meetingAssigneeUid.Type());
        public static MeetingAssigneeUid? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other)? FromPinned(other) : null;
        public static MeetingAssigneeUid? CastFrom(KotlinWrapper? other)
        {
            if(other == null) return null;
            if(TryCastFrom(other) is MeetingAssigneeUid item) return item;
            // Example: CastFrom(null) returns null; a wrapper of some other native type fails
            // IsCastableFrom, TryCastFrom returns null, and this line throws.
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingAssigneeUid");
        }

        internal static MeetingAssigneeUid FromStableRef(IntPtr stableRef) => new MeetingAssigneeUid(new MeetingAssigneeUid__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise builds a wrapper on a fresh
        /// reference from CreateNewRef, so the source and the result each hold their own KotlinRef.
        /// </summary>
        internal static MeetingAssigneeUid? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new MeetingAssigneeUid(new MeetingAssigneeUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        public MeetingAssigneeUid CreateNewRef() => FromPinned(this);

        private static MeetingAssigneeUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.meetingAssigneeUid.MeetingAssigneeUid();
        public MeetingAssigneeUid() : this(BuildNative()) {}
        /// <summary>
        /// Passes the caller's string to the native factory that takes it; the parameterless
        /// constructor uses the native factory without arguments.
        /// </summary>
        private static MeetingAssigneeUid__Internal BuildNative(string meetingAssigneeUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.meetingAssigneeUid.MeetingAssigneeUid_(meetingAssigneeUid);
        public MeetingAssigneeUid(string meetingAssigneeUid) : this(BuildNative(meetingAssigneeUid)) {}
        public MeetingAssigneeUid Copy(string meetingAssigneeUid)
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingAssigneeUid", "Accessing disposed object");
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingAssigneeUid.Copy(pointer.Ref, meetingAssigneeUid);
            return new MeetingAssigneeUid(retVal);
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingAssigneeUid", "Accessing disposed object");
            // The argument is a raw native value rather than a wrapper.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingAssigneeUid.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingAssigneeUid", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.meetingAssigneeUid.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if(isDisposed) throw new ObjectDisposedException("MeetingAssigneeUid", "Accessing disposed object");
            var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.meetingAssigneeUid.KotlinToString(pointer.Ref);
            return retVal.UnwrapStringAndDispose();
        }
    }
}
