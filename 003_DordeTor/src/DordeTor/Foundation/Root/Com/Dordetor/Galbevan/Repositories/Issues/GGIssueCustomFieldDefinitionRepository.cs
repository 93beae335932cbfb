/*
 * Gives C# callers access to a custom-field definition repository reached through Lib.instance.
 * One query lists every definition and another fetches one definition by uid. Each wrapper holds
 * one reference in pointer: the cast and factory helpers create it and OnDispose releases it. The
 * queries refuse to run after disposal and return query wrappers that build a
 * GGIssueCustomFieldDefinitionModel for each raw result.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues
{
    public partial class GGIssueCustomFieldDefinitionRepository : KotlinWrapper
    {
        /// <summary>
        /// Reference to the underlying repository object; GetPinned and both queries read it, so it
        /// has to outlive every call made through this wrapper.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal> pointer;

        internal GGIssueCustomFieldDefinitionRepository(RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        public override string ToString()
        {
            if (isDisposed) { return "[Disposed!] " + base.ToString(); }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned,
            // which turns it back into null instead of throwing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCustomFieldDefinitionRepository.Type());
        }
        public static GGIssueCustomFieldDefinitionRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) { return FromPinned(other); }
            return null;
        }
        public static GGIssueCustomFieldDefinitionRepository CastFrom(KotlinWrapper other)
        {
            // Null passes straight through, so the exception below is raised only when a non-null
            // wrapper fails the IsInstance type check.
            if (other == null) { return null; }
            var res = TryCastFrom(other);
            if (res == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueCustomFieldDefinitionRepository"); }
            return res;
        }
        
        internal static GGIssueCustomFieldDefinitionRepository FromStableRef(IntPtr stableRef)
        {
            // Unlike FromPinned, this takes the pinned value from the stable-ref lookup as is,
            // without asking for a new reference.
            return new GGIssueCustomFieldDefinitionRepository(new RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static GGIssueCustomFieldDefinitionRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pinned pointer gives null; otherwise the new wrapper gets
            // its own reference from CreateNewRef rather than sharing the caller's.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            return new GGIssueCustomFieldDefinitionRepository(new RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
        }
        public GGIssueCustomFieldDefinitionRepository CreateNewRef()
        {
            return FromPinned(this);
        }
        public ListQueryWrapper<GGIssueCustomFieldDefinitionModel> AllDefinitions()
        {
            if (isDisposed) { throw new ObjectDisposedException("GGIssueCustomFieldDefinitionRepository", "Accessing disposed object"); }
            // The lambda runs once per list element and builds each model from x.CreateNewRef(),
            // so each model holds a reference apart from the query's element.
            return new ListQueryWrapper<GGIssueCustomFieldDefinitionModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCustomFieldDefinitionRepository.AllDefinitions(pointer.Ref).Wrap<ListQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldDefinitionModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal { pinned = x.CreateNewRef() }));
        }
        
        public OneQueryWrapper<GGIssueCustomFieldDefinitionModel> ForDefinitionUid(GGIssueCustomFieldDefinitionUid uid)
        {
            if (isDisposed) { throw new ObjectDisposedException("GGIssueCustomFieldDefinitionRepository", "Accessing disposed object"); }
            // uid has to be non-null, because its pointer.Ref is read before the call; the
            // single-item query converts its result with the same model factory as AllDefinitions.
            return new OneQueryWrapper<GGIssueCustomFieldDefinitionModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueCustomFieldDefinitionRepository.ForDefinitionUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields.GGIssueCustomFieldDefinitionModel(new ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal { pinned = x.CreateNewRef() }));
        }
    }
}
