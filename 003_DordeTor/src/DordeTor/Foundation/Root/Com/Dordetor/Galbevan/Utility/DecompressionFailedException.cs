/*
 * Wraps a native exception object that reports a failed decompression. It reaches C# as a
 * KotlinWrapper, not as a System.Exception. The internal constructor passes a native byte array
 * and a native cause to the native constructor through BuildNative. FromPinned and FromStableRef
 * wrap existing native objects, and the cast helpers test the native type before delegating to
 * FromPinned. Each wrapper owns one native reference in pointer and releases it when disposed.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility
{
	using System;
	using Kotlin = CodeGen;
	using CodeGen;
	
	/// <summary>
	/// Thrown when the call to <see cref="decompress"/> does not get the expected
	/// return value from libz
	/// </summary>
	public partial class DecompressionFailedException : KotlinWrapper
	{
		internal readonly KotlinRef<Kotlin.UtilityDecompressionFailedException__Internal> pointer;

		internal DecompressionFailedException(Kotlin.UtilityDecompressionFailedException__Internal item)
		{
		    pointer = new KotlinRef<Kotlin.UtilityDecompressionFailedException__Internal>(item);
		}
		internal override System.IntPtr GetPinned() => pointer.Pinned;
		protected override void OnDispose()
		{
			pointer?.Dispose();
		}
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
		/// <summary>
		/// The type test runs in the native library against this class's native type token, so the
		/// managed type of other plays no part.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) => other == null || Kotlin.Lib.instance.IsInstance.Invoke(other.GetPinned(), Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.decompressionFailedException.Type.Invoke());
		public static DecompressionFailedException TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}
		public static DecompressionFailedException CastFrom(KotlinWrapper other)
		{
			if (other == null) return null;
			var result = TryCastFrom(other);
			// This point is reached only for a non-null argument whose native type check failed,
			// because a null argument has already returned above.
			if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to DecompressionFailedException");
			return result;
		}
		internal static DecompressionFailedException FromStableRef(System.IntPtr stableRef) => new DecompressionFailedException(new Kotlin.UtilityDecompressionFailedException__Internal() { pinned = Kotlin.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		internal static DecompressionFailedException FromPinned(IKotlinPinned kotlinPinned)
		{
			// A null source or a zero handle gives null instead of a wrapper around an empty
			// reference.
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
			return new DecompressionFailedException(new Kotlin.UtilityDecompressionFailedException__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}
		public DecompressionFailedException CreateNewRef() => FromPinned(this);
		private static Kotlin.UtilityDecompressionFailedException__Internal BuildNative(Kotlin.KotlinByteArray__Internal bytes, Kotlin.KotlinThrowable__Internal cause) => Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.decompressionFailedException.DecompressionFailedException.Invoke(bytes, cause);
		/// <summary>
		/// Both arguments are native handles that go to BuildNative unchanged, so this path takes
		/// internal types only and no managed wrappers.
		/// </summary>
		internal DecompressionFailedException(Kotlin.KotlinByteArray__Internal bytes, Kotlin.KotlinThrowable__Internal cause) : this(BuildNative(bytes, cause)) { }
	}
}
