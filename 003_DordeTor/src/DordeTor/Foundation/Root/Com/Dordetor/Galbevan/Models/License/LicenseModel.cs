/*
 * Wraps a native Kotlin license model in a disposable .NET class with eleven read-only properties.
 * Each property pulls one field from the native object on first access and caches it. Category,
 * FeatureKey, ProductType, Status and Type come back through ToManagedAndDispose, the two dates
 * through ToNullableDateTimeAndDispose, and the ints and bools directly. The public constructor
 * and Copy work the other way: they turn the seven non-primitive arguments into short-lived native
 * references, call the native constructor or Copy, and wrap the handle it returns. The wrapper
 * owns one KotlinRef in pointer, and members that call into the native side throw
 * ObjectDisposedException after disposal.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.License {
    public class LicenseModel : KotlinWrapper {
        /// <summary>
        /// Native handle owned by this wrapper. It is passed as pointer.Ref to Copy, KotlinEquals,
        /// KotlinHashCode and KotlinToString.
        /// </summary>
        internal readonly KotlinRef<ModelsLicenseLicenseModel__Internal> pointer;
        /// <summary>
        /// All eleven Lazy fields follow one rule: the native getter runs once on first read and
        /// the result is cached. Values read before disposal stay readable afterwards. A first read
        /// after disposal throws ObjectDisposedException, and Lazy keeps rethrowing it.
        /// </summary>
        private readonly Lazy<bool> lazyAllowTrial;
        private readonly Lazy<bool> lazyAuthorized;
        private readonly Lazy<LicenseCategory> lazyCategory;
        private readonly Lazy<int> lazyCurrentValue;
        /// <summary>
        /// Nullable, like Reauthorize; a null from the native getter passes through
        /// ToNullableDateTimeAndDispose to the caller.
        /// </summary>
        private readonly Lazy<DateTime?> lazyExpiration;
        private readonly Lazy<LicenseKey> lazyFeatureKey;
        private readonly Lazy<int> lazyLimitValue;
        private readonly Lazy<LicenseProductType> lazyProductType;
        private readonly Lazy<DateTime?> lazyReauthorize;
        private readonly Lazy<LicenseStatus> lazyStatus;
        private readonly Lazy<LicenseType> lazyType;

        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        public bool AllowTrial {
            get { return lazyAllowTrial.Value; }
        }

        public bool Authorized {
            get { return lazyAuthorized.Value; }
        }

        public LicenseCategory Category {
            get { return lazyCategory.Value; }
        }

        public int CurrentValue {
            get { return lazyCurrentValue.Value; }
        }

        /** Expiration as an absolute datetime. */
        public DateTime? Expiration {
            get { return lazyExpiration.Value; }
        }

        public LicenseKey FeatureKey {
            get { return lazyFeatureKey.Value; }
        }

        public int LimitValue {
            get { return lazyLimitValue.Value; }
        }

        public LicenseProductType ProductType {
            get { return lazyProductType.Value; }
        }

        public DateTime? Reauthorize {
            get { return lazyReauthorize.Value; }
        }

        public LicenseStatus Status {
            get { return lazyStatus.Value; }
        }

        public LicenseType Type {
            get { return lazyType.Value; }
        }

        /// <summary>
        /// Takes ownership of item through Wrap. Each lambda below captures item and the shared
        /// model accessor. Lambdas that return native objects convert the result and dispose it in
        /// the same call.
        /// </summary>
        internal LicenseModel(ModelsLicenseLicenseModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseModel;
            lazyAllowTrial = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_AllowTrial(item);
            });
            lazyAuthorized = new Lazy<bool>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_Authorized(item);
            });
            lazyCategory = new Lazy<LicenseCategory>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_Category(item).ToManagedAndDispose();
            });
            lazyCurrentValue = new Lazy<int>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_CurrentValue(item);
            });
            lazyExpiration = new Lazy<DateTime?>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_Expiration(item).ToNullableDateTimeAndDispose();
            });
            lazyFeatureKey = new Lazy<LicenseKey>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_FeatureKey(item).ToManagedAndDispose();
            });
            lazyLimitValue = new Lazy<int>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_LimitValue(item);
            });
            lazyProductType = new Lazy<LicenseProductType>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_ProductType(item).ToManagedAndDispose();
            });
            lazyReauthorize = new Lazy<DateTime?>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_Reauthorize(item).ToNullableDateTimeAndDispose();
            });
            lazyStatus = new Lazy<LicenseStatus>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_Status(item).ToManagedAndDispose();
            });
            lazyType = new Lazy<LicenseType>(() => {
                if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
                return model.Get_Type(item).ToManagedAndDispose();
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        /// <summary>
        /// After disposal, prints a prefixed base string instead of calling KotlinToString, which
        /// would throw ObjectDisposedException.
        /// </summary>
        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) yields null through FromPinned. Any other
        /// wrapper is checked against the native license model type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseModel.Type());
        }

        public static LicenseModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Null in gives null out. A non-null wrapper of another native type makes TryCastFrom
        /// return null, and this method throws InvalidCastException.
        /// </summary>
        public static LicenseModel CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException("Cannot cast from " + other.GetType() + " to LicenseModel");
            return result;
        }

        /// <summary>
        /// Resolves a stable reference to its native object and wraps its pinned handle in a new
        /// owning wrapper.
        /// </summary>
        internal static LicenseModel FromStableRef(IntPtr stableRef) {
            return new LicenseModel(new ModelsLicenseLicenseModel__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        /// <summary>
        /// A null source or a zero handle gives null. Otherwise the new wrapper gets its own
        /// reference, separate from the source's pointer.
        /// </summary>
        internal static LicenseModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new LicenseModel(new ModelsLicenseLicenseModel__Internal {
                pinned = kotlinPinned.CreateNewRef() // NB this will createAt a new pinned, because the constructor will wrap it
            });
        }

        /// <summary>
        /// Returns an independent wrapper of the same native object, or null if this wrapper's
        /// handle is IntPtr.Zero.
        /// </summary>
        public LicenseModel CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Converts the seven non-primitive arguments to native references, each in its own using
        /// block. All of them are disposed when the native constructor returns, or if a later
        /// ToNative call or the constructor throws. The four ints and bools pass straight through.
        /// </summary>
        private static ModelsLicenseLicenseModel__Internal BuildNative(LicenseKey featureKey, bool allowTrial, bool authorized, LicenseCategory category, int currentValue, DateTime? expiration, int limitValue, LicenseStatus status, LicenseProductType productType, DateTime? reauthorize, LicenseType type) {
            using (var ref0 = featureKey.ToNative())
            using (var ref1 = category.ToNative())
            using (var ref2 = expiration.ToNative())
            using (var ref3 = status.ToNative())
            using (var ref4 = productType.ToNative())
            using (var ref5 = reauthorize.ToNative())
            using (var ref6 = type.ToNative()) {
                // Argument order must match the native constructor, and it differs from the
                // property order. For example, status comes before productType, so ref3 is status
                // and ref4 is productType. The booleans sit right after featureKey, currentValue
                // follows category, and limitValue follows expiration.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseModel.LicenseModel(ref0.Ref, allowTrial, authorized, ref1.Ref, currentValue, ref2.Ref, limitValue, ref3.Ref, ref4.Ref, ref5.Ref, ref6.Ref);
            }
        }

        /// <summary>
        /// BuildNative runs before the chained internal constructor, which then takes ownership of
        /// the returned handle.
        /// </summary>
        public LicenseModel(LicenseKey featureKey, bool allowTrial, bool authorized, LicenseCategory category, int currentValue, DateTime? expiration, int limitValue, LicenseStatus status, LicenseProductType productType, DateTime? reauthorize, LicenseType type) : this(BuildNative(featureKey, allowTrial, authorized, category, currentValue, expiration, limitValue, status, productType, reauthorize, type)) {
        }

        /// <summary>
        /// Checks disposal before converting any argument, so a disposed wrapper allocates no
        /// native references. Every field is given explicitly, with the same conversions and
        /// argument order as BuildNative. This wrapper and its cached values are not changed.
        /// </summary>
        public LicenseModel Copy(LicenseKey featureKey, bool allowTrial, bool authorized, LicenseCategory category, int currentValue, DateTime? expiration, int limitValue, LicenseStatus status, LicenseProductType productType, DateTime? reauthorize, LicenseType type) {
            if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
            using (var ref0 = featureKey.ToNative())
            using (var ref1 = category.ToNative())
            using (var ref2 = expiration.ToNative())
            using (var ref3 = status.ToNative())
            using (var ref4 = productType.ToNative())
            using (var ref5 = reauthorize.ToNative())
            using (var ref6 = type.ToNative()) {
                // The new wrapper owns the handle the native Copy returns. The seven temporary
                // references are released when the using blocks end, after that call has returned.
                return new LicenseModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseModel.Copy(pointer.Ref, ref0.Ref, allowTrial, authorized, ref1.Ref, currentValue, ref2.Ref, limitValue, ref3.Ref, ref4.Ref, ref5.Ref, ref6.Ref));
            }
        }

        /// <summary>
        /// Equality is decided by the native model against another native handle.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash comes from the native model, so it matches KotlinEquals rather than .NET
        /// reference identity.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Converts the native string handle and disposes it in one step.
        /// </summary>
        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException("LicenseModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.license.licenseModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
