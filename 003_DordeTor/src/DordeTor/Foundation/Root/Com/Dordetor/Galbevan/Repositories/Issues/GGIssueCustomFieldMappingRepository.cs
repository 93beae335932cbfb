/*
 * Exposes a custom-field mapping repository reached through Lib.instance as four queries. Three
 * return list queries: all mappings, mappings for an issue category uid and mappings for an issue
 * type uid. A fourth returns a single mapping by its own uid. Each wrapper owns one reference in
 * pointer that OnDispose releases. Every query checks isDisposed first, passes pointer.Ref plus
 * any uid reference to the matching library function and wraps the raw query so that each element
 * becomes a GGIssueCustomFieldMappingModel.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues
{
    public partial class GGIssueCustomFieldMappingRepository : KotlinWrapper
    {
        /// <summary>
        /// Single reference to the repository object; GetPinned hands it to the cast checks and
        /// every query passes its Ref, so it has to stay live until Dispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal> pointer;

        internal GGIssueCustomFieldMappingRepository(RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        protected override void OnDispose()
        {
            // The null-conditional guards a wrapper whose constructor failed before pointer was
            // set.
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // After disposal the text gains a "[Disposed!] " prefix; for example a disposed
            // wrapper prints "[Disposed!] " followed by the base text.
            if (isDisposed) { return "[Disposed!] " + base.ToString(); }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Returns true for null without a type check; for a non-null wrapper it asks the
            // library whether the pinned object is an instance of the mapping repository type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCustomFieldMappingRepository.Type());
        }
        public static GGIssueCustomFieldMappingRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) { return FromPinned(other); }
            return null;
        }
        public static GGIssueCustomFieldMappingRepository CastFrom(KotlinWrapper other)
        {
            // Null maps to null, and a non-null wrapper of the wrong type throws
            // InvalidCastException naming its runtime type.
            if (other == null) { return null; }
            var res = TryCastFrom(other);
            if (res == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueCustomFieldMappingRepository"); }
            return res;
        }
        
        internal static GGIssueCustomFieldMappingRepository FromStableRef(IntPtr stableRef)
        {
            // Uses the pinned value from the stable-ref lookup directly, whereas FromPinned
            // requests a fresh reference.
            return new GGIssueCustomFieldMappingRepository(new RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static GGIssueCustomFieldMappingRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // Gives null for a null source or a zero pointer; otherwise the wrapper owns a new
            // reference from CreateNewRef, separate from the source's.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            return new GGIssueCustomFieldMappingRepository(new RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
        }
        public GGIssueCustomFieldMappingRepository CreateNewRef()
        {
            return FromPinned(this);
        }
        public ListQueryWrapper<GGIssueCustomFieldMappingModel> All()
        {
            if (isDisposed) { throw new ObjectDisposedException("GGIssueCustomFieldMappingRepository", "Accessing disposed object"); }
            // Each list element is turned into a model through x.CreateNewRef(), so every model
            // carries its own reference.
            return new ListQueryWrapper<GGIssueCustomFieldMappingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCustomFieldMappingRepository.All(pointer.Ref).Wrap<ListQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal { pinned = x.CreateNewRef() }));
        }
        
        public ListQueryWrapper<GGIssueCustomFieldMappingModel> ForIssueCategoryUid(GGIssueCategoryUid uid)
        {
            if (isDisposed) { throw new ObjectDisposedException("GGIssueCustomFieldMappingRepository", "Accessing disposed object"); }
            // Filters by issue category: uid.pointer.Ref is read before the call, so a null uid
            // fails here with a null reference.
            return new ListQueryWrapper<GGIssueCustomFieldMappingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCustomFieldMappingRepository.ForIssueCategoryUid(pointer.Ref, uid.pointer.Ref).Wrap<ListQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal { pinned = x.CreateNewRef() }));
        }
        
        public ListQueryWrapper<GGIssueCustomFieldMappingModel> ForIssueTypeUid(GGIssueTypeUid uid)
        {
            if (isDisposed) { throw new ObjectDisposedException("GGIssueCustomFieldMappingRepository", "Accessing disposed object"); }
            // Same shape as the category filter but keyed on an issue type uid; both return list
            // queries with the same element factory.
            return new ListQueryWrapper<GGIssueCustomFieldMappingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCustomFieldMappingRepository.ForIssueTypeUid(pointer.Ref, uid.pointer.Ref).Wrap<ListQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal { pinned = x.CreateNewRef() }));
        }
        
        public OneQueryWrapper<GGIssueCustomFieldMappingModel> ForMappingUid(GGIssueCustomFieldMappingUid uid)
        {
            if (isDisposed) { throw new ObjectDisposedException("GGIssueCustomFieldMappingRepository", "Accessing disposed object"); }
            // Looks up one mapping by its uid, so the result is a OneQueryWrapper instead of a
            // list query.
            return new OneQueryWrapper<GGIssueCustomFieldMappingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCustomFieldMappingRepository.ForMappingUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldMappingModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal { pinned = x.CreateNewRef() }));
        }
    }
}
