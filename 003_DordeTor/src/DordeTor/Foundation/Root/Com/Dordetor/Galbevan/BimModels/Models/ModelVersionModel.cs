using System;
using CodeGen;
using EnumConverters = DordeTor.Foundation.Models.EnumConverters;
using Urn = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Urn;
using ModelType = DordeTor.Foundation.Models.ModelType;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models {
    /// <summary>
    ///  @property uid Version uid for this model
    ///  @property name Name user has given this model
    ///  @property lineageUid Uid for the model's lineage (ie it's uid across all versions)
    ///  @property bubbleUrn Urn of the Bubble set for this seed file version
    ///  @property bubbleViewableGuid Guid of the Bubble set for this seed file version
    ///  @property viewableId Id of the viewable in the manifest that is used to display this model's version
    ///  @property seedFileLineageUrn Urn of the seedfile for lineage for this model
    ///  @property seedFileVersionGeneratedUid Uid version for the seedfile for this model
    ///  @property seedFileName Name of the original uploaded seedfile
    ///  @property isCurrent is the model version the current version for its lineage
    ///  @property createdAt Timestamp of when this version was created
    ///  @property createdBy User who created this model version
    ///  @property updatedAt Timestamp of when this version was updated
    ///  @property updatedBy User who  updated this model version
    ///  @property versionCount Number of versions under this lineage
    /// </summary>
    public class ModelVersionModel : KotlinWrapper {
        /// <summary>
        /// Owned reference to the native version object; every getter and call below reads through
        /// it.
        /// </summary>
        internal readonly KotlinRef<BimModelsModelsModelVersionModel__Internal> pointer;
        private readonly Lazy<Urn> lazyBubbleUrn;
        private readonly Lazy<string> lazyBubbleViewableGuid;
        private readonly Lazy<DateTime> lazyCreatedAt;
        private readonly Lazy<string> lazyCreatedBy;
        private readonly Lazy<bool> lazyIsCurrent;
        private readonly Lazy<ModelLineageUid> lazyLineageUid;
        private readonly Lazy<string> lazyName;
        private readonly Lazy<Urn> lazySeedFileLineageUrn;
        private readonly Lazy<string> lazySeedFileName;
        private readonly Lazy<SeedFileVersionGeneratedUid> lazySeedFileVersionGeneratedUid;
        private readonly Lazy<ModelType> lazyType;
        private readonly Lazy<ModelVersionUid> lazyUid;
        private readonly Lazy<DateTime> lazyUpdatedAt;
        private readonly Lazy<string> lazyUpdatedBy;
        private readonly Lazy<int> lazyVersionCount;
        /// <summary>
        /// Every field is read from the native object on first access and cached; later reads never
        /// reach the native side again.
        /// </summary>
        private readonly Lazy<string> lazyViewableId;

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        ///  Urn of the Bubble set
        /// </summary>
        public Urn BubbleUrn {
            get {
                return lazyBubbleUrn.Value;
            }
        }

        /// <summary>
        ///  Guid of the Bubble set
        /// </summary>
        public string BubbleViewableGuid {
            get {
                return lazyBubbleViewableGuid.Value;
            }
        }

        /// <summary>
        ///  Created timestamp of this version
        /// </summary>
        public DateTime CreatedAt {
            get {
                return lazyCreatedAt.Value;
            }
        }

        /// <summary>
        ///  User who created this version
        /// </summary>
        public string CreatedBy {
            get {
                return lazyCreatedBy.Value;
            }
        }

        /// <summary>
        ///  Is the version the current version that should be displayed for this lineage
        /// </summary>
        public bool IsCurrent {
            get {
                return lazyIsCurrent.Value;
            }
        }

        /// <summary>
        ///  Uid of the lineage that this version has
        /// </summary>
        public ModelLineageUid LineageUid {
            get {
                return lazyLineageUid.Value;
            }
        }

        /// <summary>
        ///  Name of this version
        /// </summary>
        public string Name {
            get {
                return lazyName.Value;
            }
        }

        /// <summary>
        ///  Urn of the seedfile lineage for this version
        /// </summary>
        public Urn SeedFileLineageUrn {
            get {
                return lazySeedFileLineageUrn.Value;
            }
        }

        /// <summary>
        ///  Name of the original uploaded seedfile
        /// </summary>
        public string SeedFileName {
            get {
                return lazySeedFileName.Value;
            }
        }

        /// <summary>
        ///  Seedfile version uid. Each version of a seedfile has a unique version id
        /// </summary>
        public SeedFileVersionGeneratedUid SeedFileVersionGeneratedUid {
            get {
                return lazySeedFileVersionGeneratedUid.Value;
            }
        }

        /// <summary>
        ///  The type of this specific model version
        /// </summary>
        public ModelType Type {
            get {
                return lazyType.Value;
            }
        }

        /// <summary>
        ///  Version uid for this model
        /// </summary>
        public ModelVersionUid Uid {
            get {
                return lazyUid.Value;
            }
        }

        /// <summary>
        ///  Updated timestamp of this version
        /// </summary>
        public DateTime UpdatedAt {
            get {
                return lazyUpdatedAt.Value;
            }
        }

        /// <summary>
        ///  User who updated this version
        /// </summary>
        public string UpdatedBy {
            get {
                return lazyUpdatedBy.Value;
            }
        }

        /// <summary>
        ///  Version count of the lineage
        /// </summary>
        public int VersionCount {
            get {
                return lazyVersionCount.Value;
            }
        }

        /// <summary>
        ///  Id of the viewable in the manifest
        /// </summary>
        public string ViewableId {
            get {
                return lazyViewableId.Value;
            }
        }

        /// <summary>
        /// Takes ownership of the native handle. No field is read here, so constructing the wrapper
        /// stays cheap even though it has sixteen fields.
        /// </summary>
        internal ModelVersionModel(BimModelsModelsModelVersionModel__Internal item): base() {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelVersionModel;
            this.lazyBubbleUrn = new Lazy<Urn>(() => {
                // The disposed check guards only the first read; a value already cached stays
                // readable after disposal.
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return new Urn(model.Get_BubbleUrn(item));
            });
            this.lazyBubbleViewableGuid = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return model.Get_BubbleViewableGuid(item).UnwrapStringAndDispose();
            });
            this.lazyCreatedAt = new Lazy<DateTime>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                // The native timestamp is converted to a DateTime and its native holder is
                // released in the same step.
                return model.Get_CreatedAt(item).ToDateTimeAndDispose();
            });
            this.lazyCreatedBy = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            this.lazyIsCurrent = new Lazy<bool>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                // Booleans and integers come back as plain values, so they need no release.
                return model.Get_IsCurrent(item);
            });
            this.lazyLineageUid = new Lazy<ModelLineageUid>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return new ModelLineageUid(model.Get_LineageUid(item));
            });
            this.lazyName = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            this.lazySeedFileLineageUrn = new Lazy<Urn>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return new Urn(model.Get_SeedFileLineageUrn(item));
            });
            this.lazySeedFileName = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return model.Get_SeedFileName(item).UnwrapStringAndDispose();
            });
            this.lazySeedFileVersionGeneratedUid = new Lazy<SeedFileVersionGeneratedUid>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return new SeedFileVersionGeneratedUid(model.Get_SeedFileVersionGeneratedUid(item));
            });
            this.lazyType = new Lazy<ModelType>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return EnumConverters.ToManagedAndDispose(model.Get_Type(item));
            });
            this.lazyUid = new Lazy<ModelVersionUid>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return new ModelVersionUid(model.Get_Uid(item));
            });
            this.lazyUpdatedAt = new Lazy<DateTime>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return model.Get_UpdatedAt(item).ToDateTimeAndDispose();
            });
            this.lazyUpdatedBy = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
            this.lazyVersionCount = new Lazy<int>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return model.Get_VersionCount(item);
            });
            this.lazyViewableId = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
                return model.Get_ViewableId(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// The two Urns and the three uid wrappers each own a native handle and are disposed here.
        /// Strings, DateTimes, the enum, the bool and the int need no release.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            // IsValueCreated stops dispose from running a getter that would throw on the already
            // disposed object.
            if (this.lazyBubbleUrn.IsValueCreated) this.lazyBubbleUrn.Value?.Dispose();
            if (this.lazyLineageUid.IsValueCreated) this.lazyLineageUid.Value?.Dispose();
            if (this.lazySeedFileLineageUrn.IsValueCreated) this.lazySeedFileLineageUrn.Value?.Dispose();
            if (this.lazySeedFileVersionGeneratedUid.IsValueCreated) this.lazySeedFileVersionGeneratedUid.Value?.Dispose();
            if (this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
        }

        public override string ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public static new bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable, so the cast helpers return null for null input.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelVersionModel.Type());
        }

        public static new ModelVersionModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        public static new ModelVersionModel CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var ret = TryCastFrom(other);
            if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to ModelVersionModel");
            return ret;
        }

        internal static ModelVersionModel FromStableRef(nint stableRef) {
            return new ModelVersionModel(new BimModelsModelsModelVersionModel__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static new ModelVersionModel FromPinned(IKotlinPinned kotlinPinned) {
            // A fresh native reference is taken so each wrapper can be disposed on its own.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new ModelVersionModel(new BimModelsModelsModelVersionModel__Internal(){ pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        ///  Create a new reference to this model without changing its state. This can be useful for passing a "handle" to this object to APIs that expect object ownership.
        ///  @return ModelVersionModel
        /// </summary>
        public ModelVersionModel CreateNewRef() {
            return FromPinned(this);
        }
        private static BimModelsModelsModelVersionModel__Internal BuildNative(ModelVersionUid uid, string name, ModelType type, ModelLineageUid lineageUid, Urn bubbleUrn, string bubbleViewableGuid, string viewableId, Urn seedFileLineageUrn, SeedFileVersionGeneratedUid seedFileVersionGeneratedUid, string seedFileName, bool isCurrent, DateTime createdAt, string createdBy, DateTime updatedAt, string updatedBy, int versionCount) {
            // The enum and both timestamps are converted to temporary native values that live only
            // for the constructor call.
            using (var BimModelsModelsModelTypeAutoReleased = EnumConverters.ToNative(type)) using (var DatetimeAbsoluteDateTimeAutoReleased = InteropExtensions.ToNative(createdAt)) using (var DatetimeAbsoluteDateTimeAutoReleasedAutoReleased = InteropExtensions.ToNative(updatedAt)) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelVersionModel.ModelVersionModel(uid.pointer.Ref, name, BimModelsModelsModelTypeAutoReleased.Ref, lineageUid.pointer.Ref, bubbleUrn.pointer.Ref, bubbleViewableGuid, viewableId, seedFileLineageUrn.pointer.Ref, seedFileVersionGeneratedUid.pointer.Ref, seedFileName, isCurrent, DatetimeAbsoluteDateTimeAutoReleased.Ref, createdBy, DatetimeAbsoluteDateTimeAutoReleasedAutoReleased.Ref, updatedBy, versionCount);
            }
        }

        /// <summary>
        ///  Convenience constructor to make the object's fields (non-optional ones) public
        ///  @param uid Version uid for this model
        ///  @param name Name user has given this model
        ///  @param lineageUid Uid for the model's lineage (ie it's uid across all versions)
        ///  @param bubbleUrn Urn of the Bubble set for this seed file version
        ///  @param bubbleViewableGuid Guid of the Bubble set for this seed file version
        ///  @param viewableId Id of the viewable in the manifest that is used to display this model's version
        ///  @param seedFileLineageUrn Urn of the seedfile for lineage for this model
        ///  @param seedFileVersionGeneratedUid Uid version for the seedfile for this model
        ///  @param seedFileName Name of the original uploaded seedfile
        ///  @param isCurrent is the model version the current version for its lineage
        ///  @param createdAt Timestamp of when this version was created
        ///  @param createdBy User who created this model version
        ///  @param updatedAt Timestamp of when this version was updated
        ///  @param updatedBy User who  updated this model version
        ///  @param versionCount Number of versions under this lineage
        /// </summary>
        public ModelVersionModel(ModelVersionUid uid, string name, ModelType type, ModelLineageUid lineageUid, Urn bubbleUrn, string bubbleViewableGuid, string viewableId, Urn seedFileLineageUrn, SeedFileVersionGeneratedUid seedFileVersionGeneratedUid, string seedFileName, bool isCurrent, DateTime createdAt, string createdBy, DateTime updatedAt, string updatedBy, int versionCount): this(BuildNative(uid, name, type, lineageUid, bubbleUrn, bubbleViewableGuid, viewableId, seedFileLineageUrn, seedFileVersionGeneratedUid, seedFileName, isCurrent, createdAt, createdBy, updatedAt, updatedBy, versionCount)) {
        }

        /// <summary>
        /// Builds a new version object with every field replaced. The caller owns the result, and
        /// this instance keeps its own values.
        /// </summary>
        public ModelVersionModel Copy(ModelVersionUid uid, string name, ModelType type, ModelLineageUid lineageUid, Urn bubbleUrn, string bubbleViewableGuid, string viewableId, Urn seedFileLineageUrn, SeedFileVersionGeneratedUid seedFileVersionGeneratedUid, string seedFileName, bool isCurrent, DateTime createdAt, string createdBy, DateTime updatedAt, string updatedBy, int versionCount) {
            if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
            using (var BimModelsModelsModelTypeAutoReleased = EnumConverters.ToNative(type)) using (var DatetimeAbsoluteDateTimeAutoReleased = InteropExtensions.ToNative(createdAt)) using (var DatetimeAbsoluteDateTimeAutoReleasedAutoReleased = InteropExtensions.ToNative(updatedAt)) {
                return new ModelVersionModel(Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelVersionModel.Copy(pointer.Ref, uid.pointer.Ref, name, BimModelsModelsModelTypeAutoReleased.Ref, lineageUid.pointer.Ref, bubbleUrn.pointer.Ref, bubbleViewableGuid, viewableId, seedFileLineageUrn.pointer.Ref, seedFileVersionGeneratedUid.pointer.Ref, seedFileName, isCurrent, DatetimeAbsoluteDateTimeAutoReleased.Ref, createdBy, DatetimeAbsoluteDateTimeAutoReleasedAutoReleased.Ref, updatedBy, versionCount));
            }
        }

        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelVersionModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelVersionModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) throw new ObjectDisposedException("ModelVersionModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelVersionModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
