/*
 * Wraps a native user object in a managed class whose properties read each field across the native
 * boundary on first access and then cache it. The internal constructor stores the handle in
 * pointer and builds one Lazy per property. Each Lazy factory checks isDisposed, then converts the
 * native value: strings and enums are released after conversion, and handles are wrapped in new
 * managed objects. The public constructor and Copy go the other way, converting managed arguments
 * to native ones before calling the native factory. The cast helpers and FromPinned create further
 * wrappers on the same native object, each with its own reference. OnDispose releases the handle
 * and any wrapped objects that were actually read.
 */
using System;
using CodeGen;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User
{
    /*
	 * model/user/UserModel.kt
	 * 
	 */
    public class UserModel : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native user object. GetPinned exposes its address, the native
        /// helpers receive its Ref, and OnDispose disposes it.
        /// </summary>
        internal readonly KotlinRef<ModelsUserUserModel__Internal> pointer;

        /// <summary>
        /// IsCastableFrom passes this address to the native type check.
        /// </summary>
        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// The value is read from the native object on first access and cached by lazyAboutMe, so
        /// later reads return the same string without another native call.
        /// </summary>
        public string AboutMe => lazyAboutMe.Value;

        /// <summary>
        /// Every Lazy field here uses the default thread-safe mode. Its factory runs at most once
        /// even under concurrent access, and an exception it throws is cached and rethrown on later
        /// reads.
        /// </summary>
        private readonly Lazy<string> lazyAboutMe;


        public bool AccountAdmin => lazyAccountAdmin.Value;

        private readonly Lazy<bool> lazyAccountAdmin;


        public string AddressLine1 => lazyAddressLine1.Value;

        private readonly Lazy<string> lazyAddressLine1;


        public string AddressLine2 => lazyAddressLine2.Value;

        private readonly Lazy<string> lazyAddressLine2;


        public string AnalyticsId => lazyAnalyticsId.Value;

        private readonly Lazy<string> lazyAnalyticsId;


        /// <summary>
        /// The returned OxygenUid is disposed by OnDispose once it has been read, so callers must
        /// not keep using it after disposing this user.
        /// </summary>
        public OxygenUid AutodeskId => lazyAutodeskId.Value;

        private readonly Lazy<OxygenUid> lazyAutodeskId;


        public string City => lazyCity.Value;

        private readonly Lazy<string> lazyCity;


        /// <summary>
        /// Null when the native user has no company. Otherwise it is a CompanyModel that is
        /// disposed together with this user.
        /// </summary>
        public CompanyModel Company => lazyCompany.Value;

        private readonly Lazy<CompanyModel> lazyCompany;


        public string Country => lazyCountry.Value;

        private readonly Lazy<string> lazyCountry;


        public string Email => lazyEmail.Value;

        private readonly Lazy<string> lazyEmail;

        /*
         * Indicates if the user has the "Executive" role. Legacy code. 
         */
        public bool Executive => lazyExecutive.Value;

        private readonly Lazy<bool> lazyExecutive;


        public string FirstName => lazyFirstName.Value;

        private readonly Lazy<string> lazyFirstName;


        public string ImageUrl => lazyImageUrl.Value;

        private readonly Lazy<string> lazyImageUrl;


        public string Industry => lazyIndustry.Value;

        private readonly Lazy<string> lazyIndustry;


        public string JobTitle => lazyJobTitle.Value;

        private readonly Lazy<string> lazyJobTitle;


        public string LastName => lazyLastName.Value;

        private readonly Lazy<string> lazyLastName;


        public string Name => lazyName.Value;

        private readonly Lazy<string> lazyName;


        public string PhoneExtension => lazyPhoneExtension.Value;

        private readonly Lazy<string> lazyPhoneExtension;


        public string PhoneNumber => lazyPhoneNumber.Value;

        private readonly Lazy<string> lazyPhoneNumber;


        public string PhoneType => lazyPhoneType.Value;

        private readonly Lazy<string> lazyPhoneType;


        public string PostalCode => lazyPostalCode.Value;

        private readonly Lazy<string> lazyPostalCode;

        /*
         * Indicates if the user has the "Project Admin" role. Legacy code.
         */
        public bool ProjectAdmin => lazyProjectAdmin.Value;

        private readonly Lazy<bool> lazyProjectAdmin;

        /*
         * If no imageUrl is provided, a relative path is used when requesting a thumbnail/profile-image. For example, /s/v1/thumbnail/<user.uid>
         */
        public string RelativeImagePath => lazyRelativeImagePath.Value;

        private readonly Lazy<string> lazyRelativeImagePath;


        /// <summary>
        /// Each RoleModel in the list holds its own native reference and is disposed when this
        /// UserModel is disposed.
        /// </summary>
        public ImmutableList<RoleModel> Roles => lazyRoles.Value;

        private readonly Lazy<ImmutableList<RoleModel>> lazyRoles;


        public string StateOrProvince => lazyStateOrProvince.Value;

        private readonly Lazy<string> lazyStateOrProvince;


        /// <summary>
        /// Status and UserStatus are read through separate native getters and cached independently;
        /// nothing here ties their values together.
        /// </summary>
        public UserStatus Status => lazyStatus.Value;

        private readonly Lazy<UserStatus> lazyStatus;


        /// <summary>
        /// Same ownership as AutodeskId: the UserUid wrapper is disposed in OnDispose once it has
        /// been read.
        /// </summary>
        public UserUid Uid => lazyUid.Value;

        private readonly Lazy<UserUid> lazyUid;


        public string UserEmail => lazyUserEmail.Value;

        private readonly Lazy<string> lazyUserEmail;


        public string UserName => lazyUserName.Value;

        private readonly Lazy<string> lazyUserName;


        public UserStatus UserStatus => lazyUserStatus.Value;

        private readonly Lazy<UserStatus> lazyUserStatus;



        /*
         * Storage class for a User.
         */

        internal UserModel(ModelsUserUserModel__Internal item) {
            // item.Wrap() ties the incoming handle to pointer, which OnDispose releases. The
            // factories below pass item itself to the native getters.
            pointer = item.Wrap();

            // The native accessor table is fetched once here and captured by every factory, so
            // each first property read is a single native call.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userModel;

            lazyAboutMe = new Lazy<string>(
                () => {
                    // The disposal check sits inside the factory, so it only guards the first
                    // read. A value read before disposal keeps returning its cached copy
                    // afterwards, while an unread one throws ObjectDisposedException.
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    // UnwrapStringAndDispose converts the native string to a managed one and
                    // releases the native string in the same step.
                    return model.Get_AboutMe(item).UnwrapStringAndDispose();
                }
            );

            lazyAccountAdmin = new Lazy<bool>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    // Booleans come back as plain values and need no release.
                    return model.Get_AccountAdmin(item);
                }
            );

            lazyAddressLine1 = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_AddressLine1(item).UnwrapStringAndDispose();
                }
            );

            lazyAddressLine2 = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_AddressLine2(item).UnwrapStringAndDispose();
                }
            );

            lazyAnalyticsId = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_AnalyticsId(item).UnwrapStringAndDispose();
                }
            );

            lazyAutodeskId = new Lazy<OxygenUid>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    // The handle from Get_AutodeskId is handed to a new OxygenUid, which is why
                    // OnDispose disposes that value.
                    return new OxygenUid(model.Get_AutodeskId(item));
                }
            );

            lazyCity = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_City(item).UnwrapStringAndDispose();
                }
            );

            lazyCompany = new Lazy<CompanyModel>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    // A zero pinned address means no company, and the factory returns null instead
                    // of wrapping it.
                    var temp = model.Get_Company(item);
                    return temp.pinned != IntPtr.Zero ? new CompanyModel(temp) : null;
                }
            );

            lazyCountry = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_Country(item).UnwrapStringAndDispose();
                }
            );

            lazyEmail = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_Email(item).UnwrapStringAndDispose();
                }
            );

            lazyExecutive = new Lazy<bool>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_Executive(item);
                }
            );

            lazyFirstName = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_FirstName(item).UnwrapStringAndDispose();
                }
            );

            lazyImageUrl = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_ImageUrl(item).UnwrapStringAndDispose();
                }
            );

            lazyIndustry = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_Industry(item).UnwrapStringAndDispose();
                }
            );

            lazyJobTitle = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_JobTitle(item).UnwrapStringAndDispose();
                }
            );

            lazyLastName = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_LastName(item).UnwrapStringAndDispose();
                }
            );

            lazyName = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_Name(item).UnwrapStringAndDispose();
                }
            );

            lazyPhoneExtension = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_PhoneExtension(item).UnwrapStringAndDispose();
                }
            );

            lazyPhoneNumber = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_PhoneNumber(item).UnwrapStringAndDispose();
                }
            );

            lazyPhoneType = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_PhoneType(item).UnwrapStringAndDispose();
                }
            );

            lazyPostalCode = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_PostalCode(item).UnwrapStringAndDispose();
                }
            );

            lazyProjectAdmin = new Lazy<bool>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_ProjectAdmin(item);
                }
            );

            lazyRelativeImagePath = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_RelativeImagePath(item).UnwrapStringAndDispose();
                }
            );

            lazyRoles = new Lazy<ImmutableList<RoleModel>>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    // The using declaration disposes the native list handle when the factory
                    // returns. The elements survive because each gets a fresh reference from
                    // CreateNewRef while the list is still alive.
                    using var kotlinList = model.Get_Roles(item).Wrap();
                    // For example, a user with two roles yields a two-item ImmutableList of two
                    // new RoleModel wrappers, each owning one new native reference.
                    return kotlinList.ToList(
                        x => new RoleModel(new ModelsRoleRoleModel__Internal { pinned = x.CreateNewRef() }));
                }
            );

            lazyStateOrProvince = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_StateOrProvince(item).UnwrapStringAndDispose();
                }
            );

            lazyStatus = new Lazy<UserStatus>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    // ToManagedAndDispose turns the native enum into a UserStatus and releases the
                    // native value.
                    return model.Get_Status(item).ToManagedAndDispose();
                }
            );

            lazyUid = new Lazy<UserUid>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    // As with AutodeskId, the native uid handle is handed to a new UserUid, which
                    // this model disposes later.
                    return new UserUid(model.Get_Uid(item));
                }
            );

            lazyUserEmail = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_UserEmail(item).UnwrapStringAndDispose();
                }
            );

            lazyUserName = new Lazy<string>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_UserName(item).UnwrapStringAndDispose();
                }
            );

            lazyUserStatus = new Lazy<UserStatus>(
                () => {
                    if (isDisposed) {
                        throw new ObjectDisposedException("UserModel", "Accessing disposed object");
                    }
                    return model.Get_UserStatus(item).ToManagedAndDispose();
                }
            );

        }

        /// <summary>
        /// Disposes this user's own reference first, then only the wrapped values whose Lazy has
        /// been created. Checking IsValueCreated avoids running a factory during disposal, which
        /// would make a native call or throw. Strings, booleans and statuses hold nothing to
        /// release here.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyAutodeskId.IsValueCreated) {
                lazyAutodeskId.Value?.Dispose();
            }
            if (lazyCompany.IsValueCreated) {
                lazyCompany.Value?.Dispose();
            }
            if (lazyRoles.IsValueCreated) {
                var destroyingList = lazyRoles.Value;
                // A null or empty role list is skipped. Otherwise every RoleModel handed out by
                // Roles is disposed, including any a caller still holds.
                if (destroyingList?.Any() ?? false)
                {
                    foreach (var item in destroyingList)
                        item.Dispose();
                }
            }
            if (lazyUid.IsValueCreated) {
                lazyUid.Value?.Dispose();
            }
        }

        public override string ToString() {
            // Once disposed, the native text is not read; the result is the base ToString with a
            // marker prefix. Before that it is the native object's own text.
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// Null input returns true, so TryCastFrom hands null to FromPinned and gets null back. For
        /// any other object, the native runtime checks its type against the user model type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), 
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userModel.Type());
        }

        /// <summary>
        /// Returns a new wrapper with its own reference when the type matches. It returns null for
        /// null input or another type. The caller disposes the result separately from other.
        /// </summary>
        public static UserModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Null input returns null before any check. A non-null object of another type raises
        /// InvalidCastException naming the source type.
        /// </summary>
        public static UserModel CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to UserModel");
            }
            return result;
        }

        /// <summary>
        /// Wraps the object found for the stable reference using its pinned value directly, without
        /// taking a new reference as FromPinned does.
        /// </summary>
        internal static UserModel FromStableRef(IntPtr stableRef) {
            var model = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new UserModel(new ModelsUserUserModel__Internal() { pinned = model.pinned });
        }
       
        /// <summary>
        /// Null or zero-address input returns null. Otherwise a new native reference is taken, so
        /// the new UserModel and the source can be disposed independently.
        /// </summary>
        internal static UserModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;

            return new UserModel(new ModelsUserUserModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Gives a second wrapper on the same native user; each wrapper must be disposed on its
        /// own.
        /// </summary>
        public UserModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Converts the managed arguments into native ones and calls the native constructor. The
        /// raw handle it returns is what the internal constructor wraps.
        /// </summary>
        private static ModelsUserUserModel__Internal BuildNative(UserUid uid, string email, string name,
            string firstName, string lastName, OxygenUid autodeskId, string analyticsId, string relativeImagePath,
            string addressLine1, string addressLine2, string city, string stateOrProvince, string postalCode,
            string country, string jobTitle, string industry, string aboutMe, string imageUrl, string phoneNumber,
            string phoneType, string phoneExtension, UserStatus status, IList<RoleModel> roles, bool accountAdmin,
            bool projectAdmin, bool executive, CompanyModel company) {
            // The status and roles conversions are temporaries that these using declarations
            // dispose right after the native call returns.
            using var statusPointer = EnumConverters.ToNative(status);
            // Each role is passed to the native list by its existing pointer rather than through a
            // new wrapper.
            using var rolesPointer = CodeGen.CollectionExtensions.ToKotlin(roles, genericParam => (genericParam.pointer, false));
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userModel;
            // uid and autodeskId are dereferenced without a null check, so passing null for either
            // throws NullReferenceException. A null company is sent as an empty KotlinRef.
            return model.UserModel(uid.pointer.Ref, email, name, firstName, lastName, autodeskId.pointer.Ref, analyticsId,
                relativeImagePath, addressLine1, addressLine2, city, stateOrProvince, postalCode, country, jobTitle, industry,
                aboutMe, imageUrl, phoneNumber, phoneType, phoneExtension, statusPointer.Ref, rolesPointer.Ref, accountAdmin,
                projectAdmin, executive, (company?.pointer ?? new KotlinRef<ModelsCompanyCompanyModel__Internal>()).Ref);
        }

        /// <summary>
        /// Builds a fresh native user from the arguments through BuildNative, then wraps it with
        /// the internal constructor. Its properties are read back lazily like any other model's,
        /// and the caller owns and disposes it.
        /// </summary>
        public UserModel(UserUid uid, string email, string name, string firstName, string lastName, OxygenUid autodeskId,
            string analyticsId, string relativeImagePath, string addressLine1, string addressLine2, string city, string stateOrProvince,
            string postalCode, string country, string jobTitle, string industry, string aboutMe, string imageUrl, string phoneNumber,
            string phoneType, string phoneExtension, UserStatus status, IList<RoleModel> roles, bool accountAdmin, bool projectAdmin,
            bool executive, CompanyModel company) : this(BuildNative(uid, email, name, firstName, lastName, autodeskId, analyticsId,
            relativeImagePath, addressLine1, addressLine2, city, stateOrProvince, postalCode, country, jobTitle, industry, aboutMe,
            imageUrl, phoneNumber, phoneType, phoneExtension, status, roles, accountAdmin, projectAdmin, executive, company))
        { }

        /*
         * Copies this UserModel.
         */
        public UserModel Copy(UserUid uid, string email, string name, string firstName, string lastName, OxygenUid autodeskId,
            string analyticsId, string relativeImagePath, string addressLine1, string addressLine2, string city, string stateOrProvince,
            string postalCode, string country, string jobTitle, string industry, string aboutMe, string imageUrl, string phoneNumber,
            string phoneType, string phoneExtension, UserStatus status, IList<RoleModel> roles, bool accountAdmin, bool projectAdmin,
            bool executive, CompanyModel company) {
            // Copy refuses to run on a disposed model because it passes this model's native
            // reference to the native copy.
            if ( isDisposed ) {
                throw new ObjectDisposedException("UserModel", "Accessing disposed object");
            }
            // The same temporary conversions as in BuildNative, released once the native Copy call
            // returns.
            using var statusPointer = EnumConverters.ToNative(status);
            using var rolesPointer = CodeGen.CollectionExtensions.ToKotlin(roles, genericParam => (genericParam.pointer, false));
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userModel;
            // The result wraps the new handle from model.Copy and is disposed independently of
            // this model. The same null rules as in BuildNative apply to uid, autodeskId and
            // company.
            return new UserModel(model.Copy(pointer.Ref, uid.pointer.Ref, email, name, firstName, lastName, autodeskId.pointer.Ref, analyticsId,
                relativeImagePath, addressLine1, addressLine2, city, stateOrProvince, postalCode, country, jobTitle, industry,
                aboutMe, imageUrl, phoneNumber, phoneType, phoneExtension, statusPointer.Ref, rolesPointer.Ref, accountAdmin,
                projectAdmin, executive, (company?.pointer ?? new KotlinRef<ModelsCompanyCompanyModel__Internal>()).Ref));
        }

        /// <summary>
        /// Equality is decided by the native object against other's handle. It throws
        /// ObjectDisposedException once this model is disposed.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if ( isDisposed ) {
                throw new ObjectDisposedException("UserModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userModel
                .KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash code comes from the native object. Like the other native helpers, it throws
        /// after disposal instead of touching a released handle.
        /// </summary>
        public int KotlinHashCode() {
            if ( isDisposed ) {
                throw new ObjectDisposedException("UserModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userModel
                .KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// ToString uses this text while the model is alive. The native string is released after
        /// conversion.
        /// </summary>
        public string KotlinToString() {
            if ( isDisposed ) {
                throw new ObjectDisposedException("UserModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userModel
                .KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }

}
