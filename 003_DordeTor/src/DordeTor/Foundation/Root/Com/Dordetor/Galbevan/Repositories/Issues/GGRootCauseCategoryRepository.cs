#pragma warning disable 1591
#pragma warning disable 465
#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues {
    using System;
    using CodeGen;

    /// <summary>
    /// Gets GGRootCauseCategory data from the database
    /// </summary>
    public partial class GGRootCauseCategoryRepository : KotlinWrapper {
        /// <summary>
        /// Holds exactly one reference to the shared repository, released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGRootCauseCategoryRepository__Internal> pointer;

        internal GGRootCauseCategoryRepository(RepositoriesIssuesGGRootCauseCategoryRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGRootCauseCategoryRepository__Internal>(item);
        }
        internal override System.IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return base.ToString();
            }
        }

        /// <summary>
        /// Performs a runtime check if the given object references are castable to GGRootCauseCategoryRepository
        ///
        /// Returns true if the cast is possible, i.e. the Kotlin object is of that class
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // IsCastableFrom(null) returns true on purpose; it lets a null input flow through
            // TryCastFrom to a null result.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGRootCauseCategoryRepository.Type());
        }

        /// <summary>
        /// Performs a runtime check and returns a new object only if the given object references are castable to GGRootCauseCategoryRepository
        ///
        /// Returns null if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static GGRootCauseCategoryRepository? TryCastFrom(KotlinWrapper? other) {
            // On success the returned wrapper owns a new reference independent of the argument, so
            // both need disposing.
            if (IsCastableFrom(other)) return FromPinned(other);

            return null;
        }

        /// <summary>
        /// Returns a new object iff the given object references are castable to GGRootCauseCategoryRepository
        ///
        /// Throws an exception if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static GGRootCauseCategoryRepository? CastFrom(KotlinWrapper? other) {
            // Null in gives null out; an InvalidCastException is thrown only for a non-null object
            // of another class.
            if (other == null) {
                return null;
            }

            GGRootCauseCategoryRepository? result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to GGRootCauseCategoryRepository");
            return result;
        }

        /// <summary>
        /// Adopts the reference behind the stable ref instead of adding one, so it must be called
        /// once per stable ref.
        /// </summary>
        internal static GGRootCauseCategoryRepository FromStableRef(System.IntPtr stableRef) {
            return new GGRootCauseCategoryRepository(new RepositoriesIssuesGGRootCauseCategoryRepository__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static GGRootCauseCategoryRepository FromPinned(IKotlinPinned kotlinPinned) {
            // A zero handle maps to null the same way a null argument does.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            return new GGRootCauseCategoryRepository(new RepositoriesIssuesGGRootCauseCategoryRepository__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GGRootCauseCategoryRepository CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// All
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel> All() {
            // Checked before pointer.Ref is read, since a disposed reference can no longer be
            // passed across.
            if (isDisposed) throw new System.ObjectDisposedException("GGRootCauseCategoryRepository", "Accessing disposed object");
            // Items receive their own references, so disposing the list wrapper does not
            // invalidate models taken from it.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGRootCauseCategoryRepository.All(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel(new CodeGen.ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal {
                pinned = (x as CodeGen.IKotlinPinned)!.CreateNewRef()
            }));
        }

        /// <summary>
        /// Get a specific RootCauseCategory
        /// </summary>
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel> GetRootCauseCategory(GGRootCauseCategoryUid uid) {
            if (isDisposed) throw new System.ObjectDisposedException("GGRootCauseCategoryRepository", "Accessing disposed object");
            // The uid's reference is only read for the duration of the call; ownership stays with
            // the caller.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGRootCauseCategoryRepository.GetRootCauseCategory(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel(new CodeGen.ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal {
                pinned = (x as CodeGen.IKotlinPinned)!.CreateNewRef()
            }));
        }

        /// <summary>
        /// RootCauseCategory by name
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel> QueriedRootCauseCategories(string query) {
            // The query text goes across unchanged; how an empty string matches is decided on the
            // other side.
            if (isDisposed) throw new System.ObjectDisposedException("GGRootCauseCategoryRepository", "Accessing disposed object");
            // Same per-item ownership as All: each returned model wraps a reference of its own.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGRootCauseCategoryRepository.QueriedRootCauseCategories(pointer.Ref, query).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseCategoryModel(new CodeGen.ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal {
                pinned = (x as CodeGen.IKotlinPinned)!.CreateNewRef()
            }));
        }
    }
}
