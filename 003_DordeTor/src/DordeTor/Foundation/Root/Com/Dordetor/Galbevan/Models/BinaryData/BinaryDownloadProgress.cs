using System;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData
{
	/// <summary>
	/// Wraps one native progress record; the three counts are read across the native boundary at
	/// most once each and then cached, so a value never changes for the life of this wrapper.
	/// </summary>
	public class BinaryDownloadProgress : KotlinWrapper
	{
		internal readonly KotlinRef<ModelsBinaryDataBinaryDownloadProgress__Internal> pointer;
		/// <summary>
		/// Lazy keeps construction cheap: no native call happens until a count is first read.
		/// </summary>
		readonly Lazy<System.Int32> lazyCompleted;
		readonly Lazy<System.Int32> lazyFailed;
		readonly Lazy<System.Int32> lazyTotal;

		internal override nint GetPinned() => pointer.Pinned;

		public System.Int32 Completed{ get { return lazyCompleted.Value; }}

		public System.Int32 Failed{ get { return lazyFailed.Value; }}

		public System.Int32 Total{ get { return lazyTotal.Value; }}


		internal BinaryDownloadProgress(ModelsBinaryDataBinaryDownloadProgress__Internal item)
		{
			// The wrapper takes over the handle passed in, and OnDispose releases it, so the
			// caller must not dispose the same handle again.
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadProgress;
			lazyCompleted = new Lazy<System.Int32>(() => {
				// The check runs only on the first read; a value already cached stays readable
				// after disposal, while a first read after disposal throws.
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(BinaryDownloadProgress), "Accessing disposed object");
				}
				// The closure holds the raw item, not the wrapper, so it depends on the pinned
				// handle still being alive when it first runs.
				return model.Get_Completed(item);
			});
			lazyFailed = new Lazy<System.Int32>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(BinaryDownloadProgress), "Accessing disposed object");
				}
				return model.Get_Failed(item);
			});
			lazyTotal = new Lazy<System.Int32>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(BinaryDownloadProgress), "Accessing disposed object");
				}
				return model.Get_Total(item);
			});
		}

		protected override void OnDispose()
		{
			// The counts are plain integers with no native handle, so the pointer is the only
			// thing to release.
			pointer?.Dispose();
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
			// A null argument counts as castable, so TryCastFrom and CastFrom both return null for
			// null rather than failing.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadProgress.Type());
		}

		/// <summary>
		/// Attempts to cast the given instance to this type if they are compatible.
		/// </summary>
		/// <param name="other">The instance to try to cast</param>
		/// <returns>Returns the instance cast to this type or null if cast failed</returns>
		public static new BinaryDownloadProgress TryCastFrom(KotlinWrapper other)
		{
			// The result takes a fresh reference, so it must be disposed separately from the
			// instance passed in.
			if(IsCastableFrom(other)) return FromPinned(other);
			return null;
		}

		/// <summary>
		/// Casts the given instance to this type if they are compatible.
		/// </summary>
		/// <param name="other">The instance to cast</param>
		/// <returns>Returns the cast instance or null if null was passed in</returns>
		/// <exception cref="InvalidCastException">Thrown when the given instance is not compatible with this type</exception>
		public static new BinaryDownloadProgress CastFrom(KotlinWrapper other)
		{
			if(other == null) return null;
			var cast = TryCastFrom(other);
			if(cast == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(BinaryDownloadProgress)}");
			return cast;
		}

		internal static new BinaryDownloadProgress FromStableRef(nint stableRef)
		{
			var holder = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
			// The stable ref's pinned value is used directly, with no new reference, so the
			// returned wrapper owns it.
			return new BinaryDownloadProgress(new ModelsBinaryDataBinaryDownloadProgress__Internal { pinned = holder.pinned });
		}

		internal static new BinaryDownloadProgress FromPinned(IKotlinPinned kotlinPinned)
		{
			// Returns null both for a null holder and for one whose pinned handle is zero.
			if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new BinaryDownloadProgress(new ModelsBinaryDataBinaryDownloadProgress__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Creates a new pointer to the same underlying kotlin object as this object instance. This is useful when using
		/// objects and passing them over FFI without tying their lifetime to a particular object.
		///
		/// Note: It is your responsibility to ensure the created ref is disposed or you will leak memory.
		/// </summary>
		/// <returns>Returns a new instance with its own pinned kotlin object reference</returns>
		public BinaryDownloadProgress CreateNewRef()
		{
			// Disposing the returned copy leaves this instance usable, because each holds its own
			// reference.
			return FromPinned(this);
		}

		static ModelsBinaryDataBinaryDownloadProgress__Internal BuildNative(System.Int32 completed, System.Int32 failed, System.Int32 total)
		{
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadProgress.BinaryDownloadProgress(completed, failed, total);
		}

		/// <summary>
		/// Creates a new instance from the given member values. The newly created instance gets a unique pinned handle to the value for
		/// disposal.
		/// </summary>
		/// <param name="completed"></param>
		/// <param name="failed"></param>
		/// <param name="total"></param>
		public BinaryDownloadProgress(System.Int32 completed, System.Int32 failed, System.Int32 total) : this(BuildNative(completed, failed, total)){}

		/// <summary>
		/// Creates a new instance of this type copying any existing member values and replacing ones that are given.
		/// </summary>
		/// <returns>Returns a new instance</returns>
		public BinaryDownloadProgress Copy(System.Int32 completed, System.Int32 failed, System.Int32 total)
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(BinaryDownloadProgress), "Accessing disposed object");
			}

			// Every member is passed in, so nothing from this instance carries over; only the
			// disposal check depends on it.
			return new BinaryDownloadProgress(Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadProgress.Copy(pointer.Ref, completed, failed, total));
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
				throw new ObjectDisposedException(nameof(BinaryDownloadProgress), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadProgress.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>
		/// Computes the hash code for this instance based on the contents.
		/// </summary>
		/// <returns>This instance's hash code.</returns>
		public Int32 KotlinHashCode()
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(BinaryDownloadProgress), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadProgress.KotlinHashCode(pointer.Ref);
		}

		/// <summary>
		/// Computes a string representation for this instance.
		/// </summary>
		/// <returns>String representation for this instance.</returns>
		public string KotlinToString()
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(BinaryDownloadProgress), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.binaryDownloadProgress.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

	}
}
