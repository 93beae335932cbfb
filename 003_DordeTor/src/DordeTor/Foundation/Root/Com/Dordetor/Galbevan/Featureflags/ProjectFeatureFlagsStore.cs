/*
 * Looks up the value of a project feature flag in a Kotlin-side store as bool, double or string.
 * Each method first rejects a disposed store with ObjectDisposedException, then passes this
 * store's pointer.Ref and the flag's pointer.Ref to the matching projectFeatureFlagsStore
 * function. BooleanValueForProjectFlagString takes the flag name and project name as plain strings
 * instead of a ProjectFeatureFlag. The remaining members are the shared wrapper plumbing for
 * casting, construction from a pinned or stable reference, CreateNewRef, and disposal of pointer.
 */
#pragma warning disable 1591
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags {
	public partial class ProjectFeatureFlagsStore: KotlinWrapper {
		internal readonly KotlinRef<FeatureflagsProjectFeatureFlagsStore__Internal> pointer;

		internal ProjectFeatureFlagsStore(FeatureflagsProjectFeatureFlagsStore__Internal item)
		{
		    pointer = new KotlinRef<FeatureflagsProjectFeatureFlagsStore__Internal>(item);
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
		/// Null passes the check; TryCastFrom still ends with null in that case, because
		/// FromPinned(null) returns null.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.projectFeatureFlagsStore.Type());
		}

		public static ProjectFeatureFlagsStore TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return ProjectFeatureFlagsStore.FromPinned(other);
			}

			return null;
		}
		/// <summary>
		/// Throws InvalidCastException only for a non-null wrapper that fails the type check.
		/// </summary>
		public static ProjectFeatureFlagsStore CastFrom(KotlinWrapper other) {
			if (other == null) return  null;

			var ret = ProjectFeatureFlagsStore.TryCastFrom(other);
			if (ret == null) {
				throw new InvalidCastException(string.Format($"Cannot cast from {other.GetType()} to {nameof(ProjectFeatureFlagsStore)}"));
			}

			return ret;
		}

		/// <summary>
		/// Uses the looked-up object's pinned value directly, instead of calling CreateNewRef as
		/// FromPinned does.
		/// </summary>
		internal static ProjectFeatureFlagsStore FromStableRef(nint stableRef) {
			return new ProjectFeatureFlagsStore(new FeatureflagsProjectFeatureFlagsStore__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		internal static ProjectFeatureFlagsStore FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
				return null;
			}

			return new ProjectFeatureFlagsStore(new FeatureflagsProjectFeatureFlagsStore__Internal() { pinned = kotlinPinned.CreateNewRef()});
		}

		public ProjectFeatureFlagsStore CreateNewRef() {
			return FromPinned(this);
		}
		/// <summary>
		/// flag must be non-null, since its pointer.Ref is read without a check.
		/// </summary>
		public bool BooleanValueForProjectFlag(ProjectFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(ProjectFeatureFlagsStore), "Accessing disposed object");
			}

			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.projectFeatureFlagsStore.BooleanValueForProjectFlag(this.pointer.Ref, flag.pointer.Ref);
			return ret;
		}
		/// <summary>
		/// Lets a caller query a flag by its two names without building a ProjectFeatureFlag; both
		/// strings are passed on as given, with no checks here.
		/// </summary>
		public bool BooleanValueForProjectFlagString(String flagName, String projectName) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(ProjectFeatureFlagsStore), "Accessing disposed object");
			}

			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.projectFeatureFlagsStore.BooleanValueForProjectFlagString(this.pointer.Ref, flagName, projectName);
			return ret;
		}
		public double NumberValueForProjectFlag(ProjectFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(ProjectFeatureFlagsStore), "Accessing disposed object");
			}

			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.projectFeatureFlagsStore.NumberValueForProjectFlag(this.pointer.Ref, flag.pointer.Ref);
			return ret;
		}
		public string StringValueForProjectFlag(ProjectFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(ProjectFeatureFlagsStore), "Accessing disposed object");
			}

			// The raw result goes through UnwrapStringAndDispose before it is returned, so the
			// method hands back a .NET string rather than a handle.
			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.projectFeatureFlagsStore.StringValueForProjectFlag(this.pointer.Ref, flag.pointer.Ref).UnwrapStringAndDispose();
			return ret;
		}
	}
}
