/*
 * Wraps a native meeting item record (ids, order, message, status, notes, due and audit dates,
 * flag) in a managed class whose properties each fetch one field from the native side on first
 * read and cache the managed result. Strings, dates and the status come back as plain managed
 * values, and their native holders are disposed at once. TopicId and Uid instead stay
 * native-backed wrappers, which this item disposes along with its own reference in OnDispose. New
 * items are built by converting the managed arguments to temporary native values for a constructor
 * or copy call; existing ones are wrapped from handles, stable references or casts.
 */
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting {
    public class MeetingItemModel : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owning reference to the native item; every native call passes pointer.Ref, and GetPinned
        /// exposes its raw handle for type checks and new references.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsMeetingMeetingItemModel__Internal> pointer;
        /// <summary>
        /// Every field uses a Lazy whose factory checks disposal only when it runs, so values read
        /// before Dispose stay readable from the cache afterwards, while a first read after Dispose
        /// throws ObjectDisposedException.
        /// </summary>
        private readonly System.Lazy<System.DateTime> lazyCreatedAt;
        private readonly System.Lazy<string> lazyCreatedBy;
        private readonly System.Lazy<string> lazyCrossSeriesId;
        private readonly System.Lazy<System.Nullable<System.DateTime>> lazyDueDate;
        private readonly System.Lazy<bool> lazyFlagged;
        private readonly System.Lazy<string> lazyMessage;
        private readonly System.Lazy<string> lazyNoteTaker;
        private readonly System.Lazy<string> lazyNotes;
        private readonly System.Lazy<long> lazyOrderIndex;
        private readonly System.Lazy<System.Nullable<DordeTor.Foundation.Models.MeetingItemStatus>> lazyStatus;
        /// <summary>
        /// The MeetingTopicUid and MeetingItemUid objects handed out by TopicId and Uid are
        /// disposed together with this item, so they stay valid only while the item does.
        /// </summary>
        private readonly System.Lazy<MeetingTopicUid> lazyTopicId;
        private readonly System.Lazy<MeetingItemUid> lazyUid;
        private readonly System.Lazy<System.Nullable<System.DateTime>> lazyUpdatedAt;
        private readonly System.Lazy<string> lazyUpdatedBy;

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        public System.DateTime CreatedAt { get { return lazyCreatedAt.Value; } }

        public string CreatedBy { get { return lazyCreatedBy.Value; } }

        public string CrossSeriesId { get { return lazyCrossSeriesId.Value; } }

        public System.Nullable<System.DateTime> DueDate { get { return lazyDueDate.Value; } }

        public bool Flagged { get { return lazyFlagged.Value; } }

        public string Message { get { return lazyMessage.Value; } }

        public string NoteTaker { get { return lazyNoteTaker.Value; } }

        public string Notes { get { return lazyNotes.Value; } }

        public long OrderIndex { get { return lazyOrderIndex.Value; } }

        public System.Nullable<DordeTor.Foundation.Models.MeetingItemStatus> Status { get { return lazyStatus.Value; } }

        public MeetingTopicUid TopicId { get { return lazyTopicId.Value; } }

        public MeetingItemUid Uid { get { return lazyUid.Value; } }

        public System.Nullable<System.DateTime> UpdatedAt { get { return lazyUpdatedAt.Value; } }

        public string UpdatedBy { get { return lazyUpdatedBy.Value; } }

        /// <summary>
        /// No native getter runs here; each closure captures item and the accessor table and runs
        /// on the first read of its property.
        /// </summary>
        internal MeetingItemModel(CodeGen.ModelsMeetingMeetingItemModel__Internal item) {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemModel;
            lazyCreatedAt = new System.Lazy<System.DateTime>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                // The native date holder is converted to a DateTime and disposed in one step, so
                // the cached value owns no native memory.
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });
            lazyCreatedBy = new System.Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyCrossSeriesId = new System.Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_CrossSeriesId(item).UnwrapStringAndDispose();
            });
            lazyDueDate = new System.Lazy<System.Nullable<System.DateTime>>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                // Due date and updated date may be absent, so they convert to a nullable DateTime
                // and the native holder is disposed as well.
                return model.Get_DueDate(item).ToNullableDateTimeAndDispose();
            });
            lazyFlagged = new System.Lazy<bool>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_Flagged(item);
            });
            lazyMessage = new System.Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_Message(item).UnwrapStringAndDispose();
            });
            lazyNoteTaker = new System.Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_NoteTaker(item).UnwrapStringAndDispose();
            });
            lazyNotes = new System.Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_Notes(item).UnwrapStringAndDispose();
            });
            lazyOrderIndex = new System.Lazy<long>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_OrderIndex(item);
            });
            lazyStatus = new System.Lazy<System.Nullable<DordeTor.Foundation.Models.MeetingItemStatus>>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                // Status converts to a nullable managed MeetingItemStatus, and its native holder
                // is released after conversion.
                return model.Get_Status(item).ToManagedNullableAndDispose();
            });
            lazyTopicId = new System.Lazy<MeetingTopicUid>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                // The first read wraps the returned handle in a new MeetingTopicUid; later reads
                // return that same cached instance, which OnDispose disposes.
                return new MeetingTopicUid(model.Get_TopicId(item));
            });
            lazyUid = new System.Lazy<MeetingItemUid>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return new MeetingItemUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new System.Lazy<System.Nullable<System.DateTime>>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyUpdatedBy = new System.Lazy<string>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Only TopicId and Uid are disposed here, because every other field was already converted
        /// to a managed value with its native side released; IsValueCreated keeps disposal from
        /// fetching fields never read.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyTopicId.IsValueCreated) lazyTopicId.Value?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        /// <summary>
        /// After disposal it uses the base string prefixed with [Disposed!] instead of
        /// KotlinToString, which would throw.
        /// </summary>
        public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) flows into FromPinned(null) and returns
        /// null; a non-null wrapper is checked against the native item type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) =>
            other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemModel.Type());

        public static MeetingItemModel TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Null in gives null out; a non-null wrapper that TryCastFrom rejects throws
        /// InvalidCastException naming its runtime type.
        /// </summary>
        public static MeetingItemModel CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) return null;
            var item = TryCastFrom(other);
            return item ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(MeetingItemModel)}");
        }

        /// <summary>
        /// Resolves the stable reference to a native object and wraps its pinned handle, which this
        /// wrapper then disposes as its own.
        /// </summary>
        internal static MeetingItemModel FromStableRef(System.IntPtr stableRef) => new MeetingItemModel(new CodeGen.ModelsMeetingMeetingItemModel__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise the wrapper is built on a new
        /// reference from CreateNewRef, so it and the source are disposed separately.
        /// </summary>
        internal static MeetingItemModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new MeetingItemModel(new CodeGen.ModelsMeetingMeetingItemModel__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Yields a second wrapper over the same native object that holds its own reference and can
        /// be disposed on its own.
        /// </summary>
        public MeetingItemModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Status and the three dates are turned into temporary native values in nested using
        /// blocks and released as soon as the native constructor returns; strings, the long and the
        /// bool pass straight through. Because uid.pointer and topicId.pointer are dereferenced, a
        /// null uid or topicId throws NullReferenceException before any native call.
        /// </summary>
        private static CodeGen.ModelsMeetingMeetingItemModel__Internal BuildNative(MeetingItemUid uid, MeetingTopicUid topicId, long orderIndex, string message, DordeTor.Foundation.Models.MeetingItemStatus? status, string notes, string noteTaker, string crossSeriesId, System.DateTime? dueDate, System.DateTime createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy, bool flagged) {
            using (var nativeStatus = status.ToNative())
            using (var nativeDueDate = dueDate.ToNative())
            using (var nativeCreatedAt = createdAt.ToNative())
            using (var nativeUpdatedAt = updatedAt.ToNative()) {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemModel.MeetingItemModel(uid.pointer.Ref, topicId.pointer.Ref, orderIndex, message, nativeStatus.Ref, notes, noteTaker, crossSeriesId, nativeDueDate.Ref, nativeCreatedAt.Ref, createdBy, nativeUpdatedAt.Ref, updatedBy, flagged);
            }
        }

        /// <summary>
        /// Public, unlike the filter's constructor, so callers can build an item from managed
        /// values; the resulting instance owns the handle BuildNative returns.
        /// </summary>
        public MeetingItemModel(MeetingItemUid uid, MeetingTopicUid topicId, long orderIndex, string message, DordeTor.Foundation.Models.MeetingItemStatus? status, string notes, string noteTaker, string crossSeriesId, System.DateTime? dueDate, System.DateTime createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy, bool flagged) : this(BuildNative(uid, topicId, orderIndex, message, status, notes, noteTaker, crossSeriesId, dueDate, createdAt, createdBy, updatedAt, updatedBy, flagged)) {}

        /// <summary>
        /// Throws if this item is disposed, since its own pointer.Ref is the source the native copy
        /// call starts from.
        /// </summary>
        public MeetingItemModel Copy(MeetingItemUid uid, MeetingTopicUid topicId, long orderIndex, string message, DordeTor.Foundation.Models.MeetingItemStatus? status, string notes, string noteTaker, string crossSeriesId, System.DateTime? dueDate, System.DateTime createdAt, string createdBy, System.DateTime? updatedAt, string updatedBy, bool flagged) {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
            using (var nativeStatus = status.ToNative())
            using (var nativeDueDate = dueDate.ToNative())
            using (var nativeCreatedAt = createdAt.ToNative())
            using (var nativeUpdatedAt = updatedAt.ToNative()) {
                // The returned handle goes to a new MeetingItemModel; the temporary native status
                // and date values are released when the using blocks exit after the call.
                return new MeetingItemModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemModel.Copy(pointer.Ref, uid.pointer.Ref, topicId.pointer.Ref, orderIndex, message, nativeStatus.Ref, notes, noteTaker, crossSeriesId, nativeDueDate.Ref, nativeCreatedAt.Ref, createdBy, nativeUpdatedAt.Ref, updatedBy, flagged));
            }
        }

        /// <summary>
        /// Compares natively against a raw native object, so callers pass an internal handle, not a
        /// wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash comes from the native object via this item's reference, not from any managed
        /// field.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingItemModel), "Accessing disposed object");
            // The native string is disposed once it has been unwrapped into a managed string.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingItemModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }

}
