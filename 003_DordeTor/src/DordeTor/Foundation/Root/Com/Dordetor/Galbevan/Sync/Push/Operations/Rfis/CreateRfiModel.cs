/*
 * Presents a native RFI-creation record as a read-only managed object. Every instance is built by
 * the internal constructor, which wraps a native handle. The public constructor and Copy first
 * turn managed arguments into native values and then hand the resulting handle to that same
 * constructor. Each property fetches and converts its field from the native object on first read,
 * then caches the result. Casting helpers check the native runtime type before wrapping. Copy, the
 * Kotlin equality, hash and string calls, and first property reads throw ObjectDisposedException
 * once the object is disposed.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Rfis {
    using System;
    using SystemType = System.Type;
    using Lazy = System.Lazy<object>;
    using String = string;
    using List = System.Collections.Generic.List<object>;
    using DordeTor.Foundation.Root;
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
    using CodeGen;
    using DordeTor.Foundation;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Reactive.Disposables;
    using System.Collections.Immutable;
    using System.Reactive.Subjects;

    /// <summary>
    /// Disposal state (isDisposed, OnDispose) comes from KotlinWrapper. The class only adds the
    /// native reference, the cached field readers and the conversion helpers.
    /// </summary>
    public class CreateRfiModel : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object. Its Ref is what native calls receive, and its
        /// Pinned value is used for type checks and for making further wrappers. It is released in
        /// OnDispose.
        /// </summary>
        internal readonly KotlinRef<SyncPushOperationsRfisCreateRfiModel__Internal> pointer;
        internal CreateRfiModel(SyncPushOperationsRfisCreateRfiModel__Internal item)
        {
            // The lazy readers below read through item directly rather than through pointer. They
            // therefore rely on the native object still being alive, which the isDisposed check at
            // first read guards.
            pointer = item.Wrap();
            // Native accessor for this model type, captured once and shared by every lazy reader.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.rfis.createRfiModel;

            // Each Lazy runs its factory only on the first Value access, and the default Lazy mode
            // caches the result or any thrown exception. A property read before disposal keeps
            // returning its value afterwards. A property first read after disposal throws
            // ObjectDisposedException, and keeps throwing it on later reads.
            lazyAssignedTo = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                // UnwrapStringAndDispose converts the native string and releases the native handle
                // in one call, so no using block is needed here.
                return model.Get_AssignedTo(item).UnwrapStringAndDispose();
            });
            lazyCategory = new Lazy<ImmutableList<DordeTor.Foundation.Models.RfiCategory>>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                // The using releases the native list once ToList has copied its elements into an
                // ImmutableList. Each element's pinned pointer is re-labelled as the category
                // enum's internal type before EnumConverters maps it to the managed enum.
                using (var kotlin = model.Get_Category(item).Wrap())
                { return kotlin.ToList(x => DordeTor.Foundation.Models.EnumConverters.ToManaged(new ModelsRfiRfiEnumsRfiCategory__Internal(){ pinned = x.pinned })); }
            });
            lazyCoReviewers = new Lazy<ImmutableList<string>>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                // Same pattern as Category, but each element is a native string converted with
                // ToManagedString, so the returned list holds managed strings.
                using (var kotlin = model.Get_CoReviewers(item).Wrap())
                { return kotlin.ToList(x => x.ToManagedString()); }
            });
            // Optional enum fields use ToManagedNullableAndDispose, which returns a nullable enum
            // and releases the native value in the same call.
            lazyCostImpact = new Lazy<DordeTor.Foundation.Models.RfiCostImpact?>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_CostImpact(item));
            });
            lazyCreatedBy = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyCustomIdentifier = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return model.Get_CustomIdentifier(item).UnwrapStringAndDispose();
            });
            lazyDiscipline = new Lazy<ImmutableList<DordeTor.Foundation.Models.RfiDiscipline>>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                using (var kotlin = model.Get_Discipline(item).Wrap())
                { return kotlin.ToList(x => DordeTor.Foundation.Models.EnumConverters.ToManaged(new ModelsRfiRfiEnumsRfiDiscipline__Internal(){ pinned = x.pinned })); }
            });
            lazyDistributionList = new Lazy<ImmutableList<string>>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                using (var kotlin = model.Get_DistributionList(item).Wrap())
                { return kotlin.ToList(x => x.ToManagedString()); }
            });
            lazyDueDate = new Lazy<DateTime?>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                // The native date is converted to DateTime? and released in one call.
                return model.Get_DueDate(item).ToNullableDateTimeAndDispose();
            });
            lazyLinkedDocument = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return model.Get_LinkedDocument(item).UnwrapStringAndDispose();
            });
            lazyLinkedDocumentVersion = new Lazy<int?>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                // The version comes back as a native value. It is wrapped so the using releases
                // it, viewed as a generic Kotlin object through AsAny, and then read as int?.
                using (var k = model.Get_LinkedDocumentVersion(item).Wrap()) { return k.AsAny().ToNullableInt(); }
            });
            lazyLocation = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return model.Get_Location(item).UnwrapStringAndDispose();
            });
            lazyPriority = new Lazy<DordeTor.Foundation.Models.RfiPriority?>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_Priority(item));
            });
            lazyQuestion = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return model.Get_Question(item).UnwrapStringAndDispose();
            });
            lazyReference = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return model.Get_Reference(item).UnwrapStringAndDispose();
            });
            lazyScheduleImpact = new Lazy<DordeTor.Foundation.Models.RfiScheduleImpact?>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_ScheduleImpact(item));
            });
            lazyStatus = new Lazy<DordeTor.Foundation.Models.RfiStatus>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                // Status is the only enum property declared non-nullable, so it uses
                // ToManagedAndDispose and yields a plain RfiStatus.
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_Status(item));
            });
            lazySuggestedAnswer = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return model.Get_SuggestedAnswer(item).UnwrapStringAndDispose();
            });
            lazyTitle = new Lazy<string>(() => {
                if (isDisposed) {
	                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
	            }
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
        }
        /// <summary>
        /// Each backing Lazy is readonly and assigned only in the constructor. Each public property
        /// simply forwards to its Lazy's Value.
        /// </summary>
        readonly Lazy<string> lazyAssignedTo;
        public string AssignedTo { get { return lazyAssignedTo.Value; } }
        readonly Lazy<ImmutableList<DordeTor.Foundation.Models.RfiCategory>> lazyCategory;
        public ImmutableList<DordeTor.Foundation.Models.RfiCategory> Category { get { return lazyCategory.Value; } }
        readonly Lazy<ImmutableList<string>> lazyCoReviewers;
        public ImmutableList<string> CoReviewers { get { return lazyCoReviewers.Value; } }
        readonly Lazy<DordeTor.Foundation.Models.RfiCostImpact?> lazyCostImpact;
        public DordeTor.Foundation.Models.RfiCostImpact? CostImpact { get { return lazyCostImpact.Value; } }
        readonly Lazy<string> lazyCreatedBy;
        public string CreatedBy { get { return lazyCreatedBy.Value; } }
        readonly Lazy<string> lazyCustomIdentifier;
        public string CustomIdentifier { get { return lazyCustomIdentifier.Value; } }
        readonly Lazy<ImmutableList<DordeTor.Foundation.Models.RfiDiscipline>> lazyDiscipline;
        public ImmutableList<DordeTor.Foundation.Models.RfiDiscipline> Discipline { get { return lazyDiscipline.Value; } }
        readonly Lazy<ImmutableList<string>> lazyDistributionList;
        public ImmutableList<string> DistributionList { get { return lazyDistributionList.Value; } }
        readonly Lazy<DateTime?> lazyDueDate;
        public DateTime? DueDate { get { return lazyDueDate.Value; } }
        readonly Lazy<string> lazyLinkedDocument;
        public string LinkedDocument { get { return lazyLinkedDocument.Value; } }
        readonly Lazy<int?> lazyLinkedDocumentVersion;
        public int? LinkedDocumentVersion { get { return lazyLinkedDocumentVersion.Value; } }
        readonly Lazy<string> lazyLocation;
        public string Location { get { return lazyLocation.Value; } }
        readonly Lazy<DordeTor.Foundation.Models.RfiPriority?> lazyPriority;
        public DordeTor.Foundation.Models.RfiPriority? Priority { get { return lazyPriority.Value; } }
        readonly Lazy<string> lazyQuestion;
        public string Question { get { return lazyQuestion.Value; } }
        readonly Lazy<string> lazyReference;
        public string Reference { get { return lazyReference.Value; } }
        readonly Lazy<DordeTor.Foundation.Models.RfiScheduleImpact?> lazyScheduleImpact;
        public DordeTor.Foundation.Models.RfiScheduleImpact? ScheduleImpact { get { return lazyScheduleImpact.Value; } }
        readonly Lazy<DordeTor.Foundation.Models.RfiStatus> lazyStatus;
        public DordeTor.Foundation.Models.RfiStatus Status { get { return lazyStatus.Value; } }
        readonly Lazy<string> lazySuggestedAnswer;
        public string SuggestedAnswer { get { return lazySuggestedAnswer.Value; } }
        readonly Lazy<string> lazyTitle;
        public string Title { get { return lazyTitle.Value; } }
        /// <summary>
        /// Raw native pointer. IsCastableFrom checks its runtime type, and FromPinned derives a new
        /// reference from it.
        /// </summary>
        internal override nint GetPinned() { return pointer.Pinned; }
        /// <summary>
        /// The null-conditional tolerates a pointer that was never assigned. This releases the
        /// native reference that every guarded member depends on.
        /// </summary>
        protected override void OnDispose() { pointer?.Dispose(); }

        public override string ToString()
        {
            // ToString does not touch the native object once disposed. Instead of throwing as
            // KotlinToString would, it returns the base text prefixed with a marker.
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable. TryCastFrom then passes null to FromPinned,
            // which returns null, so null maps to null without an exception. For anything else,
            // the native runtime tests the pinned pointer against this model's type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.rfis.createRfiModel.Type());
        }
        public static CreateRfiModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static CreateRfiModel CastFrom(KotlinWrapper other)
        {
            // Null is answered before TryCastFrom so that it is never reported as a failed cast.
            // Any non-null input that TryCastFrom rejects raises InvalidCastException naming its
            // managed type.
            if (other == null) { return null; }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to CreateRfiModel");
            }
            return result;
        }

        internal static CreateRfiModel FromStableRef(IntPtr stableRef)
        {
            // Resolves a stable reference to its native object and wraps that object's pinned
            // pointer as is, without calling CreateNewRef.
            return new CreateRfiModel(new SyncPushOperationsRfisCreateRfiModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static CreateRfiModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pointer yields null rather than a wrapper around nothing.
            // Otherwise the new instance holds the result of CreateNewRef instead of the source's
            // pointer, so disposing one wrapper leaves the other's pointer field untouched.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            return new CreateRfiModel(new SyncPushOperationsRfisCreateRfiModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a second managed wrapper over the same native object through FromPinned. Each
        /// wrapper is disposed on its own.
        /// </summary>
        public CreateRfiModel CreateNewRef()
        {
            return CreateRfiModel.FromPinned(this);
        }

        /// <summary>
        /// Converts the arguments that need a native form (enums, nullable int, date, lists) and
        /// passes strings straight through. The usings nest so that all ten converted values stay
        /// alive until the native constructor returns. They are then released in reverse order,
        /// while the returned handle is not disposed here.
        /// </summary>
        static SyncPushOperationsRfisCreateRfiModel__Internal BuildNative(DordeTor.Foundation.Models.RfiStatus status, string customIdentifier, string title, string question, string suggestedAnswer, string assignedTo, string linkedDocument, int? linkedDocumentVersion, string location, System.DateTime? dueDate, DordeTor.Foundation.Models.RfiCostImpact? costImpact, DordeTor.Foundation.Models.RfiScheduleImpact? scheduleImpact, DordeTor.Foundation.Models.RfiPriority? priority, System.Collections.Generic.IList<DordeTor.Foundation.Models.RfiDiscipline> discipline, System.Collections.Generic.IList<DordeTor.Foundation.Models.RfiCategory> category, string reference, System.Collections.Generic.IList<string> coReviewers, System.Collections.Generic.IList<string> distributionList, string createdBy)
        {
            using (var kStatus = DordeTor.Foundation.Models.EnumConverters.ToNative(status)) {
            using (var kLinkedDocumentVersion = linkedDocumentVersion.ToKotlinNullable()) {
            using (var kDueDate = dueDate.ToNative()) {
            using (var kCostImpact = DordeTor.Foundation.Models.EnumConverters.ToNative(costImpact)) {
            using (var kScheduleImpact = DordeTor.Foundation.Models.EnumConverters.ToNative(scheduleImpact)) {
            using (var kPriority = DordeTor.Foundation.Models.EnumConverters.ToNative(priority)) {
            // Lists are converted element by element. The lambda hands ToKotlin each native
            // element paired with true.
            using (var kDiscipline = discipline.ToKotlin(genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true))) {
            using (var kCategory = category.ToKotlin(genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true))) {
            using (var kCoReviewers = coReviewers.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
            using (var kDistributionList = distributionList.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.rfis.createRfiModel.CreateRfiModel(kStatus.Ref, customIdentifier, title, question, suggestedAnswer, assignedTo, linkedDocument, kLinkedDocumentVersion.Ref, location, kDueDate.Ref, kCostImpact.Ref, kScheduleImpact.Ref, kPriority.Ref, kDiscipline.Ref, kCategory.Ref, reference, kCoReviewers.Ref, kDistributionList.Ref, createdBy);
            }}}}}}}}}}
        }

        /// <summary>
        /// The conversion runs inside the this(...) initializer because the internal constructor
        /// needs a finished native handle. BuildNative is static because no instance exists yet at
        /// that point.
        /// </summary>
        public CreateRfiModel(DordeTor.Foundation.Models.RfiStatus status, string customIdentifier, string title, string question, string suggestedAnswer, string assignedTo, string linkedDocument, int? linkedDocumentVersion, string location, System.DateTime? dueDate, DordeTor.Foundation.Models.RfiCostImpact? costImpact, DordeTor.Foundation.Models.RfiScheduleImpact? scheduleImpact, DordeTor.Foundation.Models.RfiPriority? priority, System.Collections.Generic.IList<DordeTor.Foundation.Models.RfiDiscipline> discipline, System.Collections.Generic.IList<DordeTor.Foundation.Models.RfiCategory> category, string reference, System.Collections.Generic.IList<string> coReviewers, System.Collections.Generic.IList<string> distributionList, string createdBy) : this(BuildNative(status, customIdentifier, title, question, suggestedAnswer, assignedTo, linkedDocument, linkedDocumentVersion, location, dueDate, costImpact, scheduleImpact, priority, discipline, category, reference, coReviewers, distributionList, createdBy))
        {
        }

        /// <summary>
        /// All nineteen arguments are converted and passed as given, together with this instance's
        /// pointer.Ref. The native result is wrapped in a new CreateRfiModel.
        /// </summary>
        public CreateRfiModel Copy(DordeTor.Foundation.Models.RfiStatus status, string customIdentifier, string title, string question, string suggestedAnswer, string assignedTo, string linkedDocument, int? linkedDocumentVersion, string location, System.DateTime? dueDate, DordeTor.Foundation.Models.RfiCostImpact? costImpact, DordeTor.Foundation.Models.RfiScheduleImpact? scheduleImpact, DordeTor.Foundation.Models.RfiPriority? priority, System.Collections.Generic.IList<DordeTor.Foundation.Models.RfiDiscipline> discipline, System.Collections.Generic.IList<DordeTor.Foundation.Models.RfiCategory> category, string reference, System.Collections.Generic.IList<string> coReviewers, System.Collections.Generic.IList<string> distributionList, string createdBy)
        {
            if (isDisposed) {
                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
            }
            // Same conversions and nesting as BuildNative, so the temporary native values are
            // released only after the native Copy call has returned.
            using (var kStatus = DordeTor.Foundation.Models.EnumConverters.ToNative(status)) {
            using (var kLinkedDocumentVersion = linkedDocumentVersion.ToKotlinNullable()) {
            using (var kDueDate = dueDate.ToNative()) {
            using (var kCostImpact = DordeTor.Foundation.Models.EnumConverters.ToNative(costImpact)) {
            using (var kScheduleImpact = DordeTor.Foundation.Models.EnumConverters.ToNative(scheduleImpact)) {
            using (var kPriority = DordeTor.Foundation.Models.EnumConverters.ToNative(priority)) {
            using (var kDiscipline = discipline.ToKotlin(genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true))) {
            using (var kCategory = category.ToKotlin(genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true))) {
            using (var kCoReviewers = coReviewers.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
            using (var kDistributionList = distributionList.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
            return new CreateRfiModel(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.rfis.createRfiModel.Copy(pointer.Ref, kStatus.Ref, customIdentifier, title, question, suggestedAnswer, assignedTo, linkedDocument, kLinkedDocumentVersion.Ref, location, kDueDate.Ref, kCostImpact.Ref, kScheduleImpact.Ref, kPriority.Ref, kDiscipline.Ref, kCategory.Ref, reference, kCoReviewers.Ref, kDistributionList.Ref, createdBy));
            }}}}}}}}}}
        }
        /// <summary>
        /// Takes a raw native object rather than a wrapper, so callers pass the other side's
        /// internal handle. Equality is decided entirely by the native call.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) {
                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.rfis.createRfiModel.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (isDisposed) {
                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
            }
            // The hash is computed natively from the same object, so it matches the native
            // equality used by KotlinEquals.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.rfis.createRfiModel.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if (isDisposed) {
                throw new ObjectDisposedException("CreateRfiModel", "Accessing disposed object");
            }
            // The native string result is converted and released in one step. ToString relies on
            // this method whenever the object is not disposed.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.rfis.createRfiModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
