using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Role {
	/// <summary>
	///  Contains the data to be returned in response to a role with its member count.
	/// 
	///  `memberCount` - Integer representing the total number of members for the role.
	///  `uid` - The unique identifier for the role.
	///  </summary>
	public class RoleMembersCount: KotlinWrapper {
		/// <summary>
		/// The pinned handle of the native object, which the type checks in IsCastableFrom read.
		/// </summary>
		internal override nint GetPinned() => pointer.Pinned;

		/// <summary>
		/// Owns this wrapper's reference to the native object. OnDispose releases it, and no getter
		/// may run after that.
		/// </summary>
		internal readonly KotlinRef<ModelsRoleRoleMembersCount__Internal> pointer;
		/// <summary>
		/// Read from the native side on first access and cached after that. A later change to the
		/// native object is not seen here.
		/// </summary>
		private readonly Lazy<long> lazyMemberCount;

		/// <summary>
		/// `memberCount` - Integer representing the total number of members for the role.
		/// </summary>
		public long MemberCount {
			get => lazyMemberCount.Value;
		}

		private readonly Lazy<RoleUid> lazyUid;

		/// <summary>
		/// `uid` - The unique identifier for the role.
		/// </summary>
		public RoleUid Uid {
			get => lazyUid.Value;
		}

		/// <summary>
		/// Getters are lazy, so building a wrapper makes no native calls beyond wrapping the
		/// reference. Each getter throws ObjectDisposedException if first read after disposal, but
		/// a value already cached is still returned.
		/// </summary>
		internal RoleMembersCount(ModelsRoleRoleMembersCount__Internal item) {
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleMembersCount;
			this.lazyMemberCount = new Lazy<long>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleMembersCount), "Accessing disposed object");
				return model.Get_MemberCount(item);
			});

			// Each RoleUid made here is a wrapper this object owns. OnDispose disposes it only if
			// it was ever created.
			this.lazyUid = new Lazy<RoleUid>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleMembersCount), "Accessing disposed object");
				return new RoleUid(model.Get_Uid(item));
			});
		}

		/// <summary>
		/// Disposes the uid only when it was created. Touching .Value here would build a new
		/// wrapper against a reference that has just been released.
		/// </summary>
		protected override void OnDispose() {
			pointer?.Dispose();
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

		/// <summary>
		/// A null argument counts as castable, so TryCastFrom(null) and CastFrom(null) both return
		/// null and do not throw.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			if (other == null) return true;
			return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleMembersCount.Type());
		}

		public static RoleMembersCount TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				// FromPinned takes a new reference, so the result must be disposed on its own,
				// apart from the source wrapper.
				return FromPinned(other);
			}
			return null;
		}

		public static RoleMembersCount CastFrom(KotlinWrapper other) {
			// A null input maps to null, so InvalidCastException is raised only for a non-null
			// object of the wrong native type.
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to RoleMembersCount");
			return result;
		}

		/// <summary>
		/// Wraps the pinned handle of the object behind the stable ref. Unlike FromPinned, it makes
		/// no new reference here.
		/// </summary>
		internal static RoleMembersCount FromStableRef(IntPtr stableRef) {
			return new RoleMembersCount(new ModelsRoleRoleMembersCount__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static RoleMembersCount FromPinned(IKotlinPinned kotlinPinned) {
			// A null wrapper, or a zero handle, gives null rather than a wrapper around nothing.
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new RoleMembersCount(new ModelsRoleRoleMembersCount__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		///Creates a new reference to the same managed object as `this`. The new object must be disposed when no longer needed. <br />
		///This method is mostly useful when crossing language boundaries that may need to take ownership of the object.<br />
		///For example to create a new CFType managed wrapper object, to call the CFRelease method to release a retained object.<br />
		/// </summary>
		public RoleMembersCount CreateNewRef() => RoleMembersCount.FromPinned(this);

		/// <summary>
		/// The uid must not be disposed, because its pointer.Ref is read here.
		/// </summary>
		private static ModelsRoleRoleMembersCount__Internal BuildNative(RoleUid uid, long memberCount) {
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleMembersCount.RoleMembersCount(uid.pointer.Ref, memberCount);
		}

		/// <summary>
		///Holds a reference to the Kotlin model `RoleMembersCount`<br />
		///Contains the data to be returned in response to a role with its member count.<br />
		///<br />
		///`memberCount` - Integer representing the total number of members for the role.<br />
		///`uid` - The unique identifier for the role.<br />
		///<br />
		/// <param name="Uid">The unique identifier for the role.</param> <param name="MemberCount">Integer representing the total number of members for the role.</param> </summary>
		public RoleMembersCount(RoleUid uid, long memberCount): this(BuildNative(uid, memberCount)) {}

		/// <summary>
		///Prototype for the Copy method of the `RoleMembersCount` model. Refer to the internal definition of the `RoleMembersCount` model for a description and more details.<br />
		/// <param name="uid" >The unique identifier for the role.</param><param name="memberCount" >Integer representing the total number of members for the role.</param>/// </summary>
		public RoleMembersCount Copy(
			RoleUid uid,
			long memberCount
		) {
			// Returns a new native object and leaves this one unchanged. Both must be disposed
			// separately.
			if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleMembersCount), "Accessing disposed object");
			return new RoleMembersCount(Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleMembersCount.Copy(this.pointer.Ref, uid.pointer.Ref, memberCount));
		}

		internal bool KotlinEquals(KotlinAny__Internal other) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleMembersCount), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleMembersCount.KotlinEquals(this.pointer.Ref, other);
		}

		public int KotlinHashCode() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleMembersCount), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleMembersCount.KotlinHashCode(this.pointer.Ref);
		}

		public string KotlinToString() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(RoleMembersCount), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.role.roleMembersCount.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}

	}
}
