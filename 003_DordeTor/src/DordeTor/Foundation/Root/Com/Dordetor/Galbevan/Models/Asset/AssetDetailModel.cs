/*
 * Wraps a native asset detail object, held through a pinned reference, and exposes its fields as
 * read-only properties. Each property value is fetched from the native side on first read through
 * a Lazy and cached after that. The internal constructor takes a native handle and sets up every
 * lazy getter. The public constructor turns managed arguments into native ones in BuildNative and
 * passes the result to that internal constructor. The cast helpers check the native type of
 * another wrapper before wrapping a new reference to it. Disposal releases the pointer and any
 * wrapper-typed property values already created, and later unread properties or GetValue throw
 * ObjectDisposedException.
 */
using System;
using DordeTor.Foundation;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset {
    public class AssetDetailModel : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owned reference to the native object. GetPinned exposes its pinned address for type
        /// checks and new references, and OnDispose releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsAssetAssetDetailModel__Internal> pointer;
        /// <summary>
        /// One Lazy per property. Each factory is built in the constructor and runs at most once,
        /// even with concurrent readers, under the default Lazy thread-safety mode. An exception
        /// thrown by a factory, such as the disposed check, is cached and rethrown on every later
        /// read of that property.
        /// </summary>
        private readonly Lazy<string> lazyAssetDescription;
        private readonly Lazy<string> lazyBarcode;
        private readonly Lazy<AssetCategoryUid> lazyCategoryId;
        private readonly Lazy<string> lazyClientAssetId;
        private readonly Lazy<string> lazyCompanyId;
        private readonly Lazy<DateTime> lazyCreatedAt;
        private readonly Lazy<string> lazyCreatedBy;
        private readonly Lazy<string> lazyCustomAttributes;
        private readonly Lazy<DateTime?> lazyDeletedAt;
        private readonly Lazy<string> lazyDeletedBy;
        private readonly Lazy<float?> lazyExpectedLifeYears;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyInstallationDate;
        private readonly Lazy<string> lazyInstalledBy;
        private readonly Lazy<string> lazyLocationId;
        private readonly Lazy<string> lazyManufacturer;
        private readonly Lazy<string> lazyModel;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyPurchaseDate;
        private readonly Lazy<string> lazyPurchaseOrder;
        private readonly Lazy<string> lazySerialNumber;
        private readonly Lazy<string> lazySpecSection;
        private readonly Lazy<AssetStatusUid> lazyStatusId;
        private readonly Lazy<string> lazySubmittal;
        private readonly Lazy<AssetUid> lazyUid;
        private readonly Lazy<DateTime> lazyUpdatedAt;
        private readonly Lazy<string> lazyUpdatedBy;
        private readonly Lazy<int> lazyVersion;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyWarrantyEndDate;
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyWarrantyStartDate;

        /// <summary>
        /// Returns the address that IsCastableFrom passes to the native type check for any wrapper,
        /// including this one.
        /// </summary>
        internal override System.IntPtr GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        /// Each getter returns its Lazy value, so only the first read calls into the native side.
        /// After disposal, a value read earlier still comes back from the cache without the
        /// disposed check, even if it is a wrapper that OnDispose has already disposed.
        /// </summary>
        public string AssetDescription { get => lazyAssetDescription.Value; }
        public string Barcode { get => lazyBarcode.Value; }
        public AssetCategoryUid CategoryId { get => lazyCategoryId.Value; }
        public string ClientAssetId { get => lazyClientAssetId.Value; }
        public string CompanyId { get => lazyCompanyId.Value; }
        public DateTime CreatedAt { get => lazyCreatedAt.Value; }
        public string CreatedBy { get => lazyCreatedBy.Value; }
        public string CustomAttributes { get => lazyCustomAttributes.Value; }
        public DateTime? DeletedAt { get => lazyDeletedAt.Value; }
        public string DeletedBy { get => lazyDeletedBy.Value; }
        public float? ExpectedLifeYears { get => lazyExpectedLifeYears.Value; }
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate InstallationDate { get => lazyInstallationDate.Value; }
        public string InstalledBy { get => lazyInstalledBy.Value; }
        public string LocationId { get => lazyLocationId.Value; }
        public string Manufacturer { get => lazyManufacturer.Value; }
        public string Model { get => lazyModel.Value; }
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate PurchaseDate { get => lazyPurchaseDate.Value; }
        public string PurchaseOrder { get => lazyPurchaseOrder.Value; }
        public string SerialNumber { get => lazySerialNumber.Value; }
        public string SpecSection { get => lazySpecSection.Value; }
        public AssetStatusUid StatusId { get => lazyStatusId.Value; }
        public string Submittal { get => lazySubmittal.Value; }
        public AssetUid Uid { get => lazyUid.Value; }
        public DateTime UpdatedAt { get => lazyUpdatedAt.Value; }
        public string UpdatedBy { get => lazyUpdatedBy.Value; }
        public int Version { get => lazyVersion.Value; }
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate WarrantyEndDate { get => lazyWarrantyEndDate.Value; }
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate WarrantyStartDate { get => lazyWarrantyStartDate.Value; }

        /// <summary>
        /// Every factory below captures item and model directly rather than going through pointer.
        /// The disposed flag is therefore the only guard against reading from a released native
        /// object.
        /// </summary>
        internal AssetDetailModel(CodeGen.ModelsAssetAssetDetailModel__Internal item) : base() {
            pointer = CodeGen.PinnedExtensions.Wrap(item);
            // Accessor table for the native asset detail type, shared by all the getters below and
            // looked up once per instance.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailModel;
            lazyAssetDescription = new Lazy<string>(() => {
                // Checked inside the factory, so a property first read after disposal throws
                // instead of touching the released native object.
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                // The native string handle is disposed once its text is copied into a managed
                // string, so nothing native is held after the first read.
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_AssetDescription(item));
            });
            lazyBarcode = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Barcode(item));
            });
            lazyCategoryId = new Lazy<AssetCategoryUid>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                var nativeCategoryId = model.Get_CategoryId(item);
                // A zero pinned pointer means the native field is empty, so CategoryId returns
                // null rather than a wrapper around address zero. OnDispose tolerates that null
                // with its null-conditional call.
                return nativeCategoryId.pinned == IntPtr.Zero ? null : new AssetCategoryUid(nativeCategoryId);
            });
            lazyClientAssetId = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_ClientAssetId(item));
            });
            lazyCompanyId = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_CompanyId(item));
            });
            lazyCreatedAt = new Lazy<DateTime>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                // The native date handle is converted to a DateTime and disposed in the same step.
                // CreatedAt is non-nullable, unlike DeletedAt below.
                return CodeGen.InteropExtensions.ToDateTimeAndDispose(model.Get_CreatedAt(item));
            });
            lazyCreatedBy = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_CreatedBy(item));
            });
            lazyCustomAttributes = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_CustomAttributes(item));
            });
            lazyDeletedAt = new Lazy<DateTime?>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                // Uses the nullable conversion, so an absent deletion time comes back as null
                // rather than a default DateTime.
                return CodeGen.InteropExtensions.ToNullableDateTimeAndDispose(model.Get_DeletedAt(item));
            });
            lazyDeletedBy = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_DeletedBy(item));
            });
            lazyExpectedLifeYears = new Lazy<float?>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                // The native float arrives as a boxed reference. It is wrapped so that the using
                // block releases it after ToNullableFloat reads it through AsAny, and a missing
                // value converts to null.
                using (var expectedLifeYearsRef = CodeGen.PinnedExtensions.Wrap(model.Get_ExpectedLifeYears(item))) {
                    return CodeGen.PrimitiveExtensions.ToNullableFloat(CodeGen.PinnedExtensions.AsAny(expectedLifeYearsRef));
                }
            });
            lazyInstallationDate = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                var nativeInstallationDate = model.Get_InstallationDate(item);
                // Same zero-pointer rule as CategoryId. InstallationDate, PurchaseDate and both
                // warranty dates can each be null.
                return nativeInstallationDate.pinned == IntPtr.Zero ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(nativeInstallationDate);
            });
            lazyInstalledBy = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_InstalledBy(item));
            });
            lazyLocationId = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_LocationId(item));
            });
            lazyManufacturer = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Manufacturer(item));
            });
            lazyModel = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Model(item));
            });
            lazyPurchaseDate = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                var nativePurchaseDate = model.Get_PurchaseDate(item);
                return nativePurchaseDate.pinned == IntPtr.Zero ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(nativePurchaseDate);
            });
            lazyPurchaseOrder = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_PurchaseOrder(item));
            });
            lazySerialNumber = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_SerialNumber(item));
            });
            lazySpecSection = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_SpecSection(item));
            });
            lazyStatusId = new Lazy<AssetStatusUid>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                var nativeStatusId = model.Get_StatusId(item);
                return nativeStatusId.pinned == IntPtr.Zero ? null : new AssetStatusUid(nativeStatusId);
            });
            lazySubmittal = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Submittal(item));
            });
            lazyUid = new Lazy<AssetUid>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                // Uid has no zero-pointer check, unlike the other wrapper-typed fields, so it
                // always wraps whatever handle the native getter returns.
                return new AssetUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new Lazy<DateTime>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.InteropExtensions.ToDateTimeAndDispose(model.Get_UpdatedAt(item));
            });
            lazyUpdatedBy = new Lazy<string>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_UpdatedBy(item));
            });
            lazyVersion = new Lazy<int>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                // Version comes back as a plain int, so nothing needs unwrapping or disposing.
                return model.Get_Version(item);
            });
            lazyWarrantyEndDate = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                var nativeWarrantyEndDate = model.Get_WarrantyEndDate(item);
                return nativeWarrantyEndDate.pinned == IntPtr.Zero ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(nativeWarrantyEndDate);
            });
            lazyWarrantyStartDate = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => {
                if (this.isDisposed)
                    throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
                var nativeWarrantyStartDate = model.Get_WarrantyStartDate(item);
                return nativeWarrantyStartDate.pinned == IntPtr.Zero ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(nativeWarrantyStartDate);
            });
        }

        /// <summary>
        /// Only the wrapper-typed values need disposing. Strings, dates, numbers and the version
        /// are fully managed once read. IsValueCreated keeps disposal from running a factory just
        /// to dispose its result, and the null-conditional calls cover fields whose native pointer
        /// was zero.
        /// </summary>
        protected override void OnDispose() {
            // The null-conditional guards against pointer never having been assigned, for example
            // if Wrap threw in the constructor.
            pointer?.Dispose();
            if (lazyCategoryId.IsValueCreated) lazyCategoryId.Value?.Dispose();
            if (lazyInstallationDate.IsValueCreated) lazyInstallationDate.Value?.Dispose();
            if (lazyPurchaseDate.IsValueCreated) lazyPurchaseDate.Value?.Dispose();
            if (lazyStatusId.IsValueCreated) lazyStatusId.Value?.Dispose();
            if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
            if (lazyWarrantyEndDate.IsValueCreated) lazyWarrantyEndDate.Value?.Dispose();
            if (lazyWarrantyStartDate.IsValueCreated) lazyWarrantyStartDate.Value?.Dispose();
        }

        public override string ToString() {
            // Marks disposed instances in debug output without touching the native object.
            // Otherwise it defers entirely to the base implementation.
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned, which
        /// returns null. Any other wrapper is checked against the native type of the asset detail
        /// model, whatever its managed type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailModel.Type());
        }

        /// <summary>
        /// On success the result is a new wrapper with its own reference from FromPinned. The
        /// caller owns and must dispose it independently of the original, which stays valid.
        /// </summary>
        public static AssetDetailModel TryCastFrom(CodeGen.KotlinWrapper other) {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        /// <summary>
        /// A null argument gives null, while a non-null wrapper that fails the native type check
        /// throws InvalidCastException naming its managed type. For example, passing a RelativeDate
        /// wrapper takes the throw branch.
        /// </summary>
        public static AssetDetailModel CastFrom(CodeGen.KotlinWrapper other) {
            if (other == null) return null;
            var casted = TryCastFrom(other);
            if (casted == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetDetailModel");
            return casted;
        }

        /// <summary>
        /// Takes the pinned address of the object found through the stable reference as is, with no
        /// CreateNewRef call. This differs from FromPinned.
        /// </summary>
        internal static AssetDetailModel FromStableRef(IntPtr stableRef) {
            var kotlinObj = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new AssetDetailModel(new CodeGen.ModelsAssetAssetDetailModel__Internal {
                pinned = kotlinObj.pinned
            });
        }

        internal static AssetDetailModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            // Both a null wrapper and a zero pinned address map to null, so callers never get a
            // wrapper around address zero.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new AssetDetailModel(new CodeGen.ModelsAssetAssetDetailModel__Internal {
                pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
            });
        }

        /// <summary>
        /// Gives a second wrapper over the same native object with its own reference and its own
        /// empty property caches. Either wrapper can be disposed without invalidating the other.
        /// </summary>
        public AssetDetailModel CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Converts managed arguments into the native constructor's argument list. The nested using
        /// blocks keep the temporary native date and float handles alive until construct returns,
        /// then release them, so the caller never sees them. Strings and the version int are passed
        /// as they are.
        /// </summary>
        private static CodeGen.ModelsAssetAssetDetailModel__Internal BuildNative(AssetUid uid, DateTime createdAt, string createdBy, int version, DateTime updatedAt, string updatedBy, DateTime? deletedAt, string deletedBy, string clientAssetId, string companyId, AssetCategoryUid categoryId, AssetStatusUid statusId, string assetDescription, string locationId, string barcode, string serialNumber, string submittal, string specSection, string purchaseOrder, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate purchaseDate, string installedBy, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate installationDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyStartDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyEndDate, float? expectedLifeYears, string manufacturer, string model, string customAttributes) {
            using (var createdAtRef = CodeGen.InteropExtensions.ToNative(createdAt)) {
                using (var updatedAtRef = CodeGen.InteropExtensions.ToNative(updatedAt)) {
                    // deletedAt is nullable, so this conversion also has to represent a missing
                    // deletion time.
                    using (var deletedAtRef = CodeGen.InteropExtensions.ToNative(deletedAt)) {
                        using (var expectedLifeYearsRef = CodeGen.PrimitiveExtensions.ToKotlinNullable(expectedLifeYears)) {
                            var construct = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailModel.AssetDetailModel;
                            // uid is dereferenced with no null check, so a null uid throws
                            // NullReferenceException here. All the other wrapper arguments are
                            // allowed to be null.
                            var nativeUid = uid.pointer.Ref;
                            var nativeCreatedAt = createdAtRef.Ref;
                            var nativeCreatedBy = createdBy;
                            var nativeVersion = version;
                            var nativeUpdatedAt = updatedAtRef.Ref;
                            var nativeUpdatedBy = updatedBy;
                            var nativeDeletedAt = deletedAtRef.Ref;
                            var nativeDeletedBy = deletedBy;
                            var nativeClientAssetId = clientAssetId;
                            var nativeCompanyId = companyId;
                            // A null categoryId is replaced by a new empty KotlinRef, and its Ref
                            // is passed to the native constructor. The same pattern below covers
                            // statusId and the four RelativeDate arguments.
                            var categoryIdRef = (categoryId != null ? categoryId.pointer : null) ?? new CodeGen.KotlinRef<CodeGen.AssetCategoryUid__Internal>();
                            var statusIdRef = (statusId != null ? statusId.pointer : null) ?? new CodeGen.KotlinRef<CodeGen.AssetStatusUid__Internal>();
                            var nativeAssetDescription = assetDescription;
                            var nativeLocationId = locationId;
                            var nativeBarcode = barcode;
                            var nativeSerialNumber = serialNumber;
                            var nativeSubmittal = submittal;
                            var nativeSpecSection = specSection;
                            var nativePurchaseOrder = purchaseOrder;
                            var purchaseDateRef = (purchaseDate != null ? purchaseDate.pointer : null) ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>();
                            var nativeInstalledBy = installedBy;
                            var installationDateRef = (installationDate != null ? installationDate.pointer : null) ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>();
                            var warrantyStartDateRef = (warrantyStartDate != null ? warrantyStartDate.pointer : null) ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>();
                            var warrantyEndDateRef = (warrantyEndDate != null ? warrantyEndDate.pointer : null) ?? new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>();
                            var nativeExpectedLifeYears = expectedLifeYearsRef.Ref;
                            var nativeManufacturer = manufacturer;
                            var nativeModel = model;
                            var nativeCustomAttributes = customAttributes;
                            // Arguments are passed positionally in the native constructor's order,
                            // which is not alphabetical like the property list. Reordering them
                            // would silently assign values to the wrong native fields.
                            return construct(nativeUid, nativeCreatedAt, nativeCreatedBy, nativeVersion, nativeUpdatedAt, nativeUpdatedBy, nativeDeletedAt, nativeDeletedBy, nativeClientAssetId, nativeCompanyId, categoryIdRef.Ref, statusIdRef.Ref, nativeAssetDescription, nativeLocationId, nativeBarcode, nativeSerialNumber, nativeSubmittal, nativeSpecSection, nativePurchaseOrder, purchaseDateRef.Ref, nativeInstalledBy, installationDateRef.Ref, warrantyStartDateRef.Ref, warrantyEndDateRef.Ref, nativeExpectedLifeYears, nativeManufacturer, nativeModel, nativeCustomAttributes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The argument wrappers are not stored in the new object. Its properties later return
        /// fresh wrappers from the native getters, and those are what OnDispose disposes, so the
        /// caller keeps ownership of the wrappers it passed in.
        /// </summary>
        public AssetDetailModel(AssetUid uid, DateTime createdAt, string createdBy, int version, DateTime updatedAt, string updatedBy, DateTime? deletedAt, string deletedBy, string clientAssetId, string companyId, AssetCategoryUid categoryId, AssetStatusUid statusId, string assetDescription, string locationId, string barcode, string serialNumber, string submittal, string specSection, string purchaseOrder, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate purchaseDate, string installedBy, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate installationDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyStartDate, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate warrantyEndDate, float? expectedLifeYears, string manufacturer, string model, string customAttributes) : this(BuildNative(uid, createdAt, createdBy, version, updatedAt, updatedBy, deletedAt, deletedBy, clientAssetId, companyId, categoryId, statusId, assetDescription, locationId, barcode, serialNumber, submittal, specSection, purchaseOrder, purchaseDate, installedBy, installationDate, warrantyStartDate, warrantyEndDate, expectedLifeYears, manufacturer, model, customAttributes)) { }

        /// <summary>
        /// Reads one field chosen by an enum value, through the native GetValue. Unlike the
        /// properties, nothing is cached, so every call crosses to the native side and returns a
        /// newly unwrapped string.
        /// </summary>
        public string GetValue(DordeTor.Foundation.Models.AssetDetailsField field) {
            if (this.isDisposed)
                throw new ObjectDisposedException("AssetDetailModel", "Accessing disposed object");
            // The converted enum reference is released by the using block once the native call has
            // returned and its string has been unwrapped.
            using (var fieldRef = DordeTor.Foundation.Models.EnumConverters.ToNative(field)) {
                return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetDetailModel.GetValue(this.pointer.Ref, fieldRef.Ref));
            }
        }
    }
}
