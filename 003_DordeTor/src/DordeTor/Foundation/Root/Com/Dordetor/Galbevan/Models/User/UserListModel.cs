/*
 * Wraps a native user-list object reached through CodeGen.Lib and exposes its fields as read-only
 * managed properties. Each property reads through a Lazy whose factory calls the matching
 * generated getter on the captured handle the first time it is read, then caches the result.
 * Instances come from an existing handle (the internal constructor, FromPinned, FromStableRef) or
 * from managed values passed to BuildNative; Copy wraps a fresh native result. Disposal releases
 * the wrapper's own reference plus any already-fetched id wrappers, which hold native references
 * of their own.
 */
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User
{
	using CodeGen;

	public class UserListModel : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Reference produced by item.Wrap(). Its Pinned handle is what GetPinned reports, and its
		/// Ref is what Copy, KotlinEquals, KotlinHashCode and KotlinToString pass to the native
		/// side; OnDispose releases it.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsUserUserListModel__Internal> pointer;

		/// <summary>
		/// Every lazy field runs its factory at most once, so a value read before disposal stays
		/// readable afterwards. With the default Lazy mode a factory exception is cached too, so a
		/// first read after disposal keeps throwing ObjectDisposedException on later reads.
		/// </summary>
		private readonly Lazy<String> lazyAboutMe;

		private readonly Lazy<Boolean> lazyAccountAdmin;

		private readonly Lazy<String> lazyAddressLine1;

		private readonly Lazy<String> lazyAddressLine2;

		private readonly Lazy<String> lazyAnalyticsId;

		/// <summary>
		/// Holds an OxygenUid wrapper that owns a native reference; OnDispose disposes it only if
		/// it was created.
		/// </summary>
		private readonly Lazy<OxygenUid> lazyAutodeskId;

		private readonly Lazy<String> lazyCity;

		/// <summary>
		/// May hold null when the native side reports no company; see the check in its factory.
		/// </summary>
		private readonly Lazy<CompanyUid> lazyCompanyId;

		private readonly Lazy<String> lazyCountry;

		private readonly Lazy<String> lazyEmail;

		private readonly Lazy<Boolean> lazyExecutive;

		private readonly Lazy<String> lazyFirstName;

		private readonly Lazy<String> lazyImageUrl;

		private readonly Lazy<String> lazyIndustry;

		private readonly Lazy<String> lazyJobTitle;

		private readonly Lazy<String> lazyLastName;

		private readonly Lazy<String> lazyName;

		private readonly Lazy<String> lazyPhoneExtension;

		private readonly Lazy<String> lazyPhoneNumber;

		private readonly Lazy<String> lazyPhoneType;

		private readonly Lazy<String> lazyPostalCode;

		private readonly Lazy<Boolean> lazyProjectAdmin;

		private readonly Lazy<String> lazyStateOrProvince;

		private readonly Lazy<UserStatus> lazyStatus;

		private readonly Lazy<UserUid> lazyUid;

		

		/// <summary>
		/// Raw handle of this object, used by IsCastableFrom for the type test and by FromPinned to
		/// take a new reference.
		/// </summary>
		internal override nint GetPinned() => pointer.Pinned;

		public String AboutMe => lazyAboutMe.Value;

		public Boolean AccountAdmin => lazyAccountAdmin.Value;

		public String AddressLine1 => lazyAddressLine1.Value;

		public String AddressLine2 => lazyAddressLine2.Value;

		public String AnalyticsId => lazyAnalyticsId.Value;

		public OxygenUid AutodeskId => lazyAutodeskId.Value;

		public String City => lazyCity.Value;

		/// <summary>
		/// Null when the native company handle is zero, so callers must check before use.
		/// </summary>
		public CompanyUid CompanyId => lazyCompanyId.Value;

		public String Country => lazyCountry.Value;

		public String Email => lazyEmail.Value;

		public Boolean Executive => lazyExecutive.Value;

		public String FirstName => lazyFirstName.Value;

		public String ImageUrl => lazyImageUrl.Value;

		public String Industry => lazyIndustry.Value;

		public String JobTitle => lazyJobTitle.Value;

		public String LastName => lazyLastName.Value;

		public String Name => lazyName.Value;

		public String PhoneExtension => lazyPhoneExtension.Value;

		public String PhoneNumber => lazyPhoneNumber.Value;

		public String PhoneType => lazyPhoneType.Value;

		public String PostalCode => lazyPostalCode.Value;

		public Boolean ProjectAdmin => lazyProjectAdmin.Value;

		public String StateOrProvince => lazyStateOrProvince.Value;

		public UserStatus Status => lazyStatus.Value;

		public UserUid Uid => lazyUid.Value;

		

		/// <summary>
		/// Wraps an existing native value without reading any field; the getters run later, on
		/// first access of each property.
		/// </summary>
		internal UserListModel(CodeGen.ModelsUserUserListModel__Internal item)
		{
			pointer = item.Wrap();
			// The generated accessor table is looked up once here and captured, together with
			// item, by every factory below.
			var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userListModel;
			
			lazyAboutMe = new Lazy<String>(delegate
			{
				// Checked when the factory runs rather than at construction, so only first reads
				// after disposal are rejected.
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				// Converts the returned native string to a managed string and releases the native
				// result in the same step.
				return model.Get_AboutMe.Invoke(item).UnwrapStringAndDispose();
			});
			lazyAccountAdmin = new Lazy<Boolean>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				// Boolean fields come back as plain values and need no release.
				return model.Get_AccountAdmin.Invoke(item);
			});
			lazyAddressLine1 = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_AddressLine1.Invoke(item).UnwrapStringAndDispose();
			});
			lazyAddressLine2 = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_AddressLine2.Invoke(item).UnwrapStringAndDispose();
			});
			lazyAnalyticsId = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_AnalyticsId.Invoke(item).UnwrapStringAndDispose();
			});
			lazyAutodeskId = new Lazy<OxygenUid>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				// The new OxygenUid takes the returned handle and is owned by this instance until
				// OnDispose.
				return new OxygenUid(model.Get_AutodeskId.Invoke(item));
			});
			lazyCity = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_City.Invoke(item).UnwrapStringAndDispose();
			});
			lazyCompanyId = new Lazy<CompanyUid>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				var companyId = model.Get_CompanyId.Invoke(item);
				// A zero pinned handle means no company: e.g. pinned == IntPtr.Zero gives null,
				// while any non-zero handle is wrapped in a new CompanyUid.
				return companyId.pinned != IntPtr.Zero ? new CompanyUid(companyId) : null;
			});
			lazyCountry = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_Country.Invoke(item).UnwrapStringAndDispose();
			});
			lazyEmail = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_Email.Invoke(item).UnwrapStringAndDispose();
			});
			lazyExecutive = new Lazy<Boolean>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_Executive.Invoke(item);
			});
			lazyFirstName = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_FirstName.Invoke(item).UnwrapStringAndDispose();
			});
			lazyImageUrl = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_ImageUrl.Invoke(item).UnwrapStringAndDispose();
			});
			lazyIndustry = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_Industry.Invoke(item).UnwrapStringAndDispose();
			});
			lazyJobTitle = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_JobTitle.Invoke(item).UnwrapStringAndDispose();
			});
			lazyLastName = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_LastName.Invoke(item).UnwrapStringAndDispose();
			});
			lazyName = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_Name.Invoke(item).UnwrapStringAndDispose();
			});
			lazyPhoneExtension = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_PhoneExtension.Invoke(item).UnwrapStringAndDispose();
			});
			lazyPhoneNumber = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_PhoneNumber.Invoke(item).UnwrapStringAndDispose();
			});
			lazyPhoneType = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_PhoneType.Invoke(item).UnwrapStringAndDispose();
			});
			lazyPostalCode = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_PostalCode.Invoke(item).UnwrapStringAndDispose();
			});
			lazyProjectAdmin = new Lazy<Boolean>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_ProjectAdmin.Invoke(item);
			});
			lazyStateOrProvince = new Lazy<String>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				return model.Get_StateOrProvince.Invoke(item).UnwrapStringAndDispose();
			});
			lazyStatus = new Lazy<UserStatus>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				// Converts the native status to a managed UserStatus and releases the native
				// value.
				return model.Get_Status.Invoke(item).ToManagedAndDispose();
			});
			lazyUid = new Lazy<UserUid>(delegate
			{
				if (isDisposed)
					throw new ObjectDisposedException("UserListModel", "Accessing disposed object");

				// The new UserUid is owned by this instance and is disposed in OnDispose if it was
				// created.
				return new UserUid(model.Get_Uid.Invoke(item));
			});
			
		}

		/// <summary>
		/// Releases the wrapper's reference, then only those id wrappers whose Lazy has already
		/// produced a value; checking IsValueCreated avoids running a factory just to dispose its
		/// result. String and boolean values need no cleanup.
		/// </summary>
		protected override void OnDispose()
		{
			pointer?.Dispose();
			
			if (lazyAutodeskId.IsValueCreated) { lazyAutodeskId.Value?.Dispose(); }
			
			// The null-conditional call covers the case where the factory returned null for a zero
			// company handle.
			if (lazyCompanyId.IsValueCreated) { lazyCompanyId.Value?.Dispose(); }
			
			if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
		}
		public override string ToString()
		{
			// Unlike KotlinToString, this never throws on a disposed instance and returns a marked
			// base description instead.
			if (isDisposed) { return "[Disposed!] " + base.ToString(); }
			return KotlinToString();
		}

		/// <summary>
		/// A null argument counts as castable, so TryCastFrom(null) goes to FromPinned(null), which
		/// returns null. A non-null argument is tested against the native type descriptor via its
		/// pinned handle.
		/// </summary>
		public static Boolean IsCastableFrom(CodeGen.KotlinWrapper other) =>
			other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userListModel.Type.Invoke());
		public static UserListModel TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
		/// <summary>
		/// A null input returns null. A non-null input that TryCastFrom cannot wrap raises
		/// InvalidCastException naming the source type.
		/// </summary>
		public static UserListModel CastFrom(CodeGen.KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to UserListModel");

		/// <summary>
		/// Resolves the stable reference to an object handle first, then wraps that handle's pinned
		/// value.
		/// </summary>
		internal static UserListModel FromStableRef(nint stableRef) => new UserListModel(new CodeGen.ModelsUserUserListModel__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		/// <summary>
		/// Returns null for a null source or a zero handle. Otherwise it takes a separate reference
		/// from CreateNewRef instead of reusing the source's pinned handle.
		/// </summary>
		internal static UserListModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new UserListModel(new CodeGen.ModelsUserUserListModel__Internal { pinned = kotlinPinned.CreateNewRef() });
		/// <summary>
		/// Another wrapper over the same native object, holding its own reference.
		/// </summary>
		public UserListModel CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Static so the public constructor can call it in its this(...) initializer before any
		/// instance state exists. uid and autodeskId are dereferenced without a check and must be
		/// non-null; companyId may be null.
		/// </summary>
		private static CodeGen.ModelsUserUserListModel__Internal BuildNative(UserUid uid, string email, string name, string firstName, string lastName, OxygenUid autodeskId, string analyticsId, string addressLine1, string addressLine2, string city, string stateOrProvince, string postalCode, string country, string jobTitle, string industry, string aboutMe, string imageUrl, string phoneNumber, string phoneType, string phoneExtension, CompanyUid companyId, UserStatus status, bool accountAdmin, bool projectAdmin, bool executive)
		{
			// The native status lives only for the duration of the call below and is disposed when
			// this method returns.
			using var status__k = status.ToNative();
			// A null companyId is sent as the Ref of a newly created empty KotlinRef, matching the
			// zero-handle case that the CompanyId getter maps back to null.
			var resp = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userListModel.UserListModel.Invoke(uid.pointer.Ref, email, name, firstName, lastName, autodeskId.pointer.Ref, analyticsId, addressLine1, addressLine2, city, stateOrProvince, postalCode, country, jobTitle, industry, aboutMe, imageUrl, phoneNumber, phoneType, phoneExtension, ((companyId != null ? (companyId.pointer) : null) ?? new CodeGen.KotlinRef<CodeGen.CompanyUid__Internal>()).Ref, status__k.Ref, accountAdmin, projectAdmin, executive);
			return resp;
		}
		
		/// <summary>
		/// Builds the native object from managed values, then runs the wrapping constructor, so the
		/// properties read back lazily from the native object.
		/// </summary>
		public UserListModel(UserUid uid, string email, string name, string firstName, string lastName, OxygenUid autodeskId, string analyticsId, string addressLine1, string addressLine2, string city, string stateOrProvince, string postalCode, string country, string jobTitle, string industry, string aboutMe, string imageUrl, string phoneNumber, string phoneType, string phoneExtension, CompanyUid companyId, UserStatus status, bool accountAdmin, bool projectAdmin, bool executive) : this(BuildNative(uid,email,name,firstName,lastName,autodeskId,analyticsId,addressLine1,addressLine2,city,stateOrProvince,postalCode,country,jobTitle,industry,aboutMe,imageUrl,phoneNumber,phoneType,phoneExtension,companyId,status,accountAdmin,projectAdmin,executive))
		{
			
		}
		/// <summary>
		/// Throws if this instance is disposed. Argument rules are the same as in BuildNative: uid
		/// and autodeskId must be non-null, companyId may be null. The result is a new wrapper
		/// owning its own native value.
		/// </summary>
		public UserListModel Copy(UserUid uid, string email, string name, string firstName, string lastName, OxygenUid autodeskId, string analyticsId, string addressLine1, string addressLine2, string city, string stateOrProvince, string postalCode, string country, string jobTitle, string industry, string aboutMe, string imageUrl, string phoneNumber, string phoneType, string phoneExtension, CompanyUid companyId, UserStatus status, bool accountAdmin, bool projectAdmin, bool executive)
		{
			if (isDisposed) { throw new ObjectDisposedException("UserListModel", "Accessing disposed object"); }
			using var status__k = status.ToNative();
			var resp = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userListModel.Copy.Invoke(this.pointer.Ref, uid.pointer.Ref, email, name, firstName, lastName, autodeskId.pointer.Ref, analyticsId, addressLine1, addressLine2, city, stateOrProvince, postalCode, country, jobTitle, industry, aboutMe, imageUrl, phoneNumber, phoneType, phoneExtension, ((companyId != null ? (companyId.pointer) : null) ?? new CodeGen.KotlinRef<CodeGen.CompanyUid__Internal>()).Ref, status__k.Ref, accountAdmin, projectAdmin, executive);
			return new UserListModel(resp);
		}

		/// <summary>
		/// Takes the raw internal value of the other object, not a wrapper; equality is decided on
		/// the native side.
		/// </summary>
		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed) { throw new ObjectDisposedException("UserListModel", "Accessing disposed object"); }
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userListModel.KotlinEquals.Invoke(this.pointer.Ref, other);
		}
		public int KotlinHashCode()
		{
			if (isDisposed) { throw new ObjectDisposedException("UserListModel", "Accessing disposed object"); }
			// Computed natively from this object's reference; throws once disposed.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userListModel.KotlinHashCode.Invoke(this.pointer.Ref);
		}
		public string KotlinToString()
		{
			if (isDisposed) { throw new ObjectDisposedException("UserListModel", "Accessing disposed object"); }
			// The native string result is converted and released in one step; ToString calls this
			// only while not disposed.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userListModel.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
