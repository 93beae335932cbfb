/*
 * Wraps an issue-permission repository reached through Lib.instance. GetPermissions returns a
 * single-result query for an OxygenUid, whose result is converted into a GGIssuePermissionModel.
 * UserPermissions returns the raw query reference without a model wrapper. Both calls throw
 * ObjectDisposedException once the wrapper is disposed, and the cast and factory helpers share the
 * reference rules of the other repository wrappers.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.Permissions;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues
{
    public partial class GGIssuePermissionRepository : KotlinWrapper
    {
        /// <summary>
        /// Reference to the permission repository object, released in OnDispose and passed as Ref
        /// on every query.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGIssuePermissionRepository__Internal> pointer;

        internal GGIssuePermissionRepository(RepositoriesIssuesGGIssuePermissionRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGIssuePermissionRepository__Internal>(item);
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
            // Null is reported as castable, so TryCastFrom(null) ends in FromPinned returning
            // null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssuePermissionRepository.Type());
        }
        public static GGIssuePermissionRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) { return FromPinned(other); }
            return null;
        }
        public static GGIssuePermissionRepository CastFrom(KotlinWrapper other)
        {
            if (other == null) { return null; }
            var res = TryCastFrom(other);
            if (res == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssuePermissionRepository"); }
            return res;
        }
        
        internal static GGIssuePermissionRepository FromStableRef(IntPtr stableRef)
        {
            // Keeps the pinned value from the stable-ref lookup instead of calling CreateNewRef as
            // FromPinned does.
            return new GGIssuePermissionRepository(new RepositoriesIssuesGGIssuePermissionRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static GGIssuePermissionRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a null source or a zero pinned pointer; any other source gives a
            // wrapper with its own new reference.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            return new GGIssuePermissionRepository(new RepositoriesIssuesGGIssuePermissionRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
        }
        public GGIssuePermissionRepository CreateNewRef()
        {
            return FromPinned(this);
        }
        public OneQueryWrapper<GGIssuePermissionModel> GetPermissions(OxygenUid id)
        {
            if (isDisposed) { throw new ObjectDisposedException("GGIssuePermissionRepository", "Accessing disposed object"); }
            // id.pointer.Ref is read before the call, so id has to be non-null; the query's result
            // becomes a model that holds a new reference from x.CreateNewRef().
            return new OneQueryWrapper<GGIssuePermissionModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssuePermissionRepository.GetPermissions(pointer.Ref, id.pointer.Ref).Wrap<OneQuery__Internal>(), (x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.Permissions.GGIssuePermissionModel(new ModelsIssuesPermissionsGGIssuePermissionModel__Internal { pinned = x.CreateNewRef() }));
        }
        
        internal KotlinRef<OneQuery__Internal> UserPermissions()
        {
            if (isDisposed) { throw new ObjectDisposedException("GGIssuePermissionRepository", "Accessing disposed object"); }
            // Returns the query reference itself, with no OneQueryWrapper and no element factory,
            // so the internal caller converts any result itself.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssuePermissionRepository.UserPermissions(pointer.Ref).Wrap<OneQuery__Internal>();
        }
    }
}
