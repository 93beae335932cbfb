/*
 * Looks up the value of a user feature flag in a Kotlin-side store as bool, double or string. Each
 * method throws ObjectDisposedException on a disposed store; otherwise it passes this store's
 * pointer.Ref and the flag's pointer.Ref to the matching userFeatureFlagsStore function.
 * BooleanValueForUserFlagString takes the two names as plain strings instead of a UserFeatureFlag.
 * The other members are the shared wrapper plumbing for casting, construction, CreateNewRef, and
 * disposal of pointer.
 */
#pragma warning disable 1591
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags {
	public partial class UserFeatureFlagsStore: KotlinWrapper {
		internal readonly KotlinRef<FeatureflagsUserFeatureFlagsStore__Internal> pointer;

		internal UserFeatureFlagsStore(FeatureflagsUserFeatureFlagsStore__Internal item)
		{
		    pointer = new KotlinRef<FeatureflagsUserFeatureFlagsStore__Internal>(item);
		}
		internal override nint GetPinned() {
			return this.pointer.Pinned;
		}
		protected override void OnDispose() {
			this.pointer?.Dispose();
		}
		public override String ToString() {
			if (isDisposed) {
				return $"[Disposed!] {base.ToString()}"; ;
			}

			return base.ToString();
		}
		/// <summary>
		/// Null passes the check, and TryCastFrom then returns null through FromPinned(null).
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.userFeatureFlagsStore.Type());
		}

		public static UserFeatureFlagsStore TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return UserFeatureFlagsStore.FromPinned(other);
			}

			return null;
		}
		/// <summary>
		/// Null in gives null out; only a non-null wrapper of another type raises
		/// InvalidCastException.
		/// </summary>
		public static UserFeatureFlagsStore CastFrom(KotlinWrapper other) {
			if (other == null) return  null;

			var ret = UserFeatureFlagsStore.TryCastFrom(other);
			if (ret == null) {
				throw new InvalidCastException(string.Format($"Cannot cast from {other.GetType()} to {nameof(UserFeatureFlagsStore)}"));
			}

			return ret;
		}

		/// <summary>
		/// Takes the pinned value of the looked-up object as it is, without the CreateNewRef step
		/// that FromPinned uses.
		/// </summary>
		internal static UserFeatureFlagsStore FromStableRef(nint stableRef) {
			return new UserFeatureFlagsStore(new FeatureflagsUserFeatureFlagsStore__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		internal static UserFeatureFlagsStore FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
				return null;
			}

			return new UserFeatureFlagsStore(new FeatureflagsUserFeatureFlagsStore__Internal() { pinned = kotlinPinned.CreateNewRef()});
		}

		public UserFeatureFlagsStore CreateNewRef() {
			return FromPinned(this);
		}
		/// <summary>
		/// flag must be non-null, because its pointer.Ref is read with no check.
		/// </summary>
		public bool BooleanValueForUserFlag(UserFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(UserFeatureFlagsStore), "Accessing disposed object");
			}

			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.userFeatureFlagsStore.BooleanValueForUserFlag(this.pointer.Ref, flag.pointer.Ref);
			return ret;
		}
		/// <summary>
		/// Queries by flag name and project name without building a UserFeatureFlag; both strings
		/// go through unchanged.
		/// </summary>
		public bool BooleanValueForUserFlagString(String flagName, String projectName) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(UserFeatureFlagsStore), "Accessing disposed object");
			}

			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.userFeatureFlagsStore.BooleanValueForUserFlagString(this.pointer.Ref, flagName, projectName);
			return ret;
		}
		public double NumberValueForUserFlag(UserFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(UserFeatureFlagsStore), "Accessing disposed object");
			}

			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.userFeatureFlagsStore.NumberValueForUserFlag(this.pointer.Ref, flag.pointer.Ref);
			return ret;
		}
		public string StringValueForUserFlag(UserFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(UserFeatureFlagsStore), "Accessing disposed object");
			}

			// UnwrapStringAndDispose is applied to the raw result, so the caller receives a .NET
			// string rather than a handle.
			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.userFeatureFlagsStore.StringValueForUserFlag(this.pointer.Ref, flag.pointer.Ref).UnwrapStringAndDispose();
			return ret;
		}
	}
}
