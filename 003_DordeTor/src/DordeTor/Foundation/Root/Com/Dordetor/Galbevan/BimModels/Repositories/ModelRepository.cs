/*
 * Wraps a native model-repository object so managed code can run its queries. The wrapper keeps
 * one reference in pointer, and OnDispose releases it. IsCastableFrom, TryCastFrom and CastFrom
 * check the native type, then build a fresh wrapper through FromPinned, which takes a new
 * reference instead of sharing the caller's. Each query method first rejects a disposed wrapper,
 * then calls the matching function on CodeGen.Lib.instance with this object's reference and any
 * arguments. It hands the raw result to a ListQueryWrapper or OneQueryWrapper, together with a
 * converter that turns each native element into a managed model or string.
 */
using System;
using System.Collections.Immutable;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Repositories
{
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models;

    #nullable enable
    /// <summary>
    /// A repository containing BIM model data
    /// </summary>
    public partial class ModelRepository: CodeGen.KotlinWrapper {
        /// <summary>
        /// Holds this wrapper's reference to the native repository. GetPinned exposes it for type
        /// checks and new references, and every query passes its Ref as the receiver.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.BimModelsRepositoriesModelRepository__Internal> pointer;

        /// <summary>
        /// Takes over the given internal handle. FromPinned and FromStableRef each supply a handle
        /// whose pinned value they obtained themselves.
        /// </summary>
        internal ModelRepository(CodeGen.BimModelsRepositoriesModelRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.BimModelsRepositoriesModelRepository__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        /// <summary>
        /// Releases the held reference; the null-conditional call skips this when pointer was never
        /// assigned.
        /// </summary>
        override protected void OnDispose()
        {
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // After disposal the text gains a prefix, for example "[Disposed!] " followed by the
            // base text, so a stale wrapper is visible in logs.
            if (!isDisposed)
            {
                return base.ToString();
            } else
            {
                return "[Disposed!] " + base.ToString();
            }
        }

        /// <summary>
        /// Returns true if the instance can be cast to the corresponding type
        /// </summary>
        public static new Boolean IsCastableFrom(CodeGen.KotlinWrapper other) =>
            other == null || CodeGen.Lib.instance.IsInstance(
                other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.repositories.modelRepository.Type());

        #nullable enable
        /// <summary>
        /// Tries to cast the input instance to an instance of this type, otherwise returning null
        /// </summary>
        public static new ModelRepository? TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        #nullable disable

        #nullable enable
        /// <summary>
        /// Casts the input instance to an instance of this type, throwing an error on failure. Use `TryCastFrom` if you're not confident
        /// </summary>
        public static new ModelRepository CastFrom(CodeGen.KotlinWrapper? other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from { other.GetType() } to { nameof(ModelRepository) }");
        #nullable disable

        // Wraps an existing pinned
        internal static ModelRepository FromStableRef(IntPtr stableRef) =>
            new ModelRepository(new CodeGen.BimModelsRepositoriesModelRepository__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });

        #nullable enable
        // Wraps an existing pinned
        internal static ModelRepository? FromPinned(CodeGen.IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new ModelRepository(new CodeGen.BimModelsRepositoriesModelRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        #nullable disable

        #nullable enable
        // Returns a new reference to the current object. You are responsible for calling dispose yourself
        public ModelRepository? CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Returns every model lineage as a ListQueryWrapper. The native result is not disposed
        /// here; it is handed to the returned wrapper. The converter builds each ModelLineageModel
        /// on a new reference made by CreateNewRef.
        /// </summary>
        public ListQueryWrapper<ModelLineageModel> AllModelLineages() {
            // Every query starts with this check, so calling one after Dispose throws
            // ObjectDisposedException before any native call is made.
            if (isDisposed) { throw new ObjectDisposedException(nameof(ModelRepository), "Accessing disposed object"); }
            var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.repositories.modelRepository.AllModelLineages
                .Invoke(this.pointer.Ref);
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models.ModelLineageModel>(
                resultNativeValue.Wrap(),
                (CodeGen.KotlinAny__Internal x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models.ModelLineageModel(new CodeGen.BimModelsModelsModelLineageModel__Internal {
                    pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef()
                })
            );
        }
        /// <summary>
        /// Same flow as AllModelLineages, except that each native element is turned into a managed
        /// string with ToManagedString, so no new reference is taken per element.
        /// </summary>
        public ListQueryWrapper<string> DistinctTags() {
            if (isDisposed) { throw new ObjectDisposedException(nameof(ModelRepository), "Accessing disposed object"); }
            var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.repositories.modelRepository.DistinctTags
                .Invoke(this.pointer.Ref);
            return new DordeTor.Foundation.ListQueryWrapper<String>(
                resultNativeValue.Wrap(),
                (CodeGen.KotlinAny__Internal x) => x.ToManagedString()
            );
        }
        /// <summary>
        /// As in AllModelLineages, each element becomes a ModelVersionModel that holds its own
        /// reference from CreateNewRef.
        /// </summary>
        public ListQueryWrapper<ModelVersionModel> LatestModelVersions() {
            if (isDisposed) { throw new ObjectDisposedException(nameof(ModelRepository), "Accessing disposed object"); }
            var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.repositories.modelRepository.LatestModelVersions
                .Invoke(this.pointer.Ref);
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models.ModelVersionModel>(
                resultNativeValue.Wrap(),
                (CodeGen.KotlinAny__Internal x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models.ModelVersionModel(new CodeGen.BimModelsModelsModelVersionModel__Internal {
                    pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef()
                })
            );
        }
        /// <summary>
        /// Looks up a single version by uid and returns a OneQueryWrapper instead of a list. uid
        /// must be non-null because its pointer is read for the call.
        /// </summary>
        public OneQueryWrapper<ModelVersionModel> ModelVersionByUid(ModelVersionUid uid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(ModelRepository), "Accessing disposed object"); }
            var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.repositories.modelRepository.ModelVersionByUid
                .Invoke(this.pointer.Ref, 
                    uid.pointer.Ref);
            return new DordeTor.Foundation.OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models.ModelVersionModel>(
                resultNativeValue.Wrap(),
                (CodeGen.KotlinAny__Internal x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models.ModelVersionModel(new CodeGen.BimModelsModelsModelVersionModel__Internal {
                    pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef()
                })
            );
        }
        /// <summary>
        /// Passes the query text straight to the native search along with this repository's
        /// reference. Results are converted to ModelVersionModel the same way as in
        /// LatestModelVersions.
        /// </summary>
        public ListQueryWrapper<ModelVersionModel> SearchLatestModelVersions(string query) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(ModelRepository), "Accessing disposed object"); }
            var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.repositories.modelRepository.SearchLatestModelVersions
                .Invoke(this.pointer.Ref, 
                    query);
            return new DordeTor.Foundation.ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models.ModelVersionModel>(
                resultNativeValue.Wrap(),
                (CodeGen.KotlinAny__Internal x) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models.ModelVersionModel(new CodeGen.BimModelsModelsModelVersionModel__Internal {
                    pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef()
                })
            );
        }
        /// <summary>
        /// Returns the tags of one model version as strings, using the same string converter as
        /// DistinctTags. uid must be non-null because its pointer is read.
        /// </summary>
        public ListQueryWrapper<string> TagsByModelVersionUid(ModelVersionUid uid) {
            if (isDisposed) { throw new ObjectDisposedException(nameof(ModelRepository), "Accessing disposed object"); }
            var resultNativeValue = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.repositories.modelRepository.TagsByModelVersionUid
                .Invoke(this.pointer.Ref, 
                    uid.pointer.Ref);
            return new DordeTor.Foundation.ListQueryWrapper<String>(
                resultNativeValue.Wrap(),
                (CodeGen.KotlinAny__Internal x) => x.ToManagedString()
            );
        }
    }
    #nullable disable
}
