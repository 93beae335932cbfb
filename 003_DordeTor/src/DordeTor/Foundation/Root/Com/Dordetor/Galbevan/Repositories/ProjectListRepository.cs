/*
 * Exposes a Kotlin-side project list repository to C#: it deletes a project by its uid, looks one
 * project up, and lists all projects, and both the lookup and the listing come with or without
 * version data. The instance owns one reference in pointer, which OnDispose releases. Each
 * operation first rejects a disposed instance, then passes pointer.Ref, plus the ProjectUid's own
 * pointer.Ref where one is needed, to the matching function under Lib.instance. Lookups return
 * OneQueryWrapper or ListQueryWrapper objects whose lambdas build ProjectListModel or
 * ProjectWithVersionModel wrappers from each raw result.
 */
using System;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project;
using CodeGen;
#nullable enable
#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class ProjectListRepository : KotlinWrapper
    {
        
        /// <summary>
        /// The single reference this wrapper owns; GetPinned hands out its pinned handle for type
        /// checks and rewrapping.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProjectListRepository__Internal> pointer;

        internal ProjectListRepository(RepositoriesProjectListRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProjectListRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        /// <summary>
        /// Unlike the repository operations, this does not throw once disposed; it marks the text
        /// with a prefix instead.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            return base.ToString();
        }

        /// <summary>
        /// The check runs against the runtime type of the wrapped object, not the C# type of other,
        /// so a wrapper declared as a base type can still pass.
        /// </summary>
        public static new bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectListRepository.Type());
        }

        public static new ProjectListRepository? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
            {
                return (ProjectListRepository)ProjectListRepository.FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// For example, a wrapper around some other repository object makes TryCastFrom return
        /// null, which becomes an InvalidCastException naming other's C# type.
        /// </summary>
        public static new ProjectListRepository? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }

            var result = ProjectListRepository.TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ProjectListRepository");
            }

            return result;
        }

        internal static new ProjectListRepository FromStableRef(IntPtr stableRef)
        {
            var rt_pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new ProjectListRepository(new RepositoriesProjectListRepository__Internal { pinned = rt_pinned.pinned });
        }

        /// <summary>
        /// A null wrapper or a zero handle yields null; otherwise a new reference is taken from the
        /// source, so the new wrapper has a pointer of its own.
        /// </summary>
        internal static new ProjectListRepository? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            var rt_pinned = kotlinPinned.CreateNewRef();
            return new ProjectListRepository(new RepositoriesProjectListRepository__Internal { pinned = rt_pinned });
        }

        /// <summary>
        /// Builds a second wrapper over the same object through FromPinned, holding a separate
        /// reference with its own Dispose.
        /// </summary>
        public new ProjectListRepository CreateNewRef()
        {
            return (ProjectListRepository)ProjectListRepository.FromPinned(this);
        }

        /// <summary>
        /// Unlike the lookups, this calls into the repository right away and returns the answer
        /// instead of a query wrapper; projectUid must not be null because its pointer.Ref is read
        /// directly.
        /// </summary>
        public bool DeleteByUid(ProjectUid projectUid)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ProjectListRepository), "Accessing disposed object");
            }
            var rt_retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectListRepository.DeleteByUid(this.pointer.Ref, projectUid.pointer.Ref);
            // The raw return value is cast straight to bool.
            return (bool)rt_retVal;
        }

        public OneQueryWrapper<ProjectListModel> GetByUid(ProjectUid projectUid)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ProjectListRepository), "Accessing disposed object");
            }
            var rt_retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectListRepository.GetByUid(this.pointer.Ref, projectUid.pointer.Ref).Wrap<OneQuery__Internal>();
            // Each result gets a fresh reference through CreateNewRef, so the ProjectListModel
            // holds a handle apart from the query's own element.
            var rt_map = new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project.ProjectListModel>(rt_retVal, x => new ProjectListModel(new ModelsProjectProjectListModel__Internal { pinned = x.CreateNewRef() }));
            return rt_map;
        }

        public OneQueryWrapper<ProjectWithVersionModel> GetByUidWithVersion(ProjectUid projectUid)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ProjectListRepository), "Accessing disposed object");
            }
            var rt_retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectListRepository.GetByUidWithVersion(this.pointer.Ref, projectUid.pointer.Ref).Wrap<OneQuery__Internal>();
            // Same pattern as GetByUid, but the result is wrapped as a ProjectWithVersionModel
            // with its own new reference.
            var rt_map = new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project.ProjectWithVersionModel>(rt_retVal, x => new ProjectWithVersionModel(new ModelsProjectProjectWithVersionModel__Internal { pinned = x.CreateNewRef() }));
            return rt_map;
        }

        public ListQueryWrapper<ProjectListModel> ProjectList()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ProjectListRepository), "Accessing disposed object");
            }
            var rt_retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectListRepository.ProjectList(this.pointer.Ref).Wrap<ListQuery__Internal>();
            // Each list element is wrapped the same way as in GetByUid, as one new
            // ProjectListModel with its own reference.
            var rt_map = new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project.ProjectListModel>(rt_retVal, x => new ProjectListModel(new ModelsProjectProjectListModel__Internal { pinned = x.CreateNewRef() }));
            return rt_map;
        }

        public ListQueryWrapper<ProjectWithVersionModel> ProjectListWithVersion()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ProjectListRepository), "Accessing disposed object");
            }
            var rt_retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectListRepository.ProjectListWithVersion(this.pointer.Ref).Wrap<ListQuery__Internal>();
            // Mirrors ProjectList but maps elements to ProjectWithVersionModel, in line with
            // GetByUidWithVersion.
            var rt_map = new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project.ProjectWithVersionModel>(rt_retVal, x => new ProjectWithVersionModel(new ModelsProjectProjectWithVersionModel__Internal { pinned = x.CreateNewRef() }));
            return rt_map;
        }
    }
}
