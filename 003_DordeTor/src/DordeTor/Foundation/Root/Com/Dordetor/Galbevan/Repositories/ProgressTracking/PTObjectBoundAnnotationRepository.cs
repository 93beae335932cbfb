/*
 * Wraps an annotation repository for progress-tracking objects, using the same pinned-handle
 * construction, casting and disposal pattern as the other repository wrappers.
 * DeletePTObjectAnnotation forwards an operation description and two uid references and returns
 * the binding's result as an OperationUid. FetchBoundAnnotation returns either an
 * IxnorenAnnotation or null, depending on whether the binding returned a zero handle.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking
{
    public partial class PTObjectBoundAnnotationRepository : KotlinWrapper
    {
        /// <summary>
        /// Handle shared by GetPinned, both operations and OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal> pointer;

        internal PTObjectBoundAnnotationRepository(RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose()
        {
            (pointer)?.Dispose();
        }
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable, and a non-null object must pass the runtime instance check
            // for this repository type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectBoundAnnotationRepository.Type());
        }
        public static PTObjectBoundAnnotationRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static PTObjectBoundAnnotationRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTObjectBoundAnnotationRepository");
            }
            return result;
        }
        internal static PTObjectBoundAnnotationRepository FromStableRef(IntPtr stableRef) => new PTObjectBoundAnnotationRepository(new RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static PTObjectBoundAnnotationRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null input or an IntPtr.Zero handle produces null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // The wrapper receives a new reference from CreateNewRef, so it holds its own
            // KotlinRef separate from the source.
            return new PTObjectBoundAnnotationRepository(new RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public PTObjectBoundAnnotationRepository CreateNewRef() => FromPinned(this);
        public OperationUid DeletePTObjectAnnotation(string operationDescription, PTObjectUid ptObjectUid, AnnotationUid annotationUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTObjectBoundAnnotationRepository", "Accessing disposed object");
            }
            // The description string is passed through unchanged, and the two uids are passed by
            // their pointer.Ref. Null for either uid throws NullReferenceException.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectBoundAnnotationRepository.DeletePTObjectAnnotation(pointer.Ref, operationDescription, ptObjectUid.pointer.Ref, annotationUid.pointer.Ref));
        }
        public Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation FetchBoundAnnotation(PTObjectUid ptObjectUid)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException("PTObjectBoundAnnotationRepository", "Accessing disposed object");
            }
            Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation FetchBoundAnnotationResult = null;
            var FetchBoundAnnotationResultTemp = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectBoundAnnotationRepository.FetchBoundAnnotation(pointer.Ref, ptObjectUid.pointer.Ref);
            // A zero handle from the binding means no annotation is bound, so the method returns
            // null rather than a wrapper around IntPtr.Zero.
            if (FetchBoundAnnotationResultTemp.pinned != IntPtr.Zero)
            {
                // Wraps the returned struct directly, without the extra CreateNewRef step that
                // list items go through.
                FetchBoundAnnotationResult = new Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation(FetchBoundAnnotationResultTemp);
            }
            else
            {
                FetchBoundAnnotationResult = null;
            }
            return FetchBoundAnnotationResult;
        }
    }
}
