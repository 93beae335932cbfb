/*
 * Wraps two native user models, reached through Lib.instance, as managed objects. Both classes
 * work the same way: a public constructor builds the native object through BuildNative, and an
 * internal constructor stores the handle and sets up lazy getters that read one field each on
 * first access and cache it. UserOrGroupAssociationModel carries three enum values and two string
 * uids; the enums are converted through EnumConverters to short-lived native values in both
 * directions. UserRoleModel pairs a UserUid with a RoleUid, which are themselves wrappers and so
 * are released on disposal. Each class offers Copy, native equality, hashing and string form, and
 * static helpers that check the native type before wrapping a new reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User
{
    /// <summary>
    /// COMPOSITE - For capturing an Association that is from a User or Group and has a Reference (or Associator)
    /// </summary>
    public class UserOrGroupAssociationModel : KotlinWrapper
    {
        /// <summary>
        /// Chains into the internal constructor, so the new wrapper owns the native object that
        /// BuildNative returns.
        /// </summary>
        public UserOrGroupAssociationModel(AssociatorType associatorType, string associatorUid, ReferenceType referenceType, string referenceUid, AssociationType associationType) : this(BuildNative(associatorType, associatorUid, referenceType, referenceUid, associationType))
        {
        }
        
        private static ModelsUserUserOrGroupAssociationModel__Internal BuildNative(AssociatorType associatorType, string associatorUid, ReferenceType referenceType, string referenceUid, AssociationType associationType)
        {
            // Each enum becomes a native value in a using, so all three are disposed when the
            // method returns, after the native constructor has consumed them.
            using var associatorType_ = EnumConverters.ToNative(associatorType);
            using var referenceType_ = EnumConverters.ToNative(referenceType);
            using var associationType_ = EnumConverters.ToNative(associationType);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOrGroupAssociationModel.UserOrGroupAssociationModel(associatorType_.Ref, associatorUid, referenceType_.Ref, referenceUid, associationType_.Ref);
        }

        /// <summary>
        /// Fails with ObjectDisposedException after disposal. The enums are converted as in
        /// BuildNative, and the result wraps a new native object that must be disposed separately.
        /// </summary>
        public UserOrGroupAssociationModel Copy(AssociatorType associatorType, string associatorUid, ReferenceType referenceType, string referenceUid, AssociationType associationType)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
            using var associatorType_ = EnumConverters.ToNative(associatorType);
            using var referenceType_ = EnumConverters.ToNative(referenceType);
            using var associationType_ = EnumConverters.ToNative(associationType);
            return new UserOrGroupAssociationModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOrGroupAssociationModel.Copy(pointer.Ref, associatorType_.Ref, associatorUid, referenceType_.Ref, referenceUid, associationType_.Ref));
        }

        /// <summary>
        /// Equality and the hash code below are computed natively, so they follow the native
        /// object's rules rather than the managed properties.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOrGroupAssociationModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOrGroupAssociationModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOrGroupAssociationModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Each property is read from native code on first access and cached. The disposed check
        /// runs only inside the factory, so a value read before disposal is still returned
        /// afterwards.
        /// </summary>
        public AssociationType AssociationType => lazyAssociationType.Value;
        private readonly Lazy<AssociationType> lazyAssociationType;
        public AssociatorType AssociatorType => lazyAssociatorType.Value;
        private readonly Lazy<AssociatorType> lazyAssociatorType;
        public string AssociatorUid => lazyAssociatorUid.Value;
        private readonly Lazy<string> lazyAssociatorUid;
        public ReferenceType ReferenceType => lazyReferenceType.Value;
        private readonly Lazy<ReferenceType> lazyReferenceType;
        public string ReferenceUid => lazyReferenceUid.Value;
        private readonly Lazy<string> lazyReferenceUid;
        
        internal readonly KotlinRef<ModelsUserUserOrGroupAssociationModel__Internal> pointer;
        internal override nint GetPinned() => this.pointer.Pinned;
        
        /// <summary>
        /// The lambdas capture item, so every getter reads from the handle wrapped into pointer
        /// here.
        /// </summary>
        internal UserOrGroupAssociationModel(ModelsUserUserOrGroupAssociationModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOrGroupAssociationModel;
            this.lazyAssociationType = new Lazy<AssociationType>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
                // The native enum value is converted and disposed in one step, so only the managed
                // enum is kept. The strings below are unwrapped and released the same way.
                return EnumConverters.ToManagedAndDispose(model.Get_AssociationType(item));
            });
            this.lazyAssociatorType = new Lazy<AssociatorType>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
                return EnumConverters.ToManagedAndDispose(model.Get_AssociatorType(item));
            });
            this.lazyAssociatorUid = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
                return model.Get_AssociatorUid(item).UnwrapStringAndDispose();
            });
            this.lazyReferenceType = new Lazy<ReferenceType>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
                return EnumConverters.ToManagedAndDispose(model.Get_ReferenceType(item));
            });
            this.lazyReferenceUid = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(UserOrGroupAssociationModel), "Accessing disposed object");
                return model.Get_ReferenceUid(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Only the handle is released, because every cached value here is an enum or a string and
        /// holds no native reference.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }
        
        /// <summary>
        /// A disposed object returns a prefixed base description instead of throwing.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        /// <summary>
        /// Null is treated as castable, which lets TryCastFrom(null) fall through to
        /// FromPinned(null) and return null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOrGroupAssociationModel.Type());
        }

        public static UserOrGroupAssociationModel? TryCastFrom(KotlinWrapper? other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Returns null for null input but throws InvalidCastException when a non-null object has
        /// another native type.
        /// </summary>
        public static UserOrGroupAssociationModel? CastFrom(KotlinWrapper? other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(UserOrGroupAssociationModel)}");
            return result;
        }
        
        /// <summary>
        /// Builds a wrapper from a stable reference through the library's lookup, taking the pinned
        /// handle it returns.
        /// </summary>
        internal static UserOrGroupAssociationModel FromStableRef(IntPtr stableRef)
        {
            return new UserOrGroupAssociationModel(new ModelsUserUserOrGroupAssociationModel__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        
        /// <summary>
        /// Returns null for a null wrapper or a zero handle. Otherwise it creates a new reference,
        /// so the result is disposed independently of the source.
        /// </summary>
        internal static UserOrGroupAssociationModel? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new UserOrGroupAssociationModel(new ModelsUserUserOrGroupAssociationModel__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        
        /// <summary>
        /// Returns a second wrapper over the same native object, holding its own reference.
        /// </summary>
        public UserOrGroupAssociationModel CreateNewRef() => FromPinned(this);
    }
}

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User
{
    /// <summary>
    /// Links one UserUid to one RoleUid, with both kept as wrapper objects over native handles.
    /// </summary>
    public class UserRoleModel : KotlinWrapper
    {
        public UserRoleModel(UserUid userUid, RoleUid roleUid) : this(BuildNative(userUid, roleUid))
        {
        }
        
        /// <summary>
        /// The uid pointers are passed directly with no temporaries and are not disposed here. The
        /// caller still owns the UserUid and RoleUid it passed in.
        /// </summary>
        private static ModelsUserUserRoleModel__Internal BuildNative(UserUid userUid, RoleUid roleUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userRoleModel.UserRoleModel(userUid.pointer.Ref, roleUid.pointer.Ref);
        }

        /// <summary>
        /// Throws once disposed. Otherwise it returns a wrapper over a new native object built from
        /// this one and the given uids.
        /// </summary>
        public UserRoleModel Copy(UserUid userUid, RoleUid roleUid)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(UserRoleModel), "Accessing disposed object");
            return new UserRoleModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userRoleModel.Copy(pointer.Ref, userUid.pointer.Ref, roleUid.pointer.Ref));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(UserRoleModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userRoleModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(UserRoleModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userRoleModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(UserRoleModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userRoleModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Each uid wrapper is created on first read from the native getter and cached. A value
        /// cached before disposal is still returned after it.
        /// </summary>
        public RoleUid RoleUid => lazyRoleUid.Value;
        private readonly Lazy<RoleUid> lazyRoleUid;
        public UserUid UserUid => lazyUserUid.Value;
        private readonly Lazy<UserUid> lazyUserUid;
        
        internal readonly KotlinRef<ModelsUserUserRoleModel__Internal> pointer;
        internal override nint GetPinned() => this.pointer.Pinned;
        
        /// <summary>
        /// The getters read from the captured item, the same handle that pointer wraps.
        /// </summary>
        internal UserRoleModel(ModelsUserUserRoleModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userRoleModel;
            this.lazyRoleUid = new Lazy<RoleUid>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(UserRoleModel), "Accessing disposed object");
                // Every first read creates a new RoleUid wrapper, which this object then owns and
                // releases in OnDispose.
                return new RoleUid(model.Get_RoleUid(item));
            });
            this.lazyUserUid = new Lazy<UserUid>(() => {
                if (this.isDisposed) throw new ObjectDisposedException(nameof(UserRoleModel), "Accessing disposed object");
                return new UserUid(model.Get_UserUid(item));
            });
        }

        /// <summary>
        /// After the handle, only the uid wrappers already created are disposed, so disposal never
        /// reads from native code. Uids never read need no release.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyRoleUid.IsValueCreated) this.lazyRoleUid.Value?.Dispose();
            if (this.lazyUserUid.IsValueCreated) this.lazyUserUid.Value?.Dispose();
        }
        
        /// <summary>
        /// A disposed object returns a prefixed base description rather than throwing.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        /// <summary>
        /// Null counts as castable so that TryCastFrom(null) yields null; any other object must
        /// match the native UserRoleModel type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userRoleModel.Type());
        }

        public static UserRoleModel? TryCastFrom(KotlinWrapper? other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Null gives null, and a mismatched type throws InvalidCastException.
        /// </summary>
        public static UserRoleModel? CastFrom(KotlinWrapper? other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(UserRoleModel)}");
            return result;
        }
        
        /// <summary>
        /// Wraps the pinned handle that the library returns for the given stable reference.
        /// </summary>
        internal static UserRoleModel FromStableRef(IntPtr stableRef)
        {
            return new UserRoleModel(new ModelsUserUserRoleModel__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        
        /// <summary>
        /// A null wrapper or a zero handle gives null. Otherwise a fresh reference is taken, so the
        /// result and the source are disposed separately.
        /// </summary>
        internal static UserRoleModel? FromPinned(IKotlinPinned? kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new UserRoleModel(new ModelsUserUserRoleModel__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        
        /// <summary>
        /// Creates another wrapper over this native object with an independent reference.
        /// </summary>
        public UserRoleModel CreateNewRef() => FromPinned(this);
    }
}
