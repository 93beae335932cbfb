/*
 * Wraps a native description object so C# code can read its one string through Description_ and
 * can recast other wrappers into this type. The string is fetched on first read and then cached.
 * Disposal releases the held reference. Casting runs IsCastableFrom, then TryCastFrom, then
 * FromPinned, which takes a fresh reference so the new wrapper is disposed on its own.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
	public class Description : KotlinWrapper {

		/// <summary>
		/// Owns the reference to the native object. GetPinned hands its pinned pointer to the cast
		/// and copy helpers below.
		/// </summary>
		internal readonly KotlinRef<Av2foundationAnnotationsDescription__Internal> pointer;

		internal override IntPtr GetPinned() {
			return pointer.Pinned;
		}

		private readonly Lazy<string> lazyDescription;
		public string Description_ {
			get {
				return lazyDescription.Value;
			}
		}

		internal Description(Av2foundationAnnotationsDescription__Internal item) {
			pointer = item.Wrap();

			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.description;

			// Runs once, on the first read of Description_. A first read after disposal throws
			// here, and Lazy caches that exception for later reads. A string read before disposal
			// stays readable afterward.
			lazyDescription = new Lazy<string>(() => {
				if (isDisposed) throw new ObjectDisposedException("Description", "Accessing disposed object");
				return model.Get_Description(item).UnwrapStringAndDispose();
			});

		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override string ToString()
		{
			if (this.isDisposed) return "[Disposed!] " + base.ToString();
			else return base.ToString();
		}

		/// <summary>
		/// Null counts as castable, so TryCastFrom(null) falls through to FromPinned, which returns
		/// null rather than throwing.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.description.Type());
		}

		public static Description TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) return Description.FromPinned(other);
			return null;
		}

		public static Description CastFrom(KotlinWrapper other) {
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to Description");
			return result;
		}

		internal static Description FromStableRef(IntPtr stableRef) {
			return new Description(new Av2foundationAnnotationsDescription__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static Description FromPinned(IKotlinPinned kotlinPinned) {
			// A zero pinned pointer yields null. Otherwise a new reference is taken, so this
			// wrapper and its source are disposed independently.
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new Description(new Av2foundationAnnotationsDescription__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}

		public Description CreateNewRef() {
			return Description.FromPinned(this);
		}


	}

	 
}
