/*
 * Wraps a native issue annotation filter that combines four sets (status, category UID, type UID
 * and assigned-to UID) with a due date filter string. Each field is read from the native object
 * through a Lazy on first access and then cached. The sets stay as native KotlinRef handles, while
 * the due date becomes a managed string and its native copy is disposed at once. Disposal releases
 * the filter's own reference and any set handles already read. Copy, equality, hash and text calls
 * pass pointer.Ref to the native library after a disposal check.
 */
using System;
using CodeGen;

#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues {
public class IssuesAnnotationFilter : KotlinWrapper {
    /// <summary>
    /// Owned reference to the native filter; the field getters read from the captured item rather
    /// than from this field.
    /// </summary>
    internal readonly KotlinRef<ModelsIssuesIssuesAnnotationFilter__Internal> pointer;

    internal override nint GetPinned() => pointer.Pinned;
    /// <summary>
    /// The lambdas capture item and the native model accessor, so no native read happens until a
    /// property is first used.
    /// </summary>
    internal IssuesAnnotationFilter(ModelsIssuesIssuesAnnotationFilter__Internal item){
        pointer = item.Wrap();
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issuesAnnotationFilter;

        // The disposal check runs only when the value is first created; later reads return the
        // cached handle.
        lazyAssignedToUidList = new (()=> {
            if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
            return model.Get_AssignedToUidList(item).Wrap();
        });
        lazyCategoryUidList = new (()=> {
            if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
            return model.Get_CategoryUidList(item).Wrap();
        });
        lazyDueDateFilter = new (()=> {
            if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
            // The native string is converted and disposed here, so this field holds a plain
            // managed string and needs no cleanup in OnDispose.
            return model.Get_DueDateFilter(item).UnwrapStringAndDispose()!;
        });
        lazyStatusList = new (()=> {
            if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
            return model.Get_StatusList(item).Wrap();
        });
        lazyTypeUidList = new (()=> {
            if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
            return model.Get_TypeUidList(item).Wrap();
        });
    }

    protected override void OnDispose() {
        pointer?.Dispose();
        // Checking IsValueCreated avoids a native read that would only fetch a set in order to
        // dispose it.
        if (lazyAssignedToUidList.IsValueCreated) lazyAssignedToUidList.Value?.Dispose();
        if (lazyCategoryUidList.IsValueCreated) lazyCategoryUidList.Value?.Dispose();
        if (lazyStatusList.IsValueCreated) lazyStatusList.Value?.Dispose();
        if (lazyTypeUidList.IsValueCreated) lazyTypeUidList.Value?.Dispose();
    }
    /// <summary>
    /// Uses the native text form while the object is alive; a disposed wrapper falls back to the
    /// base text, because KotlinToString would throw.
    /// </summary>
    public override string ToString() {
        if (isDisposed)
            return "[Disposed!] " + base.ToString();
        return KotlinToString();
    }

