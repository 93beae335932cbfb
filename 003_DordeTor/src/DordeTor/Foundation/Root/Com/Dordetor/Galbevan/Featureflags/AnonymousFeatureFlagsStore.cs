/*
 * Exposes three lookups of an anonymous feature flag's value, as bool, double or string. Each
 * lookup throws ObjectDisposedException once this store is disposed; otherwise it passes this
 * store's reference and the flag's reference to the matching anonymousFeatureFlagsStore function.
 * The rest of the class is the shared wrapper plumbing: type checks for casting, the FromPinned
 * and FromStableRef constructors, CreateNewRef for a second independent wrapper, and OnDispose for
 * the KotlinRef in pointer.
 */
#pragma warning disable 1591
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags {
	public partial class AnonymousFeatureFlagsStore: KotlinWrapper {
		internal readonly KotlinRef<FeatureflagsAnonymousFeatureFlagsStore__Internal> pointer;

		internal AnonymousFeatureFlagsStore(FeatureflagsAnonymousFeatureFlagsStore__Internal item)
		{
		    pointer = new KotlinRef<FeatureflagsAnonymousFeatureFlagsStore__Internal>(item);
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
		/// Returns true for null without asking the runtime; TryCastFrom then turns that null into
		/// a null result through FromPinned.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.anonymousFeatureFlagsStore.Type());
		}

		public static AnonymousFeatureFlagsStore TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return AnonymousFeatureFlagsStore.FromPinned(other);
			}

			return null;
		}
		/// <summary>
		/// A null input returns null; a non-null wrapper that fails the type check raises
		/// InvalidCastException.
		/// </summary>
		public static AnonymousFeatureFlagsStore CastFrom(KotlinWrapper other) {
			if (other == null) return  null;

			var ret = AnonymousFeatureFlagsStore.TryCastFrom(other);
			if (ret == null) {
				throw new InvalidCastException(string.Format($"Cannot cast from {other.GetType()} to {nameof(AnonymousFeatureFlagsStore)}"));
			}

			return ret;
		}

		internal static AnonymousFeatureFlagsStore FromStableRef(nint stableRef) {
			return new AnonymousFeatureFlagsStore(new FeatureflagsAnonymousFeatureFlagsStore__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
		}
		/// <summary>
		/// A null or zero pinned input yields null rather than a wrapper around nothing; otherwise
		/// the new store takes its own reference from CreateNewRef.
		/// </summary>
		internal static AnonymousFeatureFlagsStore FromPinned(IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
				return null;
			}

			return new AnonymousFeatureFlagsStore(new FeatureflagsAnonymousFeatureFlagsStore__Internal() { pinned = kotlinPinned.CreateNewRef()});
		}

		public AnonymousFeatureFlagsStore CreateNewRef() {
			return FromPinned(this);
		}
		/// <summary>
		/// flag must be non-null, because its pointer.Ref is read with no check; the same holds for
		/// the number and string lookups.
		/// </summary>
		public bool BooleanValueForAnonymousFlag(AnonymousFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(AnonymousFeatureFlagsStore), "Accessing disposed object");
			}

			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.anonymousFeatureFlagsStore.BooleanValueForAnonymousFlag(this.pointer.Ref, flag.pointer.Ref);
			return ret;
		}
		public double NumberValueForAnonymousFlag(AnonymousFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(AnonymousFeatureFlagsStore), "Accessing disposed object");
			}

			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.anonymousFeatureFlagsStore.NumberValueForAnonymousFlag(this.pointer.Ref, flag.pointer.Ref);
			return ret;
		}
		public string StringValueForAnonymousFlag(AnonymousFeatureFlag flag) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(AnonymousFeatureFlagsStore), "Accessing disposed object");
			}

			// The raw result goes through UnwrapStringAndDispose before it is returned, so callers
			// get a .NET string rather than a handle.
			var ret = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.anonymousFeatureFlagsStore.StringValueForAnonymousFlag(this.pointer.Ref, flag.pointer.Ref).UnwrapStringAndDispose();
			return ret;
		}
	}
}
