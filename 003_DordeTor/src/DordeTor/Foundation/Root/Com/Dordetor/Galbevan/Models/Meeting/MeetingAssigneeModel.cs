/*
 * Wraps a native Kotlin meeting-assignee object in a managed class that owns one reference to it
 * through pointer. Each property reads the native object only on first access through a Lazy and
 * then keeps the value. The date readers turn native dates into DateTime values, while the id
 * readers return wrapper objects that this instance later disposes. Instances come either from an
 * existing native handle (FromPinned, FromStableRef, the cast helpers) or from managed values
 * through BuildNative and the public constructor. The remaining members forward to the same native
 * model accessor and refuse to run once the object is disposed.
 */
using System;
using KotlinDate = CodeGen.DatetimeAbsoluteDateTime__Internal;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting {
    public class MeetingAssigneeModel : KotlinWrapper {
        /// <summary>
        /// Owned reference to the native object; GetPinned exposes its raw handle for the native
        /// type check and for FromPinned to take a new reference from.
        /// </summary>
        internal readonly KotlinRef<ModelsMeetingMeetingAssigneeModel__Internal> pointer;
        internal override System.IntPtr GetPinned() { return this.pointer.Pinned; }
        private readonly Lazy<DateTime> lazyCreatedAt;
        public DateTime CreatedAt => lazyCreatedAt.Value;
        private readonly Lazy<MeetingItemUid> lazyItemId;
        public MeetingItemUid ItemId => lazyItemId.Value;
        private readonly Lazy<MeetingParticipantUid> lazyParticipantId;
        public MeetingParticipantUid ParticipantId => lazyParticipantId.Value;
        private readonly Lazy<MeetingAssigneeUid> lazyUid;
        public MeetingAssigneeUid Uid => lazyUid.Value;
        private readonly Lazy<DateTime?> lazyUpdatedAt;
        public DateTime? UpdatedAt => lazyUpdatedAt.Value;

        /// <summary>
        /// Stores the handle and sets up the lazy readers without calling the native side yet. Each
        /// lambda captures item and the model accessor and checks isDisposed only when its Lazy
        /// first runs. After that the kept value is returned without any check, so a property read
        /// once before disposal still answers afterwards.
        /// </summary>
        internal MeetingAssigneeModel(ModelsMeetingMeetingAssigneeModel__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingAssigneeModel;
            lazyCreatedAt = new Lazy<DateTime>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object"); }
                // UpdatedAt below uses the nullable conversion instead, which is why only that
                // property can be null.
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });
            lazyItemId = new Lazy<MeetingItemUid>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object"); }
                return new MeetingItemUid(model.Get_ItemId(item));
            });
            lazyParticipantId = new Lazy<MeetingParticipantUid>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object"); }
                return new MeetingParticipantUid(model.Get_ParticipantId(item));
            });
            lazyUid = new Lazy<MeetingAssigneeUid>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object"); }
                return new MeetingAssigneeUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new Lazy<DateTime?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object"); }
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
        }


        /// <summary>
        /// Releases the native reference, then disposes only the id wrappers whose Lazy has already
        /// run, so disposal never creates a wrapper just to throw it away. The two dates are
        /// DateTime values and need no disposal.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyItemId.IsValueCreated) { lazyItemId.Value?.Dispose(); }
            if (lazyParticipantId.IsValueCreated) { lazyParticipantId.Value?.Dispose(); }
            if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
        }

        public override string ToString() {
            // KotlinToString throws on a disposed object, so this check lets ToString still return
            // text.
            if (this.isDisposed) { return "[Disposed!] " + base.ToString(); }
            return KotlinToString();
        }


        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null wrapper counts as castable, so TryCastFrom(null) reaches FromPinned and gets
            // null back rather than an exception.
            if (other == null) { return true; }
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingAssigneeModel.Type());
        }

        public static MeetingAssigneeModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) { return FromPinned(other); }
            return null;
        }

        public static MeetingAssigneeModel CastFrom(KotlinWrapper other) {
            // Null gives null. A non-null object that fails the native type check throws
            // InvalidCastException naming its managed type.
            if (other == null) { return null; }
            var result = TryCastFrom(other);
            if (result == null) { throw new InvalidCastException(String.Format("Cannot cast from {0} to MeetingAssigneeModel", other.GetType())); }
            return result;
        }

        internal static MeetingAssigneeModel FromStableRef(System.IntPtr stableRef) {
            return new MeetingAssigneeModel(new ModelsMeetingMeetingAssigneeModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static MeetingAssigneeModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned.Equals(IntPtr.Zero)) { return null; }
            // A null source or a zero handle gives null. Otherwise the result is built from the
            // reference CreateNewRef returns, not from the source's own pointer.
            ModelsMeetingMeetingAssigneeModel__Internal theValue = new ModelsMeetingMeetingAssigneeModel__Internal { pinned = kotlinPinned.CreateNewRef() };
            return new MeetingAssigneeModel(theValue);
        }

        public MeetingAssigneeModel CreateNewRef() {
            return FromPinned(this);
        }


        /// <summary>
        /// Both dates become temporary native refs that the using blocks release once the native
        /// constructor returns. The three id wrappers are only passed by their Ref and remain the
        /// caller's to dispose.
        /// </summary>
        private static ModelsMeetingMeetingAssigneeModel__Internal BuildNative(MeetingAssigneeUid uid, MeetingItemUid itemId, MeetingParticipantUid participantId, DateTime createdAt, DateTime? updatedAt) {
            using (KotlinRef<KotlinDate> p3ConvOut = createdAt.ToNative()) {
                using (KotlinRef<KotlinDate> p4ConvOut = updatedAt.ToNative()) {
                    ModelsMeetingMeetingAssigneeModel__Internal __result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingAssigneeModel.MeetingAssigneeModel(uid.pointer.Ref, itemId.pointer.Ref, participantId.pointer.Ref, p3ConvOut.Ref, p4ConvOut.Ref);
                    return __result;
                }
            }
        }

        public MeetingAssigneeModel(MeetingAssigneeUid uid, MeetingItemUid itemId, MeetingParticipantUid participantId, DateTime createdAt, DateTime? updatedAt) : this(BuildNative(uid, itemId, participantId, createdAt, updatedAt)) { }

        /// <summary>
        /// Returns a new wrapper around the native copy built from all five values; the dates take
        /// the same temporary conversion as in BuildNative.
        /// </summary>
        public MeetingAssigneeModel Copy(MeetingAssigneeUid uid, MeetingItemUid itemId, MeetingParticipantUid participantId, DateTime createdAt, DateTime? updatedAt) {
            if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object");
            }
            using (KotlinRef<KotlinDate> tmp0_createdAt = createdAt.ToNative()) {
                using (KotlinRef<KotlinDate> tmp1_updatedAt = updatedAt.ToNative()) {
                    var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingAssigneeModel.Copy(pointer.Ref, uid.pointer.Ref, itemId.pointer.Ref, participantId.pointer.Ref, tmp0_createdAt.Ref, tmp1_updatedAt.Ref);
                    return new MeetingAssigneeModel(_result);
                }
            }
        }

        /// <summary>
        /// Internal because it compares against a raw native object rather than a wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingAssigneeModel.KotlinEquals(pointer.Ref, other);
        }

        public Int32 KotlinHashCode() {
            if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingAssigneeModel.KotlinHashCode(pointer.Ref);
        }

        public String KotlinToString() {
            if (this.isDisposed) { throw new ObjectDisposedException("MeetingAssigneeModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingAssigneeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
