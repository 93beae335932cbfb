#pragma warning disable 1591
#pragma warning disable 465
#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues {
    using System;
    using CodeGen;

    /// <summary>
    /// Gets GGIssueType data from the database
    /// </summary>
    public partial class GGIssueTypeRepository : KotlinWrapper {
        /// <summary>
        /// Owns one reference to the shared object; disposing this wrapper releases that reference
        /// and no other.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGIssueTypeRepository__Internal> pointer;

        internal GGIssueTypeRepository(RepositoriesIssuesGGIssueTypeRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGIssueTypeRepository__Internal>(item);
        }
        internal override System.IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// Still safe to call after disposal, so logging a disposed wrapper does not throw.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return base.ToString();
            }
        }

        /// <summary>
        /// Performs a runtime check if the given object references are castable to GGIssueTypeRepository
        ///
        /// Returns true if the cast is possible, i.e. the Kotlin object is of that class
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned and
            // gets null back rather than throwing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueTypeRepository.Type());
        }

        /// <summary>
        /// Performs a runtime check and returns a new object only if the given object references are castable to GGIssueTypeRepository
        ///
        /// Returns null if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static GGIssueTypeRepository? TryCastFrom(KotlinWrapper? other) {
            // The result holds a new reference of its own; disposing it leaves the argument
            // usable, and the caller must dispose both.
            if (IsCastableFrom(other)) return FromPinned(other);

            return null;
        }

        /// <summary>
        /// Returns a new object iff the given object references are castable to GGIssueTypeRepository
        ///
        /// Throws an exception if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static GGIssueTypeRepository? CastFrom(KotlinWrapper? other) {
            // Null passes through as null; only a non-null object of the wrong class throws.
            if (other == null) {
                return null;
            }

            GGIssueTypeRepository? result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to GGIssueTypeRepository");
            return result;
        }

        /// <summary>
        /// Takes the object behind a stable reference without making a second one, so the new
        /// wrapper becomes its owner.
        /// </summary>
        internal static GGIssueTypeRepository FromStableRef(System.IntPtr stableRef) {
            return new GGIssueTypeRepository(new RepositoriesIssuesGGIssueTypeRepository__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static GGIssueTypeRepository FromPinned(IKotlinPinned kotlinPinned) {
            // A wrapper whose pinned handle is zero is treated like null, so no wrapper is ever
            // built around an empty handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            return new GGIssueTypeRepository(new RepositoriesIssuesGGIssueTypeRepository__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Every call yields a separate owner that must be disposed on its own; repeated calls do
        /// not share one wrapper.
        /// </summary>
        public GGIssueTypeRepository CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// All GGIssueTypes
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueTypeModel> All() {
            // Every query entry point checks disposal first, because pointer.Ref is not usable
            // once the reference is released.
            if (isDisposed) throw new System.ObjectDisposedException("GGIssueTypeRepository", "Accessing disposed object");
            // Each element is wrapped with a new reference of its own, so models outlive the list
            // query that produced them.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueTypeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueTypeRepository.All(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueTypeModel(new CodeGen.ModelsIssuesIssueTypesGGIssueTypeModel__Internal {
                pinned = (x as CodeGen.IKotlinPinned)!.CreateNewRef()
            }));
        }

        /// <summary>
        /// Gets the GGIssueType for a given GG_IssueTypeID uid
        /// </summary>
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueTypeModel> GetIssueType(GGIssueTypeUid uid) {
            if (isDisposed) throw new System.ObjectDisposedException("GGIssueTypeRepository", "Accessing disposed object");
            // The uid is only borrowed for this call; it stays owned by the caller and must not be
            // disposed before the call returns.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueTypeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGIssueTypeRepository.GetIssueType(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.IssueTypes.GGIssueTypeModel(new CodeGen.ModelsIssuesIssueTypesGGIssueTypeModel__Internal {
                pinned = (x as CodeGen.IKotlinPinned)!.CreateNewRef()
            }));
        }
    }
}
