/*
 * Wraps two native Kotlin objects as disposable .NET objects: a status filter item (a label and an
 * opaque data value) and a submittal file (a document id and an optional creation time), plus a
 * companion that hands out a serializer. Each wrapper holds one native reference in `pointer`,
 * reads properties lazily through the shared `Lib.instance` entry points, and releases the
 * reference in `OnDispose`. Instances come from native handles through `FromPinned` or
 * `FromStableRef`, or from .NET values through `BuildNative`, which feeds the constructor that
 * takes the native struct. Any call after disposal throws `ObjectDisposedException`, except
 * `ToString`.
 */
using System;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
	/// <summary>
	/// Corresponding Kotlin class is kotlin.root.com.dordetor.galbevan.models.submittal.statusFilterItem
	/// </summary>
	public class StatusFilterItem : KotlinWrapper {
		/// <summary>
		/// Owns the native handle; every native call on this instance passes `pointer.Ref`, and
		/// `OnDispose` releases it.
		/// </summary>
		internal readonly KotlinRef<ModelsSubmittalStatusFilterItem__Internal> pointer;
		/// <summary>
		/// Created only on first read of `Data`; `OnDispose` releases it only if it was created.
		/// </summary>
		private readonly Lazy<KotlinRef<KotlinAny__Internal>> lazyData;
		private readonly Lazy<String> lazyLabel;
		internal override nint GetPinned() {
			return pointer.Pinned;
		}
		internal KotlinRef<KotlinAny__Internal> Data => lazyData.Value;
		public String Label => lazyLabel.Value;
		/// <summary>
		/// Every other constructor and factory ends here. The native getters are bound once as
		/// `model` and captured by the lazy factories.
		/// </summary>
		internal StatusFilterItem (ModelsSubmittalStatusFilterItem__Internal item) {
			this.pointer = item.Wrap ();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.statusFilterItem;
			lazyData = new Lazy<KotlinRef<KotlinAny__Internal>> (() => {
				   // The check runs only on the first read. Once `Lazy` has cached a value, later
				   // reads return it even after disposal, because the factory never runs again.
				   if (isDisposed) {
				       throw new ObjectDisposedException ("StatusFilterItem", "Accessing disposed object");
				   }
				   return model.Get_Data.Invoke (item).Wrap ();
			});
			lazyLabel = new Lazy<String> (() => {
				   if (isDisposed) {
				       throw new ObjectDisposedException ("StatusFilterItem", "Accessing disposed object");
				   }
				   // The label is turned into a .NET string at first read, so the cached value
				   // needs no disposal.
				   return model.Get_Label.Invoke (item).UnwrapStringAndDispose ();
			});
		}
		protected override void OnDispose () {
			(pointer)?.Dispose ();
			// Checking `IsValueCreated` keeps disposal from running the factory, which would call
			// into native code only to release the result.
			if (lazyData.IsValueCreated) (lazyData.Value)?.Dispose ();
		}
		public override String ToString () {
			// After disposal, falls back to the base text so that logging a disposed object does
			// not throw.
			if (isDisposed) return "[Disposed!] " + base.ToString ();
			return KotlinToString ();
		}
		public static Boolean IsCastableFrom (KotlinWrapper other) {
			// A null argument counts as castable. `TryCastFrom(null)` therefore reaches
			// `FromPinned(null)` and yields null rather than failing.
			return other == null || Lib.instance.IsInstance.Invoke (other.GetPinned (), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.statusFilterItem.Type.Invoke ());
		}
		public static StatusFilterItem? TryCastFrom (KotlinWrapper other) {
			return IsCastableFrom (other) ? FromPinned (other) : null;
		}
		/// <summary>
		/// Null in gives null out. A non-null wrapper of another native type fails the instance
		/// check, so `TryCastFrom` returns null and this method throws `InvalidCastException`.
		/// </summary>
		public static StatusFilterItem? CastFrom (KotlinWrapper other) {
			if (other == null) return null;
			return TryCastFrom (other) ?? throw new InvalidCastException ($"Cannot cast from {other.GetType ()} to StatusFilterItem");
		}
		internal static StatusFilterItem FromStableRef (IntPtr stableRef) {
			ref var lib = ref Lib.instance;
			// Resolves the stable reference to an object through `lib` and wraps its `pinned`
			// handle directly, without creating a further reference.
			ModelsSubmittalStatusFilterItem__Internal item = new ModelsSubmittalStatusFilterItem__Internal () { pinned = lib.kotlin.root.GetObjectFromStableRef.Invoke (stableRef).pinned };
			return new StatusFilterItem (item);
		}
		internal static StatusFilterItem? FromPinned (IKotlinPinned kotlinPinned) {
			// A null source or a zero handle yields null. Otherwise the wrapper is built on a
			// reference from `CreateNewRef`, so it does not reuse the source's `pointer` field and
			// can be disposed apart from it.
			return (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new StatusFilterItem (new ModelsSubmittalStatusFilterItem__Internal () { pinned = kotlinPinned.CreateNewRef () });
		}
		/// <summary>
		/// The returned wrapper has its own reference and must be disposed separately from this
		/// one.
		/// </summary>
		public StatusFilterItem? CreateNewRef () {
			return FromPinned (this);
		}
		/// <summary>
		/// Builds the native item from .NET arguments; the constructor below then wraps it like any
		/// other native item.
		/// </summary>
		private static ModelsSubmittalStatusFilterItem__Internal BuildNative (String label, KotlinAny__Internal data) {
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.statusFilterItem.StatusFilterItem.Invoke (label, data);
		}
		internal StatusFilterItem (String label, KotlinAny__Internal data) : this (BuildNative (label, data)) {
		}
		/// <summary>
		/// Checks disposal first, because the native copy reads from this instance's reference.
		/// </summary>
		internal StatusFilterItem Copy (String label, KotlinAny__Internal data) {
			if (isDisposed) {
				throw new ObjectDisposedException ("StatusFilterItem", "Accessing disposed object");
			}
			return new StatusFilterItem (Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.statusFilterItem.Copy.Invoke (pointer.Ref, label, data));
		}
		/// <summary>
		/// Takes a raw native value, not a wrapper; the comparison runs on the Kotlin side.
		/// </summary>
		internal bool KotlinEquals (KotlinAny__Internal other) {
			if (isDisposed) {
				throw new ObjectDisposedException ("StatusFilterItem", "Accessing disposed object");
			}
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.statusFilterItem.KotlinEquals.Invoke (pointer.Ref, other);
		}
		public int KotlinHashCode () {
			if (isDisposed) {
				throw new ObjectDisposedException ("StatusFilterItem", "Accessing disposed object");
			}
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.statusFilterItem.KotlinHashCode.Invoke (pointer.Ref);
		}
		/// <summary>
		/// `ToString` relies on this method while the object is live.
		/// </summary>
		public String KotlinToString () {
			if (isDisposed) {
				throw new ObjectDisposedException ("StatusFilterItem", "Accessing disposed object");
			}
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.statusFilterItem.KotlinToString.Invoke (pointer.Ref).UnwrapStringAndDispose ();
		}
	}
	/// <summary>
	/// Corresponding Kotlin class is kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile
	/// </summary>
	public partial class SubmittalFile : KotlinWrapper {
		internal readonly KotlinRef<ModelsSubmittalSubmittalFile__Internal> pointer;
		/// <summary>
		/// `CreatedAt` is nullable; the native value is converted to `DateTime?` on first read.
		/// </summary>
		private readonly Lazy<DateTime?> lazyCreatedAt;
		private readonly Lazy<String> lazyDocumentId;
		internal override nint GetPinned() {
			return pointer.Pinned;
		}
		public DateTime? CreatedAt => lazyCreatedAt.Value;
		public String DocumentId => lazyDocumentId.Value;
		internal SubmittalFile (ModelsSubmittalSubmittalFile__Internal item) {
			this.pointer = item.Wrap ();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile;
			lazyCreatedAt = new Lazy<DateTime?> (() => {
				   if (isDisposed) {
				       throw new ObjectDisposedException ("SubmittalFile", "Accessing disposed object");
				   }
				   // The native date is converted and its native form released in one step, so
				   // only the .NET value is cached.
				   return model.Get_CreatedAt.Invoke (item).ToNullableDateTimeAndDispose ();
			});
			lazyDocumentId = new Lazy<String> (() => {
				   if (isDisposed) {
				       throw new ObjectDisposedException ("SubmittalFile", "Accessing disposed object");
				   }
				   return model.Get_DocumentId.Invoke (item).UnwrapStringAndDispose ();
			});
		}
		/// <summary>
		/// Nothing lazy needs releasing here, because both cached values are plain .NET values.
		/// </summary>
		protected override void OnDispose () {
			(pointer)?.Dispose ();
		}
		public override String ToString () {
			if (isDisposed) return "[Disposed!] " + base.ToString ();
			return KotlinToString ();
		}
		public static Boolean IsCastableFrom (KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance.Invoke (other.GetPinned (), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.Type.Invoke ());
		}
		public static SubmittalFile? TryCastFrom (KotlinWrapper other) {
			return IsCastableFrom (other) ? FromPinned (other) : null;
		}
		/// <summary>
		/// Same casting rules as the status filter item: null returns null, and a wrong native type
		/// throws.
		/// </summary>
		public static SubmittalFile? CastFrom (KotlinWrapper other) {
			if (other == null) return null;
			return TryCastFrom (other) ?? throw new InvalidCastException ($"Cannot cast from {other.GetType ()} to SubmittalFile");
		}
		internal static SubmittalFile FromStableRef (IntPtr stableRef) {
			ref var lib = ref Lib.instance;
			ModelsSubmittalSubmittalFile__Internal item = new ModelsSubmittalSubmittalFile__Internal () { pinned = lib.kotlin.root.GetObjectFromStableRef.Invoke (stableRef).pinned };
			return new SubmittalFile (item);
		}
		/// <summary>
		/// Same rule as above: null or a zero handle gives null, and anything else wraps a new
		/// reference.
		/// </summary>
		internal static SubmittalFile? FromPinned (IKotlinPinned kotlinPinned) {
			return (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new SubmittalFile (new ModelsSubmittalSubmittalFile__Internal () { pinned = kotlinPinned.CreateNewRef () });
		}
		public SubmittalFile? CreateNewRef () {
			return FromPinned (this);
		}
		/// <summary>
		/// Passes `seen1` and `serializationConstructorMarker` through unchanged to the native
		/// constructor.
		/// </summary>
		private static ModelsSubmittalSubmittalFile__Internal BuildNative (Int32 seen1, String? documentId, DateTime? createdAt, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
			ref var lib = ref Lib.instance;
			// The converted date lives only inside this `using` block and is released as soon as
			// the native constructor returns.
			using (var createdAt_ = createdAt.ToNative ()) {
				return lib.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.SubmittalFile.Invoke (seen1, documentId, createdAt_.Ref, serializationConstructorMarker);
			}
		}
		internal SubmittalFile (Int32 seen1, String? documentId, DateTime? createdAt, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this (BuildNative (seen1, documentId, createdAt, serializationConstructorMarker)) {
		}
		/// <summary>
		/// Public construction path: a null `documentId` or `createdAt` is passed on as is.
		/// </summary>
		private static ModelsSubmittalSubmittalFile__Internal BuildNative (String? documentId, DateTime? createdAt) {
			ref var lib = ref Lib.instance;
			using (var createdAt_ = createdAt.ToNative ()) {
				return lib.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.SubmittalFile_.Invoke (documentId, createdAt_.Ref);
			}
		}
		public SubmittalFile (String? documentId, DateTime? createdAt) : this (BuildNative (documentId, createdAt)) {
		}
		/// <summary>
		/// Returns a new, separately owned wrapper. The caller must dispose it and this instance
		/// independently.
		/// </summary>
		public SubmittalFile Copy (String? documentId, DateTime? createdAt) {
			if (isDisposed) {
				throw new ObjectDisposedException ("SubmittalFile", "Accessing disposed object");
			}
			// As in `BuildNative`, the native date exists only for the duration of the copy call.
			using (var createdAt_ = createdAt.ToNative ()) {
				return new SubmittalFile (Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.Copy.Invoke (pointer.Ref, documentId, createdAt_.Ref));
			}
		}
		internal bool KotlinEquals (KotlinAny__Internal? other) {
			if (isDisposed) {
				throw new ObjectDisposedException ("SubmittalFile", "Accessing disposed object");
			}
			// A null `other` is sent as the default value of the struct, not as a null pointer.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.KotlinEquals.Invoke (pointer.Ref, other.GetValueOrDefault());
		}
		public int KotlinHashCode () {
			if (isDisposed) {
				throw new ObjectDisposedException ("SubmittalFile", "Accessing disposed object");
			}
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.KotlinHashCode.Invoke (pointer.Ref);
		}
		public String KotlinToString () {
			if (isDisposed) {
				throw new ObjectDisposedException ("SubmittalFile", "Accessing disposed object");
			}
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.KotlinToString.Invoke (pointer.Ref).UnwrapStringAndDispose ();
		}
		// Generated for Companion class
		public partial class SubmittalFileCompanion : KotlinWrapper {
			internal readonly KotlinRef<ModelsSubmittalSubmittalFileCompanion__Internal> pointer;

			/// <summary>
			/// Unlike the outer classes, this stores the item in a new `KotlinRef` directly instead
			/// of calling `Wrap`.
			/// </summary>
			internal SubmittalFileCompanion(ModelsSubmittalSubmittalFileCompanion__Internal item)
			{
			    pointer = new KotlinRef<ModelsSubmittalSubmittalFileCompanion__Internal>(item);
			}
			internal override nint GetPinned() {
				return pointer.Pinned;
			}
			/// <summary>
			/// Takes the companion instance from the native side; each call produces a new wrapper
			/// that must be disposed.
			/// </summary>
			public SubmittalFileCompanion () : this (Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.companion.Instance.Invoke ()) {
			}
			protected override void OnDispose () {
				(pointer)?.Dispose ();
			}
			/// <summary>
			/// Uses the base text even when live, as this type has no Kotlin string call.
			/// </summary>
			public override String ToString () {
				if (isDisposed) return "[Disposed!] " + base.ToString ();
				return base.ToString ();
			}
			public static Boolean IsCastableFrom (KotlinWrapper other) {
				return other == null || Lib.instance.IsInstance.Invoke (other.GetPinned (), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.companion.Type.Invoke ());
			}
			public static SubmittalFile.SubmittalFileCompanion? TryCastFrom (KotlinWrapper other) {
				return IsCastableFrom (other) ? FromPinned (other) : null;
			}
			public static SubmittalFile.SubmittalFileCompanion? CastFrom (KotlinWrapper other) {
				if (other == null) return null;
				return TryCastFrom (other) ?? throw new InvalidCastException ($"Cannot cast from {other.GetType ()} to SubmittalFileCompanion");
			}
			internal static SubmittalFile.SubmittalFileCompanion FromStableRef (IntPtr stableRef) {
				ref var lib = ref Lib.instance;
				ModelsSubmittalSubmittalFileCompanion__Internal item = new ModelsSubmittalSubmittalFileCompanion__Internal () { pinned = lib.kotlin.root.GetObjectFromStableRef.Invoke (stableRef).pinned };
				return new SubmittalFile.SubmittalFileCompanion (item);
			}
			/// <summary>
			/// Same null and zero-handle rules as the outer types' `FromPinned`.
			/// </summary>
			internal static SubmittalFile.SubmittalFileCompanion? FromPinned (IKotlinPinned kotlinPinned) {
				return (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new SubmittalFile.SubmittalFileCompanion (new ModelsSubmittalSubmittalFileCompanion__Internal () { pinned = kotlinPinned.CreateNewRef () });
			}
			public SubmittalFile.SubmittalFileCompanion? CreateNewRef () {
				return FromPinned (this);
			}
			/// <summary>
			/// Wraps the returned serializer in a new `KotlinRef`; the caller owns it and must
			/// dispose it.
			/// </summary>
			internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer () {
				if (isDisposed) {
					throw new ObjectDisposedException ("SubmittalFile", "Accessing disposed object");
				}
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalFile.companion.Serializer.Invoke (pointer.Ref).Wrap ();
			}
		}
	}
}
