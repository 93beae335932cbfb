using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using CodeGen;
#pragma warning disable CS0105

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues
{
    public partial class GGIssueStatusRepository : KotlinWrapper
    {
        /// <summary>
        /// Owned native reference to the status repository; OnDispose releases it, and every query
        /// below first checks isDisposed.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGIssueStatusRepository__Internal> pointer;

        internal GGIssueStatusRepository(RepositoriesIssuesGGIssueStatusRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGIssueStatusRepository__Internal>(item);
        }

        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Returns whether the other object is null or an instance of this class.
        /// Will return false when given another class that owns the backing native object.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable. A non-null wrapper is checked against the native
            // status-repository type, so a wrapper of another class over the same object can still
            // pass.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueStatusRepository.Type());
        }

        /// <summary>
        /// Checks if the other object is an instance of this class. If so,
        /// returns an instance of this class containing a copy of the backing object pointer.
        /// Returns null if the other object is not an instance of this class.
        /// </summary>
        public static GGIssueStatusRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Checks if the other object is an instance of this class. If so,
        /// returns an instance of this class containing a copy of the backing object pointer.
        /// Throws an exception if the other object is not null and not castable to this class.
        /// </summary>
        public static GGIssueStatusRepository CastFrom(KotlinWrapper other)
        {
            // Null maps to null; only a non-null object of the wrong native type raises
            // InvalidCastException.
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueStatusRepository");
            return result;
        }

        internal static GGIssueStatusRepository FromStableRef(nint stableRef)
        {
            // The wrapper takes the object that the native runtime resolves for the stable
            // reference.
            return new GGIssueStatusRepository(new RepositoriesIssuesGGIssueStatusRepository__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static GGIssueStatusRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A missing wrapper or a zero handle produces null instead of a wrapper with no object
            // behind it.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // The new wrapper holds a fresh reference, so its lifetime is independent of the
            // source.
            return new GGIssueStatusRepository(new RepositoriesIssuesGGIssueStatusRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        public GGIssueStatusRepository CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Returns a query that will produce the list of issue statuses existing in the workspace.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueStatus.GGIssueStatusModel> AllGGIssueStatuses()
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueStatusRepository", "Accessing disposed object");
            // Each status model is wrapped with its own reference, so the models stay usable after
            // the query list changes.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueStatus.GGIssueStatusModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueStatusRepository.AllGGIssueStatuses(pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueStatus.GGIssueStatusModel(new ModelsIssuesIssueStatusGGIssueStatusModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }

        /// <summary>
        /// Returns a query that will produce the ggIssueStatus of that workspace that matches the
        /// provided ggIssueStatus name.
        /// </summary>
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueStatus.GGIssueStatusModel> ForGGIssueStatusName(string name)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGIssueStatusRepository", "Accessing disposed object");
            // The name is passed to native code unchanged; this wrapper does not check it for null
            // or empty.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueStatus.GGIssueStatusModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueStatusRepository.ForGGIssueStatusName(pointer.Ref, name).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueStatus.GGIssueStatusModel(new ModelsIssuesIssueStatusGGIssueStatusModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
