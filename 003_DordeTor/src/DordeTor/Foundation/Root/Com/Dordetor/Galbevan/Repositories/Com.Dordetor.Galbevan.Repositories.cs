/*
 * Lets C# code query the repository objects behind three wrapper classes, and delete records
 * through one of them. Each class keeps a single KotlinRef handle. Every public call first checks
 * the disposed flag, then passes pointer.Ref and any argument handles to the matching entry under
 * instance.kotlin.root, and then wraps the handle it gets back. Query methods return a
 * OneQueryWrapper or ListQueryWrapper along with a factory that turns each result handle into a
 * model holding its own new reference. Casting and copying go through FromPinned, which gives each
 * wrapper its own KotlinRef that is released when that wrapper is disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using DordeTor.Foundation.Root;
using static CodeGen.Lib;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class RfiUserMeRepository : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// The class's only state. GetPinned, every bound call (through pointer.Ref) and OnDispose
        /// all read this handle.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesRfiUserMeRepository__Internal> pointer;

        /// <summary>
        /// No CreateNewRef is taken here, so the item is stored as given. FromPinned passes a
        /// freshly made reference, while FromStableRef passes the stable-ref object's pinned value
        /// unchanged.
        /// </summary>
        internal RfiUserMeRepository(CodeGen.RepositoriesRfiUserMeRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesRfiUserMeRepository__Internal>(item);
        }
        /// <summary>
        /// The raw pinned address read by the static IsCastableFrom and FromPinned of this and
        /// other wrapper classes when this object is the source.
        /// </summary>
        internal override System.IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            // Disposes only this wrapper's handle. Wrappers made from it through CreateNewRef or
            // the cast methods hold separate KotlinRef objects and are unaffected.
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // After disposal the text gets a prefix, so a logged wrapper shows it is no longer
            // usable. The base text follows either way.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        static public new bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            // Null counts as castable. TryCastFrom(null) then reaches FromPinned(null), which
            // returns null, so neither method throws on null.
            if (other == null)
                return true;
            // Asks the runtime whether the object at other's pinned address is of this
            // repository's type.
            return instance.IsInstance(other.GetPinned(), instance.kotlin.root.com.dordetor.galbevan.repositories.rfiUserMeRepository.Type());
        }

        static public new RfiUserMeRepository TryCastFrom(CodeGen.KotlinWrapper other)
        {
            // A castable object comes back as a new wrapper with its own reference, not as other
            // itself. The two wrappers are disposed separately.
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        static public new RfiUserMeRepository CastFrom(CodeGen.KotlinWrapper other)
        {
            // Null passes through as null before any type check.
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            // For non-null input, a null result can only mean the type check failed, so an
            // InvalidCastException naming other's runtime type is thrown.
            if (result == null)
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RfiUserMeRepository");
            return result;
        }

        static internal RfiUserMeRepository FromStableRef(System.IntPtr stableRef)
        {
            // Unlike FromPinned, the pinned value from GetObjectFromStableRef is used directly,
            // without CreateNewRef.
            return new RfiUserMeRepository(new CodeGen.RepositoriesRfiUserMeRepository__Internal() { pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        static internal new RfiUserMeRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            // A null source, or one whose pinned address is IntPtr.Zero, gives null instead of a
            // wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                return null;
            // The new wrapper's handle comes from the source's CreateNewRef, so it does not share
            // the source's KotlinRef.
            return new RfiUserMeRepository(new CodeGen.RepositoriesRfiUserMeRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a second wrapper over the same object with its own handle. The result is null
        /// when this wrapper's pinned address is zero.
        /// </summary>
        public RfiUserMeRepository CreateNewRef() => FromPinned(this);

        public DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiUserMeModel> RfiUserMe()
        {
            // Checked before pointer.Ref is touched, so a disposed wrapper fails with
            // ObjectDisposedException rather than passing a released handle.
            if (isDisposed) throw new System.ObjectDisposedException(nameof(RfiUserMeRepository), "Accessing disposed object");
            // The lambda runs for each result handle x. Every RfiUserMeModel gets its own
            // reference from x.CreateNewRef(), separate from the handle held by the query wrapper.
            return new DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiUserMeModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.rfiUserMeRepository.RfiUserMe(pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiUserMeModel(new CodeGen.ModelsRfiRfiUserMeModel__Internal() { pinned = x.CreateNewRef() }));
        }
    }
}

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class RoleRepository : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Same handle, dispose and cast layout as RfiUserMeRepository. Only the type checked in
        /// IsCastableFrom and the bound queries differ.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesRoleRepository__Internal> pointer;

        internal RoleRepository(CodeGen.RepositoriesRoleRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesRoleRepository__Internal>(item);
        }
        internal override System.IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        static public new bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return true;
            // Checks against the role repository type, so a wrapper for a different repository
            // class fails here and CastFrom throws for it.
            return instance.IsInstance(other.GetPinned(), instance.kotlin.root.com.dordetor.galbevan.repositories.roleRepository.Type());
        }

        static public new RoleRepository TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        static public new RoleRepository CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to RoleRepository");
            return result;
        }

        static internal RoleRepository FromStableRef(System.IntPtr stableRef)
        {
            return new RoleRepository(new CodeGen.RepositoriesRoleRepository__Internal() { pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        static internal new RoleRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                return null;
            return new RoleRepository(new CodeGen.RepositoriesRoleRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        public RoleRepository CreateNewRef() => FromPinned(this);

        public DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel> ByMemberGroupId(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OxygenUid groupId)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(RoleRepository), "Accessing disposed object");
            // A null groupId is replaced by a newly built KotlinRef with no item, so the call
            // still receives a handle instead of throwing.
            var localgroupId = groupId?.pointer ?? new CodeGen.KotlinRef<CodeGen.OxygenUid__Internal>();
            // A single-result query. Its factory wraps the result handle as a RoleModel with its
            // own reference.
            return new DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.roleRepository.ByMemberGroupId(pointer.Ref, localgroupId.Ref).Wrap<CodeGen.OneQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel(new CodeGen.ModelsRoleRoleModel__Internal() { pinned = x.CreateNewRef() }));
        }

        public DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel> ByRoleUid(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.RoleUid uid)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(RoleRepository), "Accessing disposed object");
            // uid must be non-null. Its pointer is read directly, unlike groupId above, so null
            // raises NullReferenceException before the bound call.
            return new DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.roleRepository.ByRoleUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel(new CodeGen.ModelsRoleRoleModel__Internal() { pinned = x.CreateNewRef() }));
        }

        public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleMembersCount> MembersCount()
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(RoleRepository), "Accessing disposed object");
            // A list query whose factory builds one RoleMembersCount for each element handle. No
            // argument besides the repository handle is sent.
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleMembersCount>(instance.kotlin.root.com.dordetor.galbevan.repositories.roleRepository.MembersCount(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleMembersCount(new CodeGen.ModelsRoleRoleMembersCount__Internal() { pinned = x.CreateNewRef() }));
        }

        public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel> SelectAll()
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(RoleRepository), "Accessing disposed object");
            // Returns a list query of RoleModel. Every element gets its own reference through the
            // factory.
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.roleRepository.SelectAll(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel(new CodeGen.ModelsRoleRoleModel__Internal() { pinned = x.CreateNewRef() }));
        }

        public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel> SelectQueriesRoles(string searchQuery)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(RoleRepository), "Accessing disposed object");
            // searchQuery goes to the bound call as a plain C# string. Any matching or filtering
            // happens on the other side of the call.
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.roleRepository.SelectQueriesRoles(pointer.Ref, searchQuery).Wrap<CodeGen.ListQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role.RoleModel(new CodeGen.ModelsRoleRoleModel__Internal() { pinned = x.CreateNewRef() }));
        }
    }
}

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class ScheduleActivityCodesRepository : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Same handle and cast layout as the two classes above. This class adds delete calls and
        /// an internal map query.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesScheduleActivityCodesRepository__Internal> pointer;

        internal ScheduleActivityCodesRepository(CodeGen.RepositoriesScheduleActivityCodesRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesScheduleActivityCodesRepository__Internal>(item);
        }
        internal override System.IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        static public new bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return true;
            // The cast check uses the schedule activity code repository type.
            return instance.IsInstance(other.GetPinned(), instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.Type());
        }

        static public new ScheduleActivityCodesRepository TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        static public new ScheduleActivityCodesRepository CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ScheduleActivityCodesRepository");
            return result;
        }

        static internal ScheduleActivityCodesRepository FromStableRef(System.IntPtr stableRef)
        {
            return new ScheduleActivityCodesRepository(new CodeGen.RepositoriesScheduleActivityCodesRepository__Internal() { pinned = instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        static internal new ScheduleActivityCodesRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
                return null;
            return new ScheduleActivityCodesRepository(new CodeGen.RepositoriesScheduleActivityCodesRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        public ScheduleActivityCodesRepository CreateNewRef() => FromPinned(this);

        public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel> ActivityCodeWithActivityUid(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ScheduleUid scheduleUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ScheduleActivityUid activityUid)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityCodesRepository), "Accessing disposed object");
            // Both scheduleUid and activityUid are dereferenced directly, so passing null for
            // either throws NullReferenceException.
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.ActivityCodeWithActivityUid(pointer.Ref, scheduleUid.pointer.Ref, activityUid.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel(new CodeGen.ModelsScheduleScheduleActivityCodeModel__Internal() { pinned = x.CreateNewRef() }));
        }

        public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel> ActivityCodeWithScheduleUid(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ScheduleUid scheduleUid)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityCodesRepository), "Accessing disposed object");
            // Filters only by schedule. Each element becomes a ScheduleActivityCodeModel with its
            // own reference.
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.ActivityCodeWithScheduleUid(pointer.Ref, scheduleUid.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel(new CodeGen.ModelsScheduleScheduleActivityCodeModel__Internal() { pinned = x.CreateNewRef() }));
        }

        internal CodeGen.KotlinRef<CodeGen.KotlinCollectionsMap__Internal> ActivityCodeWithScheduleUidMapped(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ScheduleUid scheduleUid)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityCodesRepository), "Accessing disposed object");
            // Unlike the other queries, this returns the raw map handle, with no query wrapper or
            // model factory. The caller keeps the returned KotlinRef, since nothing here disposes
            // it.
            return instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.ActivityCodeWithScheduleUidMapped(pointer.Ref, scheduleUid.pointer.Ref).Wrap<CodeGen.KotlinCollectionsMap__Internal>();
        }

        public DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel> ActivityCodeWithUid(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ScheduleActivityCodeUid uid)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityCodesRepository), "Accessing disposed object");
            // A single-result query keyed by the activity code's own uid.
            return new DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.ActivityCodeWithUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel(new CodeGen.ModelsScheduleScheduleActivityCodeModel__Internal() { pinned = x.CreateNewRef() }));
        }

        public void Delete_(IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ScheduleActivityCodeUid> uids)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityCodesRepository), "Accessing disposed object");
            // Each uid is mapped to its existing pointer paired with false. The using block
            // disposes the converted list after the bound delete returns, even if the call throws.
            using (var localuids = uids.ToKotlin(genericParam => (genericParam.pointer, false))) {
                instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.Delete_(pointer.Ref, localuids.Ref);
            }
        }

        public void DeleteAll()
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityCodesRepository), "Accessing disposed object");
            // Only the repository handle is sent and nothing is returned, so any result of the
            // delete is not visible here.
            instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.DeleteAll(pointer.Ref);
        }

        public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel> SelectAll()
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityCodesRepository), "Accessing disposed object");
            // Returns every activity code as a list query of models, each with its own reference.
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.SelectAll(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel(new CodeGen.ModelsScheduleScheduleActivityCodeModel__Internal() { pinned = x.CreateNewRef() }));
        }

        public DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel> SelectAllUnique()
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityCodesRepository), "Accessing disposed object");
            // Same shape as SelectAll. Which rows count as unique is decided by the bound
            // SelectAllUnique call.
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel>(instance.kotlin.root.com.dordetor.galbevan.repositories.scheduleActivityCodesRepository.SelectAllUnique(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(),
                                x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule.ScheduleActivityCodeModel(new CodeGen.ModelsScheduleScheduleActivityCodeModel__Internal() { pinned = x.CreateNewRef() }));
        }
    }
}
