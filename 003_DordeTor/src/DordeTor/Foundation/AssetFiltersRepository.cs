/*
 * Wraps a reference to a bridged asset-filters repository object and exposes three operations on
 * it: a delete-all call, a read of the current filter, and an insert of one filter. The wrapper
 * keeps its reference in pointer, gives its pinned handle to the shared cast helpers, and releases
 * it in OnDispose. Each operation checks isDisposed and then forwards pointer.Ref through
 * Lib.instance. New wrappers are built either from a stable reference or from another pinned
 * object. In the second case the wrapper takes a fresh reference from CreateNewRef instead of
 * sharing the source's pointer.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Runtime.CompilerServices;
using CodeGen;

#nullable enable annotations

namespace DordeTor.Foundation
{
    namespace Root.Com.Dordetor.Galbevan.Repositories
    {
        public partial class AssetFiltersRepository : KotlinWrapper
        {
            /// <summary>
            /// Holds the bridged reference. Every operation reads pointer.Ref, GetPinned reads
            /// pointer.Pinned, and OnDispose disposes it.
            /// </summary>
            internal readonly KotlinRef<RepositoriesAssetFiltersRepository__Internal> pointer;

            internal AssetFiltersRepository(RepositoriesAssetFiltersRepository__Internal item)
            {
                pointer = new KotlinRef<RepositoriesAssetFiltersRepository__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }
            protected override void OnDispose() { pointer?.Dispose(); }
            public override string ToString()
            {
                // Unlike the operations below, this still works after disposal and only marks the
                // text.
                if (isDisposed)
                {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }
            /// <summary>
            /// A null other counts as castable, so TryCastFrom(null) goes on to FromPinned(null)
            /// and yields null instead of throwing.
            /// </summary>
            public static new bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetFiltersRepository.Type());
            }
            public static new AssetFiltersRepository? TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? (AssetFiltersRepository)FromPinned(other) : null;
            }
            /// <summary>
            /// Null in gives null out. A non-null object of another type raises
            /// InvalidCastException naming its runtime type.
            /// </summary>
            public static AssetFiltersRepository CastFrom(KotlinWrapper other)
            {
                return other == null ? null : (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetFiltersRepository"));
            }
            internal static AssetFiltersRepository FromStableRef(System.IntPtr stableRef)
            {
                    return new AssetFiltersRepository(new RepositoriesAssetFiltersRepository__Internal { 
	    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }
            /// <summary>
            /// Returns null for a null source or a zero pinned handle. Otherwise the new wrapper
            /// owns the reference from CreateNewRef, so disposing it does not dispose the source's
            /// pointer field.
            /// </summary>
            internal new static AssetFiltersRepository FromPinned(IKotlinPinned kotlinPinned)
            {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new AssetFiltersRepository(new RepositoriesAssetFiltersRepository__Internal { 
	pinned = kotlinPinned.CreateNewRef()});
            }
            /// <summary>
            /// Yields a second wrapper over the same object with its own reference, so each copy
            /// can be disposed separately.
            /// </summary>
            public new AssetFiltersRepository CreateNewRef()
            {
                return (AssetFiltersRepository)FromPinned(this);
            }

            public void DeleteAll()
            {
                if (isDisposed) throw new ObjectDisposedException("AssetFiltersRepository", "Accessing disposed object");
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetFiltersRepository.DeleteAll(pointer.Ref);
            }

            public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetFilter? GetAssetsFilter()
            {
                if (isDisposed) throw new ObjectDisposedException("AssetFiltersRepository", "Accessing disposed object");
                var __temp_res = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetFiltersRepository.GetAssetsFilter(pointer.Ref);
                // A zero pinned handle in the result becomes null here instead of a wrapper around
                // a zero handle.
                return __temp_res.pinned != IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetFilter(__temp_res) : null;
            }

            /// <summary>
            /// filter must not be null, because filter.pointer is read before the bridge call.
            /// </summary>
            public void InsertFilter(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetFilter filter)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetFiltersRepository", "Accessing disposed object");
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetFiltersRepository.InsertFilter(pointer.Ref, filter.pointer.Ref);
            }
        }
    }
}
