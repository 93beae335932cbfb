using System;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.BinaryData
{
	/// <summary>
	/// Wraps a record for a file waiting to be processed; ParentModel and Uid are exposed as
	/// wrapper objects with their own handles, which this instance owns.
	/// </summary>
	public class PostprocessingBinaryDataModel : KotlinWrapper
	{
		internal readonly KotlinRef<ModelsBinaryDataPostprocessingBinaryDataModel__Internal> pointer;
		readonly Lazy<System.String> lazyOwnerId;
		readonly Lazy<BinaryDataModel> lazyParentModel;
		readonly Lazy<System.String> lazyRelativeFilePath;
		readonly Lazy<BinaryType> lazyType;
		readonly Lazy<BinaryUid> lazyUid;

		internal override nint GetPinned() => pointer.Pinned;

		public System.String OwnerId{ get { return lazyOwnerId.Value; }}

		/// <summary>
		/// The cached instance belongs to this wrapper and is disposed along with it, so callers
		/// needing it longer should take CreateNewRef.
		/// </summary>
		public BinaryDataModel ParentModel{ get { return lazyParentModel.Value; }}

		public System.String RelativeFilePath{ get { return lazyRelativeFilePath.Value; }}

		public BinaryType Type{ get { return lazyType.Value; }}

		public BinaryUid Uid{ get { return lazyUid.Value; }}


		internal PostprocessingBinaryDataModel(ModelsBinaryDataPostprocessingBinaryDataModel__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postprocessingBinaryDataModel;
			lazyOwnerId = new Lazy<System.String>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
				}
				return model.Get_OwnerId(item).UnwrapStringAndDispose();
			});
			lazyParentModel = new Lazy<BinaryDataModel>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
				}
				// The native handle goes to a new wrapper, so it is freed when OnDispose disposes
				// that wrapper.
				return new BinaryDataModel(model.Get_ParentModel(item));
			});
			lazyRelativeFilePath = new Lazy<System.String>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
				}
				return model.Get_RelativeFilePath(item).UnwrapStringAndDispose();
			});
			lazyType = new Lazy<BinaryType>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
				}
				return model.Get_Type(item).ToManagedAndDispose();
			});
			lazyUid = new Lazy<BinaryUid>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
				}
				// As with ParentModel, this child holds a native handle, so it is cached and freed
				// together with this wrapper.
				return new BinaryUid(model.Get_Uid(item));
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
			// Only created children are disposed; checking Value directly would build one and
			// would throw after disposal.
			if (lazyParentModel.IsValueCreated)
			{
				lazyParentModel.Value?.Dispose();
			}
			if (lazyUid.IsValueCreated)
			{
				lazyUid.Value?.Dispose();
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
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postprocessingBinaryDataModel.Type());
		}

		/// <summary>
		/// Attempts to cast the given instance to this type if they are compatible.
		/// </summary>
		/// <param name="other">The instance to try to cast</param>
		/// <returns>Returns the instance cast to this type or null if cast failed</returns>
		public static new PostprocessingBinaryDataModel TryCastFrom(KotlinWrapper other)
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
		public static new PostprocessingBinaryDataModel CastFrom(KotlinWrapper other)
		{
			if(other == null) return null;
			var cast = TryCastFrom(other);
			if(cast == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(PostprocessingBinaryDataModel)}");
			return cast;
		}

		internal static new PostprocessingBinaryDataModel FromStableRef(nint stableRef)
		{
			var holder = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
			return new PostprocessingBinaryDataModel(new ModelsBinaryDataPostprocessingBinaryDataModel__Internal { pinned = holder.pinned });
		}

		internal static new PostprocessingBinaryDataModel FromPinned(IKotlinPinned kotlinPinned)
		{
			if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new PostprocessingBinaryDataModel(new ModelsBinaryDataPostprocessingBinaryDataModel__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Creates a new pointer to the same underlying kotlin object as this object instance. This is useful when using
		/// objects and passing them over FFI without tying their lifetime to a particular object.
		///
		/// Note: It is your responsibility to ensure the created ref is disposed or you will leak memory.
		/// </summary>
		/// <returns>Returns a new instance with its own pinned kotlin object reference</returns>
		public PostprocessingBinaryDataModel CreateNewRef()
		{
			return FromPinned(this);
		}

		static ModelsBinaryDataPostprocessingBinaryDataModel__Internal BuildNative(BinaryUid uid, BinaryType type, System.String ownerId, System.String relativeFilePath, BinaryDataModel parentModel)
		{
			using var tmpvar0 = type.ToNative();
			// The uid and the parent are passed by borrowed reference without taking ownership;
			// the caller keeps them and must keep them alive until the call returns. A null uid or
			// parentModel throws NullReferenceException.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postprocessingBinaryDataModel.PostprocessingBinaryDataModel(uid.pointer.Ref, tmpvar0.Ref, ownerId, relativeFilePath, parentModel.pointer.Ref);
		}

		/// <summary>
		/// Creates a new instance from the given member values. The newly created instance gets a unique pinned handle to the value for disposal.
		/// </summary>
		/// <param name="uid"></param>
		/// <param name="type"></param>
		/// <param name="ownerId"></param>
		/// <param name="relativeFilePath"></param>
		/// <param name="parentModel"></param>
		public PostprocessingBinaryDataModel(BinaryUid uid, BinaryType type, System.String ownerId, System.String relativeFilePath, BinaryDataModel parentModel) : this(BuildNative(uid, type, ownerId, relativeFilePath, parentModel)){}

		/// <summary>
		/// Creates a new instance of this type copying any existing member values and replacing ones that are given.
		/// </summary>
		/// <returns>Returns a new instance</returns>
		public PostprocessingBinaryDataModel Copy(BinaryUid uid, BinaryType type, System.String ownerId, System.String relativeFilePath, BinaryDataModel parentModel)
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
			}

			using var tmpvar0 = type.ToNative();
			// Same rules as construction: uid and parentModel stay owned by the caller, and only
			// the native enum value is temporary.
			return new PostprocessingBinaryDataModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postprocessingBinaryDataModel.Copy(pointer.Ref, uid.pointer.Ref, tmpvar0.Ref, ownerId, relativeFilePath, parentModel.pointer.Ref));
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
				throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postprocessingBinaryDataModel.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>
		/// Computes the hash code for this instance based on the contents.
		/// </summary>
		/// <returns>This instance's hash code.</returns>
		public Int32 KotlinHashCode()
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postprocessingBinaryDataModel.KotlinHashCode(pointer.Ref);
		}

		/// <summary>
		/// Computes a string representation for this instance.
		/// </summary>
		/// <returns>String representation for this instance.</returns>
		public string KotlinToString()
		{
			if(isDisposed)
			{
				throw new ObjectDisposedException(nameof(PostprocessingBinaryDataModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.binaryData.postprocessingBinaryDataModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

	}
}
