#pragma warning disable 1591
#pragma warning disable 465
#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.Issues {
    using System;
    using CodeGen;

    /// <summary>
    /// Repository for annotations bound to issues
    /// </summary>
    public partial class IssueBoundAnnotationRepository : KotlinWrapper {
        /// <summary>
        /// One owned reference to the shared repository, released on dispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesIssuesIssueBoundAnnotationRepository__Internal> pointer;

        internal IssueBoundAnnotationRepository(RepositoriesIssuesIssueBoundAnnotationRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesIssuesIssueBoundAnnotationRepository__Internal>(item);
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
        /// Performs a runtime check if the given object references are castable to IssueBoundAnnotationRepository
        ///
        /// Returns true if the cast is possible, i.e. the Kotlin object is of that class
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other) {
            // True for null, which keeps TryCastFrom(null) returning null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.issueBoundAnnotationRepository.Type());
        }

        /// <summary>
        /// Performs a runtime check and returns a new object only if the given object references are castable to IssueBoundAnnotationRepository
        ///
        /// Returns null if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static IssueBoundAnnotationRepository? TryCastFrom(KotlinWrapper? other) {
            // The new wrapper owns its own reference; dispose it separately from the argument.
            if (IsCastableFrom(other)) return FromPinned(other);

            return null;
        }

        /// <summary>
        /// Returns a new object iff the given object references are castable to IssueBoundAnnotationRepository
        ///
        /// Throws an exception if the cast is not possible, i.e. the Kotlin object is not of that class
        /// </summary>
        public static IssueBoundAnnotationRepository? CastFrom(KotlinWrapper? other) {
            // Null returns null; a non-null object of another class throws.
            if (other == null) {
                return null;
            }

            IssueBoundAnnotationRepository? result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to IssueBoundAnnotationRepository");
            return result;
        }

        /// <summary>
        /// Adopts the stable ref's object without an extra reference.
        /// </summary>
        internal static IssueBoundAnnotationRepository FromStableRef(System.IntPtr stableRef) {
            return new IssueBoundAnnotationRepository(new RepositoriesIssuesIssueBoundAnnotationRepository__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static IssueBoundAnnotationRepository FromPinned(IKotlinPinned kotlinPinned) {
            // A zero handle is treated as no object.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }

            return new IssueBoundAnnotationRepository(new RepositoriesIssuesIssueBoundAnnotationRepository__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public IssueBoundAnnotationRepository CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Save a new annotation for an issue
        /// annotation: The annotation to save to the database
        /// draftingContext: The drafting context the annotation belongs to.
        /// draftIssue: The issue to which the annotation should be added
        ///
        /// return: The operationUid for the new annotation
        /// </summary>
        public OperationUid CreateIssueAnnotation(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.DraftingContext draftingContext, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.GGIssueDraftModel draftIssue) {
            // Checked first so a released reference is never passed along with the three
            // arguments.
            if (isDisposed) throw new System.ObjectDisposedException("IssueBoundAnnotationRepository", "Accessing disposed object");
            // All three arguments are only borrowed for the call; the returned OperationUid wraps
            // a value the caller then owns.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.issues.issueBoundAnnotationRepository.CreateIssueAnnotation(pointer.Ref, annotation.pointer.Ref, draftingContext.pointer.Ref, draftIssue.pointer.Ref));
        }
    }
}
