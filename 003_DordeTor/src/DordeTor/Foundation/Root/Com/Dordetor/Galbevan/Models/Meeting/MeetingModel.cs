/*
 * Exposes a native Kotlin meeting object as a .NET class. The instance holds a reference to the
 * Kotlin object and reads each field only on first access, converting it and caching the result in
 * a Lazy. Instances are built from an existing native handle (FromPinned, FromStableRef, the
 * internal constructor) or from managed values; BuildNative and Copy turn those values into
 * temporary Kotlin values that are disposed once the native call returns. OnDispose releases the
 * pointer and any uid wrappers already read, and equality, hashing and text form are computed on
 * the Kotlin side.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting {
    #nullable enable
    public partial class MeetingModel : global::CodeGen.KotlinWrapper {
        
        /// <summary>
        /// Reference to the wrapped Kotlin object, set once in the constructor and disposed in
        /// OnDispose; CanEdit, Copy and the Kotlin* methods pass its Ref to native code.
        /// </summary>
        internal readonly global::CodeGen.KotlinRef<global::CodeGen.ModelsMeetingMeetingModel__Internal> pointer;
        /// <summary>
        /// Raw handle of the wrapped object; IsCastableFrom reads it on other wrappers to run the
        /// native type check.
        /// </summary>
        internal override global::System.IntPtr GetPinned() => this.pointer.Pinned;
        
        /// <summary>
        /// Each loader checks isDisposed only on its first run. A value read before disposal stays
        /// readable afterwards. With the default Lazy mode, an ObjectDisposedException thrown on a
        /// first read after disposal is cached and rethrown on every later read.
        /// </summary>
        readonly global::System.Lazy<bool?> lazyArchived;
        /// <summary>
        /// Null when the Kotlin field holds null rather than a boolean.
        /// </summary>
        public bool? Archived => this.lazyArchived.Value;
        
        readonly global::System.Lazy<global::System.DateTime> lazyCreatedAt;
        /// <summary>
        /// The only date here read with the non-nullable converter, matching the non-nullable
        /// createdAt parameter of the constructors.
        /// </summary>
        public global::System.DateTime CreatedAt => this.lazyCreatedAt.Value;
        
        readonly global::System.Lazy<string?> lazyCreatedBy;
        public string? CreatedBy => this.lazyCreatedBy.Value;
        
        readonly global::System.Lazy<string?> lazyDescription;
        public string? Description => this.lazyDescription.Value;
        
        readonly global::System.Lazy<long?> lazyDuration;
        public long? Duration => this.lazyDuration.Value;
        
        readonly global::System.Lazy<string?> lazyMeetingLocation;
        public string? MeetingLocation => this.lazyMeetingLocation.Value;
        
        readonly global::System.Lazy<long?> lazyNumInSeries;
        public long? NumInSeries => this.lazyNumInSeries.Value;
        
        readonly global::System.Lazy<global::System.Collections.Immutable.ImmutableList<global::DordeTor.Foundation.Models.MeetingPermittedActions>> lazyPermittedActions;
        /// <summary>
        /// Converted once into an immutable list, so later reads share one list and never go back
        /// to native code.
        /// </summary>
        public global::System.Collections.Immutable.ImmutableList<global::DordeTor.Foundation.Models.MeetingPermittedActions> PermittedActions => this.lazyPermittedActions.Value;
        
        readonly global::System.Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid> lazyProjectId;
        /// <summary>
        /// The ProjectUid wrapper created on first read is owned by this model and disposed in
        /// OnDispose.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid ProjectId => this.lazyProjectId.Value;
        
        readonly global::System.Lazy<string?> lazySeriesId;
        public string? SeriesId => this.lazySeriesId.Value;
        
        readonly global::System.Lazy<global::System.DateTime?> lazyStartsAt;
        public global::System.DateTime? StartsAt => this.lazyStartsAt.Value;
        
        readonly global::System.Lazy<global::DordeTor.Foundation.Models.MeetingStatus?> lazyStatus;
        public global::DordeTor.Foundation.Models.MeetingStatus? Status => this.lazyStatus.Value;
        
        readonly global::System.Lazy<string?> lazySummary;
        public string? Summary => this.lazySummary.Value;
        
        readonly global::System.Lazy<string?> lazyTitle;
        public string? Title => this.lazyTitle.Value;
        
        readonly global::System.Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid> lazyUid;
        /// <summary>
        /// Same ownership as ProjectId: the MeetingUid created here is disposed along with this
        /// model.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid Uid => this.lazyUid.Value;
        
        readonly global::System.Lazy<global::System.DateTime?> lazyUpdatedAt;
        public global::System.DateTime? UpdatedAt => this.lazyUpdatedAt.Value;
        
        readonly global::System.Lazy<string?> lazyUpdatedBy;
        public string? UpdatedBy => this.lazyUpdatedBy.Value;
        
        readonly global::System.Lazy<string?> lazyVideoConferenceLink;
        public string? VideoConferenceLink => this.lazyVideoConferenceLink.Value;
        
        /// <summary>
        /// Takes ownership of item through Wrap. The loaders below capture item and the accessor
        /// table, and none of them touches native code until its property is first read.
        /// </summary>
        internal MeetingModel(global::CodeGen.ModelsMeetingMeetingModel__Internal item) {
            this.pointer = item.Wrap();
            // Accessor table for the Kotlin meeting class, captured by every loader below.
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingModel;
            this.lazyArchived = new global::System.Lazy<bool?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                // The getter returns a boxed Kotlin Boolean. The using block disposes that
                // temporary reference after conversion, and a null box becomes a null bool?.
                using (global::CodeGen.KotlinRef<global::CodeGen.KotlinBoolean__Internal> __res = model.Get_Archived(item).Wrap()) {
                    return __res.AsAny().ToNullableBoolean();
                }
            });
            this.lazyCreatedAt = new global::System.Lazy<global::System.DateTime>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                // The *AndDispose converters release the native value they are handed, so no using
                // block is needed here, unlike the boxed values above.
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });
            this.lazyCreatedBy = new global::System.Lazy<string?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            this.lazyDescription = new global::System.Lazy<string?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            this.lazyDuration = new global::System.Lazy<long?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                // Duration arrives as a boxed Kotlin Long and is handled like Archived: converted
                // to long?, then the temporary reference is disposed.
                using (global::CodeGen.KotlinRef<global::CodeGen.KotlinLong__Internal> __res = model.Get_Duration(item).Wrap()) {
                    return __res.AsAny().ToNullableLong();
                }
            });
            this.lazyMeetingLocation = new global::System.Lazy<string?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_MeetingLocation(item).UnwrapStringAndDispose();
            });
            this.lazyNumInSeries = new global::System.Lazy<long?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                using (global::CodeGen.KotlinRef<global::CodeGen.KotlinLong__Internal> __res = model.Get_NumInSeries(item).Wrap()) {
                    return __res.AsAny().ToNullableLong();
                }
            });
            this.lazyPermittedActions = new global::System.Lazy<global::System.Collections.Immutable.ImmutableList<global::DordeTor.Foundation.Models.MeetingPermittedActions>>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                using (global::CodeGen.KotlinRef<global::CodeGen.KotlinCollectionsList__Internal> __res = model.Get_PermittedActions(item).Wrap()) {
                    // Each list element's handle is reinterpreted as a native
                    // MeetingPermittedActions and mapped to the managed enum. The native list is
                    // disposed by the using block after ToList has built the managed list.
                    return __res.ToList(x => global::DordeTor.Foundation.Models.EnumConverters.ToManaged(new global::CodeGen.ModelsMeetingMeetingPermittedActions__Internal() {pinned = x.pinned}));
                }
            });
            this.lazyProjectId = new global::System.Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                // The returned handle is kept inside the new ProjectUid, not disposed here;
                // OnDispose releases it later.
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid(model.Get_ProjectId(item));
            });
            this.lazySeriesId = new global::System.Lazy<string?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_SeriesId(item).UnwrapStringAndDispose();
            });
            this.lazyStartsAt = new global::System.Lazy<global::System.DateTime?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                // Both start and update times use the nullable date converter, so a missing Kotlin
                // value becomes null.
                return model.Get_StartsAt(item).ToNullableDateTimeAndDispose();
            });
            this.lazyStatus = new global::System.Lazy<global::DordeTor.Foundation.Models.MeetingStatus?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                // A null native status maps to a null MeetingStatus, and the native value is
                // disposed by the converter.
                return global::DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_Status(item));
            });
            this.lazySummary = new global::System.Lazy<string?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_Summary(item).UnwrapStringAndDispose();
            });
            this.lazyTitle = new global::System.Lazy<string?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            this.lazyUid = new global::System.Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                // Kept like ProjectId: the handle lives in the MeetingUid until OnDispose.
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid(model.Get_Uid(item));
            });
            this.lazyUpdatedAt = new global::System.Lazy<global::System.DateTime?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
            });
            this.lazyUpdatedBy = new global::System.Lazy<string?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
            this.lazyVideoConferenceLink = new global::System.Lazy<string?>(() => {
                if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
                
                return model.Get_VideoConferenceLink(item).UnwrapStringAndDispose();
            });
        }
        /// <summary>
        /// Only ProjectId and Uid hold native wrappers after loading; the other cached values are
        /// plain managed values that need no disposal.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from running a loader only to dispose what it
            // returns.
            if (this.lazyProjectId.IsValueCreated) {
                this.lazyProjectId.Value?.Dispose();
            }
            if (this.lazyUid.IsValueCreated) {
                this.lazyUid.Value?.Dispose();
            }
        }
        public override string ToString() {
            // Returns a marker built from the base text, because calling KotlinToString after
            // disposal would throw.
            if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
            
            return this.KotlinToString();
        }
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper? other) {
            // Null counts as castable, so TryCastFrom(null) reaches FromPinned(null), which
            // returns null.
            if (other is null) return true;
            // Asks the Kotlin runtime whether other's object is an instance of the meeting model
            // type.
            return global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingModel.Type());
        }
        
        public static MeetingModel? TryCastFrom(global::CodeGen.KotlinWrapper? other) {
            // The result wraps the handle from other's CreateNewRef rather than other's own
            // pointer. When the check fails, null is returned instead of an exception.
            if (IsCastableFrom(other)) return FromPinned(other!);
            return null;
        }
        
        /// <summary>
        /// Unlike TryCastFrom, a non-null value of another Kotlin type throws InvalidCastException.
        /// Null input still gives null.
        /// </summary>
        public static MeetingModel? CastFrom(global::CodeGen.KotlinWrapper? other) {
            if (other is null) return null;
            var value = TryCastFrom(other);
            if (value is null) throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to MeetingModel");
            return value;
        }
        internal static MeetingModel FromStableRef(global::System.IntPtr stableRef) {
            // Resolves the stable reference through the Kotlin runtime and wraps the resulting
            // object's handle.
            return new MeetingModel(new global::CodeGen.ModelsMeetingMeetingModel__Internal() { pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static MeetingModel FromPinned(global::CodeGen.IKotlinPinned? kotlinPinned) {
            // Returns null for a null or zero handle even though the return type is non-nullable;
            // the ! here and in callers such as CreateNewRef suppresses the warning.
            if (kotlinPinned is null || kotlinPinned.Pinned == global::System.IntPtr.Zero) return null!;
            return new MeetingModel(new global::CodeGen.ModelsMeetingMeetingModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Gives a second wrapper over the same Kotlin object, with its own reference from
        /// FromPinned.
        /// </summary>
        public MeetingModel CreateNewRef() {
            return FromPinned(this)!;
        }
        /// <summary>
        /// Nullable numbers, dates, status and the list are turned into temporary Kotlin values.
        /// Strings and the two uid references are passed as they are. The uid and projectId
        /// wrappers stay owned by the caller and are not disposed here.
        /// </summary>
        static global::CodeGen.ModelsMeetingMeetingModel__Internal BuildNative(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid uid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectId, string? seriesId, long? numInSeries, string? title, string? description, string? summary, string? meetingLocation, global::DordeTor.Foundation.Models.MeetingStatus? status, global::System.DateTime? startsAt, long? duration, bool? archived, global::System.DateTime createdAt, string? createdBy, global::System.DateTime? updatedAt, string? updatedBy, string? videoConferenceLink, global::System.Collections.Generic.IList<global::DordeTor.Foundation.Models.MeetingPermittedActions> permittedActions) {
            // The nested using blocks dispose each temporary in reverse order once the native
            // constructor has returned. The Kotlin object keeps whatever it needs from them.
            using (var numInSeries__tmp = numInSeries.ToKotlinNullable()) { using (var status__tmp = global::DordeTor.Foundation.Models.EnumConverters.ToNative(status)) { using (var startsAt__tmp = startsAt.ToNative()) { using (var duration__tmp = duration.ToKotlinNullable()) { using (var archived__tmp = archived.ToKotlinNullable()) { using (var createdAt__tmp = createdAt.ToNative()) { using (var updatedAt__tmp = updatedAt.ToNative()) { using (var permittedActions__tmp = permittedActions.ToKotlin(genericParam => (global::DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true))) {
            // The returned native model is handed to the internal constructor, which takes
            // ownership of it.
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingModel.MeetingModel(uid.pointer.Ref, projectId.pointer.Ref, seriesId, numInSeries__tmp.Ref, title, description, summary, meetingLocation, status__tmp.Ref, startsAt__tmp.Ref, duration__tmp.Ref, archived__tmp.Ref, createdAt__tmp.Ref, createdBy, updatedAt__tmp.Ref, updatedBy, videoConferenceLink, permittedActions__tmp.Ref);
            } } } } } } } }
        }
        
        /// <summary>
        /// Converts the managed values first, then wraps the new native object, so a fresh model
        /// reads its fields back from Kotlin on demand.
        /// </summary>
        public MeetingModel(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid uid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectId, string? seriesId, long? numInSeries, string? title, string? description, string? summary, string? meetingLocation, global::DordeTor.Foundation.Models.MeetingStatus? status, global::System.DateTime? startsAt, long? duration, bool? archived, global::System.DateTime createdAt, string? createdBy, global::System.DateTime? updatedAt, string? updatedBy, string? videoConferenceLink, global::System.Collections.Generic.IList<global::DordeTor.Foundation.Models.MeetingPermittedActions> permittedActions)
        : this(BuildNative(uid, projectId, seriesId, numInSeries, title, description, summary, meetingLocation, status, startsAt, duration, archived, createdAt, createdBy, updatedAt, updatedBy, videoConferenceLink, permittedActions)) { }
        
        /// <summary>
        /// Computed on the Kotlin side on every call and not cached, unlike the properties.
        /// </summary>
        public bool CanEdit() {
            if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingModel.CanEdit(this.pointer.Ref);
        }
        
        /// <summary>
        /// Every field must be supplied. The result is a separate MeetingModel over a new native
        /// object, and the caller must dispose it.
        /// </summary>
        public MeetingModel Copy(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid uid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectId, string? seriesId, long? numInSeries, string? title, string? description, string? summary, string? meetingLocation, global::DordeTor.Foundation.Models.MeetingStatus? status, global::System.DateTime? startsAt, long? duration, bool? archived, global::System.DateTime createdAt, string? createdBy, global::System.DateTime? updatedAt, string? updatedBy, string? videoConferenceLink, global::System.Collections.Generic.IList<global::DordeTor.Foundation.Models.MeetingPermittedActions> permittedActions) {
            if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
            // Uses the same temporary conversions and disposal order as BuildNative.
            using (var numInSeries__tmp = numInSeries.ToKotlinNullable()) { using (var status__tmp = global::DordeTor.Foundation.Models.EnumConverters.ToNative(status)) { using (var startsAt__tmp = startsAt.ToNative()) { using (var duration__tmp = duration.ToKotlinNullable()) { using (var archived__tmp = archived.ToKotlinNullable()) { using (var createdAt__tmp = createdAt.ToNative()) { using (var updatedAt__tmp = updatedAt.ToNative()) { using (var permittedActions__tmp = permittedActions.ToKotlin(genericParam => (global::DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true))) {
            return new MeetingModel(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingModel.Copy(this.pointer.Ref, uid.pointer.Ref, projectId.pointer.Ref, seriesId, numInSeries__tmp.Ref, title, description, summary, meetingLocation, status__tmp.Ref, startsAt__tmp.Ref, duration__tmp.Ref, archived__tmp.Ref, createdAt__tmp.Ref, createdBy, updatedAt__tmp.Ref, updatedBy, videoConferenceLink, permittedActions__tmp.Ref));
            } } } } } } } }
        }
        
        /// <summary>
        /// A null other is passed as the default struct value of KotlinAny__Internal.
        /// </summary>
        internal bool KotlinEquals(global::CodeGen.KotlinAny__Internal? other) {
            if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingModel.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
        }
        
        /// <summary>
        /// Hash code from the Kotlin object, usable alongside KotlinEquals.
        /// </summary>
        public int KotlinHashCode() {
            if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingModel.KotlinHashCode(this.pointer.Ref);
        }
        
        public string KotlinToString() {
            if (this.isDisposed) throw new global::System.ObjectDisposedException(nameof(MeetingModel), $"Accessing disposed object");
            // The ! asserts that the Kotlin string is never null; the converter releases the
            // native string after reading it.
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose()!;
        }
    }
}
