/*
 * Wraps a native meeting-topic record behind a pinned handle and exposes its eight fields as
 * read-only properties. Each property is fetched from the native side on first read and then
 * cached. Instances come from three places: the public constructor, which builds the native record
 * from managed values; Copy; and the cast and reference helpers, which wrap an existing handle.
 * Native calls first check isDisposed, and OnDispose releases the handle and any identifier
 * wrappers the properties created.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting {
    public class MeetingTopicModel : KotlinWrapper {
        /// <summary>
        /// Handle to the native record; its Pinned value is what GetPinned returns for type checks
        /// and for making further references.
        /// </summary>
        internal readonly KotlinRef<ModelsMeetingMeetingTopicModel__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;
        public System.DateTime CreatedAt => lazyCreatedAt.Value;
        public string CreatedBy => lazyCreatedBy.Value;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid MeetingId => lazyMeetingId.Value;
        public string Name => lazyName.Value;
        public long OrderIndex => lazyOrderIndex.Value;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingTopicUid Uid => lazyUid.Value;
        public System.DateTime? UpdatedAt => lazyUpdatedAt.Value;
        public string UpdatedBy => lazyUpdatedBy.Value;
        /// <summary>
        /// Backing caches for the properties above. Each Lazy runs its getter once, so the
        /// isDisposed check inside applies only to the first read, and later reads return the
        /// cached value without a native call. In the default Lazy mode, concurrent first reads run
        /// the getter just once.
        /// </summary>
        private readonly Lazy<System.DateTime> lazyCreatedAt;
        private readonly Lazy<string> lazyCreatedBy;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid> lazyMeetingId;
        private readonly Lazy<string> lazyName;
        private readonly Lazy<long> lazyOrderIndex;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingTopicUid> lazyUid;
        private readonly Lazy<System.DateTime?> lazyUpdatedAt;
        private readonly Lazy<string> lazyUpdatedBy;
        internal MeetingTopicModel(ModelsMeetingMeetingTopicModel__Internal item) {
            pointer = item.Wrap();
            // Looked up once and captured by every getter lambda below.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicModel;

            lazyCreatedAt = new Lazy<System.DateTime>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });

            lazyCreatedBy = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });

            // Reading MeetingId or Uid creates an identifier wrapper that this model owns.
            // OnDispose disposes it, so it must not be used after the model is disposed.
            lazyMeetingId = new Lazy<MeetingUid>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
                return new MeetingUid(model.Get_MeetingId(item));
            });

            lazyName = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });

            lazyOrderIndex = new Lazy<long>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
                return model.Get_OrderIndex(item);
            });

            lazyUid = new Lazy<MeetingTopicUid>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
                return new MeetingTopicUid(model.Get_Uid(item));
            });

            lazyUpdatedAt = new Lazy<System.DateTime?>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
                // Unlike CreatedAt, this timestamp may be absent, in which case the property is
                // null.
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });

            lazyUpdatedBy = new Lazy<string>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Only identifier wrappers whose Lazy has already run are disposed; checking
        /// IsValueCreated avoids building a wrapper during disposal just to dispose it.
        /// </summary>
        protected override void OnDispose() { pointer?.Dispose(); if (lazyMeetingId.IsValueCreated) lazyMeetingId.Value?.Dispose(); if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose(); }
        public override string ToString()
        {
            // KotlinToString throws after disposal, so this branch lets ToString run on a disposed
            // instance without throwing.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and yields null.
        /// Otherwise the native side checks whether the object behind other is a meeting-topic
        /// instance.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicModel.Type());
        public static MeetingTopicModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Separates the two null outcomes of TryCastFrom: a null input returns null, while a
        /// non-null input of the wrong type throws InvalidCastException naming its runtime type.
        /// </summary>
        public static MeetingTopicModel CastFrom(KotlinWrapper other) {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingTopicModel");
            return result;
        }

        internal static MeetingTopicModel FromStableRef(nint stableRef)
            => new MeetingTopicModel(new ModelsMeetingMeetingTopicModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static MeetingTopicModel FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero pointer yields null. Otherwise the new instance wraps a
            // handle from CreateNewRef rather than the caller's pointer field, so the two wrappers
            // are disposed separately.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new MeetingTopicModel(new ModelsMeetingMeetingTopicModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public MeetingTopicModel CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// A static helper lets the public constructor chain to the internal one while the using
        /// declarations dispose both converted timestamps after the native constructor returns. uid
        /// and meetingId are passed by reference and stay owned by the caller; if either is null,
        /// reading its pointer throws NullReferenceException.
        /// </summary>
        private static ModelsMeetingMeetingTopicModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingTopicUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid meetingId, long orderIndex, string name, System.DateTime createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy) {
            using var kotlinCreatedAt = createdAt.ToNative();
            using var kotlinUpdatedAt = updatedAt.ToNative();
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicModel.MeetingTopicModel(uid.pointer.Ref, meetingId.pointer.Ref, orderIndex, name, kotlinCreatedAt.Ref, createdBy, kotlinUpdatedAt.Ref, updatedBy);
        }
        public MeetingTopicModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingTopicUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid meetingId, long orderIndex, string name, System.DateTime createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy)
            : this(BuildNative(uid,meetingId,orderIndex,name,createdAt,createdBy,updatedAt,updatedBy))
        { }

        /// <summary>
        /// Builds a new native record from this one plus every supplied value, since all eight are
        /// required. This instance is left unchanged and the caller owns the returned wrapper.
        /// </summary>
        public MeetingTopicModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingTopicUid uid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid meetingId, long orderIndex, string name, System.DateTime createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy) {
            if(isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
            using var kotlinCreatedAt = createdAt.ToNative();
            using var kotlinUpdatedAt = updatedAt.ToNative();
            return new MeetingTopicModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicModel.Copy(pointer.Ref, uid.pointer.Ref, meetingId.pointer.Ref, orderIndex, name, kotlinCreatedAt.Ref, createdBy, kotlinUpdatedAt.Ref, updatedBy));
        }

        /// <summary>
        /// Equality is decided natively against a raw handle, not by reference identity of the
        /// wrappers; this and the two methods below throw once disposed.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if(isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicModel.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if(isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicModel.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString() {
            if(isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
