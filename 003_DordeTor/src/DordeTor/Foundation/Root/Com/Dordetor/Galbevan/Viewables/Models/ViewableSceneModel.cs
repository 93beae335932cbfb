/*
 * Exposes a native viewable scene record to C# through a KotlinWrapper: its own uid, the uid of
 * the manifest it refers to, and a relative root path. Property values are fetched lazily from the
 * native object on first read and then cached. The two uid wrappers created this way belong to
 * this object and are disposed with it, while the path string needs no release. New instances come
 * from Copy, FromPinned, FromStableRef and the cast helpers, and each of these wraps a native
 * object reached through the native library.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Models
{
	using System;
	using Kotlin = CodeGen;
	using CodeGen;
	
	public partial class ViewableSceneModel : KotlinWrapper
	{
		internal readonly KotlinRef<Kotlin.ViewablesModelsViewableSceneModel__Internal> pointer;
		private readonly Lazy<ViewableSceneUid> lazyUid;
		private readonly Lazy<ViewableManifestUid> lazyViewableManifestUid;
		private readonly Lazy<string> lazyViewableRelativeRootPath;
		internal override System.IntPtr GetPinned() => pointer.Pinned;
		public ViewableSceneUid Uid => lazyUid.Value;
		public ViewableManifestUid ViewableManifestUid => lazyViewableManifestUid.Value;
		public string ViewableRelativeRootPath => lazyViewableRelativeRootPath.Value;
		internal ViewableSceneModel(Kotlin.ViewablesModelsViewableSceneModel__Internal item) : base()
		{
			// The factories below capture item directly, so property reads go to the native object
			// this wrapper was built from.
			pointer = item.Wrap();
			var model = Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableSceneModel;
			this.lazyUid = new Lazy<ViewableSceneUid>(() =>
				{
					// This check runs only on the first read. A uid cached before disposal is
					// still returned afterwards, even though OnDispose has disposed that wrapper.
					if (isDisposed) throw new ObjectDisposedException("ViewableSceneModel", "Accessing disposed object");
					return new ViewableSceneUid(model.Get_Uid.Invoke(item));
				});
			this.lazyViewableManifestUid = new Lazy<ViewableManifestUid>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableSceneModel", "Accessing disposed object");
					return new ViewableManifestUid(model.Get_ViewableManifestUid.Invoke(item));
				});
			this.lazyViewableRelativeRootPath = new Lazy<string>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableSceneModel", "Accessing disposed object");
					// A managed string is cached, so OnDispose has nothing to release for the
					// path.
					return model.Get_ViewableRelativeRootPath.Invoke(item).UnwrapStringAndDispose();
				});
		}
		/// <summary>
		/// Only the uid wrappers that were created are disposed. An unread property has no value to
		/// release, and its factory is never run here.
		/// </summary>
		protected override void OnDispose()
		{
			pointer?.Dispose();
			if(lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
			if(lazyViewableManifestUid.IsValueCreated) lazyViewableManifestUid.Value?.Dispose();
		}
		/// <summary>
		/// Uses the base text once disposed, because KotlinToString throws after disposal.
		/// </summary>
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
		public static bool IsCastableFrom(KotlinWrapper other) => other == null || Kotlin.Lib.instance.IsInstance.Invoke(other.GetPinned(), Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableSceneModel.Type.Invoke());
		public static ViewableSceneModel TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}
		public static ViewableSceneModel CastFrom(KotlinWrapper other)
		{
			if (other == null) return null;
			var result = TryCastFrom(other);
			// Reached only for a non-null argument whose native type test failed. A null argument
			// returns null above.
			if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to ViewableSceneModel");
			return result;
		}
		internal static ViewableSceneModel FromStableRef(System.IntPtr stableRef) => new ViewableSceneModel(new Kotlin.ViewablesModelsViewableSceneModel__Internal() { pinned = Kotlin.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		/// <summary>
		/// Returns null for a null source or a zero handle, so TryCastFrom also yields null in
		/// those cases.
		/// </summary>
		internal static ViewableSceneModel FromPinned(IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
			return new ViewableSceneModel(new Kotlin.ViewablesModelsViewableSceneModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}
		/// <summary>
		/// Gives a second wrapper over the same native object with a separate reference, and each
		/// wrapper disposes its own.
		/// </summary>
		public ViewableSceneModel CreateNewRef() => FromPinned(this);
		/// <summary>
		/// All three values must be given. uid and viewableManifestUid are dereferenced through
		/// .pointer, so passing null for either throws NullReferenceException before the native
		/// call. To change only the path, pass Uid and ViewableManifestUid from this object along
		/// with the new path.
		/// </summary>
		public ViewableSceneModel Copy(ViewableSceneUid uid, ViewableManifestUid viewableManifestUid, string viewableRelativeRootPath)
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableSceneModel", "Accessing disposed object");
			return new ViewableSceneModel(Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableSceneModel.Copy.Invoke(pointer.Ref, uid.pointer.Ref, viewableManifestUid.pointer.Ref, viewableRelativeRootPath));
		}
		/// <summary>
		/// Equality is decided by the native object against any native handle, not by comparing
		/// managed wrappers.
		/// </summary>
		internal bool KotlinEquals(Kotlin.KotlinAny__Internal other)
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableSceneModel", "Accessing disposed object");
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableSceneModel.KotlinEquals.Invoke(this.pointer.Ref, other);
		}
		public int KotlinHashCode()
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableSceneModel", "Accessing disposed object");
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableSceneModel.KotlinHashCode.Invoke(this.pointer.Ref);
		}
		public string KotlinToString()
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableSceneModel", "Accessing disposed object");
			// The native result is unwrapped into a managed string before it is returned, so
			// callers never handle the native string.
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableSceneModel.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
