using System;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData
{
	/// <summary>
	/// Wraps one native timing-statistics record; the map is kept as a native reference, not
	/// converted to a managed dictionary.
	/// </summary>
	public class BinaryDownloadStats : KotlinWrapper
	{
		internal readonly KotlinRef<ModelsBinaryDataBinaryDownloadStats__Internal> pointer;
		readonly Lazy<KotlinRef<KotlinCollectionsMap__Internal>> lazyStats;
		readonly Lazy<System.Int32> lazyTotal;

		internal override nint GetPinned() => pointer.Pinned;

		/// <summary>
		/// The returned reference belongs to this wrapper and is released in OnDispose, so callers
		/// must not dispose it or use it after this wrapper is disposed.
		/// </summary>
		internal KotlinRef<KotlinCollectionsMap__Internal> Stats{ get { return lazyStats.Value; }}

		public System.Int32 Total{ get { return lazyTotal.Value; }}


		internal BinaryDownloadStats(ModelsBinaryDataBinaryDownloadStats__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadStats;
			lazyStats = new Lazy<KotlinRef<KotlinCollectionsMap__Internal>>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(BinaryDownloadStats), "Accessing disposed object");
				}
				// Wrap gives the map its own handle, which is why OnDispose has to release it
				// apart from the pointer.
				return model.Get_Stats(item).Wrap();
			});
			lazyTotal = new Lazy<System.Int32>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(BinaryDownloadStats), "Accessing disposed object");
				}
				return model.Get_Total(item);
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
			// IsValueCreated is checked first because reading Value here would run the getter, and
			// that would throw once the wrapper is disposed.
			if (lazyStats.IsValueCreated)
			{
				// Only a map that was actually fetched is released; if it was never read, no
				// native handle exists for it.
				lazyStats.Value?.Dispose();
			}
		}

		public override string ToString()
		{
			if(isDisposed)
			{
				return $"[Disposed!] {base.ToString()}";
			}

			return KotlinToString();
		}

		/// <summary>
		/// Checks if the given instance is of the type this object represents.
		/// </summary>
		/// <param name="other">The instance to check</param>
		/// <returns>true if instance can be cast to this type, false otherwise</returns>
		public static new bool IsCastableFrom(KotlinWrapper other)
		{
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadStats.Type());
		}

		/// <summary>
		/// Attempts to cast the given instance to this type if they are compatible.
		/// </summary>
		/// <param name="other">The instance to try to cast</param>
		/// <returns>Returns the instance cast to this type or null if cast failed</returns>
		public static new BinaryDownloadStats TryCastFrom(KotlinWrapper other)
		{
			if(IsCastableFrom(other)) return FromPinned(other);
			return null;
		}

		/// <summary>
		/// Casts the given instance to this type if they are compatible.
		/// </summary>
		/// <param name="other">The instance to cast</param>
		/// <returns>Returns the cast instance or null if null was passed in</returns>
		/// <exception cref="InvalidCastException">Thrown when the given instance is not compatible with this type</exception>
		public static new BinaryDownloadStats CastFrom(KotlinWrapper other)
		{
			if(other == null) return null;
			var cast = TryCastFrom(other);
			if(cast == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(BinaryDownloadStats)}");
			return cast;
		}

		internal static new BinaryDownloadStats FromStableRef(nint stableRef)
		{
			var holder = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
			return new BinaryDownloadStats(new ModelsBinaryDataBinaryDownloadStats__Internal { pinned = holder.pinned });
		}

		internal static new BinaryDownloadStats FromPinned(IKotlinPinned kotlinPinned)
		{
			// Returns null for a null holder or a zero handle, so CastFrom can turn a failed cast
			// into an exception.
			if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new BinaryDownloadStats(new ModelsBinaryDataBinaryDownloadStats__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Creates a new pointer to the same underlying kotlin object as this object instance. This is useful when using
		/// objects and passing them over FFI without tying their lifetime to a particular object.
		///
		/// Note: It is your responsibility to ensure the created ref is disposed or you will leak memory.
		/// </summary>
		/// <returns>Returns a new instance with its own pinned kotlin object reference</returns>
		public BinaryDownloadStats CreateNewRef()
		{
			return FromPinned(this);
		}

		/// <summary>
		/// The map passes through as a raw native value; this method does not take or release any
		/// reference to it.
		/// </summary>
		static ModelsBinaryDataBinaryDownloadStats__Internal BuildNative(System.Int32 total, KotlinCollectionsMap__Internal stats)
		{
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadStats.BinaryDownloadStats(total, stats);
		}

		/// <summary>
		/// Creates a new instance from the given member values. The newly created instance gets a unique pinned handle to the value for disposal.
		/// </summary>
		/// <param name="total"></param>
		/// <param name="stats"></param>
		internal BinaryDownloadStats(System.Int32 total, KotlinCollectionsMap__Internal stats) : this(BuildNative(total, stats)){}

		/// <summary>
		/// Creates a new instance of this type copying any existing member values and replacing ones that are given.
		/// </summary>
		/// <returns>Returns a new instance</returns>
		internal BinaryDownloadStats Copy(System.Int32 total, KotlinCollectionsMap__Internal stats)
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(BinaryDownloadStats), "Accessing disposed object");
			}

			// The new instance owns only its own handle; the stats argument stays owned by the
			// caller.
			return new BinaryDownloadStats(Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadStats.Copy(pointer.Ref, total, stats));
		}

		/// <summary>
		/// Tests this instance against another for equality of their contents.
		/// </summary>
		/// <param name="other">The other instance to test against</param>
		/// <returns>true if their members are equal, false otherwise.</returns>
		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(BinaryDownloadStats), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadStats.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>
		/// Computes the hash code for this instance based on the contents.
		/// </summary>
		/// <returns>This instance's hash code.</returns>
		public Int32 KotlinHashCode()
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(BinaryDownloadStats), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadStats.KotlinHashCode(pointer.Ref);
		}

		/// <summary>
		/// Computes a string representation for this instance.
		/// </summary>
		/// <returns>String representation for this instance.</returns>
		public string KotlinToString()
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(BinaryDownloadStats), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadStats.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

	}
}
