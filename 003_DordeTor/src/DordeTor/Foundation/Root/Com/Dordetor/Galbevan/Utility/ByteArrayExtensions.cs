/*
 * Wraps a native byte-array extensions object in a managed KotlinWrapper handle. The public
 * constructor asks the native library to build a new object through BuildNative, while FromPinned
 * and FromStableRef wrap an object that already exists. The cast helpers check the native type
 * first and then go through FromPinned. The pointer field holds the wrapper's single native
 * reference, which OnDispose releases.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility
{
	using System;
	using Kotlin = CodeGen;
	using CodeGen;
	
	public partial class ByteArrayExtensions : KotlinWrapper
	{
		internal readonly KotlinRef<Kotlin.UtilityByteArrayExtensions__Internal> pointer;

		internal ByteArrayExtensions(Kotlin.UtilityByteArrayExtensions__Internal item)
		{
		    pointer = new KotlinRef<Kotlin.UtilityByteArrayExtensions__Internal>(item);
		}
		internal override System.IntPtr GetPinned() => pointer.Pinned;
		protected override void OnDispose()
		{
			pointer?.Dispose();
		}
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
		/// <summary>
		/// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned and yields
		/// null instead of failing.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) => other == null || Kotlin.Lib.instance.IsInstance.Invoke(other.GetPinned(), Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.byteArrayExtensions.Type.Invoke());
		public static ByteArrayExtensions TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}
		public static ByteArrayExtensions CastFrom(KotlinWrapper other)
		{
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to ByteArrayExtensions");
			return result;
		}
		internal static ByteArrayExtensions FromStableRef(System.IntPtr stableRef) => new ByteArrayExtensions(new Kotlin.UtilityByteArrayExtensions__Internal() { pinned = Kotlin.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		internal static ByteArrayExtensions FromPinned(IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
			// The wrapper gets a new reference from CreateNewRef on the source instead of reusing
			// the source's pointer, so each wrapper disposes a reference of its own.
			return new ByteArrayExtensions(new Kotlin.UtilityByteArrayExtensions__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}
		public ByteArrayExtensions CreateNewRef() => FromPinned(this);
		private static Kotlin.UtilityByteArrayExtensions__Internal BuildNative() => Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.byteArrayExtensions.ByteArrayExtensions.Invoke();
		public ByteArrayExtensions() : this(BuildNative()) { }
	}
}