        /// <summary>
        /// Internal because it hands out the raw native set handle, which this wrapper owns and
        /// disposes.
        /// </summary>
        internal KotlinRef<KotlinCollectionsSet__Internal> AssignedToUidList => lazyAssignedToUidList.Value;
        readonly Lazy<KotlinRef<KotlinCollectionsSet__Internal>> lazyAssignedToUidList;
        internal KotlinRef<KotlinCollectionsSet__Internal> CategoryUidList => lazyCategoryUidList.Value;
        readonly Lazy<KotlinRef<KotlinCollectionsSet__Internal>> lazyCategoryUidList;
        public string DueDateFilter => lazyDueDateFilter.Value;
        readonly Lazy<String> lazyDueDateFilter;
        internal KotlinRef<KotlinCollectionsSet__Internal> StatusList => lazyStatusList.Value;
        readonly Lazy<KotlinRef<KotlinCollectionsSet__Internal>> lazyStatusList;
        internal KotlinRef<KotlinCollectionsSet__Internal> TypeUidList => lazyTypeUidList.Value;
        readonly Lazy<KotlinRef<KotlinCollectionsSet__Internal>> lazyTypeUidList;
    /// <summary>
    /// Null is treated as castable, so TryCastFrom(null) returns null through FromPinned.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) {
        if (other is null)
            return true;
        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issuesAnnotationFilter.Type());
    }

    public static IssuesAnnotationFilter? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Throws InvalidCastException for a non-null wrapper of another native type or with a zero
    /// handle; null input gives null.
    /// </summary>
    public static IssuesAnnotationFilter? CastFrom(KotlinWrapper? other) {
        if (other is null)
            return null;

        var v = TryCastFrom(other);
        if (v is null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to IssuesAnnotationFilter");
        return v;
    }

    /// <summary>
    /// Adopts the stable reference's pinned handle as it is, without the CreateNewRef call that
    /// FromPinned makes.
    /// </summary>
    internal static IssuesAnnotationFilter? FromStableRef(nint stableRef) =>
        new IssuesAnnotationFilter(new ModelsIssuesIssuesAnnotationFilter__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

    /// <summary>
    /// Each successful call makes a separate native reference, so the new wrapper can be disposed
    /// without affecting the source.
    /// </summary>
    internal static IssuesAnnotationFilter? FromPinned(IKotlinPinned? kotlinPinned) {
        if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;
        return new IssuesAnnotationFilter(new ModelsIssuesIssuesAnnotationFilter__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    public IssuesAnnotationFilter CreateNewRef() => FromPinned(this)!;

    /// <summary>
    /// Arguments go to the native constructor in the order status, category, type, assigned-to,
    /// then due date.
    /// </summary>
    private static ModelsIssuesIssuesAnnotationFilter__Internal BuildNative(KotlinCollectionsSet__Internal statusList, KotlinCollectionsSet__Internal categoryUidList, KotlinCollectionsSet__Internal typeUidList, KotlinCollectionsSet__Internal assignedToUidList, string? dueDateFilter) {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issuesAnnotationFilter.IssuesAnnotationFilter(statusList, categoryUidList, typeUidList, assignedToUidList, dueDateFilter);
    }

    internal IssuesAnnotationFilter(KotlinCollectionsSet__Internal statusList, KotlinCollectionsSet__Internal categoryUidList, KotlinCollectionsSet__Internal typeUidList, KotlinCollectionsSet__Internal assignedToUidList, string? dueDateFilter) : this(BuildNative(statusList, categoryUidList, typeUidList, assignedToUidList, dueDateFilter)){}

    /// <summary>
    /// Builds a new wrapper around the native copy made from this filter and the five given values;
    /// the caller owns and disposes it.
    /// </summary>
    internal IssuesAnnotationFilter Copy(KotlinCollectionsSet__Internal statusList, KotlinCollectionsSet__Internal categoryUidList, KotlinCollectionsSet__Internal typeUidList, KotlinCollectionsSet__Internal assignedToUidList, string? dueDateFilter) {
        if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
        return new IssuesAnnotationFilter(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issuesAnnotationFilter.Copy(pointer.Ref,statusList,categoryUidList,typeUidList,assignedToUidList,dueDateFilter));
    }

    /// <summary>
    /// Takes a raw native handle rather than a wrapper, and the native library does the comparison.
    /// </summary>
    internal bool KotlinEquals(KotlinAny__Internal other) {
        if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issuesAnnotationFilter.KotlinEquals(pointer.Ref, other);
    }

    public int KotlinHashCode() {
        if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issuesAnnotationFilter.KotlinHashCode(pointer.Ref);
    }

    /// <summary>
    /// Throws on a disposed filter; ToString is the variant that checks for disposal first and
    /// avoids the exception.
    /// </summary>
    public string KotlinToString() {
        if (isDisposed) throw new ObjectDisposedException(nameof(IssuesAnnotationFilter), "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issuesAnnotationFilter.KotlinToString(pointer.Ref).UnwrapStringAndDispose()!;
    }
}
}
#pragma warning restore 1591
