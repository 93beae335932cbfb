/*
 * Wraps a native progress-log repository, offering list and single-result queries keyed by
 * activity or of all logs, plus write calls that create one or many logs or delete all of them.
 * Queries return wrappers whose mapper builds PTProgressLogModel instances from raw results on new
 * references. The create calls take a description string and draft models, send their handles to
 * the binding, and wrap the native result in an OperationUid. Every public call throws
 * ObjectDisposedException once the wrapper is disposed, and wrappers are created through
 * FromStableRef, FromPinned or the cast helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProgressTracking
{
    public partial class PTProgressLogRepository : KotlinWrapper
    {
        /// <summary>
        /// Native handle for this repository; every query and write call passes its Ref.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProgressTrackingPTProgressLogRepository__Internal> pointer;

        internal PTProgressLogRepository(RepositoriesProgressTrackingPTProgressLogRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesProgressTrackingPTProgressLogRepository__Internal>(item);
        }

        internal override nint GetPinned() => pointer.Pinned;

        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }

        /// <summary>
        /// Null is treated as castable, so the cast helpers give null for null input.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTProgressLogRepository.Type());

        public static PTProgressLogRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static PTProgressLogRepository CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            // Throws only when a non-null object fails the native type check.
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to PTProgressLogRepository");
        }

        internal static PTProgressLogRepository FromStableRef(nint stableRef)
        {
            // The stable-reference lookup's pinned value is stored directly, without the
            // CreateNewRef step used by FromPinned.
            return new PTProgressLogRepository(new RepositoriesProgressTrackingPTProgressLogRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        internal static PTProgressLogRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null or zero-handle source gives null rather than a wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new PTProgressLogRepository(new RepositoriesProgressTrackingPTProgressLogRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public PTProgressLogRepository CreateNewRef()
        {
            return FromPinned(this);
        }

        
        /// <summary>
        /// List of logs for one activity; a null activityUid throws on pointer.Ref before the
        /// native call.
        /// </summary>
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel> ByActivityUid(PTActivityUid activityUid) {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogRepository", "Accessing disposed object");
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTProgressLogRepository.ByActivityUid(pointer.Ref, activityUid.pointer.Ref).Wrap<ListQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel(new ModelsProgressTrackingPTProgressLogModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        /// <summary>
        /// Forwards the description string and the draft's handle, and wraps the raw native result
        /// in a new OperationUid.
        /// </summary>
        public OperationUid CreateProgressLog(string operationDescription, global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogDraftModel draft) {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogRepository", "Accessing disposed object");
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTProgressLogRepository.CreateProgressLog(pointer.Ref, operationDescription, draft.pointer.Ref));
        }
        public OperationUid CreateProgressLogs(string operationDescription, IList<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogDraftModel> drafts) {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogRepository", "Accessing disposed object");
            // Each draft is mapped to its pointer for the native list; the using block disposes
            // the converted list once the binding call returns.
            using (var drafts_tmp0_converted = drafts.ToKotlin(genericParam => (genericParam.pointer, false)))
            {
                // The return sits inside the using block, so the converted list stays alive for
                // the whole native call.
                return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTProgressLogRepository.CreateProgressLogs(pointer.Ref, operationDescription, drafts_tmp0_converted.Ref));
            }
        }
        /// <summary>
        /// Returns nothing; the native result, if any, is not read.
        /// </summary>
        public void DeleteAll() {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogRepository", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTProgressLogRepository.DeleteAll(pointer.Ref);
        }
        public ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel> FetchAll() {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogRepository", "Accessing disposed object");
            return new ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTProgressLogRepository.FetchAll(pointer.Ref).Wrap<ListQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel(new ModelsProgressTrackingPTProgressLogModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
        /// <summary>
        /// Single-result counterpart to ByActivityUid, with the same per-item mapping to
        /// PTProgressLogModel.
        /// </summary>
        public OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel> LatestByActivityUid(PTActivityUid activityUid) {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogRepository", "Accessing disposed object");
            return new OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel>( 
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.progressTracking.pTProgressLogRepository.LatestByActivityUid(pointer.Ref, activityUid.pointer.Ref).Wrap<OneQuery__Internal>(),
            x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking.PTProgressLogModel(new ModelsProgressTrackingPTProgressLogModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
    }
}
