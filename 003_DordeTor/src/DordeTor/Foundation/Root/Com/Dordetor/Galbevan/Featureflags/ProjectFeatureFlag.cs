/*
 * Wraps a Kotlin-side project feature flag and exposes its flag name and project name as .NET
 * strings. Each name is fetched from the object on first access through the projectFeatureFlag
 * getters, then cached by Lazy, so later reads make no call. The class also carries the shared
 * casting, FromPinned, FromStableRef and CreateNewRef helpers. ProjectFeatureFlagsStore passes
 * this flag's pointer.Ref when it looks up values.
 */
#pragma warning disable 1591
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags {
	public class ProjectFeatureFlag: KotlinWrapper {
		internal readonly KotlinRef<FeatureflagsProjectFeatureFlag__Internal> pointer;
		internal override nint GetPinned() {
			return this.pointer.Pinned;
		}
		/// <summary>
		/// Lazy built from a delegate uses the thread-safe default mode, so concurrent first reads
		/// of FlagName call Get_FlagName only once.
		/// </summary>
		private readonly Lazy<String> lazyFlagName;
		private readonly Lazy<String> lazyProjectName;
		public String FlagName {
			get => this.lazyFlagName.Value;
		}
		public String ProjectName {
			get => this.lazyProjectName.Value;
		}
		internal ProjectFeatureFlag(FeatureflagsProjectFeatureFlag__Internal item) {
			this.pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.projectFeatureFlag;
			// The disposed check runs only on the first read; once a name is cached, FlagName
			// keeps returning it even after disposal.
			this.lazyFlagName = new Lazy<String>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(ProjectFeatureFlag), "Accessing disposed object");
				}
				// Reads through the captured item, not through pointer.Ref.
				return model.Get_FlagName(item).UnwrapStringAndDispose();
			});
	
			this.lazyProjectName = new Lazy<String>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(ProjectFeatureFlag), "Accessing disposed object");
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
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.projectFeatureFlag.Type());
		}

		public static ProjectFeatureFlag TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return ProjectFeatureFlag.FromPinned(other);
			}

			return null;
		}
		public static ProjectFeatureFlag CastFrom(KotlinWrapper other) {
			if (other == null) return  null;

			var ret = ProjectFeatureFlag.TryCastFrom(other);
			if (ret == null) {
				throw new InvalidCastException(string.Format($"Cannot cast from {other.GetType()} to {nameof(ProjectFeatureFlag)}"));
			}

			return ret;
		}

		internal static ProjectFeatureFlag FromStableRef(nint stableRef) {
			return new ProjectFeatureFlag(new FeatureflagsProjectFeatureFlag__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		/// <summary>
		/// A null or zero pinned input gives null; otherwise the new flag takes a fresh reference,
		/// and its names are fetched again on first read because Lazy state belongs to each
		/// instance.
		/// </summary>
		internal static ProjectFeatureFlag FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
				return null;
			}

			return new ProjectFeatureFlag(new FeatureflagsProjectFeatureFlag__Internal() { pinned = kotlinPinned.CreateNewRef()});
		}

		public ProjectFeatureFlag CreateNewRef() {
			return FromPinned(this);
		}
	}
}
