/*
 * Wraps a native issue annotation transformer so managed code can build one from issue and
 * issue-type repositories, ask whether an annotation action is allowed, and transform annotations.
 * Each instance owns one native reference in pointer. Every operation first rejects a disposed
 * wrapper, then passes pointer.Ref and the arguments' refs to the native library. Any non-zero
 * handle that comes back is wrapped in a new managed object.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues;

#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues {
public partial class IssueAnnotationTransformer : KotlinWrapper {
    /// <summary>
    /// Native handle for the transformer; every call passes pointer.Ref, and disposing the wrapper
    /// releases it.
    /// </summary>
    internal readonly KotlinRef<ModelsIssuesIssueAnnotationTransformer__Internal> pointer;

    /// <summary>
    /// Takes ownership of an already obtained native item; FromStableRef, FromPinned and the public
    /// constructor all end here.
    /// </summary>
    internal IssueAnnotationTransformer(ModelsIssuesIssueAnnotationTransformer__Internal item)
    {
        pointer = new KotlinRef<ModelsIssuesIssueAnnotationTransformer__Internal>(item);
    }
    internal override nint GetPinned() => pointer.Pinned;

    /// <summary>
    /// Releases only this wrapper's native reference; the repositories passed at construction are
    /// not kept here and are not disposed.
    /// </summary>
    protected override void OnDispose() {
        pointer?.Dispose();
    }
    public override string ToString() {
        if (isDisposed)
            return "[Disposed!] " + base.ToString();
        return base.ToString();
    }
    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and
    /// returns null instead of failing the type check.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) {
        if (other is null)
            return true;
        return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueAnnotationTransformer.Type());
    }

    public static IssueAnnotationTransformer? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Returns null for null input, but throws when a non-null wrapper is not this native type or
    /// has a zero handle, because TryCastFrom then gives null.
    /// </summary>
    public static IssueAnnotationTransformer? CastFrom(KotlinWrapper? other) {
        if (other is null)
            return null;

        var v = TryCastFrom(other);
        if (v is null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to IssueAnnotationTransformer");
        return v;
    }

    /// <summary>
    /// Uses the pinned handle from the stable reference directly, without the CreateNewRef call
    /// that FromPinned makes.
    /// </summary>
    internal static IssueAnnotationTransformer? FromStableRef(nint stableRef) =>
        new IssueAnnotationTransformer(new ModelsIssuesIssueAnnotationTransformer__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

    /// <summary>
    /// A missing or zero handle gives null; otherwise the result gets its own new reference, so it
    /// and the source are disposed separately.
    /// </summary>
    internal static IssueAnnotationTransformer? FromPinned(IKotlinPinned? kotlinPinned) {
        if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;
        return new IssueAnnotationTransformer(new ModelsIssuesIssueAnnotationTransformer__Internal() { pinned = kotlinPinned.CreateNewRef() });
    }

    public IssueAnnotationTransformer CreateNewRef() => FromPinned(this)!;

    /// <summary>
    /// Static so the native object exists before the chained constructor runs; only the
    /// repositories' refs are passed to the native side.
    /// </summary>
    private static ModelsIssuesIssueAnnotationTransformer__Internal BuildNative(GGIssueRepository issuesRepository, GGIssueTypeRepository issueTypesRepository) {
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueAnnotationTransformer.IssueAnnotationTransformer(issuesRepository.pointer.Ref, issueTypesRepository.pointer.Ref);
    }

    public IssueAnnotationTransformer(GGIssueRepository issuesRepository, GGIssueTypeRepository issueTypesRepository) : this(BuildNative(issuesRepository, issueTypesRepository)){}

    /// <summary>
    /// The managed enum is converted to a native value, and the using declaration disposes it when
    /// the method returns, after the native call has finished.
    /// </summary>
    public bool CanPerform(global::DordeTor.Foundation.Models.AnnotationAction action, IxnorenAnnotation annotation) {
        if (isDisposed) throw new ObjectDisposedException(nameof(IssueAnnotationTransformer), "Accessing disposed object");
        using var _action = global::DordeTor.Foundation.Models.EnumConverters.ToNative(action);
        var __retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueAnnotationTransformer.CanPerform(pointer.Ref, _action.Ref, annotation.pointer.Ref);
        return __retVal;
    }

    /// <summary>
    /// A zero handle from the native side means no transformed annotation and comes back as null.
    /// Any other handle becomes a new IxnorenAnnotation owned by the caller.
    /// </summary>
    public IxnorenAnnotation? Transform(IxnorenAnnotation annotation) {
        if (isDisposed) throw new ObjectDisposedException(nameof(IssueAnnotationTransformer), "Accessing disposed object");
        var __retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueAnnotationTransformer.Transform(pointer.Ref, annotation.pointer.Ref);
        @IxnorenAnnotation? __retVal_Wrapped = null;
        if (__retVal.pinned != IntPtr.Zero) __retVal_Wrapped = new IxnorenAnnotation(__retVal); else __retVal_Wrapped = null;
        return __retVal_Wrapped;
    }

    /// <summary>
    /// Follows the same null-on-zero-handle rule as Transform, and also passes the feature-bound
    /// context's ref as a third argument.
    /// </summary>
    public IxnorenAnnotation? Transform_(IxnorenAnnotation annotation, FeatureBoundTransformationContext context) {
        if (isDisposed) throw new ObjectDisposedException(nameof(IssueAnnotationTransformer), "Accessing disposed object");
        var __retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueAnnotationTransformer.Transform_(pointer.Ref, annotation.pointer.Ref, context.pointer.Ref);
        @IxnorenAnnotation? __retVal_Wrapped = null;
        if (__retVal.pinned != IntPtr.Zero) __retVal_Wrapped = new IxnorenAnnotation(__retVal); else __retVal_Wrapped = null;
        return __retVal_Wrapped;
    }
}
}
#pragma warning restore 1591
