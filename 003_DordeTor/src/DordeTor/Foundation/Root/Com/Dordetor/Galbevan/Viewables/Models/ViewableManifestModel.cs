/*
 * Exposes a native viewable manifest record to C# as a managed wrapper with eleven read-only
 * properties. The constructor keeps the native object and sets up one Lazy per property, so each
 * value is fetched from the native side on its first read and cached after that. String and int
 * values are plain managed values. The uid, bubble manifest uid and urn values come back as
 * further wrappers, which this object disposes together with itself. Instances are built from
 * field values through BuildNative, derived from another instance through Copy, or wrapped from
 * existing native references through FromPinned, FromStableRef and the cast helpers.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Models
{
	using System;
	using Kotlin = CodeGen;
	using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
	using CodeGen;
	
	/// <summary>
	/// In Android, this model inherited from ManifestV0Model:
	/// 
	///    @JsonInclude(JsonInclude.Include.NON_NULL)
	///    @JsonPropertyOrder(value = { "uid", "source_owner_uid", "viewable_owner_uid", "bubble_manifest_uid", "version",
	///                "urn", "manifest_root", "shared_root", "global_root", "global_sharding" })
	/// </summary>
	public partial class ViewableManifestModel : KotlinWrapper
	{
		/// <summary>
		/// The getters read through the captured item, while Copy and the Kotlin* methods pass
		/// pointer.Ref to the native library.
		/// </summary>
		internal readonly KotlinRef<Kotlin.ViewablesModelsViewableManifestModel__Internal> pointer;
		/// <summary>
		/// Each Lazy runs its factory at most once, so the isDisposed check inside it guards only
		/// the first read. A value cached before disposal is still returned afterwards, and an
		/// ObjectDisposedException thrown on a first read after disposal is cached and rethrown on
		/// every later read.
		/// </summary>
		private readonly Lazy<string> lazyAccountId;
		/// <summary>
		/// The BinaryUid created here belongs to this model and is disposed by OnDispose, so any
		/// reference a caller keeps points to a disposed wrapper once the model is disposed.
		/// </summary>
		private readonly Lazy<BinaryUid> lazyBubbleManifestUid;
		private readonly Lazy<string> lazyGlobalRoot;
		private readonly Lazy<int> lazyGlobalSharding;
		private readonly Lazy<string> lazyManifestRoot;
		private readonly Lazy<string> lazySharedRoot;
		private readonly Lazy<string> lazySourceOwnerUid;
		private readonly Lazy<ViewableManifestUid> lazyUid;
		private readonly Lazy<Urn> lazyUrn;
		private readonly Lazy<int> lazyVersion;
		private readonly Lazy<string> lazyViewableOwnerUid;
		internal override System.IntPtr GetPinned() => pointer.Pinned;
		/// <summary>
		/// AccountId has no matching constructor or Copy parameter, so its value comes only from
		/// the native object.
		/// </summary>
		public string AccountId => lazyAccountId.Value;
		public BinaryUid BubbleManifestUid => lazyBubbleManifestUid.Value;
		public string GlobalRoot => lazyGlobalRoot.Value;
		public int GlobalSharding => lazyGlobalSharding.Value;
		public string ManifestRoot => lazyManifestRoot.Value;
		public string SharedRoot => lazySharedRoot.Value;
		public string SourceOwnerUid => lazySourceOwnerUid.Value;
		public ViewableManifestUid Uid => lazyUid.Value;
		public Urn Urn => lazyUrn.Value;
		public int Version => lazyVersion.Value;
		public string ViewableOwnerUid => lazyViewableOwnerUid.Value;
		internal ViewableManifestModel(Kotlin.ViewablesModelsViewableManifestModel__Internal item) : base()
		{
			pointer = item.Wrap();
			var model = Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableManifestModel;
			this.lazyAccountId = new Lazy<string>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					// The result is unwrapped to a managed string before it is cached, which is
					// why OnDispose has nothing to release for the string properties.
					return model.Get_AccountId.Invoke(item).UnwrapStringAndDispose();
				});
			this.lazyBubbleManifestUid = new Lazy<BinaryUid>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return new BinaryUid(model.Get_BubbleManifestUid.Invoke(item));
				});
			this.lazyGlobalRoot = new Lazy<string>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return model.Get_GlobalRoot.Invoke(item).UnwrapStringAndDispose();
				});
			this.lazyGlobalSharding = new Lazy<int>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return model.Get_GlobalSharding.Invoke(item);
				});
			this.lazyManifestRoot = new Lazy<string>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return model.Get_ManifestRoot.Invoke(item).UnwrapStringAndDispose();
				});
			this.lazySharedRoot = new Lazy<string>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return model.Get_SharedRoot.Invoke(item).UnwrapStringAndDispose();
				});
			this.lazySourceOwnerUid = new Lazy<string>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return model.Get_SourceOwnerUid.Invoke(item).UnwrapStringAndDispose();
				});
			this.lazyUid = new Lazy<ViewableManifestUid>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return new ViewableManifestUid(model.Get_Uid.Invoke(item));
				});
			this.lazyUrn = new Lazy<Urn>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return new Urn(model.Get_Urn.Invoke(item));
				});
			this.lazyVersion = new Lazy<int>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return model.Get_Version.Invoke(item);
				});
			this.lazyViewableOwnerUid = new Lazy<string>(() =>
				{
					if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
					return model.Get_ViewableOwnerUid.Invoke(item).UnwrapStringAndDispose();
				});
		}
		/// <summary>
		/// Only wrapper-valued properties that were actually read are disposed. Checking
		/// IsValueCreated keeps a factory from running just so its result can be disposed.
		/// </summary>
		protected override void OnDispose()
		{
			pointer?.Dispose();
			if(lazyBubbleManifestUid.IsValueCreated) lazyBubbleManifestUid.Value?.Dispose();
			if(lazyUid.IsValueCreated) lazyUid.Value?.Dispose();
			if(lazyUrn.IsValueCreated) lazyUrn.Value?.Dispose();
		}
		/// <summary>
		/// Falls back to the base text when disposed, because KotlinToString would throw
		/// ObjectDisposedException.
		/// </summary>
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
		/// <summary>
		/// A null argument passes this test, which lets TryCastFrom(null) return null through
		/// FromPinned.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) => other == null || Kotlin.Lib.instance.IsInstance.Invoke(other.GetPinned(), Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableManifestModel.Type.Invoke());
		public static ViewableManifestModel TryCastFrom(KotlinWrapper other)
		{
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}
		public static ViewableManifestModel CastFrom(KotlinWrapper other)
		{
			// CastFrom returns null for null input but throws when a non-null object fails the
			// native type test. TryCastFrom returns null in both cases.
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to ViewableManifestModel");
			return result;
		}
		/// <summary>
		/// The stable reference is resolved to the native object's pinned handle, which the new
		/// wrapper then holds.
		/// </summary>
		internal static ViewableManifestModel FromStableRef(System.IntPtr stableRef) => new ViewableManifestModel(new Kotlin.ViewablesModelsViewableManifestModel__Internal() { pinned = Kotlin.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		internal static ViewableManifestModel FromPinned(IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null) return null;
			if (kotlinPinned.Pinned == System.IntPtr.Zero) return null;
			return new ViewableManifestModel(new Kotlin.ViewablesModelsViewableManifestModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
		}
		/// <summary>
		/// Returns a second wrapper over the same native object with its own reference, so each of
		/// the two wrappers releases only its own reference when disposed.
		/// </summary>
		public ViewableManifestModel CreateNewRef() => FromPinned(this);
		/// <summary>
		/// The argument order must match the native constructor: uid, source owner, viewable owner,
		/// bubble manifest uid, version, urn, then manifest, shared and global roots, and finally
		/// sharding. uid, bubbleManifestUid and urn are dereferenced through .pointer, so a null
		/// for any of them throws NullReferenceException before the native call.
		/// </summary>
		private static Kotlin.ViewablesModelsViewableManifestModel__Internal BuildNative(ViewableManifestUid uid, string sourceOwnerUid, string viewableOwnerUid, BinaryUid bubbleManifestUid, int version, Urn urn, string manifestRoot, string sharedRoot, string globalRoot, int globalSharding) => Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableManifestModel.ViewableManifestModel.Invoke(uid.pointer.Ref, sourceOwnerUid, viewableOwnerUid, bubbleManifestUid.pointer.Ref, version, urn.pointer.Ref, manifestRoot, sharedRoot, globalRoot, globalSharding);
		/// <summary>
		/// In Android, this model inherited from ManifestV0Model:
		/// 
		///    @JsonInclude(JsonInclude.Include.NON_NULL)
		///    @JsonPropertyOrder(value = { "uid", "source_owner_uid", "viewable_owner_uid", "bubble_manifest_uid", "version",
		///                "urn", "manifest_root", "shared_root", "global_root", "global_sharding" })
		/// </summary>
		public ViewableManifestModel(ViewableManifestUid uid, string sourceOwnerUid, string viewableOwnerUid, BinaryUid bubbleManifestUid, int version, Urn urn, string manifestRoot, string sharedRoot, string globalRoot, int globalSharding) : this(BuildNative(uid, sourceOwnerUid, viewableOwnerUid, bubbleManifestUid, version, urn, manifestRoot, sharedRoot, globalRoot, globalSharding)) { }
		/// <summary>
		/// The native Copy takes all ten values, so every field must be supplied. To change one
		/// field, pass the current properties for the rest, for example GlobalSharding + 1 with all
		/// other arguments read from this object. The null rule for the three wrapper arguments is
		/// the same as in BuildNative.
		/// </summary>
		public ViewableManifestModel Copy(ViewableManifestUid uid, string sourceOwnerUid, string viewableOwnerUid, BinaryUid bubbleManifestUid, int version, Urn urn, string manifestRoot, string sharedRoot, string globalRoot, int globalSharding)
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
			return new ViewableManifestModel(Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableManifestModel.Copy.Invoke(pointer.Ref, uid.pointer.Ref, sourceOwnerUid, viewableOwnerUid, bubbleManifestUid.pointer.Ref, version, urn.pointer.Ref, manifestRoot, sharedRoot, globalRoot, globalSharding));
		}
		/// <summary>
		/// This takes a raw native handle rather than a wrapper, so the comparison is made entirely
		/// on the native side.
		/// </summary>
		internal bool KotlinEquals(Kotlin.KotlinAny__Internal other)
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableManifestModel.KotlinEquals.Invoke(this.pointer.Ref, other);
		}
		public int KotlinHashCode()
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableManifestModel.KotlinHashCode.Invoke(this.pointer.Ref);
		}
		public string KotlinToString()
		{
			if (isDisposed) throw new ObjectDisposedException("ViewableManifestModel", "Accessing disposed object");
			// The native string is unwrapped before it is returned, so ToString gives callers a
			// plain managed string.
			return Kotlin.Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.models.viewableManifestModel.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
