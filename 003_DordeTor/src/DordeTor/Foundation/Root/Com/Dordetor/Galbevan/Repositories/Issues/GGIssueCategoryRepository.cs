/*
 * Wraps a native issue-category repository object and exposes its two queries as query wrappers
 * that yield GGIssueCategoryModel instances. A wrapper comes from a stable reference or a pinned
 * handle through the static factories, and the cast helpers check the native type before wrapping.
 * Each query first rejects a disposed wrapper. It then passes pointer.Ref to the native binding
 * and supplies a lambda that builds a model from each raw result using a newly created reference.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues
{
    public partial class GGIssueCategoryRepository : KotlinWrapper
    {
        /// <summary>
        /// Holds the native handle; both queries pass its Ref to the binding, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGIssueCategoryRepository__Internal> pointer;

        internal GGIssueCategoryRepository(RepositoriesIssuesGGIssueCategoryRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGIssueCategoryRepository__Internal>(item);
        }

        internal override nint GetPinned() => pointer.Pinned;

        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and returns
        /// null instead of running a type check on a missing object.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCategoryRepository.Type());

        public static GGIssueCategoryRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static GGIssueCategoryRepository CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            // For a non-null object of the wrong native type, TryCastFrom returns null, and that
            // null is turned into an InvalidCastException here.
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueCategoryRepository");
        }

        internal static GGIssueCategoryRepository FromStableRef(nint stableRef)
        {
            // Unlike FromPinned, this takes the pinned value straight from the stable-reference
            // lookup without calling CreateNewRef.
            return new GGIssueCategoryRepository(new RepositoriesIssuesGGIssueCategoryRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static GGIssueCategoryRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source, or one whose pinned handle is zero, yields null instead of a wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new GGIssueCategoryRepository(new RepositoriesIssuesGGIssueCategoryRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GGIssueCategoryRepository CreateNewRef()
        {
            return FromPinned(this);
        }

        
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueCategoryModel> All() {
            if (isDisposed) throw new ObjectDisposedException("GGIssueCategoryRepository", "Accessing disposed object");
            // Each raw item is cast to IKotlinPinned and given its own new reference, so every
            // model wraps a separate handle from the query's.
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueCategoryModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCategoryRepository.All(pointer.Ref).Wrap<ListQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueCategoryModel(new ModelsIssuesIssueTypesGGIssueCategoryModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        public OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueCategoryModel> GetIssueCategory(GGIssueCategoryUid uid) {
            if (isDisposed) throw new ObjectDisposedException("GGIssueCategoryRepository", "Accessing disposed object");
            return new OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueCategoryModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCategoryRepository.GetIssueCategory(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueCategoryModel(new ModelsIssuesIssueTypesGGIssueCategoryModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
    }
}
