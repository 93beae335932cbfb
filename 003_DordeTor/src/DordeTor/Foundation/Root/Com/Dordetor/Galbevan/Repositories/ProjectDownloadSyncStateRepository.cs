/*
 * Wraps a repository object held in the Kotlin runtime so that C# code can ask which download sync
 * state keys are dirty and whether any dirty sync tokens exist. The instance owns one reference,
 * stored in pointer, which OnDispose releases. Each query method first rejects a disposed
 * instance, then passes pointer.Ref to the matching function under Lib.instance. Results come back
 * as query wrappers whose lambda turns each raw element into a managed value. The static cast and
 * factory methods rewrap another KotlinWrapper, or a stable reference, as this type.
 */
using System;
using CodeGen;
#nullable enable
#pragma warning disable 1591

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class ProjectDownloadSyncStateRepository : KotlinWrapper
    {
        
        /// <summary>
        /// The single reference this wrapper owns; GetPinned exposes its pinned handle for type
        /// checks and rewrapping, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProjectDownloadSyncStateRepository__Internal> pointer;

        internal ProjectDownloadSyncStateRepository(RepositoriesProjectDownloadSyncStateRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProjectDownloadSyncStateRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }

        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            return base.ToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) falls through to
        /// FromPinned(null), which returns null rather than throwing.
        /// </summary>
        public static new bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectDownloadSyncStateRepository.Type());
        }

        public static new ProjectDownloadSyncStateRepository? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
            {
                return (ProjectDownloadSyncStateRepository)ProjectDownloadSyncStateRepository.FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Unlike TryCastFrom, a non-null wrapper whose object has the wrong runtime type throws
        /// InvalidCastException here; null still yields null.
        /// </summary>
        public static new ProjectDownloadSyncStateRepository? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }

            var result = ProjectDownloadSyncStateRepository.TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ProjectDownloadSyncStateRepository");
            }

            return result;
        }

        internal static new ProjectDownloadSyncStateRepository FromStableRef(IntPtr stableRef)
        {
            var rt_pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new ProjectDownloadSyncStateRepository(new RepositoriesProjectDownloadSyncStateRepository__Internal { pinned = rt_pinned.pinned });
        }

        /// <summary>
        /// A null wrapper or a zero handle gives null; otherwise the source is asked for a new
        /// reference, so the returned wrapper does not reuse the source's pointer.
        /// </summary>
        internal static new ProjectDownloadSyncStateRepository? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            var rt_pinned = kotlinPinned.CreateNewRef();
            return new ProjectDownloadSyncStateRepository(new RepositoriesProjectDownloadSyncStateRepository__Internal { pinned = rt_pinned });
        }

        public new ProjectDownloadSyncStateRepository CreateNewRef()
        {
            return (ProjectDownloadSyncStateRepository)ProjectDownloadSyncStateRepository.FromPinned(this);
        }

        public ListQueryWrapper<DordeTor.Foundation.Models.DownloadSyncStateKey> FetchDirtySyncStateKeys()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ProjectDownloadSyncStateRepository), "Accessing disposed object");
            }
            // Each list element is converted by EnumConverters.ToManaged from the element's pinned
            // handle as is, without the CreateNewRef step that the model-returning queries of
            // ProjectListRepository take.
            var rt_retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectDownloadSyncStateRepository.FetchDirtySyncStateKeys(this.pointer.Ref).Wrap<ListQuery__Internal>();
            var rt_map = new ListQueryWrapper<DordeTor.Foundation.Models.DownloadSyncStateKey>(rt_retVal, x => DordeTor.Foundation.Models.EnumConverters.ToManaged(new SyncDownloadSyncStateKey__Internal { pinned = x.pinned }));
            return rt_map;
        }

        public OneQueryWrapper<bool> HasAnyDirtySyncTokens()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ProjectDownloadSyncStateRepository), "Accessing disposed object");
            }
            var rt_retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectDownloadSyncStateRepository.HasAnyDirtySyncTokens(this.pointer.Ref).Wrap<OneQuery__Internal>();
            // The single result is read with ToBoolean through the mapping lambda that the query
            // wrapper holds.
            var rt_map = new OneQueryWrapper<bool>(rt_retVal, x => x.ToBoolean());
            return rt_map;
        }
    }
}
