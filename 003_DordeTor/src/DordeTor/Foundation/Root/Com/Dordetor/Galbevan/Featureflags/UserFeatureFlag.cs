/*
 * Wraps a Kotlin-side user feature flag and exposes its flag name and project name as .NET
 * strings. Each name is fetched through the userFeatureFlag getters on first access and then
 * cached by Lazy. The class also carries the shared casting, FromPinned, FromStableRef and
 * CreateNewRef helpers. UserFeatureFlagsStore passes this flag's pointer.Ref when it looks up
 * values.
 */
#pragma warning disable 1591
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags {
	public class UserFeatureFlag: KotlinWrapper {
		internal readonly KotlinRef<FeatureflagsUserFeatureFlag__Internal> pointer;
		internal override nint GetPinned() {
			return this.pointer.Pinned;
		}
		/// <summary>
		/// Lazy built from a delegate uses the thread-safe default mode, so a name is fetched once
		/// even when several threads read it first.
		/// </summary>
		private readonly Lazy<String> lazyFlagName;
		private readonly Lazy<String> lazyProjectName;
		public String FlagName {
			get => this.lazyFlagName.Value;
		}
		public String ProjectName {
			get => this.lazyProjectName.Value;
		}
		internal UserFeatureFlag(FeatureflagsUserFeatureFlag__Internal item) {
			// Wrap builds the KotlinRef from item, while the lazy getters below keep calling with
			// item itself.
			this.pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.userFeatureFlag;
			// The disposed check runs only on the first read; a name already cached is still
			// returned after disposal.
			this.lazyFlagName = new Lazy<String>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(UserFeatureFlag), "Accessing disposed object");
				}
				return model.Get_FlagName(item).UnwrapStringAndDispose();
			});
	
			this.lazyProjectName = new Lazy<String>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(UserFeatureFlag), "Accessing disposed object");
				}
				return model.Get_ProjectName(item).UnwrapStringAndDispose();
			});
	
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
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.userFeatureFlag.Type());
		}

		public static UserFeatureFlag TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return UserFeatureFlag.FromPinned(other);
			}

			return null;
		}
		public static UserFeatureFlag CastFrom(KotlinWrapper other) {
			if (other == null) return  null;

			var ret = UserFeatureFlag.TryCastFrom(other);
			if (ret == null) {
				throw new InvalidCastException(string.Format($"Cannot cast from {other.GetType()} to {nameof(UserFeatureFlag)}"));
			}

			return ret;
		}

		internal static UserFeatureFlag FromStableRef(nint stableRef) {
			return new UserFeatureFlag(new FeatureflagsUserFeatureFlag__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		/// <summary>
		/// A null or zero pinned input yields null; otherwise the new flag takes its own reference
		/// and fetches its names again on first read.
		/// </summary>
		internal static UserFeatureFlag FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
				return null;
			}

			return new UserFeatureFlag(new FeatureflagsUserFeatureFlag__Internal() { pinned = kotlinPinned.CreateNewRef()});
		}

		public UserFeatureFlag CreateNewRef() {
			return FromPinned(this);
		}
	}
}
