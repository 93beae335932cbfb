/*
 * Holds a version set record that lives in a native object: a uid, a name, an issuance date, and
 * created and updated timestamps, each paired with a By and a ByName string. The nine properties
 * are filled lazily: on first read each converts its native field and caches the managed value,
 * with dates going through ToDateTimeAndDispose, strings through UnwrapStringAndDispose, and the
 * uid into a new VersionSetUid wrapper. BuildNative and Copy work in the other direction, turning
 * the three DateTime arguments into short-lived native dates before calling the native constructor
 * or copy. OnDispose releases pointer and also the cached VersionSetUid, if one was ever created.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{
    public class VersionSetModel : KotlinWrapper
    {
        internal readonly KotlinRef<SheetsModelsVersionSetModel__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        readonly Lazy<DateTime> lazyCreatedAt;
        readonly Lazy<string> lazyCreatedBy;
        readonly Lazy<string> lazyCreatedByName;
        readonly Lazy<DateTime> lazyIssuanceDate;
        readonly Lazy<string> lazyName;
        /// <summary>
        /// Unlike the string and DateTime fields, this one caches a wrapper with its own native
        /// handle, which OnDispose has to release.
        /// </summary>
        readonly Lazy<VersionSetUid> lazyUid;
        readonly Lazy<DateTime> lazyUpdatedAt;
        readonly Lazy<string> lazyUpdatedBy;
        readonly Lazy<string> lazyUpdatedByName;

        public DateTime CreatedAt => lazyCreatedAt.Value;
        public string CreatedBy => lazyCreatedBy.Value;
        public string CreatedByName => lazyCreatedByName.Value;
        public DateTime IssuanceDate => lazyIssuanceDate.Value;
        public string Name => lazyName.Value;
        public VersionSetUid Uid => lazyUid.Value;
        public DateTime UpdatedAt => lazyUpdatedAt.Value;
        public string UpdatedBy => lazyUpdatedBy.Value;
        public string UpdatedByName => lazyUpdatedByName.Value;

        internal VersionSetModel(SheetsModelsVersionSetModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetModel;
            // Each factory checks disposal before touching its native getter. A property first
            // read after disposal therefore throws ObjectDisposedException, and the default
            // Lazy<T> mode keeps rethrowing it; a property already read keeps returning its cached
            // value.
            lazyCreatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                // The native date is not stored anywhere; only the converted DateTime is cached.
                return model.Get_CreatedAt(item).ToDateTimeAndDispose(); });
            lazyCreatedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                return model.Get_CreatedBy(item).UnwrapStringAndDispose(); });
            lazyCreatedByName = new Lazy<string>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                return model.Get_CreatedByName(item).UnwrapStringAndDispose(); });
            lazyIssuanceDate = new Lazy<DateTime>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                return model.Get_IssuanceDate(item).ToDateTimeAndDispose(); });
            lazyName = new Lazy<string>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose(); });
            lazyUid = new Lazy<VersionSetUid>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                // Uid hands out this same VersionSetUid instance on every read, and OnDispose
                // disposes that instance, so callers must not keep it past the model's lifetime.
                return new VersionSetUid(model.Get_Uid(item)); });
            lazyUpdatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                return model.Get_UpdatedAt(item).ToDateTimeAndDispose(); });
            lazyUpdatedBy = new Lazy<string>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose(); });
            lazyUpdatedByName = new Lazy<string>(() =>
            {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
                return model.Get_UpdatedByName(item).UnwrapStringAndDispose(); });
        }
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // IsValueCreated is checked so that disposal never runs the Uid factory, which would
            // call the native getter only to release its result. A Uid that was never read leaves
            // nothing to release.
            if (lazyUid.IsValueCreated)
            lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
            return "[Disposed!] " + base.ToString();
            // KotlinToString throws after disposal, which is why the disposed branch comes first.
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetModel.Type());

        public static VersionSetModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Null in gives null out; a non-null wrapper of another native type throws
        /// InvalidCastException.
        /// </summary>
        public static VersionSetModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
            return null;
            var result = TryCastFrom(other);
            if (result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to VersionSetModel");
            return result;
        }
        internal static VersionSetModel FromStableRef(IntPtr stableRef)
        {
            return new VersionSetModel(new SheetsModelsVersionSetModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static VersionSetModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;
            return new VersionSetModel(new SheetsModelsVersionSetModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public VersionSetModel CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// The three using declarations keep the native dates alive through the native constructor
        /// call and release them when BuildNative returns. For example, new VersionSetModel(uid,
        /// "Set A", d1, d2, "u", "U", d3, "v", "V") makes three temporary native dates and one
        /// native model that outlives them. A null uid throws NullReferenceException at
        /// uid.pointer, while the strings are passed as they are.
        /// </summary>
        static SheetsModelsVersionSetModel__Internal BuildNative(VersionSetUid uid, string name, DateTime issuanceDate, DateTime createdAt, string createdBy, string createdByName, DateTime updatedAt, string updatedBy, string updatedByName)
        {
            using KotlinRef<DatetimeAbsoluteDateTime__Internal> __ISSUANCEDATEForWrapping = issuanceDate.ToNative();
            using KotlinRef<DatetimeAbsoluteDateTime__Internal> __CREATEDATForWrapping = createdAt.ToNative();
            using KotlinRef<DatetimeAbsoluteDateTime__Internal> __UPDATEDATForWrapping = updatedAt.ToNative();
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetModel.VersionSetModel(uid.pointer.Ref, name, __ISSUANCEDATEForWrapping.Ref, __CREATEDATForWrapping.Ref, createdBy, createdByName, __UPDATEDATForWrapping.Ref, updatedBy, updatedByName);
        }
        /// <summary>
        /// BuildNative runs before the internal constructor, so pointer and all nine lazy fields
        /// are set up over the native object it returned.
        /// </summary>
        public VersionSetModel(VersionSetUid uid, string name, DateTime issuanceDate, DateTime createdAt, string createdBy, string createdByName, DateTime updatedAt, string updatedBy, string updatedByName) : this(BuildNative(uid, name, issuanceDate, createdAt, createdBy, createdByName, updatedAt, updatedBy, updatedByName))
        {
        }
        /// <summary>
        /// Takes every field again rather than only the changed ones and converts the dates the
        /// same way BuildNative does. It returns a separate wrapper with its own pointer, which is
        /// disposed on its own.
        /// </summary>
        public VersionSetModel Copy(VersionSetUid uid, string name, DateTime issuanceDate, DateTime createdAt, string createdBy, string createdByName, DateTime updatedAt, string updatedBy, string updatedByName)
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
            using KotlinRef<DatetimeAbsoluteDateTime__Internal> __ISSUANCEDATEForWrapping = issuanceDate.ToNative();
            using KotlinRef<DatetimeAbsoluteDateTime__Internal> __CREATEDATForWrapping = createdAt.ToNative();
            using KotlinRef<DatetimeAbsoluteDateTime__Internal> __UPDATEDATForWrapping = updatedAt.ToNative();
            return new VersionSetModel(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetModel.Copy(pointer.Ref, uid.pointer.Ref, name, __ISSUANCEDATEForWrapping.Ref, __CREATEDATForWrapping.Ref, createdBy, createdByName, __UPDATEDATForWrapping.Ref, updatedBy, updatedByName));
        }
        /// <summary>
        /// Internal because it takes a raw KotlinAny__Internal rather than a wrapper.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetModel.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetModel.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(VersionSetModel), $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.versionSetModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
