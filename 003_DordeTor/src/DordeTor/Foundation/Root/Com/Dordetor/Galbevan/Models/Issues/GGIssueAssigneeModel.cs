/*
 * Wraps a native Kotlin issue-assignee object, which holds a uid and a type, in a disposable C#
 * object. Each wrapper owns a KotlinRef to the native object. Its properties call the native side
 * through the vtable on first read and cache the result. New native objects come from the
 * constructors that take values, while FromPinned and FromStableRef wrap an existing object. The
 * cast helpers check the native runtime type before wrapping. A nested companion wrapper exposes
 * the native serializer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues {
	public partial class GGIssueAssigneeModel : KotlinWrapper {
		internal readonly KotlinRef<ModelsIssuesGGIssueAssigneeModel__Internal> pointer;
		/// <summary>
		/// Nullable only in type: the item constructor assigns both lazy fields, and every other
		/// constructor chains to it, so the null-forgiving reads below rely on that.
		/// </summary>
		private readonly Lazy<DordeTor.Foundation.Models.GGIssueAssigneeTypeEnum>? lazyType;
		private readonly Lazy<OxygenUid>? lazyUid;
		internal override IntPtr GetPinned() => pointer.Pinned;
		public DordeTor.Foundation.Models.GGIssueAssigneeTypeEnum Type => lazyType!.Value;
		public OxygenUid Uid => lazyUid!.Value;
		internal GGIssueAssigneeModel(ModelsIssuesGGIssueAssigneeModel__Internal item) {
			pointer = item.Wrap();
			var vTable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel;
			// The factory captures item and vTable and runs on the first read only. The disposal
			// check guards only that first native call, so a value read before disposal is still
			// returned from the cache afterwards.
			this.lazyType = new Lazy<DordeTor.Foundation.Models.GGIssueAssigneeTypeEnum>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(GGIssueAssigneeModel), "Accessing disposed object");
				}
				// The native enum value is converted to the managed enum and its native handle
				// released, so Type holds nothing that needs disposing.
				return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(vTable.Get_Type.Invoke(item));
			});
			this.lazyUid = new Lazy<OxygenUid>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(GGIssueAssigneeModel), "Accessing disposed object");
				}
				// The returned native reference is wrapped in a new OxygenUid that this model
				// owns; OnDispose releases it.
				return new OxygenUid(vTable.Get_Uid.Invoke(item));
			});
		}
		/// <summary>
		/// Releases this wrapper's own reference. Uid is disposed only if it was created, because
		/// reading Value otherwise would make a native call just to dispose the result.
		/// </summary>
		protected override void OnDispose() {
			pointer?.Dispose();
			if (lazyUid!.IsValueCreated) {
				lazyUid.Value?.Dispose();
			}
		}
		/// <summary>
		/// After disposal this falls back to the base text instead of calling KotlinToString, which
		/// would throw.
		/// </summary>
		public override string ToString() {
			if (this.isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}
		/// <summary>
		/// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
		/// instead of throwing.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.Type.Invoke());
		public static GGIssueAssigneeModel? TryCastFrom(KotlinWrapper? other) {
			if (IsCastableFrom(other))
				return FromPinned(other);
			return null;
		}
		/// <summary>
		/// Null input gives null. A non-null wrapper whose native type does not match gives
		/// InvalidCastException instead of the null that TryCastFrom returns.
		/// </summary>
		public static GGIssueAssigneeModel? CastFrom(KotlinWrapper? other) {
			if (other == null)
				return null;
			var success = TryCastFrom(other);
			if (success == null)
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGIssueAssigneeModel)}");
			return success;
		}
		/// <summary>
		/// Resolves the stable handle to the native object and wraps its pinned pointer.
		/// </summary>
		internal static GGIssueAssigneeModel FromStableRef(IntPtr stableRef) => new GGIssueAssigneeModel(new ModelsIssuesGGIssueAssigneeModel__Internal {
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});
		/// <summary>
		/// A zero pinned pointer is treated like null. Otherwise the new wrapper gets a reference
		/// from CreateNewRef instead of taking over the source's KotlinRef.
		/// </summary>
		internal static GGIssueAssigneeModel? FromPinned(IKotlinPinned? kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
				return null;
			return new GGIssueAssigneeModel(new ModelsIssuesGGIssueAssigneeModel__Internal {
				pinned = kotlinPinned.CreateNewRef()
			});
		}
		public GGIssueAssigneeModel CreateNewRef() => FromPinned(this);
		/// <summary>
		/// Serialization-constructor path: seen1 and the marker pass straight through. A null uid
		/// becomes the Ref of an empty KotlinRef, and a null type is still passed to ToNative.
		/// </summary>
		private static ModelsIssuesGGIssueAssigneeModel__Internal BuildNative(int seen1, OxygenUid? uid, DordeTor.Foundation.Models.GGIssueAssigneeTypeEnum? type, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
			// The native enum is released by using after the constructor call returns.
			using var typeKotlin = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.GGIssueAssigneeModel
				.Invoke(seen1, (uid?.pointer ?? new KotlinRef<OxygenUid__Internal>()).Ref, typeKotlin.Ref, serializationConstructorMarker);
		}
		internal GGIssueAssigneeModel(int seen1, OxygenUid? uid, DordeTor.Foundation.Models.GGIssueAssigneeTypeEnum? type, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
		: this(BuildNative(seen1, uid, type, serializationConstructorMarker)) { }
		/// <summary>
		/// Plain construction path: uid must not be null, because its pointer is read directly.
		/// </summary>
		private static ModelsIssuesGGIssueAssigneeModel__Internal BuildNative(OxygenUid uid, DordeTor.Foundation.Models.GGIssueAssigneeTypeEnum type) {
			using (var typeKotlin = DordeTor.Foundation.Models.EnumConverters.ToNative(type))
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.GGIssueAssigneeModel_
					.Invoke(uid.pointer.Ref, typeKotlin.Ref);
		}
		public GGIssueAssigneeModel(OxygenUid uid, DordeTor.Foundation.Models.GGIssueAssigneeTypeEnum type)
		: this(BuildNative(uid, type)) { }
		/// <summary>
		/// Builds a new native object from this one with the given uid and type and returns it in a
		/// new wrapper.
		/// </summary>
		public GGIssueAssigneeModel Copy(OxygenUid uid, DordeTor.Foundation.Models.GGIssueAssigneeTypeEnum type) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(GGIssueAssigneeModel), "Accessing disposed object");
			}
			using (var typeKotlin = DordeTor.Foundation.Models.EnumConverters.ToNative(type))
				return new GGIssueAssigneeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.Copy
					.Invoke(pointer.Ref, uid.pointer.Ref, typeKotlin.Ref));
		}
		/// <summary>
		/// Equality is decided on the native side against the raw native value passed in.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other) {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(GGIssueAssigneeModel), "Accessing disposed object");
			}
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.KotlinEquals
				.Invoke(pointer.Ref, other);
		}
		/// <summary>
		/// Hash code comes from the native object, matching KotlinEquals rather than .NET reference
		/// identity.
		/// </summary>
		public int KotlinHashCode() {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(GGIssueAssigneeModel), "Accessing disposed object");
			}
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.KotlinHashCode
				.Invoke(pointer.Ref);
		}
		/// <summary>
		/// The native string is unwrapped into a managed string, and its native handle is then
		/// released.
		/// </summary>
		public string KotlinToString() {
			if (isDisposed) {
				throw new ObjectDisposedException(nameof(GGIssueAssigneeModel), "Accessing disposed object");
			}
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.KotlinToString
				.Invoke(pointer.Ref).UnwrapStringAndDispose();
		}
		public partial class GGIssueAssigneeModelCompanion: KotlinWrapper {
			/// <summary>
			/// Owned reference to the native companion object, released in OnDispose.
			/// </summary>
			internal readonly KotlinRef<ModelsIssuesGGIssueAssigneeModelCompanion__Internal> pointer;

			internal GGIssueAssigneeModelCompanion(ModelsIssuesGGIssueAssigneeModelCompanion__Internal item)
			{
			    pointer = new KotlinRef<ModelsIssuesGGIssueAssigneeModelCompanion__Internal>(item);
			}
			internal override IntPtr GetPinned() => pointer.Pinned;
			/// <summary>
			/// Fetches the native companion instance and wraps it.
			/// </summary>
			public GGIssueAssigneeModelCompanion()
			: this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.companion.Instance.Invoke()) { }
			protected override void OnDispose() {
				pointer?.Dispose();
			}
			/// <summary>
			/// Unlike the outer model, this gives the base text and makes no native call.
			/// </summary>
			public override string ToString() {
				if (this.isDisposed) {
					return "[Disposed!] " + base.ToString();
				}
				return base.ToString();
			}
			public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.companion.Type.Invoke());
			public static GGIssueAssigneeModelCompanion? TryCastFrom(KotlinWrapper? other) {
				if (IsCastableFrom(other))
					return FromPinned(other);
				return null;
			}
			public static GGIssueAssigneeModelCompanion? CastFrom(KotlinWrapper? other) {
				if (other == null)
					return null;
				var success = TryCastFrom(other);
				if (success == null)
					throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGIssueAssigneeModelCompanion)}");
				return success;
			}
			internal static GGIssueAssigneeModelCompanion FromStableRef(IntPtr stableRef) => new GGIssueAssigneeModelCompanion(new ModelsIssuesGGIssueAssigneeModelCompanion__Internal {
				pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
			});
			internal static GGIssueAssigneeModelCompanion? FromPinned(IKotlinPinned? kotlinPinned) {
				if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
					return null;
				return new GGIssueAssigneeModelCompanion(new ModelsIssuesGGIssueAssigneeModelCompanion__Internal {
					pinned = kotlinPinned.CreateNewRef()
				});
			}
			public GGIssueAssigneeModelCompanion CreateNewRef() => FromPinned(this);
			/// <summary>
			/// Returns a newly wrapped native serializer reference that the caller must dispose.
			/// The exception reports the outer model's name.
			/// </summary>
			internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
				if (isDisposed) {
					throw new ObjectDisposedException(nameof(GGIssueAssigneeModel), "Accessing disposed object");
				}
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeModel.companion.Serializer
					.Invoke(pointer.Ref).Wrap();
			}
		}
	}
}
