using System;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData
{
	/// <summary>
	/// Wraps a record for one file after processing; strings and enums are converted to managed
	/// values, so this wrapper holds no child handles.
	/// </summary>
	public class PostProcessedBinaryModel : KotlinWrapper
	{
		internal readonly KotlinRef<ModelsBinaryDataPostProcessedBinaryModel__Internal> pointer;
		readonly Lazy<System.String> lazyFilename;
		readonly Lazy<BinaryDownloadStatus> lazyStatus;
		readonly Lazy<BinaryType> lazyType;

		internal override nint GetPinned() => pointer.Pinned;

		public System.String Filename{ get { return lazyFilename.Value; }}

		public BinaryDownloadStatus Status{ get { return lazyStatus.Value; }}

		public BinaryType Type{ get { return lazyType.Value; }}


		internal PostProcessedBinaryModel(ModelsBinaryDataPostProcessedBinaryModel__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postProcessedBinaryModel;
			lazyFilename = new Lazy<System.String>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(PostProcessedBinaryModel), "Accessing disposed object");
				}
				// UnwrapStringAndDispose copies the text out and frees the native string at once,
				// so the cached string outlives this object.
				return model.Get_Filename(item).UnwrapStringAndDispose();
			});
			lazyStatus = new Lazy<BinaryDownloadStatus>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(PostProcessedBinaryModel), "Accessing disposed object");
				}
				// The native status is converted and released immediately, which is why OnDispose
				// frees only the pointer.
				return model.Get_Status(item).ToManagedAndDispose();
			});
			lazyType = new Lazy<BinaryType>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(PostProcessedBinaryModel), "Accessing disposed object");
				}
				return model.Get_Type(item).ToManagedAndDispose();
			});
		}

		protected override void OnDispose()
		{
			// Every lazy member is managed once read, so nothing apart from the pointer needs
			// releasing.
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
			// A null argument is reported as castable so that the cast helpers pass it through as
			// null.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postProcessedBinaryModel.Type());
		}

		/// <summary>
		/// Attempts to cast the given instance to this type if they are compatible.
		/// </summary>
		/// <param name="other">The instance to try to cast</param>
		/// <returns>Returns the instance cast to this type or null if cast failed</returns>
		public static new PostProcessedBinaryModel TryCastFrom(KotlinWrapper other)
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
		public static new PostProcessedBinaryModel CastFrom(KotlinWrapper other)
		{
			if(other == null) return null;
			var cast = TryCastFrom(other);
			if(cast == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(PostProcessedBinaryModel)}");
			return cast;
		}

		internal static new PostProcessedBinaryModel FromStableRef(nint stableRef)
		{
			var holder = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
			return new PostProcessedBinaryModel(new ModelsBinaryDataPostProcessedBinaryModel__Internal { pinned = holder.pinned });
		}

		internal static new PostProcessedBinaryModel FromPinned(IKotlinPinned kotlinPinned)
		{
			if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			// CreateNewRef gives the new wrapper a separate handle, so each wrapper can be
			// disposed on its own.
			return new PostProcessedBinaryModel(new ModelsBinaryDataPostProcessedBinaryModel__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Creates a new pointer to the same underlying kotlin object as this object instance. This is useful when using
		/// objects and passing them over FFI without tying their lifetime to a particular object.
		///
		/// Note: It is your responsibility to ensure the created ref is disposed or you will leak memory.
		/// </summary>
		/// <returns>Returns a new instance with its own pinned kotlin object reference</returns>
		public PostProcessedBinaryModel CreateNewRef()
		{
			return FromPinned(this);
		}

		static ModelsBinaryDataPostProcessedBinaryModel__Internal BuildNative(System.String filename, BinaryType type, BinaryDownloadStatus status)
		{
			// The native enum values are needed only during the call; the using declarations free
			// them when the method returns, after construction has completed.
			using var tmpvar0 = type.ToNative();
			using var tmpvar1 = status.ToNative();
			// Note that the argument order here is filename, type, status, which is not the order
			// the properties are declared in.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postProcessedBinaryModel.PostProcessedBinaryModel(filename, tmpvar0.Ref, tmpvar1.Ref);
		}

		/// <summary>
		/// Creates a new instance from the given member values. The newly created instance gets a unique pinned handle to the value for disposal.
		/// </summary>
		/// <param name="filename"></param>
		/// <param name="type"></param>
		/// <param name="status"></param>
		public PostProcessedBinaryModel(System.String filename, BinaryType type, BinaryDownloadStatus status) : this(BuildNative(filename, type, status)){}

		/// <summary>
		/// Creates a new instance of this type copying any existing member values and replacing ones that are given.
		/// </summary>
		/// <returns>Returns a new instance</returns>
		public PostProcessedBinaryModel Copy(System.String filename, BinaryType type, BinaryDownloadStatus status)
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(PostProcessedBinaryModel), "Accessing disposed object");
			}

			// The temporary native enum values stay alive until the Copy call has returned and are
			// released afterwards.
			using var tmpvar0 = type.ToNative();
			using var tmpvar1 = status.ToNative();
			return new PostProcessedBinaryModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postProcessedBinaryModel.Copy(pointer.Ref, filename, tmpvar0.Ref, tmpvar1.Ref));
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
				throw new ObjectDisposedException(nameof(PostProcessedBinaryModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postProcessedBinaryModel.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>
		/// Computes the hash code for this instance based on the contents.
		/// </summary>
		/// <returns>This instance's hash code.</returns>
		public Int32 KotlinHashCode()
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(PostProcessedBinaryModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postProcessedBinaryModel.KotlinHashCode(pointer.Ref);
		}

		/// <summary>
		/// Computes a string representation for this instance.
		/// </summary>
		/// <returns>String representation for this instance.</returns>
		public string KotlinToString()
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(PostProcessedBinaryModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postProcessedBinaryModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

	}
}
