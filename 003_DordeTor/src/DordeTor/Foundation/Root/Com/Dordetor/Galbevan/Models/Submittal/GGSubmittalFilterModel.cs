/*
 * Wraps a native Kotlin submittal filter object in a disposable .NET class and exposes its fields
 * as read-only properties. Each property is backed by a Lazy field whose factory, built in the
 * internal constructor, reads the value once from the native model accessor and turns it into
 * managed strings, booleans or further wrapper objects. New instances come from the public
 * constructor through BuildNative, from Copy, or from the cast and pointer helpers, and all of
 * them end in the internal constructor. OnDispose releases the native handle together with any
 * wrapper values the Lazy fields have already built.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;

#pragma warning disable CS1591 // Do not require code comments
#pragma warning disable CS8669 // '#nullable' not required for code analysis

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {

public partial class GGSubmittalFilterModel : KotlinWrapper {
    /// <summary>
    /// Owning handle to the native object. GetPinned exposes its Pinned value, every native call
    /// after construction passes its Ref, and OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<ModelsSubmittalGGSubmittalFilterModel__Internal> pointer;

    /// <summary>
    /// Each of the fourteen Lazy fields caches one property. With the default Lazy mode the factory
    /// runs at most once, and an exception it throws, including ObjectDisposedException, is cached
    /// and rethrown on later reads.
    /// </summary>
    private readonly Lazy<ImmutableList<string>> lazyAssignedToIds;
    private readonly Lazy<RelativeDate> lazyDueDateFrom;
    private readonly Lazy<RelativeDate> lazyDueDateTo;
    private readonly Lazy<bool> lazyFilterOutVoided;
    private readonly Lazy<ImmutableList<string>> lazyManagerIds;
    private readonly Lazy<ImmutableList<GGSubmittalPackageUid>> lazyPackageUids;
    private readonly Lazy<ImmutableList<string>> lazyPriorities;
    private readonly Lazy<ImmutableList<string>> lazyResponseIds;
    private readonly Lazy<ImmutableList<string>> lazyReviewerIds;
    private readonly Lazy<GGSortModel> lazySort;
    private readonly Lazy<ImmutableList<string>> lazySpecIdentifiers;
    private readonly Lazy<GGSubmittalStatusFilterModel> lazyStatusFilter;
    private readonly Lazy<ImmutableList<string>> lazySubcontractorIds;
    private readonly Lazy<ImmutableList<GGSubmittalTypeUid>> lazyTypeUids;

    internal override IntPtr GetPinned() {
        return pointer.Pinned;
    }

    /// <summary>
    /// The first read of any property makes one native call through its Lazy field. Later reads
    /// return the cached value without checking for disposal again.
    /// </summary>
    public ImmutableList<string> AssignedToIds => lazyAssignedToIds.Value;
    public RelativeDate DueDateFrom => lazyDueDateFrom.Value;
    public RelativeDate DueDateTo => lazyDueDateTo.Value;
    public bool FilterOutVoided => lazyFilterOutVoided.Value;
    public ImmutableList<string> ManagerIds => lazyManagerIds.Value;
    public ImmutableList<GGSubmittalPackageUid> PackageUids => lazyPackageUids.Value;
    public ImmutableList<string> Priorities => lazyPriorities.Value;
    public ImmutableList<string> ResponseIds => lazyResponseIds.Value;
    public ImmutableList<string> ReviewerIds => lazyReviewerIds.Value;
    public GGSortModel Sort => lazySort.Value;
    public ImmutableList<string> SpecIdentifiers => lazySpecIdentifiers.Value;
    public GGSubmittalStatusFilterModel StatusFilter => lazyStatusFilter.Value;
    public ImmutableList<string> SubcontractorIds => lazySubcontractorIds.Value;
    public ImmutableList<GGSubmittalTypeUid> TypeUids => lazyTypeUids.Value;

    /// <summary>
    /// Wraps item into pointer first. It then sets up factories that capture both item and the
    /// model accessor. None of them runs until its property is first read, so building an instance
    /// costs no per-field native calls.
    /// </summary>
    internal GGSubmittalFilterModel(
            ModelsSubmittalGGSubmittalFilterModel__Internal item
        ) {
        this.pointer = item.Wrap();
        // Accessor table for this native type, looked up once here and shared by all fourteen
        // factories.
        var model  = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalFilterModel;

        lazyAssignedToIds = new Lazy<ImmutableList<string>>(() => {
            // The disposal check runs only while the value is being built. A value built before
            // Dispose is still returned from the cache afterwards.
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            // The native list is wrapped so that the using declaration releases it when the lambda
            // returns. ToList has already copied every element into a managed string by then.
            using var __temp_v = model.Get_AssignedToIds(item).Wrap();
            return __temp_v.ToList(x => { return x.ToManagedString(); });
        });
        lazyDueDateFrom = new Lazy<RelativeDate>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            // A zero pinned handle is how a Kotlin null arrives here, so it maps to a null
            // RelativeDate instead of a wrapper over nothing. A nonzero handle gets a new
            // RelativeDate that this instance later disposes.
            return model.Get_DueDateFrom(item) is DatetimeRelativeDate__Internal __temp_v && __temp_v.pinned != IntPtr.Zero ? new RelativeDate(__temp_v) : default;
        });
        lazyDueDateTo = new Lazy<RelativeDate>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            // Null handling matches DueDateFrom: a zero pinned handle gives null, and anything
            // else gives a RelativeDate owned by this instance.
            return model.Get_DueDateTo(item) is DatetimeRelativeDate__Internal __temp_v && __temp_v.pinned != IntPtr.Zero ? new RelativeDate(__temp_v) : default;
        });
        lazyFilterOutVoided = new Lazy<bool>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            // The `is var` pattern always matches, so this simply returns the native boolean.
            return model.Get_FilterOutVoided(item) is var __temp_v ? __temp_v : default;
        });
        lazyManagerIds = new Lazy<ImmutableList<string>>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            // Same conversion as AssignedToIds: the native list is read, each element is copied to
            // a managed string, and the wrapped list is released.
            using var __temp_v = model.Get_ManagerIds(item).Wrap();
            return __temp_v.ToList(x => { return x.ToManagedString(); });
        });
        lazyPackageUids = new Lazy<ImmutableList<GGSubmittalPackageUid>>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            using var __temp_v = model.Get_PackageUids(item).Wrap();
            // Each element gets its own handle from CreateNewRef rather than sharing the element's
            // handle, because __temp_v is disposed as soon as the lambda returns. The resulting
            // wrappers are disposed one by one in OnDispose.
            return __temp_v.ToList(x => { return new GGSubmittalPackageUid(new GGSubmittalPackageUid__Internal() {pinned = (x as IKotlinPinned).CreateNewRef()}); });
        });
        lazyPriorities = new Lazy<ImmutableList<string>>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            using var __temp_v = model.Get_Priorities(item).Wrap();
            // String list conversion identical to the other id lists.
            return __temp_v.ToList(x => { return x.ToManagedString(); });
        });
        lazyResponseIds = new Lazy<ImmutableList<string>>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            using var __temp_v = model.Get_ResponseIds(item).Wrap();
            // String list conversion identical to the other id lists.
            return __temp_v.ToList(x => { return x.ToManagedString(); });
        });
        lazyReviewerIds = new Lazy<ImmutableList<string>>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            using var __temp_v = model.Get_ReviewerIds(item).Wrap();
            // String list conversion identical to the other id lists.
            return __temp_v.ToList(x => { return x.ToManagedString(); });
        });
        lazySort = new Lazy<GGSortModel>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            // Unlike the two dates and StatusFilter, Sort has no zero-handle check, so it is
            // always wrapped in a GGSortModel.
            return new GGSortModel(model.Get_Sort(item));
        });
        lazySpecIdentifiers = new Lazy<ImmutableList<string>>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            using var __temp_v = model.Get_SpecIdentifiers(item).Wrap();
            // String list conversion identical to the other id lists.
            return __temp_v.ToList(x => { return x.ToManagedString(); });
        });
        lazyStatusFilter = new Lazy<GGSubmittalStatusFilterModel>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            // A zero pinned handle gives a null StatusFilter. Otherwise the new wrapper belongs to
            // this instance and is disposed with it.
            return model.Get_StatusFilter(item) is ModelsSubmittalGGSubmittalStatusFilterModel__Internal __temp_v && __temp_v.pinned != IntPtr.Zero ? new GGSubmittalStatusFilterModel(__temp_v) : default;
        });
        lazySubcontractorIds = new Lazy<ImmutableList<string>>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            using var __temp_v = model.Get_SubcontractorIds(item).Wrap();
            // String list conversion identical to the other id lists.
            return __temp_v.ToList(x => { return x.ToManagedString(); });
        });
        lazyTypeUids = new Lazy<ImmutableList<GGSubmittalTypeUid>>(() => {
            if (this.isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

            using var __temp_v = model.Get_TypeUids(item).Wrap();
            // As with PackageUids, each element wrapper takes a fresh handle from CreateNewRef
            // because the native list is released when the lambda ends.
            return __temp_v.ToList(x => { return new GGSubmittalTypeUid(new GGSubmittalTypeUid__Internal() {pinned = (x as IKotlinPinned).CreateNewRef()}); });
        });
    }

    protected override void OnDispose() {
        // Releases this instance's own handle first. The wrapper values below each hold separate
        // handles.
        pointer?.Dispose();
        // Only values already built are disposed. Checking IsValueCreated keeps disposal from
        // running a factory, and so from making a native read, just to release its result. String
        // lists and the boolean hold no handles and are skipped.
        if (lazyDueDateFrom.IsValueCreated) { lazyDueDateFrom.Value?.Dispose(); }
        if (lazyDueDateTo.IsValueCreated) { lazyDueDateTo.Value?.Dispose(); }
        // Every element wrapper of the package list is disposed. The null and Any checks skip a
        // missing or empty list.
        if (lazyPackageUids.IsValueCreated) { if (lazyPackageUids.Value is var __temp_v && __temp_v != null && __temp_v.Any()) foreach (var v in __temp_v) v.Dispose(); }
        if (lazySort.IsValueCreated) { lazySort.Value?.Dispose(); }
        if (lazyStatusFilter.IsValueCreated) { lazyStatusFilter.Value?.Dispose(); }
        // Type id wrappers are released element by element, the same way as the package ids.
        if (lazyTypeUids.IsValueCreated) { if (lazyTypeUids.Value is var __temp_v && __temp_v != null && __temp_v.Any()) foreach (var v in __temp_v) v.Dispose(); }
    }

    /// <summary>
    /// Once disposed, this falls back to the base ToString with a marker instead of calling
    /// KotlinToString, which would throw ObjectDisposedException.
    /// </summary>
    public override string ToString() =>
        isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

#nullable enable

    /// <summary>
    /// Null counts as castable, so the cast helpers pass null through instead of failing. A
    /// non-null wrapper is castable only if the native type check says its object is an instance of
    /// this type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper? other) =>
        other == null || Lib.instance.IsInstance(other!.GetPinned(),
            Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalFilterModel.Type());

    /// <summary>
    /// Example: a wrapper around a different native type fails IsCastableFrom and yields null,
    /// while null input passes the check and FromPinned(null) also yields null.
    /// </summary>
    public static GGSubmittalFilterModel? TryCastFrom(KotlinWrapper? other) =>
        IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Null input returns null here. A non-null wrapper of the wrong type gets null from
    /// TryCastFrom, and the ?? throw turns that into an InvalidCastException naming the source
    /// type.
    /// </summary>
    public static GGSubmittalFilterModel? CastFrom(KotlinWrapper? other) =>
        other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other!.GetType()} to GGSubmittalFilterModel");

    /// <summary>
    /// Builds a wrapper around the object that the native runtime resolves from the given stable
    /// reference, using that object's pinned handle.
    /// </summary>
    internal static GGSubmittalFilterModel? FromStableRef(IntPtr stableRef) =>
        new GGSubmittalFilterModel(new ModelsSubmittalGGSubmittalFilterModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// Returns null for a null source or a zero handle. Otherwise it wraps a new handle from
    /// CreateNewRef, so the result is a separate wrapper with its own pointer to dispose.
    /// </summary>
    internal static GGSubmittalFilterModel? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null ||
        kotlinPinned.Pinned == IntPtr.Zero ? null :
        new GGSubmittalFilterModel(new ModelsSubmittalGGSubmittalFilterModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
    /// <summary>
    /// Returns a second wrapper over the same native object. Disposing either wrapper runs
    /// OnDispose only on that wrapper's own pointer.
    /// </summary>
    public GGSubmittalFilterModel? CreateNewRef() => FromPinned(this);

#nullable restore

    // We need to duplicate the constructor functionality because we can't `:this(...)` before converting
    private static ModelsSubmittalGGSubmittalFilterModel__Internal BuildNative(
        System.Collections.Generic.IList<System.String> specIdentifiers,
        GGSubmittalStatusFilterModel? statusFilter,
        System.Collections.Generic.IList<System.String> assignedToIds,
        RelativeDate? dueDateFrom,
        RelativeDate? dueDateTo,
        System.Collections.Generic.IList<System.String> responseIds,
        System.Collections.Generic.IList<System.String> priorities,
        System.Collections.Generic.IList<GGSubmittalPackageUid> packageUids,
        System.Collections.Generic.IList<GGSubmittalTypeUid> typeUids,
        System.Collections.Generic.IList<System.String> managerIds,
        System.Collections.Generic.IList<System.String> reviewerIds,
        System.Collections.Generic.IList<System.String> subcontractorIds,
        System.Boolean filterOutVoided,
        GGSortModel sort
    ) {
        // Converts each managed list into a temporary native list. String elements go through
        // ToKotlinNullable with the flag true, while the uid lists pass each element's existing
        // pointer with the flag false. The using declarations release all nine temporaries when
        // BuildNative returns, after the native constructor has received them. Arguments follow
        // the Kotlin constructor's order, with specIdentifiers first. A null statusFilter,
        // dueDateFrom or dueDateTo sends the Ref of a new default handle. The sort argument is
        // dereferenced directly, so it must not be null.
        using var __temp_specIdentifiers = specIdentifiers.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_assignedToIds = assignedToIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_responseIds = responseIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_priorities = priorities.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_packageUids = packageUids.ToKotlin((genericParam) => { return (genericParam.pointer, false); });
        using var __temp_typeUids = typeUids.ToKotlin((genericParam) => { return (genericParam.pointer, false); });
        using var __temp_managerIds = managerIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_reviewerIds = reviewerIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_subcontractorIds = subcontractorIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalFilterModel.GGSubmittalFilterModel(__temp_specIdentifiers.Ref, (statusFilter?.pointer ?? new ()).Ref, __temp_assignedToIds.Ref, (dueDateFrom?.pointer ?? new ()).Ref, (dueDateTo?.pointer ?? new ()).Ref, __temp_responseIds.Ref, __temp_priorities.Ref, __temp_packageUids.Ref, __temp_typeUids.Ref, __temp_managerIds.Ref, __temp_reviewerIds.Ref, __temp_subcontractorIds.Ref, filterOutVoided, sort.pointer.Ref);
    }

    // Kotlin primary constructor <init>(specIdentifiers: kotlin.collections.List<kotlin.String?>, statusFilter: com.dordetor.galbevan.models.submittal.GGSubmittalStatusFilterModel?, assignedToIds: kotlin.collections.List<kotlin.String?>, dueDateFrom: com.dordetor.galbevan.datetime.RelativeDate?, dueDateTo: com.dordetor.galbevan.datetime.RelativeDate?, responseIds: kotlin.collections.List<kotlin.String?>, priorities: kotlin.collections.List<kotlin.String?>, packageUids: kotlin.collections.List<com.dordetor.galbevan.models.submittal.GGSubmittalPackageUid>, typeUids: kotlin.collections.List<com.dordetor.galbevan.models.submittal.GGSubmittalTypeUid>, managerIds: kotlin.collections.List<kotlin.String?>, reviewerIds: kotlin.collections.List<kotlin.String?>, subcontractorIds: kotlin.collections.List<kotlin.String?>, filterOutVoided: kotlin.Boolean, sort: com.dordetor.galbevan.models.sorting.GGSortModel) */
    public GGSubmittalFilterModel(
        System.Collections.Generic.IList<System.String> specIdentifiers,
        GGSubmittalStatusFilterModel? statusFilter,
        System.Collections.Generic.IList<System.String> assignedToIds,
        RelativeDate? dueDateFrom,
        RelativeDate? dueDateTo,
        System.Collections.Generic.IList<System.String> responseIds,
        System.Collections.Generic.IList<System.String> priorities,
        System.Collections.Generic.IList<GGSubmittalPackageUid> packageUids,
        System.Collections.Generic.IList<GGSubmittalTypeUid> typeUids,
        System.Collections.Generic.IList<System.String> managerIds,
        System.Collections.Generic.IList<System.String> reviewerIds,
        System.Collections.Generic.IList<System.String> subcontractorIds,
        System.Boolean filterOutVoided,
        GGSortModel sort
    ) : this(BuildNative(specIdentifiers, statusFilter, assignedToIds, dueDateFrom, dueDateTo, responseIds, priorities, packageUids, typeUids, managerIds, reviewerIds, subcontractorIds, filterOutVoided, sort)) { }

    // Kotlin copy(specIdentifiers: kotlin.collections.List<kotlin.String?>,statusFilter: com.dordetor.galbevan.models.submittal.GGSubmittalStatusFilterModel?,assignedToIds: kotlin.collections.List<kotlin.String?>,dueDateFrom: com.dordetor.galbevan.datetime.RelativeDate?,dueDateTo: com.dordetor.galbevan.datetime.RelativeDate?,responseIds: kotlin.collections.List<kotlin.String?>,priorities: kotlin.collections.List<kotlin.String?>,packageUids: kotlin.collections.List<com.dordetor.galbevan.models.submittal.GGSubmittalPackageUid>,typeUids: kotlin.collections.List<com.dordetor.galbevan.models.submittal.GGSubmittalTypeUid>,managerIds: kotlin.collections.List<kotlin.String?>,reviewerIds: kotlin.collections.List<kotlin.String?>,subcontractorIds: kotlin.collections.List<kotlin.String?>,filterOutVoided: kotlin.Boolean,sort: com.dordetor.galbevan.models.sorting.GGSortModel) */
    public GGSubmittalFilterModel Copy(
        System.Collections.Generic.IList<System.String> specIdentifiers,
        GGSubmittalStatusFilterModel? statusFilter,
        System.Collections.Generic.IList<System.String> assignedToIds,
        RelativeDate? dueDateFrom,
        RelativeDate? dueDateTo,
        System.Collections.Generic.IList<System.String> responseIds,
        System.Collections.Generic.IList<System.String> priorities,
        System.Collections.Generic.IList<GGSubmittalPackageUid> packageUids,
        System.Collections.Generic.IList<GGSubmittalTypeUid> typeUids,
        System.Collections.Generic.IList<System.String> managerIds,
        System.Collections.Generic.IList<System.String> reviewerIds,
        System.Collections.Generic.IList<System.String> subcontractorIds,
        System.Boolean filterOutVoided,
        GGSortModel sort
    ) {
        // Checks for disposal before any list conversion, so a disposed instance fails without
        // allocating native temporaries.
        if (isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

        // Repeats BuildNative's conversions. The temporaries are released when Copy returns.
        using var __temp_specIdentifiers = specIdentifiers.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_assignedToIds = assignedToIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_responseIds = responseIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_priorities = priorities.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_packageUids = packageUids.ToKotlin((genericParam) => { return (genericParam.pointer, false); });
        using var __temp_typeUids = typeUids.ToKotlin((genericParam) => { return (genericParam.pointer, false); });
        using var __temp_managerIds = managerIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_reviewerIds = reviewerIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        using var __temp_subcontractorIds = subcontractorIds.ToKotlin((genericParam) => { return (genericParam.ToKotlinNullable(), true); });
        // The native Copy receives this instance's handle followed by every replacement value, in
        // Kotlin constructor order. The result is wrapped as a new, separately disposable
        // instance, and this instance is left unchanged.
        return new GGSubmittalFilterModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalFilterModel.Copy(pointer.Ref, __temp_specIdentifiers.Ref, (statusFilter?.pointer ?? new ()).Ref, __temp_assignedToIds.Ref, (dueDateFrom?.pointer ?? new ()).Ref, (dueDateTo?.pointer ?? new ()).Ref, __temp_responseIds.Ref, __temp_priorities.Ref, __temp_packageUids.Ref, __temp_typeUids.Ref, __temp_managerIds.Ref, __temp_reviewerIds.Ref, __temp_subcontractorIds.Ref, filterOutVoided, sort.pointer.Ref));
    }

    // Kotlin Override function override fun equals(other: kotlin.Any?): kotlin.Boolean
    internal bool KotlinEquals(KotlinAny__Internal other) {
        // Receives the other object as a raw native value rather than a wrapper. The `is var`
        // pattern always matches, so the native boolean is returned as is.
        if (isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalFilterModel.KotlinEquals(pointer.Ref, other) is var __temp_v ? __temp_v : default;
    }

    // Kotlin Override function override fun hashCode(): kotlin.Int
    public int KotlinHashCode() {
        // Returns the hash computed on the native side for this object's handle.
        if (isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalFilterModel.KotlinHashCode(pointer.Ref) is var __temp_v ? __temp_v : default;
    }

    // Kotlin Override function override fun toString(): kotlin.String
    public string KotlinToString() {
        // Converts the returned native string to a managed one, and UnwrapStringAndDispose also
        // releases the native string in the same step.
        if (isDisposed) { throw new ObjectDisposedException("GGSubmittalFilterModel", "Accessing disposed object"); }

        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalFilterModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }
}}
