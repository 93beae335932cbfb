/*
 * Wraps a native progress-tracking object repository and turns each of its lookups into a list or
 * single-result query wrapper. Lookups go by object type, object uid (with or without a
 * ProgressTrackingFilter), surface, or take everything, and one returns the AnnotationUid bound to
 * an object. Every query checks isDisposed, passes this wrapper's pointer.Ref plus each argument's
 * pointer.Ref to the native binding, and hands over a lambda that wraps each raw result in a model
 * with a new reference. Wrappers are created only through FromStableRef, FromPinned or the cast
 * helpers.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking
{
    public partial class PTObjectRepository : KotlinWrapper
    {
        /// <summary>
        /// The single native handle behind every call here; disposing the wrapper disposes it
        /// through OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProgressTrackingPTObjectRepository__Internal> pointer;

        internal PTObjectRepository(RepositoriesProgressTrackingPTObjectRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProgressTrackingPTObjectRepository__Internal>(item);
        }

        internal override nint GetPinned() => pointer.Pinned;

        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }

        /// <summary>
        /// Returns true for null, so TryCastFrom(null) returns FromPinned(null), which is null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectRepository.Type());

        public static PTObjectRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static PTObjectRepository CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            // Null input returns null, but a non-null object of another native type throws
            // InvalidCastException.
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTObjectRepository");
        }

        internal static PTObjectRepository FromStableRef(nint stableRef)
        {
            // The pinned value from the stable-reference lookup is used as is, with no
            // CreateNewRef call as in FromPinned.
            return new PTObjectRepository(new RepositoriesProgressTrackingPTObjectRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static PTObjectRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A zero pinned handle is treated like a null source and gives null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new PTObjectRepository(new RepositoriesProgressTrackingPTObjectRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public PTObjectRepository CreateNewRef()
        {
            // Returns a separate wrapper with its own KotlinRef built from a new reference, so
            // disposing one wrapper does not dispose the other's pointer field.
            return FromPinned(this);
        }

        
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel> ByObjectTypeUid(PTObjectTypeUid objectTypeUid) {
            // Any call after disposal throws here, before the native handle is touched.
            if (isDisposed) throw new ObjectDisposedException("PTObjectRepository", "Accessing disposed object");
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectRepository.ByObjectTypeUid(pointer.Ref, objectTypeUid.pointer.Ref).Wrap<ListQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel(new ModelsProgressTrackingPTObjectModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        public OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel> ByObjectUid(PTObjectUid uid) {
            if (isDisposed) throw new ObjectDisposedException("PTObjectRepository", "Accessing disposed object");
            return new OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectRepository.ByObjectUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel(new ModelsProgressTrackingPTObjectModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        /// <summary>
        /// Same lookup as ByObjectUid, except that the filter's handle goes to the binding as a
        /// third argument, so both uid and filter must be non-null.
        /// </summary>
        public OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel> ByObjectUidWithFilter(PTObjectUid uid, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.ProgressTrackingFilter filter) {
            if (isDisposed) throw new ObjectDisposedException("PTObjectRepository", "Accessing disposed object");
            return new OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectRepository.ByObjectUidWithFilter(pointer.Ref, uid.pointer.Ref, filter.pointer.Ref).Wrap<OneQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel(new ModelsProgressTrackingPTObjectModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        /// <summary>
        /// Takes no argument; only this repository's own handle goes to the binding.
        /// </summary>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel> FetchAll() {
            if (isDisposed) throw new ObjectDisposedException("PTObjectRepository", "Accessing disposed object");
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectRepository.FetchAll(pointer.Ref).Wrap<ListQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel(new ModelsProgressTrackingPTObjectModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        /// <summary>
        /// Unlike the other queries, the mapper builds AnnotationUid values, not PTObjectModel
        /// instances.
        /// </summary>
        public OneQueryWrapper<AnnotationUid> FetchBoundAnnotationUid(PTObjectUid uid) {
            if (isDisposed) throw new ObjectDisposedException("PTObjectRepository", "Accessing disposed object");
            return new OneQueryWrapper<AnnotationUid>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectRepository.FetchBoundAnnotationUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(),
            x => new AnnotationUid(new AnnotationUid__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        /// <summary>
        /// List query keyed by surface, with the same per-item mapping to PTObjectModel as
        /// ByObjectTypeUid.
        /// </summary>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel> PtObjectsBySurfaceUid(SurfaceUid surfaceUid) {
            if (isDisposed) throw new ObjectDisposedException("PTObjectRepository", "Accessing disposed object");
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTObjectRepository.PtObjectsBySurfaceUid(pointer.Ref, surfaceUid.pointer.Ref).Wrap<ListQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTObjectModel(new ModelsProgressTrackingPTObjectModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
    }
}
