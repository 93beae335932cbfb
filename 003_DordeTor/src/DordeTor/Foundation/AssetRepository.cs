/*
 * Wraps a reference to a bridged asset repository and exposes its reads, writes and
 * operation-returning updates. Read methods return ListQueryWrapper or OneQueryWrapper objects,
 * each built from the raw query plus a lambda that turns every bridged element into a model
 * wrapper with its own fresh reference. The paginated reads return the raw paging data source
 * reference instead. Writes pass model and uid pointers straight through; enum fields are
 * converted with EnumConverters, and uid lists with ToKotlin, into temporary references that are
 * released right after the call. Each repository operation checks isDisposed first, so nothing
 * reaches the bridge once OnDispose has released pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
        public partial class AssetRepository : KotlinWrapper
        {
            /// <summary>
            /// Every repository call passes this reference first, as pointer.Ref. OnDispose
            /// releases it, and the isDisposed guards stop any later use.
            /// </summary>
            internal readonly KotlinRef<RepositoriesAssetRepository__Internal> pointer;

            internal AssetRepository(RepositoriesAssetRepository__Internal item)
            {
                pointer = new KotlinRef<RepositoriesAssetRepository__Internal>(item);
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
            /// Type test against the repository's bridged type. Null passes, so the cast helpers
            /// treat null as a null result instead of an error.
            /// </summary>
            public static new bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.Type());
            }
            public static new AssetRepository? TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? (AssetRepository)FromPinned(other) : null;
            }
            /// <summary>
            /// For example, CastFrom(null) returns null, a matching wrapper returns a new
            /// AssetRepository with its own reference, and any other wrapper throws
            /// InvalidCastException.
            /// </summary>
            public static AssetRepository CastFrom(KotlinWrapper other)
            {
                return other == null ? null : (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetRepository"));
            }
            /// <summary>
            /// Resolves the stable reference through GetObjectFromStableRef and wraps the pinned
            /// handle it returns, without calling CreateNewRef.
            /// </summary>
            internal static AssetRepository FromStableRef(System.IntPtr stableRef)
            {
                    return new AssetRepository(new RepositoriesAssetRepository__Internal { 
	    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }
            /// <summary>
            /// Null or a zero handle gives null. Otherwise the source is re-referenced, so both
            /// wrappers can be disposed independently.
            /// </summary>
            internal new static AssetRepository FromPinned(IKotlinPinned kotlinPinned)
            {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new AssetRepository(new RepositoriesAssetRepository__Internal { 
	pinned = kotlinPinned.CreateNewRef()});
            }
            public new AssetRepository CreateNewRef()
            {
                return (AssetRepository)FromPinned(this);
            }

            /// <summary>
            /// The mapping lambda runs once per element and gives each AssetListModel its own
            /// reference from CreateNewRef. Each model can therefore be disposed apart from the
            /// element it came from.
            /// </summary>
            public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetListModel> AllAssets()
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.AllAssets(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetListModel(new ModelsAssetAssetListModel__Internal { 
	pinned = ((IKotlinPinned)x).CreateNewRef()}));
            }

            /// <summary>
            /// Returns the raw paging data source reference rather than a query wrapper, so the
            /// caller holds it and decides when to dispose it. filterModel must not be null,
            /// because its pointer is read before the call.
            /// </summary>
            internal KotlinRef<UtilityPagingQueryDataSource__Internal> AssetListSearchAndFilterPaginatedBy(string searchQuery, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetFilterModel filterModel, int pageSize)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.AssetListSearchAndFilterPaginatedBy(pointer.Ref, searchQuery, filterModel.pointer.Ref, pageSize).Wrap<UtilityPagingQueryDataSource__Internal>();
            }

            /// <summary>
            /// Takes the same search text and filter as the paginated variant but no page size, and
            /// returns the whole result as a list query.
            /// </summary>
            public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetListModel> AssetListSearchBy(string searchQuery, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetFilterModel filterModel)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.AssetListSearchBy(pointer.Ref, searchQuery, filterModel.pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetListModel(new ModelsAssetAssetListModel__Internal { 
	pinned = ((IKotlinPinned)x).CreateNewRef()}));
            }

            /// <summary>
            /// No result comes back. data must not be null, because data.pointer is read before the
            /// bridge call.
            /// </summary>
            public void CommitAssetRespons(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.HTTPResponseData data)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.CommitAssetRespons(pointer.Ref, data.pointer.Ref);
            }

            /// <summary>
            /// The OperationUid wraps the bridged return value directly, with no zero-handle check,
            /// unlike the nullable getters elsewhere.
            /// </summary>
            public OperationUid CreateAsset(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetDetailModel asset, string description)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.CreateAsset(pointer.Ref, asset.pointer.Ref, description));
            }

            public void DeleteAll()
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.DeleteAll(pointer.Ref);
            }

            /// <summary>
            /// A plain call with no result, unlike PushDeleteAssetOperation, which hands back an
            /// OperationUid.
            /// </summary>
            public void DeleteAsset(AssetUid uid)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.DeleteAsset(pointer.Ref, uid.pointer.Ref);
            }

            /// <summary>
            /// The field enum becomes a temporary native reference, which must not be kept beyond
            /// this call.
            /// </summary>
            public void DeleteAssetFieldValue(DordeTor.Foundation.Models.AssetDetailsField field, AssetUid uid)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                // The using statement has no braces, so its scope is exactly the following bridge
                // call, and the converted field is disposed as soon as that call returns.
                using (KotlinRef<ModelsAssetAssetDetailsField__Internal> fieldToNative = DordeTor.Foundation.Models.EnumConverters.ToNative(field))
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.DeleteAssetFieldValue(pointer.Ref, fieldToNative.Ref, uid.pointer.Ref);
            }

            /// <summary>
            /// Single-result query. Whenever the query yields an element, the lambda builds an
            /// AssetDetailModel over a fresh reference.
            /// </summary>
            public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetDetailModel> ForBarcode(string barcode)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetDetailModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.ForBarcode(pointer.Ref, barcode).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetDetailModel(new ModelsAssetAssetDetailModel__Internal { 
	pinned = ((IKotlinPinned)x).CreateNewRef()}));
            }

            /// <summary>
            /// Same single-result shape as ForBarcode, keyed by an AssetUid pointer instead of a
            /// barcode string.
            /// </summary>
            public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetDetailModel> ForUid(AssetUid uid)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetDetailModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.ForUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetDetailModel(new ModelsAssetAssetDetailModel__Internal { 
	pinned = ((IKotlinPinned)x).CreateNewRef()}));
            }

            /// <summary>
            /// Counterpart of AllAssets that maps elements to GGAssetListModel instead of
            /// AssetListModel.
            /// </summary>
            public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetListModel> GgAllAssets()
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.GgAllAssets(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetListModel(new ModelsAssetGoldenGateGGAssetListModel__Internal { 
	pinned = ((IKotlinPinned)x).CreateNewRef()}));
            }

            /// <summary>
            /// Like the other paginated reads, hands back the raw data source reference. pageSize
            /// is passed through without any check here.
            /// </summary>
            internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgAllAssetsPaginated(int pageSize)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.GgAllAssetsPaginated(pointer.Ref, pageSize).Wrap<UtilityPagingQueryDataSource__Internal>();
            }

            /// <summary>
            /// Combines the search text with pagination but takes no filter model.
            /// </summary>
            internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgAllAssetsPaginatedSearchBy(string searchQuery, int pageSize)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.GgAllAssetsPaginatedSearchBy(pointer.Ref, searchQuery, pageSize).Wrap<UtilityPagingQueryDataSource__Internal>();
            }

            /// <summary>
            /// Takes the same inputs as AssetListSearchAndFilterPaginatedBy but calls a separate
            /// bridge method, and also returns the raw paging source.
            /// </summary>
            internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgAssetListSearchAndFilter(string searchQuery, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetFilterModel filterModel, int pageSize)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.GgAssetListSearchAndFilter(pointer.Ref, searchQuery, filterModel.pointer.Ref, pageSize).Wrap<UtilityPagingQueryDataSource__Internal>();
            }

            /// <summary>
            /// Single-result query whose elements are wrapped as GGAssetDetailModel, each with its
            /// own reference.
            /// </summary>
            public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetDetailModel> GgForBarcode(string barcode)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetDetailModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.GgForBarcode(pointer.Ref, barcode).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetDetailModel(new ModelsAssetGoldenGateGGAssetDetailModel__Internal { 
	pinned = ((IKotlinPinned)x).CreateNewRef()}));
            }

            /// <summary>
            /// The uid pointer is passed as is, so uid must not be null.
            /// </summary>
            public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetDetailModel> GgForUid(AssetUid uid)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetDetailModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.GgForUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetDetailModel(new ModelsAssetGoldenGateGGAssetDetailModel__Internal { 
	pinned = ((IKotlinPinned)x).CreateNewRef()}));
            }

            /// <summary>
            /// Builds a list query over several uids. Each element of the result becomes a
            /// GGAssetListModel with its own reference.
            /// </summary>
            public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetListModel> GgForUidList(IList<AssetUid> uids)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                // Each uid maps to its existing pointer during conversion. The converted list
                // reference lives only for this using statement, which encloses creation of the
                // returned query.
                using (KotlinRef<KotlinCollectionsList__Internal> uids_ = uids.ToKotlin(genericParam0 => (genericParam0.pointer, false)))
                    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetListModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.GgForUidList(pointer.Ref, uids_.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetListModel(new ModelsAssetGoldenGateGGAssetListModel__Internal { 
	pinned = ((IKotlinPinned)x).CreateNewRef()}));
            }

            public OneQueryWrapper<bool> HasAssets()
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                // Each value the query yields is unwrapped with ToBoolean, so subscribers see a
                // plain bool.
                return new OneQueryWrapper<bool>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.HasAssets(pointer.Ref).Wrap<OneQuery__Internal>(), x => x.ToBoolean());
            }

            /// <summary>
            /// Unlike DeleteAsset, which returns nothing, this returns an OperationUid built from
            /// the bridged result.
            /// </summary>
            public OperationUid PushDeleteAssetOperation(AssetUid asset)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.PushDeleteAssetOperation(pointer.Ref, asset.pointer.Ref));
            }

            /// <summary>
            /// Field, value and uid go across together. The field enum is converted and released
            /// the same way as in DeleteAssetFieldValue.
            /// </summary>
            public void UpdateAssetDetails(DordeTor.Foundation.Models.AssetDetailsField field, string value, AssetUid uid)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                using (KotlinRef<ModelsAssetAssetDetailsField__Internal> fieldToNative = DordeTor.Foundation.Models.EnumConverters.ToNative(field))
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.UpdateAssetDetails(pointer.Ref, fieldToNative.Ref, value, uid.pointer.Ref);
            }

            /// <summary>
            /// Takes the new value as a plain string, so no enum conversion or temporary reference
            /// is needed.
            /// </summary>
            public void UpdateAssetId(string value, AssetUid uid)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.UpdateAssetId(pointer.Ref, value, uid.pointer.Ref);
            }

            /// <summary>
            /// Returns an OperationUid, like CreateAsset and PushDeleteAssetOperation. updatedField
            /// must not be null, because its pointer is read before the call.
            /// </summary>
            public OperationUid UpdateGGAsset(string operationDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sync.Push.Operations.Assets.AssetFieldValue updatedField, AssetUid uid)
            {
                if (isDisposed) throw new ObjectDisposedException("AssetRepository", "Accessing disposed object");
                return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetRepository.UpdateGGAsset(pointer.Ref, operationDescription, updatedField.pointer.Ref, uid.pointer.Ref));
            }
        }
    }
}
