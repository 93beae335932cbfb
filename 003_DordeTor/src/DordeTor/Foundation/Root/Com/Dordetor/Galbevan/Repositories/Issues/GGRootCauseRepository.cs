#pragma warning disable 1591
#pragma warning disable 465
#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues {
    using System;
    using CodeGen;

    /// <summary>
    /// Gets GGRootCause data from the database
    /// </summary>
    public partial class GGRootCauseRepository : KotlinWrapper {
        /// <summary>
        /// Single owned reference to the shared repository; Dispose releases it via OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesGGRootCauseRepository__Internal> pointer;

        internal GGRootCauseRepository(RepositoriesIssuesGGRootCauseRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesGGRootCauseRepository__Internal>(item);
        }
        internal override System.IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// Safe to call after disposal; only the prefix changes.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return base.ToString();
            }
        }

        /// <summary>
        /// Performs a runtime check if the given object references are castable to GGRootCauseRepository
        ///
        /// Returns true if the cast is possible, i.e. the Kotlin object is of that class
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // Null is reported as castable so that TryCastFrom(null) yields null instead of an
            // exception.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGRootCauseRepository.Type());
        }

        /// <summary>
        /// Performs a runtime check and returns a new object only if the given object references are castable to GGRootCauseRepository
        ///
        /// Returns null if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static GGRootCauseRepository? TryCastFrom(KotlinWrapper? other) {
            // Returns a separately owned wrapper; the argument keeps its own reference.
            if (IsCastableFrom(other)) return FromPinned(other);

            return null;
        }

        /// <summary>
        /// Returns a new object iff the given object references are castable to GGRootCauseRepository
        ///
        /// Throws an exception if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static GGRootCauseRepository? CastFrom(KotlinWrapper? other) {
            // Null maps to null; only a mismatched non-null object throws.
            if (other == null) {
                return null;
            }

            GGRootCauseRepository? result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to GGRootCauseRepository");
            return result;
        }

        /// <summary>
        /// Takes over the reference behind the stable ref without creating another one.
        /// </summary>
        internal static GGRootCauseRepository FromStableRef(System.IntPtr stableRef) {
            return new GGRootCauseRepository(new RepositoriesIssuesGGRootCauseRepository__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static GGRootCauseRepository FromPinned(IKotlinPinned kotlinPinned) {
            // A zero handle is rejected so no wrapper around an empty reference exists.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            return new GGRootCauseRepository(new RepositoriesIssuesGGRootCauseRepository__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GGRootCauseRepository CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// All
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseModel> All() {
            // Guard against using a released reference.
            if (isDisposed) throw new System.ObjectDisposedException("GGRootCauseRepository", "Accessing disposed object");
            // Each model is given its own reference, independent of the list query's lifetime.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGRootCauseRepository.All(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseModel(new CodeGen.ModelsIssuesRootCauseGGRootCauseModel__Internal {
                pinned = (x as CodeGen.IKotlinPinned)!.CreateNewRef()
            }));
        }

        /// <summary>
        /// Get a specific RootCause
        /// </summary>
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseModel> GetRootCause(GGRootCauseUid uid) {
            if (isDisposed) throw new System.ObjectDisposedException("GGRootCauseRepository", "Accessing disposed object");
            // The uid is borrowed; keep it alive until this call returns.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.gGRootCauseRepository.GetRootCause(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseModel(new CodeGen.ModelsIssuesRootCauseGGRootCauseModel__Internal {
                pinned = (x as CodeGen.IKotlinPinned)!.CreateNewRef()
            }));
        }
    }
}
