using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role {
	/// <summary>
	///  Contains the data to be returned in response to a role.
	/// 
	///  `createdAt` - The date and time the role entity was created.  Value is ISO 8601, UTC.
	///  `memberGroupId` - (Optional) The unique member group identifier.  This is the member group record UID created by PPS.  Value is UID V4 formatted.
	///  `name` - The role's name.
	///  `status` - The role's status.  Value will be `active` or `pending_deletion`.
	///  `uid` - The unique role identifier.  This is the UID assigned to the role record when it was created.  Value is UID V4 formatted.
	///  `updatedAt` - The date and time the role entity was last updated.  Value is ISO 8601, UTC.
	///  </summary>
	public class RoleModel: KotlinWrapper {
		/// <summary>
		/// The pinned handle of the native object, which the type checks in IsCastableFrom read.
		/// </summary>
		internal override nint GetPinned() => pointer.Pinned;

		/// <summary>
		/// Owns the native reference. Every lazy getter below throws once this object is disposed,
		/// unless its value was already cached.
		/// </summary>
		internal readonly KotlinRef<ModelsRoleRoleModel__Internal> pointer;
		/// <summary>
		/// The native date is turned into a DateTime and the native value is disposed in the same
		/// step, so no native date stays alive.
		/// </summary>
		private readonly Lazy<DateTime> lazyCreatedAt;

		/// <summary>
		/// `createdAt` - The date and time the role entity was created.  Value is ISO 8601, UTC.
		/// </summary>
		public DateTime CreatedAt {
			get => lazyCreatedAt.Value;
		}

		private readonly Lazy<OxygenUid> lazyMemberGroupId;

		/// <summary>
		/// `memberGroupId` - (Optional) The unique member group identifier.  This is the member group record UID created by PPS.  Value is UID V4 formatted.
		/// </summary>
		public OxygenUid MemberGroupId {
			get => lazyMemberGroupId.Value;
		}

		private readonly Lazy<string> lazyName;

		/// <summary>
		/// `name` - The role's name.
		/// </summary>
		public string Name {
			get => lazyName.Value;
		}

		private readonly Lazy<string> lazyStatus;

		/// <summary>
		/// `status` - The role's status.  Value will be `active` or `pending_deletion`.
		/// </summary>
		public string Status {
			get => lazyStatus.Value;
		}

		private readonly Lazy<RoleUid> lazyUid;

		/// <summary>
		/// `uid` - The unique role identifier.  This is the UID assigned to the role record when it was created.  Value is UID V4 formatted.
		/// </summary>
		public RoleUid Uid {
			get => lazyUid.Value;
		}

		private readonly Lazy<DateTime> lazyUpdatedAt;

		/// <summary>
		/// `updatedAt` - The date and time the role entity was last updated.  Value is ISO 8601, UTC.
		/// </summary>
		public DateTime UpdatedAt {
			get => lazyUpdatedAt.Value;
		}

		/// <summary>
		/// Each property is read once, on first access, then cached. Only MemberGroupId and Uid
		/// produce wrappers that need disposing. The strings and DateTimes are plain managed
		/// values.
		/// </summary>
		internal RoleModel(ModelsRoleRoleModel__Internal item) {
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleModel;
			this.lazyCreatedAt = new Lazy<DateTime>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
				return model.Get_CreatedAt(item).ToDateTimeAndDispose();
			});
			this.lazyMemberGroupId = new Lazy<OxygenUid>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
				// MemberGroupId is optional. A zero pinned handle from the native side comes back
				// as null, not as a wrapper around a zero handle.
				return model.Get_MemberGroupId(item) is var tmp && tmp.pinned != IntPtr.Zero ? new OxygenUid(tmp) : null;
			});

			this.lazyName = new Lazy<string>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
				// The native string is copied into a managed string and released at once.
				return model.Get_Name(item).UnwrapStringAndDispose();
			});

			this.lazyStatus = new Lazy<string>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
				return model.Get_Status(item).UnwrapStringAndDispose();
			});

			this.lazyUid = new Lazy<RoleUid>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
				return new RoleUid(model.Get_Uid(item));
			});

			this.lazyUpdatedAt = new Lazy<DateTime>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
				return model.Get_UpdatedAt(item).ToDateTimeAndDispose();
			});
		}

		/// <summary>
		/// Disposes the child wrappers only if they were created. Reading .Value of an unread Lazy
		/// here would call the native getter during disposal.
		/// </summary>
		protected override void OnDispose() {
			pointer?.Dispose();
			if (this.lazyMemberGroupId.IsValueCreated) {
				// The null-conditional is needed because MemberGroupId may have been cached as
				// null.
				lazyMemberGroupId.Value?.Dispose();
			}
			if (this.lazyUid.IsValueCreated) {
				lazyUid.Value?.Dispose();
			}
		}

		public override string ToString() {
			// After disposal this falls back to base.ToString(), so logging a disposed object
			// never throws.
			if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
			return KotlinToString();
		}

		public static bool IsCastableFrom(KotlinWrapper other) {
			// A null argument counts as castable, so TryCastFrom(null) and CastFrom(null) return
			// null instead of throwing.
			if (other == null) return true;
			return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleModel.Type());
		}

		public static RoleModel TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				// Takes a new reference, so the caller must dispose the result separately from the
				// source.
				return FromPinned(other);
			}
			return null;
		}

		public static RoleModel CastFrom(KotlinWrapper other) {
			// A null input maps to null. InvalidCastException is raised only for a non-null object
			// of the wrong type.
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to RoleModel");
			return result;
		}

		/// <summary>
		/// Wraps the pinned handle of the object behind the stable ref, without taking a new
		/// reference as FromPinned does.
		/// </summary>
		internal static RoleModel FromStableRef(IntPtr stableRef) {
			return new RoleModel(new ModelsRoleRoleModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static RoleModel FromPinned(IKotlinPinned kotlinPinned) {
			// A null wrapper, or a zero handle, gives null.
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new RoleModel(new ModelsRoleRoleModel__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		///Creates a new reference to the same managed object as `this`. The new object must be disposed when no longer needed. <br />
		///This method is mostly useful when crossing language boundaries that may need to take ownership of the object.<br />
		///For example to create a new CFType managed wrapper object, to call the CFRelease method to release a retained object.<br />
		/// </summary>
		public RoleModel CreateNewRef() => RoleModel.FromPinned(this);

		private static ModelsRoleRoleModel__Internal BuildNative(RoleUid uid, string name, DateTime createdAt, DateTime updatedAt, string status, OxygenUid memberGroupId) {
			// The native date objects are needed only for the duration of the call. Both using
			// declarations release them when BuildNative returns.
			using var createdAt_ = createdAt.ToNative();
			using var updatedAt_ = updatedAt.ToNative();
			// A null memberGroupId is passed as an empty KotlinRef, so the native side receives an
			// absent optional value rather than a dereference of null.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleModel.RoleModel(uid.pointer.Ref, name, createdAt_.Ref, updatedAt_.Ref, status, (memberGroupId?.pointer ?? new KotlinRef<OxygenUid__Internal>()).Ref);
		}

		/// <summary>
		///Holds a reference to the Kotlin model `RoleModel`<br />
		///Contains the data to be returned in response to a role.<br />
		///<br />
		///`createdAt` - The date and time the role entity was created.  Value is ISO 8601, UTC.<br />
		///`memberGroupId` - (Optional) The unique member group identifier.  This is the member group record UID created by PPS.  Value is UID V4 formatted.<br />
		///`name` - The role's name.<br />
		///`status` - The role's status.  Value will be `active` or `pending_deletion`.<br />
		///`uid` - The unique role identifier.  This is the UID assigned to the role record when it was created.  Value is UID V4 formatted.<br />
		///`updatedAt` - The date and time the role entity was last updated.  Value is ISO 8601, UTC.<br />
		///<br />
		/// <param name="Uid">The unique role identifier.  This is the UID assigned to the role record when it was created.  Value is UID V4 formatted.</param> <param name="Name">The role's name.</param> <param name="CreatedAt">The date and time the role entity was created.  Value is ISO 8601, UTC.</param> <param name="UpdatedAt">The date and time the role entity was last updated.  Value is ISO 8601, UTC.</param> <param name="Status">The role's status.  Value will be `active` or `pending_deletion`.</param> <param name="MemberGroupId">(Optional) The unique member group identifier.  This is the member group record UID created by PPS.  Value is UID V4 formatted.</param> </summary>
		public RoleModel(RoleUid uid, string name, DateTime createdAt, DateTime updatedAt, string status, OxygenUid memberGroupId): this(BuildNative(uid, name, createdAt, updatedAt, status, memberGroupId)) {}

		/// <summary>
		///Prototype for the Copy method of the `RoleModel` model. Refer to the internal definition of the `RoleModel` model for a description and more details.<br />
		/// <param name="uid" >The unique role identifier.  This is the UID assigned to the role record when it was created.  Value is UID V4 formatted.</param>
		/// <param name="name" >The role's name.</param>
		/// <param name="createdAt" >The date and time the role entity was created.  Value is ISO 8601, UTC.</param>
		/// <param name="updatedAt" >The date and time the role entity was last updated.  Value is ISO 8601, UTC.</param>
		/// <param name="status" >The role's status.  Value will be `active` or `pending_deletion`.</param>
		/// <param name="memberGroupId" >(Optional) The unique member group identifier.  This is the member group record UID created by PPS.  Value is UID V4 formatted.</param>/// </summary>
		public RoleModel Copy(
			RoleUid uid,
			string name,
			DateTime createdAt,
			DateTime updatedAt,
			string status,
			OxygenUid memberGroupId
		) {
			// Returns a new native object and leaves this one unchanged. Both must be disposed
			// separately.
			if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
			// The temporary native dates live only until Copy returns.
			using var createdAt_ = createdAt.ToNative();
			using var updatedAt_ = updatedAt.ToNative();
			// A null memberGroupId is passed as an empty reference, which clears the optional id
			// in the copy.
			return new RoleModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleModel.Copy(this.pointer.Ref, uid.pointer.Ref, name, createdAt_.Ref, updatedAt_.Ref, status, (memberGroupId?.pointer ?? new KotlinRef<OxygenUid__Internal>()).Ref));
		}

		internal bool KotlinEquals(KotlinAny__Internal other) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleModel.KotlinEquals(this.pointer.Ref, other);
		}

		public int KotlinHashCode() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleModel.KotlinHashCode(this.pointer.Ref);
		}

		public string KotlinToString() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}

	}
}
