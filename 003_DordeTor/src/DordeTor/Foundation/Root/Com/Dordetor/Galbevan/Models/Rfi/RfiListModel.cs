/*
 * Wraps a native Kotlin RFI list object in a managed class whose properties are read lazily from
 * the native side. The instance holds one native reference in `pointer`. Each property is backed
 * by a `Lazy` whose factory calls the generated bridge accessor `model`, converts the native
 * result (string, enum, boxed int, date, list or nested object) to a managed value, and disposes
 * the temporary native handle. Instances come from native handles (internal constructor,
 * `FromStableRef`, `FromPinned`, the cast helpers) or from managed values (public constructor,
 * `Copy`). Disposal releases the reference and any nested wrappers that were already created.
 */
using System;
using CodeGen;
using System.Collections.Immutable;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    /// <summary>
    /// Every property is read-only. Changed values are produced through `Copy`, which returns a new
    /// wrapper around a new native object.
    /// </summary>
    public class RfiListModel : KotlinWrapper
    {
        /// <summary>
        /// Owned native reference. Its `Ref` is passed to `Copy` and the equality, hash and string
        /// calls, and `OnDispose` releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsRfiRfiListModel__Internal> pointer;

        /// <summary>
        /// The pinned handle is what `IsCastableFrom` checks against the native type of this model.
        /// </summary>
        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each property follows this pattern. The factory runs only on the first read of `.Value`,
        /// and the result is cached. Later reads return the cached value without the disposed
        /// check, so a value read before disposal stays readable afterwards. `Lazy&lt;T&gt;`
        /// defaults to thread-safe execution, so concurrent first reads cause only one native call.
        /// </summary>
        readonly Lazy<string> lazyAssignedTo;
        public string AssignedTo => lazyAssignedTo.Value;

        readonly Lazy<string> lazyAssigneeEmail;
        public string AssigneeEmail => lazyAssigneeEmail.Value;

        readonly Lazy<string> lazyAssigneeName;
        public string AssigneeName => lazyAssigneeName.Value;

        /// <summary>
        /// This is nullable, while `UserStatus` below is not. The matching factories use
        /// `ToManagedNullableAndDispose` and `ToManagedAndDispose` respectively.
        /// </summary>
        readonly Lazy<UserStatus?> lazyAssigneeStatus;
        public UserStatus? AssigneeStatus => lazyAssigneeStatus.Value;

        readonly Lazy<int?> lazyAttachmentsCount;
        public int? AttachmentsCount => lazyAttachmentsCount.Value;

        readonly Lazy<ImmutableList<RfiCategory>> lazyCategory;
        public ImmutableList<RfiCategory> Category => lazyCategory.Value;

        readonly Lazy<int?> lazyCommentsCount;
        public int? CommentsCount => lazyCommentsCount.Value;

        readonly Lazy<string> lazyCompanyName;
        public string CompanyName => lazyCompanyName.Value;

        readonly Lazy<RfiCostImpact?> lazyCostImpact;
        public RfiCostImpact? CostImpact => lazyCostImpact.Value;

        readonly Lazy<DateTime?> lazyCreatedAt;
        public DateTime? CreatedAt => lazyCreatedAt.Value;

        readonly Lazy<string> lazyCreatedBy;
        public string CreatedBy => lazyCreatedBy.Value;

        readonly Lazy<ImmutableList<RfiDiscipline>> lazyDiscipline;
        public ImmutableList<RfiDiscipline> Discipline => lazyDiscipline.Value;

        readonly Lazy<DateTime?> lazyDueDate;
        public DateTime? DueDate => lazyDueDate.Value;

        readonly Lazy<string> lazyIdentifier;
        public string Identifier => lazyIdentifier.Value;

        /// <summary>
        /// The value is null when the native side returns a zero handle. Otherwise the wrapper owns
        /// a native reference, which `OnDispose` releases.
        /// </summary>
        readonly Lazy<Location> lazyLocation;
        public Location Location => lazyLocation.Value;

        readonly Lazy<RfiPriority?> lazyPriority;
        public RfiPriority? Priority => lazyPriority.Value;

        readonly Lazy<string> lazyReference;
        public string Reference => lazyReference.Value;

        readonly Lazy<RfiScheduleImpact?> lazyScheduleImpact;
        public RfiScheduleImpact? ScheduleImpact => lazyScheduleImpact.Value;

        readonly Lazy<RfiStatus> lazyStatus;
        public RfiStatus Status => lazyStatus.Value;

        readonly Lazy<string> lazyTitle;
        public string Title => lazyTitle.Value;

        /// <summary>
        /// The value wraps a native handle and is disposed in `OnDispose` if it was created.
        /// </summary>
        readonly Lazy<RfiUid> lazyUid;
        public RfiUid Uid => lazyUid.Value;

        readonly Lazy<string> lazyUserEmail;
        public string UserEmail => lazyUserEmail.Value;

        readonly Lazy<string> lazyUserName;
        public string UserName => lazyUserName.Value;

        readonly Lazy<UserStatus> lazyUserStatus;
        public UserStatus UserStatus => lazyUserStatus.Value;

        /// <summary>
        /// The factories capture `item` and `model` rather than `pointer`. Each factory therefore
        /// reads from the same native handle that was wrapped here.
        /// </summary>
        internal RfiListModel(ModelsRfiRfiListModel__Internal item)
        {
            pointer = item.Wrap();

            // The bridge accessor is resolved once and shared by every factory closure, instead of
            // being looked up again on each property read.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiListModel;
            lazyAssignedTo = new Lazy<string>(() =>
            {
                // The check runs only when the value is first created. Reading an uncreated
                // property after disposal throws here instead of passing a released handle to
                // native code.
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                // The native string is converted to a managed string and its temporary handle is
                // released. No native handle remains behind the returned value.
                return model.Get_AssignedTo(item).UnwrapStringAndDispose();
            });
            lazyAssigneeEmail = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_AssigneeEmail(item).UnwrapStringAndDispose();
            });
            lazyAssigneeName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_AssigneeName(item).UnwrapStringAndDispose();
            });
            lazyAssigneeStatus = new Lazy<UserStatus?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_AssigneeStatus(item).ToManagedNullableAndDispose();
            });
            lazyAttachmentsCount = new Lazy<int?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                // The count arrives as a boxed Kotlin value. `Wrap()` plus `using` releases that
                // box once `ToNullableInt` has read it, and a null box gives a null count.
                using var genericParam = model.Get_AttachmentsCount(item).Wrap();
                return genericParam.AsAny().ToNullableInt();
            });
            lazyCategory = new Lazy<ImmutableList<RfiCategory>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                using var genericParam = model.Get_Category(item).Wrap();
                // Each list element's pinned handle is reinterpreted as a category handle and
                // converted to the managed enum. The wrapped list is disposed after `ToList` has
                // built the immutable result.
                return genericParam.ToList(categoriesParam => new ModelsRfiRfiEnumsRfiCategory__Internal { pinned = categoriesParam.pinned }.ToManaged());
            });
            lazyCommentsCount = new Lazy<int?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                using var genericParam = model.Get_CommentsCount(item).Wrap();
                return genericParam.AsAny().ToNullableInt();
            });
            lazyCompanyName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_CompanyName(item).UnwrapStringAndDispose();
            });
            lazyCostImpact = new Lazy<RfiCostImpact?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_CostImpact(item).ToManagedNullableAndDispose();
            });
            lazyCreatedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                // A native date is converted to a nullable `DateTime`, and its handle is disposed
                // during the conversion.
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyCreatedBy = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyDiscipline = new Lazy<ImmutableList<RfiDiscipline>>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                using var genericParam = model.Get_Discipline(item).Wrap();
                // Discipline follows the same element-by-element conversion as Category, with a
                // discipline handle in place of a category handle.
                return genericParam.ToList(disciplineParam => new ModelsRfiRfiEnumsRfiDiscipline__Internal { pinned = disciplineParam.pinned }.ToManaged());
            });
            lazyDueDate = new Lazy<DateTime?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_DueDate(item).ToNullableDateTimeAndDispose();
            });
            lazyIdentifier = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_Identifier(item).UnwrapStringAndDispose();
            });
            lazyLocation = new Lazy<Location>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                // The native handle is not disposed here, because the `Location` wrapper takes it
                // over. A zero handle maps to a null location, so no wrapper is made around
                // nothing.
                var native = model.Get_Location(item);
                return native.pinned != IntPtr.Zero ? new Location(native) : null;
            });
            lazyPriority = new Lazy<RfiPriority?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_Priority(item).ToManagedNullableAndDispose();
            });
            lazyReference = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_Reference(item).UnwrapStringAndDispose();
            });
            lazyScheduleImpact = new Lazy<RfiScheduleImpact?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_ScheduleImpact(item).ToManagedNullableAndDispose();
            });
            lazyStatus = new Lazy<RfiStatus>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                // Status is non-nullable, so the non-nullable conversion is used here, unlike
                // `Priority` and the impact fields.
                return model.Get_Status(item).ToManagedAndDispose();
            });
            lazyTitle = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_Title(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<RfiUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                // Like `Location`, the `RfiUid` wrapper keeps the native handle instead of
                // converting and disposing it.
                return new RfiUid(model.Get_Uid(item));
            });
            lazyUserEmail = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_UserEmail(item).UnwrapStringAndDispose();
            });
            lazyUserName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_UserName(item).UnwrapStringAndDispose();
            });
            lazyUserStatus = new Lazy<UserStatus>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
                return model.Get_UserStatus(item).ToManagedAndDispose();
            });
        }

        /// <summary>
        /// Only the pointer and the two nested wrappers hold native handles after creation. Every
        /// other factory disposes its native temporary before returning.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // `IsValueCreated` is checked first because reading `.Value` would otherwise run the
            // factory during disposal, making a native call just to dispose its result. The `?.`
            // covers a created location that was null.
            if (lazyLocation.IsValueCreated) lazyLocation.Value?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // After disposal, the base `ToString` is used because `KotlinToString` would throw
            // `ObjectDisposedException`.
            return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        }

        // Casting

        public static bool IsCastableFrom(KotlinWrapper other) =>
            other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiListModel.Type());

        /// <summary>
        /// A null input passes `IsCastableFrom`, reaches `FromPinned(null)`, and returns null. A
        /// non-null object of the wrong native type also returns null.
        /// </summary>
        public static RfiListModel TryCastFrom(KotlinWrapper other) =>
            IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// A null input gives null without throwing. Only a non-null object whose native type does
        /// not match throws `InvalidCastException`.
        /// </summary>
        public static RfiListModel CastFrom(KotlinWrapper other)
        {
            if (other is null) return null;
            var result = TryCastFrom(other);
            if (result is null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiListModel");
            return result;
        }

        /// <summary>
        /// The handle looked up from the stable reference is wrapped as it is, with no
        /// `CreateNewRef` call, unlike `FromPinned`.
        /// </summary>
        internal static RfiListModel FromStableRef(nint stableRef)
        {
            var native = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new RfiListModel(new ModelsRfiRfiListModel__Internal { pinned = native.pinned });
        }

        /// <summary>
        /// A null source or a zero handle gives null. Otherwise the source is asked for a new
        /// reference instead of its handle being reused, so the returned wrapper has its own
        /// `pointer` to dispose.
        /// </summary>
        internal static RfiListModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new RfiListModel(new ModelsRfiRfiListModel__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// The result is a separate wrapper around the same native object. The caller disposes it
        /// independently of this instance.
        /// </summary>
        public RfiListModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Enum, nullable, date and list arguments are converted into native temporaries held by
        /// `using`, so they are released once the native constructor has returned. Strings are
        /// passed directly. `uid` must not be null, because `uid.pointer` is read without a null
        /// check.
        /// </summary>
        static ModelsRfiRfiListModel__Internal BuildNative(RfiUid uid, string title, RfiStatus status, DateTime? dueDate, string identifier, string assignedTo, RfiScheduleImpact? scheduleImpact, RfiCostImpact? costImpact, System.Collections.Generic.IList<RfiCategory> category, System.Collections.Generic.IList<RfiDiscipline> discipline, RfiPriority? priority, DateTime? createdAt, string createdBy, Location location, int? commentsCount, int? attachmentsCount, string reference, string assigneeName, string companyName, UserStatus? assigneeStatus, string assigneeEmail)
        {
            using var statusParam = status.ToNative();
            using var dueDateParam = dueDate.ToNative();
            using var scheduleImpactParam = scheduleImpact.ToNative();
            using var costImpactParam = costImpact.ToNative();
            // Each element is mapped to a tuple of its native form and `true`. The list handle is
            // released when this method ends.
            using var categoryParam = category.ToKotlin(genericParam => (genericParam.ToNative(), true));
            using var disciplineParam = discipline.ToKotlin(genericParam => (genericParam.ToNative(), true));
            using var priorityParam = priority.ToNative();
            using var createdAtParam = createdAt.ToNative();
            // The nullable counts are boxed as Kotlin nullables. A null `int?` stays null on the
            // native side.
            using var commentsCountParam = commentsCount.ToKotlinNullable();
            using var attachmentsCountParam = attachmentsCount.ToKotlinNullable();
            using var assigneeStatusParam = assigneeStatus.ToNative();

            // A null `location` becomes a new empty `KotlinRef`, and its `Ref` is passed in place
            // of a location handle.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiListModel.RfiListModel(
                uid.pointer.Ref,
                title,
                statusParam.Ref,
                dueDateParam.Ref,
                identifier,
                assignedTo,
                scheduleImpactParam.Ref,
                costImpactParam.Ref,
                categoryParam.Ref,
                disciplineParam.Ref,
                priorityParam.Ref,
                createdAtParam.Ref,
                createdBy,
                (location?.pointer ?? new KotlinRef<ModelsRfiLocation__Internal>()).Ref,
                commentsCountParam.Ref,
                attachmentsCountParam.Ref,
                reference,
                assigneeName,
                companyName,
                assigneeStatusParam.Ref,
                assigneeEmail
            );
        }

        /// <summary>
        /// The native object has to exist before the internal constructor can wrap it.
        /// `BuildNative` therefore runs as the chained argument, and the new instance owns the
        /// handle that the native constructor returned.
        /// </summary>
        public RfiListModel(RfiUid uid, string title, RfiStatus status, DateTime? dueDate, string identifier, string assignedTo, RfiScheduleImpact? scheduleImpact, RfiCostImpact? costImpact, System.Collections.Generic.IList<RfiCategory> category, System.Collections.Generic.IList<RfiDiscipline> discipline, RfiPriority? priority, DateTime? createdAt, string createdBy, Location location, int? commentsCount, int? attachmentsCount, string reference, string assigneeName, string companyName, UserStatus? assigneeStatus, string assigneeEmail) : this(BuildNative(uid, title, status, dueDate, identifier, assignedTo, scheduleImpact, costImpact, category, discipline, priority, createdAt, createdBy, location, commentsCount, attachmentsCount, reference, assigneeName, companyName, assigneeStatus, assigneeEmail))
        {
        }

        /// <summary>
        /// This shares its argument conversion with `BuildNative` but calls the native `Copy` with
        /// this instance's `pointer.Ref` as the source. The result is a new wrapper that the caller
        /// must dispose separately from this one.
        /// </summary>
        public RfiListModel Copy(RfiUid uid, string title, RfiStatus status, DateTime? dueDate, string identifier, string assignedTo, RfiScheduleImpact? scheduleImpact, RfiCostImpact? costImpact, System.Collections.Generic.IList<RfiCategory> category, System.Collections.Generic.IList<RfiDiscipline> discipline, RfiPriority? priority, DateTime? createdAt, string createdBy, Location location, int? commentsCount, int? attachmentsCount, string reference, string assigneeName, string companyName, UserStatus? assigneeStatus, string assigneeEmail)
        {
            // The check comes before any conversion, so a disposed instance never allocates native
            // temporaries.
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
            using var statusParam = status.ToNative();
            using var dueDateParam = dueDate.ToNative();
            using var scheduleImpactParam = scheduleImpact.ToNative();
            using var costImpactParam = costImpact.ToNative();
            using var categoryParam = category.ToKotlin(genericParam => (genericParam.ToNative(), true));
            using var disciplineParam = discipline.ToKotlin(genericParam => (genericParam.ToNative(), true));
            using var priorityParam = priority.ToNative();
            using var createdAtParam = createdAt.ToNative();
            using var commentsCountParam = commentsCount.ToKotlinNullable();
            using var attachmentsCountParam = attachmentsCount.ToKotlinNullable();
            using var assigneeStatusParam = assigneeStatus.ToNative();

            // All temporaries declared above are released after this call has returned and the new
            // wrapper has been built around its result.
            return new RfiListModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiListModel.Copy(
                pointer.Ref,
                uid.pointer.Ref,
                title,
                statusParam.Ref,
                dueDateParam.Ref,
                identifier,
                assignedTo,
                scheduleImpactParam.Ref,
                costImpactParam.Ref,
                categoryParam.Ref,
                disciplineParam.Ref,
                priorityParam.Ref,
                createdAtParam.Ref,
                createdBy,
                (location?.pointer ?? new KotlinRef<ModelsRfiLocation__Internal>()).Ref,
                commentsCountParam.Ref,
                attachmentsCountParam.Ref,
                reference,
                assigneeName,
                companyName,
                assigneeStatusParam.Ref,
                assigneeEmail
            ));
        }

        /// <summary>
        /// Equality is decided on the native side. `other` is passed as a raw handle rather than as
        /// a managed wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiListModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash comes from the native object, so it agrees with `KotlinEquals` rather than with
        /// reference identity of the wrapper.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiListModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// The native string is unwrapped and its handle released. `ToString` calls this only while
        /// the instance is not disposed.
        /// </summary>
        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(RfiListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiListModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
