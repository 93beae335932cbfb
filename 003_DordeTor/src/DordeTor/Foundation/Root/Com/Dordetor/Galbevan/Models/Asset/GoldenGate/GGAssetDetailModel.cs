/*
 * Wraps an asset detail record held on the Kotlin side as a C# object. The internal constructor
 * takes a native handle and sets up one lazy factory per property; each factory calls the shared
 * vtable only on the first read and caches the converted value. The public constructor and Copy go
 * the other way: they turn C# values into native arguments, pin them only for the duration of the
 * call, and wrap the handle that comes back. The casting helpers, FromPinned and FromStableRef
 * build wrappers around existing handles, and OnDispose releases the handle along with any child
 * wrappers already created.
 */
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate {
    public class GGAssetDetailModel : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owning reference to the native object; every instance method passes pointer.Ref to the
        /// native side, and OnDispose disposes it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsAssetGoldenGateGGAssetDetailModel__Internal> pointer;

        /// <summary>
        /// Exposes the raw pinned handle so base-class code and IsCastableFrom can test this
        /// object's native type.
        /// </summary>
        internal override nint GetPinned() => pointer.Pinned;
        /// <summary>
        /// Each property below is backed by a System.Lazy built in the internal constructor, so a
        /// native call happens only on first access. Lazy's default thread-safe mode means
        /// concurrent first reads run the factory once.
        /// </summary>
        private readonly System.Lazy<string> lazyAssetDescription;
        public string AssetDescription => lazyAssetDescription.Value;
        private readonly System.Lazy<string> lazyBarcode;
        public string Barcode => lazyBarcode.Value;
        private readonly System.Lazy<GGAssetCategoryModel> lazyCategory;
        public GGAssetCategoryModel Category => lazyCategory.Value;
        private readonly System.Lazy<string> lazyClientAssetId;
        public string ClientAssetId => lazyClientAssetId.Value;
        private readonly System.Lazy<string> lazyCompanyId;
        public string CompanyId => lazyCompanyId.Value;
        private readonly System.Lazy<System.DateTime> lazyCreatedAt;
        public System.DateTime CreatedAt => lazyCreatedAt.Value;
        private readonly System.Lazy<string> lazyCreatedBy;
        public string CreatedBy => lazyCreatedBy.Value;
        private readonly System.Lazy<string> lazyCustomAttributes;
        public string CustomAttributes => lazyCustomAttributes.Value;
        /// <summary>
        /// DeletedAt is nullable, so it uses ToNullableDateTimeAndDispose instead of the non-null
        /// conversion used for CreatedAt and UpdatedAt.
        /// </summary>
        private readonly System.Lazy<System.Nullable<System.DateTime>> lazyDeletedAt;
        public System.Nullable<System.DateTime> DeletedAt => lazyDeletedAt.Value;
        private readonly System.Lazy<string> lazyDeletedBy;
        public string DeletedBy => lazyDeletedBy.Value;
        /// <summary>
        /// ExpectedLifeYears is the one property whose factory uses a block body, because the
        /// native value has to be wrapped and released around the conversion.
        /// </summary>
        private readonly System.Lazy<System.Nullable<float>> lazyExpectedLifeYears;
        public System.Nullable<float> ExpectedLifeYears => lazyExpectedLifeYears.Value;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyInstallationDate;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate InstallationDate => lazyInstallationDate.Value;
        private readonly System.Lazy<string> lazyInstalledBy;
        public string InstalledBy => lazyInstalledBy.Value;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel> lazyLocation;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel Location => lazyLocation.Value;
        private readonly System.Lazy<string> lazyManufacturer;
        public string Manufacturer => lazyManufacturer.Value;
        private readonly System.Lazy<string> lazyModel;
        public string Model => lazyModel.Value;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyPurchaseDate;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate PurchaseDate => lazyPurchaseDate.Value;
        private readonly System.Lazy<string> lazyPurchaseOrder;
        public string PurchaseOrder => lazyPurchaseOrder.Value;
        private readonly System.Lazy<string> lazySerialNumber;
        public string SerialNumber => lazySerialNumber.Value;
        private readonly System.Lazy<string> lazySpecSection;
        public string SpecSection => lazySpecSection.Value;
        private readonly System.Lazy<GGAssetStatusModel> lazyStatus;
        public GGAssetStatusModel Status => lazyStatus.Value;
        private readonly System.Lazy<string> lazySubmittal;
        public string Submittal => lazySubmittal.Value;
        private readonly System.Lazy<AssetUid> lazyUid;
        public AssetUid Uid => lazyUid.Value;
        private readonly System.Lazy<System.DateTime> lazyUpdatedAt;
        public System.DateTime UpdatedAt => lazyUpdatedAt.Value;
        private readonly System.Lazy<string> lazyUpdatedBy;
        public string UpdatedBy => lazyUpdatedBy.Value;
        /// <summary>
        /// Version is read as a plain int straight from the vtable, with no unwrap or dispose step.
        /// </summary>
        private readonly System.Lazy<int> lazyVersion;
        public int Version => lazyVersion.Value;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyWarrantyEndDate;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate WarrantyEndDate => lazyWarrantyEndDate.Value;
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyWarrantyStartDate;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate WarrantyStartDate => lazyWarrantyStartDate.Value;

        /// <summary>
        /// The wrapper takes ownership of item through Wrap(), and every factory captures item and
        /// vtable rather than pointer. Nothing is read from the native side until a property is
        /// first used.
        /// </summary>
        internal GGAssetDetailModel(CodeGen.ModelsAssetGoldenGateGGAssetDetailModel__Internal item) {
            pointer = item.Wrap();
            // The vtable is looked up once and captured by all the lambdas below, so later
            // property reads do not walk the library path again.
            var vtable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetDetailModel;

            // The isDisposed check runs only inside the factory, which runs only on first read. A
            // value read before disposal stays cached and is returned afterwards without throwing.
            // A property first read after disposal throws instead, and Lazy caches that exception
            // too.
            lazyAssetDescription = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_AssetDescription(item).UnwrapStringAndDispose());
            lazyBarcode = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_Barcode(item).UnwrapStringAndDispose());
            // Object-valued properties return null when the native getter hands back a zero
            // pointer; otherwise a new child wrapper is created, which OnDispose later disposes.
            lazyCategory = new System.Lazy<GGAssetCategoryModel>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : (vtable.Get_Category(item) is var native && native.pinned != System.IntPtr.Zero ? new GGAssetCategoryModel(native) : null));
            lazyClientAssetId = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_ClientAssetId(item).UnwrapStringAndDispose());
            lazyCompanyId = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_CompanyId(item).UnwrapStringAndDispose());
            lazyCreatedAt = new System.Lazy<System.DateTime>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_CreatedAt(item).ToDateTimeAndDispose());
            lazyCreatedBy = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_CreatedBy(item).UnwrapStringAndDispose());
            lazyCustomAttributes = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_CustomAttributes(item).UnwrapStringAndDispose());
            lazyDeletedAt = new System.Lazy<System.Nullable<System.DateTime>>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_DeletedAt(item).ToNullableDateTimeAndDispose());
            lazyDeletedBy = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_DeletedBy(item).UnwrapStringAndDispose());
            lazyExpectedLifeYears = new System.Lazy<System.Nullable<float>>(() => {
                if (isDisposed) throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object");
                // The using declaration releases the wrapped native value when the lambda returns,
                // which is after ToNullableFloat has produced the C# value.
                using var wrapped = vtable.Get_ExpectedLifeYears(item).Wrap();
                return wrapped.AsAny().ToNullableFloat();
            });
            lazyInstallationDate = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : (vtable.Get_InstallationDate(item) is var native && native.pinned != System.IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(native) : null));
            lazyInstalledBy = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_InstalledBy(item).UnwrapStringAndDispose());
            lazyLocation = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : (vtable.Get_Location(item) is var native && native.pinned != System.IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel(native) : null));
            lazyManufacturer = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_Manufacturer(item).UnwrapStringAndDispose());
            lazyModel = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_Model(item).UnwrapStringAndDispose());
            lazyPurchaseDate = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : (vtable.Get_PurchaseDate(item) is var native && native.pinned != System.IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(native) : null));
            lazyPurchaseOrder = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_PurchaseOrder(item).UnwrapStringAndDispose());
            lazySerialNumber = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_SerialNumber(item).UnwrapStringAndDispose());
            lazySpecSection = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_SpecSection(item).UnwrapStringAndDispose());
            lazyStatus = new System.Lazy<GGAssetStatusModel>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : (vtable.Get_Status(item) is var native && native.pinned != System.IntPtr.Zero ? new GGAssetStatusModel(native) : null));
            lazySubmittal = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_Submittal(item).UnwrapStringAndDispose());
            // Unlike Category or Location, Uid has no zero-pointer test: a new AssetUid is always
            // constructed around whatever Get_Uid returns, so this getter never yields null.
            lazyUid = new System.Lazy<AssetUid>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : new AssetUid(vtable.Get_Uid(item)));
            lazyUpdatedAt = new System.Lazy<System.DateTime>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_UpdatedAt(item).ToDateTimeAndDispose());
            lazyUpdatedBy = new System.Lazy<string>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_UpdatedBy(item).UnwrapStringAndDispose());
            lazyVersion = new System.Lazy<int>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : vtable.Get_Version(item));
            lazyWarrantyEndDate = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : (vtable.Get_WarrantyEndDate(item) is var native && native.pinned != System.IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(native) : null));
            lazyWarrantyStartDate = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => isDisposed ? throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object") : (vtable.Get_WarrantyStartDate(item) is var native && native.pinned != System.IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(native) : null));
        }

        /// <summary>
        /// The handle is released first. Child wrappers are disposed only if their Lazy already
        /// holds a value, so disposal never runs a factory or calls the native side just to obtain
        /// an object and then free it. String, date, number and int properties hold no native
        /// resources and are skipped.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // The null-conditional handles the case where the factory ran but returned null for a
            // zero native pointer.
            if (lazyCategory.IsValueCreated) lazyCategory.Value?.Dispose();
            if (lazyInstallationDate.IsValueCreated) lazyInstallationDate.Value?.Dispose();
            if (lazyLocation.IsValueCreated) lazyLocation.Value?.Dispose();
            if (lazyPurchaseDate.IsValueCreated) lazyPurchaseDate.Value?.Dispose();
            if (lazyStatus.IsValueCreated) lazyStatus.Value?.Dispose();
            // Uid is disposed like the other child wrappers even though its getter never returns
            // null.
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
            if (lazyWarrantyEndDate.IsValueCreated) lazyWarrantyEndDate.Value?.Dispose();
            if (lazyWarrantyStartDate.IsValueCreated) lazyWarrantyStartDate.Value?.Dispose();
        }

        /// <summary>
        /// When disposed, this falls back to the base ToString with a marker prefix, so logging a
        /// disposed object does not throw the way KotlinToString would.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Null counts as castable, so the helpers below pass null through rather than rejecting
        /// it. Otherwise the other wrapper's pinned handle is checked against this model's native
        /// type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetDetailModel.Type());

        /// <summary>
        /// For null, IsCastableFrom is true and FromPinned(null) returns null, so the result is
        /// null. A non-matching object also gives null, not an exception.
        /// </summary>
        public static GGAssetDetailModel TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Null in gives null out. For a wrapper of another native type, TryCastFrom returns null
        /// and the ?? throws InvalidCastException naming the source's C# type.
        /// </summary>
        public static GGAssetDetailModel CastFrom(CodeGen.KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGAssetDetailModel)}");

        /// <summary>
        /// Resolves a stable reference to a live native object and wraps its pinned handle
        /// directly, without asking for a new reference as FromPinned does.
        /// </summary>
        internal static GGAssetDetailModel FromStableRef(nint stableRef) => new GGAssetDetailModel(item: new CodeGen.ModelsAssetGoldenGateGGAssetDetailModel__Internal {
            pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });

        /// <summary>
        /// Builds a second wrapper around the same native object, using a fresh reference from the
        /// source instead of sharing the source's own handle.
        /// </summary>
        internal static GGAssetDetailModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle yields null rather than a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;

            return new GGAssetDetailModel(item: new CodeGen.ModelsAssetGoldenGateGGAssetDetailModel__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Returns an independent wrapper for the same native object, with its own reference and
        /// its own lazy caches.
        /// </summary>
        public GGAssetDetailModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Static so the public constructor can call it from its this(...) initializer. The using
        /// pins below live only until this method returns, so the native constructor must finish
        /// with the converted date and float values before they are released.
        /// </summary>
        private static CodeGen.ModelsAssetGoldenGateGGAssetDetailModel__Internal BuildNative(AssetUid uid, System.DateTime createdAt, string createdBy, int version, System.DateTime updatedAt, string updatedBy, System.Nullable<System.DateTime> deletedAt, string deletedBy, string clientAssetId, GGAssetCategoryModel category, GGAssetStatusModel status, string assetDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel location, string barcode, string serialNumber, string submittal, string specSection, string purchaseOrder, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate purchaseDate, string installedBy, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate installationDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyStartDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyEndDate, System.Nullable<float> expectedLifeYears, string manufacturer, string model, string customAttributes, string companyId) {
            // DateTime, nullable DateTime and nullable float arguments need native conversions
            // that are disposed at scope end; strings and the int are passed as they are.
            using var scopedPin_createdAt = createdAt.ToNative();
            using var scopedPin_updatedAt = updatedAt.ToNative();
            using var scopedPin_deletedAt = deletedAt.ToNative();
            using var scopedPin_expectedLifeYears = expectedLifeYears.ToKotlinNullable();
            // Null object arguments are sent as the Ref of an empty KotlinRef of the matching
            // internal type, so the native side gets its own empty value. uid is dereferenced with
            // no null test, so a null uid throws NullReferenceException here.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetDetailModel.GGAssetDetailModel(uid: uid.pointer.Ref, createdAt: scopedPin_createdAt.Ref, createdBy: createdBy, version: version, updatedAt: scopedPin_updatedAt.Ref, updatedBy: updatedBy, deletedAt: scopedPin_deletedAt.Ref, deletedBy: deletedBy, clientAssetId: clientAssetId, category: (category?.pointer ?? new CodeGen.KotlinRef<CodeGen.ModelsAssetGoldenGateGGAssetCategoryModel__Internal>()).Ref, status: (status?.pointer ?? new CodeGen.KotlinRef<CodeGen.ModelsAssetGoldenGateGGAssetStatusModel__Internal>()).Ref, assetDescription: assetDescription, location: (location?.pointer ?? new CodeGen.KotlinRef<CodeGen.ModelsLocationGGLocationModel__Internal>()).Ref, barcode: barcode, serialNumber: serialNumber, submittal: submittal, specSection: specSection, purchaseOrder: purchaseOrder, purchaseDate: (purchaseDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, installedBy: installedBy, installationDate: (installationDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, warrantyStartDate: (warrantyStartDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, warrantyEndDate: (warrantyEndDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, expectedLifeYears: scopedPin_expectedLifeYears.Ref, manufacturer: manufacturer, model: model, customAttributes: customAttributes, companyId: companyId);
        }

        /// <summary>
        /// Every field is a required positional argument; the native object is created first by
        /// BuildNative and then wrapped through the internal constructor, so the new instance owns
        /// that handle.
        /// </summary>
        public GGAssetDetailModel(AssetUid uid, System.DateTime createdAt, string createdBy, int version, System.DateTime updatedAt, string updatedBy, System.Nullable<System.DateTime> deletedAt, string deletedBy, string clientAssetId, GGAssetCategoryModel category, GGAssetStatusModel status, string assetDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel location, string barcode, string serialNumber, string submittal, string specSection, string purchaseOrder, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate purchaseDate, string installedBy, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate installationDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyStartDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyEndDate, System.Nullable<float> expectedLifeYears, string manufacturer, string model, string customAttributes, string companyId) : this(BuildNative(uid, createdAt, createdBy, version, updatedAt, updatedBy, deletedAt, deletedBy, clientAssetId, category, status, assetDescription, location, barcode, serialNumber, submittal, specSection, purchaseOrder, purchaseDate, installedBy, installationDate, warrantyStartDate, warrantyEndDate, expectedLifeYears, manufacturer, model, customAttributes, companyId)) { }

        /// <summary>
        /// Produces a new wrapper from this object's handle plus every supplied value. All
        /// parameters are required, so a caller wanting to change one field must pass the current
        /// values of the rest, for example Status for status.
        /// </summary>
        public GGAssetDetailModel Copy(AssetUid uid, System.DateTime createdAt, string createdBy, int version, System.DateTime updatedAt, string updatedBy, System.Nullable<System.DateTime> deletedAt, string deletedBy, string clientAssetId, GGAssetCategoryModel category, GGAssetStatusModel status, string assetDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel location, string barcode, string serialNumber, string submittal, string specSection, string purchaseOrder, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate purchaseDate, string installedBy, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate installationDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyStartDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyEndDate, System.Nullable<float> expectedLifeYears, string manufacturer, string model, string customAttributes, string companyId) {
            // The check comes before any pinning, so a disposed instance allocates no native
            // arguments.
            if (isDisposed) throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object");
            using var scopedPin_createdAt = createdAt.ToNative();
            using var scopedPin_updatedAt = updatedAt.ToNative();
            using var scopedPin_deletedAt = deletedAt.ToNative();
            using var scopedPin_expectedLifeYears = expectedLifeYears.ToKotlinNullable();
            // Null object arguments become empty refs exactly as in BuildNative. The pinned date
            // and float values are released only after the native Copy call returns and the result
            // is wrapped.
            return new GGAssetDetailModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetDetailModel.Copy(pointer.Ref, uid: uid.pointer.Ref, createdAt: scopedPin_createdAt.Ref, createdBy: createdBy, version: version, updatedAt: scopedPin_updatedAt.Ref, updatedBy: updatedBy, deletedAt: scopedPin_deletedAt.Ref, deletedBy: deletedBy, clientAssetId: clientAssetId, category: (category?.pointer ?? new CodeGen.KotlinRef<CodeGen.ModelsAssetGoldenGateGGAssetCategoryModel__Internal>()).Ref, status: (status?.pointer ?? new CodeGen.KotlinRef<CodeGen.ModelsAssetGoldenGateGGAssetStatusModel__Internal>()).Ref, assetDescription: assetDescription, location: (location?.pointer ?? new CodeGen.KotlinRef<CodeGen.ModelsLocationGGLocationModel__Internal>()).Ref, barcode: barcode, serialNumber: serialNumber, submittal: submittal, specSection: specSection, purchaseOrder: purchaseOrder, purchaseDate: (purchaseDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, installedBy: installedBy, installationDate: (installationDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, warrantyStartDate: (warrantyStartDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, warrantyEndDate: (warrantyEndDate?.pointer ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>()).Ref, expectedLifeYears: scopedPin_expectedLifeYears.Ref, manufacturer: manufacturer, model: model, customAttributes: customAttributes, companyId: companyId));
        }

        /// <summary>
        /// Native equality against a raw internal handle; throws if this wrapper is already
        /// disposed.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetDetailModel.KotlinEquals(pointer.Ref, other: other);
        }

        /// <summary>
        /// Returns one field as a string chosen by an AssetDetailsField value, computed on the
        /// native side rather than from the cached C# properties.
        /// </summary>
        public string GetValue(DordeTor.Foundation.Models.AssetDetailsField field) {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object");
            // The enum is converted into a scoped native value that lives until the method
            // returns, after the string has been unwrapped.
            using var scopedPin_field = DordeTor.Foundation.Models.EnumConverters.ToNative(field);
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetDetailModel.GetValue(pointer.Ref, field: scopedPin_field.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Hash code computed by the native object, so it follows native equality rather than C#
        /// reference identity.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetDetailModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Unlike ToString, this throws ObjectDisposedException after disposal; ToString calls it
        /// only while the object is live.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(GGAssetDetailModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetDetailModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
