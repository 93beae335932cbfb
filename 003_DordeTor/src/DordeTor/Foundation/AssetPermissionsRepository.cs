/*
 * Wraps a reference to a bridged asset-permissions repository and offers two operations: a
 * delete-all call and a read of the permissions model. Both check isDisposed before forwarding
 * pointer.Ref through Lib.instance, so nothing reaches the bridge after OnDispose has released
 * pointer. The cast helpers test the bridged type first and then build a wrapper through
 * FromPinned, which takes a fresh reference. FromStableRef resolves a stable reference into a
 * wrapper.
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
        public partial class AssetPermissionsRepository : KotlinWrapper
        {
            /// <summary>
            /// The only bridged reference this wrapper holds. It is disposed in OnDispose and read
            /// by each operation through pointer.Ref.
            /// </summary>
            internal readonly KotlinRef<RepositoriesAssetPermissionsRepository__Internal> pointer;

            internal AssetPermissionsRepository(RepositoriesAssetPermissionsRepository__Internal item)
            {
                pointer = new KotlinRef<RepositoriesAssetPermissionsRepository__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }
            protected override void OnDispose() { pointer?.Dispose(); }
            public override string ToString()
            {
                if (isDisposed)
                {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }
            /// <summary>
            /// Passing null returns true, which lets TryCastFrom and CastFrom turn a null input
            /// into a null result.
            /// </summary>
            public static new bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetPermissionsRepository.Type());
            }
            public static new AssetPermissionsRepository? TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? (AssetPermissionsRepository)FromPinned(other) : null;
            }
            /// <summary>
            /// For example, CastFrom(null) is null, and a wrapper whose object is not of the
            /// permissions type throws InvalidCastException.
            /// </summary>
            public static AssetPermissionsRepository CastFrom(KotlinWrapper other)
            {
                return other == null ? null : (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetPermissionsRepository"));
            }
            /// <summary>
            /// Takes the pinned handle of the object found by GetObjectFromStableRef directly,
            /// without calling CreateNewRef.
            /// </summary>
            internal static AssetPermissionsRepository FromStableRef(System.IntPtr stableRef)
            {
                    return new AssetPermissionsRepository(new RepositoriesAssetPermissionsRepository__Internal { 
	    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }
            /// <summary>
            /// A null source or a zero handle yields null. Any other source is re-referenced, so
            /// the new wrapper's lifetime is its own.
            /// </summary>
            internal new static AssetPermissionsRepository FromPinned(IKotlinPinned kotlinPinned)
            {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new AssetPermissionsRepository(new RepositoriesAssetPermissionsRepository__Internal { 
	pinned = kotlinPinned.CreateNewRef()});
            }
            /// <summary>
            /// The cast is needed only because FromPinned is declared to return this type. It still
            /// returns null if this wrapper's handle is zero.
            /// </summary>
            public new AssetPermissionsRepository CreateNewRef()
            {
                return (AssetPermissionsRepository)FromPinned(this);
            }

            /// <summary>
            /// Throws ObjectDisposedException once disposed; otherwise a single bridge call with no
            /// result.
            /// </summary>
            public void DeleteAll()
            {
                if (isDisposed) throw new ObjectDisposedException("AssetPermissionsRepository", "Accessing disposed object");
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetPermissionsRepository.DeleteAll(pointer.Ref);
            }

            public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetPermissionsModel? GetPermissions()
            {
                if (isDisposed) throw new ObjectDisposedException("AssetPermissionsRepository", "Accessing disposed object");
                var __temp_res = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetPermissionsRepository.GetPermissions(pointer.Ref);
                // A zero handle means no permissions model and is returned as null, so callers
                // must handle a missing model.
                return __temp_res.pinned != IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetPermissionsModel(__temp_res) : null;
            }
        }
    }
}
