/*
 * Wraps a native meeting filter object (status set, start-date range, last-in-series and
 * my-action-items flags) in a managed class whose properties fetch each field from the native side
 * on first read and then cache it. Instances come from an existing native handle, a stable
 * reference, a cast from another wrapper, or field values passed to a native constructor or copy
 * call. The wrapper owns its native reference in pointer, and OnDispose releases it along with any
 * wrapper-typed field values already fetched, so those values live only as long as the filter.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting {
    public class MeetingFilterModel : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owning reference to the native filter; every native call below passes pointer.Ref, and
        /// GetPinned exposes its raw handle for type checks and new references.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsMeetingMeetingFilterModel__Internal> pointer;
        /// <summary>
        /// Each field sits behind a Lazy whose factory checks disposal, so a value read before
        /// Dispose stays readable from the cache afterwards, while a first read after Dispose
        /// throws ObjectDisposedException.
        /// </summary>
        private readonly System.Lazy<bool> lazyLastMeetingInSeries;
        private readonly System.Lazy<bool> lazyMyActionItems;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange> lazyStartsAt;
        private readonly System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinCollectionsSet__Internal>> lazyStatus;

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        public bool LastMeetingInSeries { get { return lazyLastMeetingInSeries.Value; } }

        public bool MyActionItems { get { return lazyMyActionItems.Value; } }

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange StartsAt { get { return lazyStartsAt.Value; } }

        /// <summary>
        /// Internal because it hands back the raw native set reference; once fetched, that
        /// reference is disposed with this filter in OnDispose.
        /// </summary>
        internal CodeGen.KotlinRef<CodeGen.KotlinCollectionsSet__Internal> Status { get { return lazyStatus.Value; } }

        /// <summary>
        /// Each factory closure captures item and the native accessor table, so getters read the
        /// same native object that pointer wraps; no native getter runs until a property is first
        /// read.
        /// </summary>
        internal MeetingFilterModel(CodeGen.ModelsMeetingMeetingFilterModel__Internal item) {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterModel;
            lazyLastMeetingInSeries = new System.Lazy<bool>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingFilterModel), "Accessing disposed object");
                return model.Get_LastMeetingInSeries(item);
            });
            lazyMyActionItems = new System.Lazy<bool>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingFilterModel), "Accessing disposed object");
                return model.Get_MyActionItems(item);
            });
            lazyStartsAt = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingFilterModel), "Accessing disposed object");
                var itemOut = model.Get_StartsAt(item);
                // A zero handle from the getter means there is no date range and yields null;
                // otherwise a new AbsoluteDateRange wraps the handle and is later disposed by
                // OnDispose.
                return itemOut.pinned != System.IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange(itemOut) : null;
            });
            lazyStatus = new System.Lazy<CodeGen.KotlinRef<CodeGen.KotlinCollectionsSet__Internal>>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingFilterModel), "Accessing disposed object");
                return model.Get_Status(item).Wrap();
            });
        }

        /// <summary>
        /// IsValueCreated skips values never fetched, so disposal does not start a native read; the
        /// two bool fields hold nothing to release.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyStartsAt.IsValueCreated) lazyStartsAt.Value?.Dispose();
            if (lazyStatus.IsValueCreated) lazyStatus.Value?.Dispose();
        }

        /// <summary>
        /// After disposal it uses the base string prefixed with [Disposed!] instead of
        /// KotlinToString, which would throw.
        /// </summary>
        public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null;
        /// a non-null wrapper is checked against the native filter type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) =>
            other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterModel.Type());

        public static MeetingFilterModel TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Null in gives null out; a non-null wrapper that TryCastFrom rejects throws
        /// InvalidCastException naming its runtime type.
        /// </summary>
        public static MeetingFilterModel CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) return null;
            var item = TryCastFrom(other);
            return item ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(MeetingFilterModel)}");
        }

        /// <summary>
        /// Resolves the stable reference to a native object and wraps its pinned handle, which the
        /// new wrapper then disposes as its own.
        /// </summary>
        internal static MeetingFilterModel FromStableRef(System.IntPtr stableRef) => new MeetingFilterModel(new CodeGen.ModelsMeetingMeetingFilterModel__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise the wrapper is built on a new
        /// reference from CreateNewRef, so it and the source are disposed separately.
        /// </summary>
        internal static MeetingFilterModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new MeetingFilterModel(new CodeGen.ModelsMeetingMeetingFilterModel__Internal { pinned = kotlinPinned.CreateNewRef() });

        public MeetingFilterModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// A null startsAt is sent as the Ref of an empty KotlinRef rather than a null reference;
        /// status passes through as the raw native set.
        /// </summary>
        private static CodeGen.ModelsMeetingMeetingFilterModel__Internal BuildNative(CodeGen.KotlinCollectionsSet__Internal status, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange startsAt, bool lastMeetingInSeries, bool myActionItems) =>
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterModel.MeetingFilterModel(status, (startsAt?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateRange__Internal>()).Ref, lastMeetingInSeries, myActionItems);

        internal MeetingFilterModel(CodeGen.KotlinCollectionsSet__Internal status, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange startsAt, bool lastMeetingInSeries, bool myActionItems) : this(BuildNative(status, startsAt, lastMeetingInSeries, myActionItems)) {}

        /// <summary>
        /// Asks the native side for a copy of this filter with the given field values and wraps the
        /// result in a new instance.
        /// </summary>
        internal MeetingFilterModel Copy(CodeGen.KotlinCollectionsSet__Internal status, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateRange startsAt, bool lastMeetingInSeries, bool myActionItems) {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingFilterModel), "Accessing disposed object");
            return new MeetingFilterModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterModel.Copy(pointer.Ref, status, (startsAt?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeAbsoluteDateRange__Internal>()).Ref, lastMeetingInSeries, myActionItems));
        }

        /// <summary>
        /// Compares natively against a raw native object, so callers pass an internal handle, not a
        /// wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingFilterModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingFilterModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(MeetingFilterModel), "Accessing disposed object");
            // The native string is disposed once it has been unwrapped into a managed string.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingFilterModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }

}
