using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using CodeGen;
using CollectionExtensions = CodeGen.CollectionExtensions;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi {
	/// <summary>
	///  Represents the chosen values from a customer-specific custom attribute.<br />
	///  This comes from the model in xformapi.<br />
	/// 
	///  e.g.<br />
	///  {<br />
	///     "id": "123",<br />
	///     "values": ["Value A"],<br />
	///  }<br />
	///  </summary>
	public partial class CustomAttribute: KotlinWrapper {
		/// <summary>
		/// The pinned handle of the native object, which the type checks in IsCastableFrom read.
		/// </summary>
		internal override nint GetPinned() => pointer.Pinned;

		/// <summary>
		/// Owns the native reference. Only this reference needs releasing, because Id and Values
		/// are converted into managed values.
		/// </summary>
		internal readonly KotlinRef<ModelsRfiCustomAttribute__Internal> pointer;
		private readonly Lazy<string> lazyId;

		public string Id {
			get => lazyId.Value;
		}

		private readonly Lazy<ImmutableList<string>> lazyValues;

		public ImmutableList<string> Values {
			get => lazyValues.Value;
		}

		/// <summary>
		/// Getters are lazy and cached after the first read. After disposal, a getter never read
		/// before throws ObjectDisposedException.
		/// </summary>
		internal CustomAttribute(ModelsRfiCustomAttribute__Internal item) {
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute;
			this.lazyId = new Lazy<string>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(CustomAttribute), "Accessing disposed object");
				return model.Get_Id(item).UnwrapStringAndDispose();
			});

			this.lazyValues = new Lazy<ImmutableList<string>>(() => {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(CustomAttribute), "Accessing disposed object");
				// The native list reference is needed only while the items are copied. The using
				// declaration releases it before the lambda returns.
				using var kRef = model.Get_Values(item).Wrap();
				// Every item is copied into a managed string, so the cached list stays usable
				// after the native list is released.
				return CollectionExtensions.ToList<string>(kRef, it => it.ToManagedString());
			});
		}

		/// <summary>
		/// There are no child wrappers to dispose, because both properties hold managed values.
		/// </summary>
		protected override void OnDispose() {
			pointer?.Dispose();
		}

		public override string ToString() {
			// After disposal this falls back to base.ToString(), so logging a disposed object
			// never throws.
			if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
			return KotlinToString();
		}

		public static bool IsCastableFrom(KotlinWrapper other) {
			// A null argument counts as castable, so TryCastFrom(null) and CastFrom(null) return
			// null.
			if (other == null) return true;
			return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.Type());
		}

		public static CustomAttribute TryCastFrom(KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				// Takes a new reference, so the caller must dispose the result separately from the
				// source.
				return FromPinned(other);
			}
			return null;
		}

		public static CustomAttribute CastFrom(KotlinWrapper other) {
			// A null input maps to null. InvalidCastException is raised only for a non-null object
			// of the wrong type.
			if (other == null) return null;
			var result = TryCastFrom(other);
			if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to CustomAttribute");
			return result;
		}

		/// <summary>
		/// Wraps the pinned handle of the object behind the stable ref, without taking a new
		/// reference as FromPinned does.
		/// </summary>
		internal static CustomAttribute FromStableRef(IntPtr stableRef) {
			return new CustomAttribute(new ModelsRfiCustomAttribute__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}

		internal static CustomAttribute FromPinned(IKotlinPinned kotlinPinned) {
			// A null wrapper, or a zero handle, gives null.
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new CustomAttribute(new ModelsRfiCustomAttribute__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		///Creates a new reference to the same managed object as `this`. The new object must be disposed when no longer needed. <br />
		///This method is mostly useful when crossing language boundaries that may need to take ownership of the object.<br />
		///For example to create a new CFType managed wrapper object, to call the CFRelease method to release a retained object.<br />
		/// </summary>
		public CustomAttribute CreateNewRef() => CustomAttribute.FromPinned(this);

		/// <summary>
		/// Backs the internal serialization constructor. seen1 and the marker are passed to the
		/// native constructor unchanged.
		/// </summary>
		private static ModelsRfiCustomAttribute__Internal BuildNative(Int32 seen1, string id, IList<string> values, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
			// Each string is converted to a nullable native value. The temporary native list is
			// released when BuildNative returns.
			using var values_ = CollectionExtensions.ToKotlin<string, KotlinAny__Internal>(values, it => (it.ToKotlinNullable(), true));
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.CustomAttribute(seen1, id, values_.Ref, serializationConstructorMarker);
		}

		/// <summary>
		///Holds a reference to the Kotlin model `CustomAttribute`<br />
		///Represents the chosen values from a customer-specific custom attribute.<br />
		///This comes from the model in xformapi.<br />
		///<br />
		///e.g.<br />
		///{<br />
		///   "id": "123",<br />
		///   "values": ["Value A"],<br />
		///}<br />
		///<br />
		/// </summary>
		internal CustomAttribute(Int32 seen1, string id, IList<string> values, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker): this(BuildNative(seen1, id, values, serializationConstructorMarker)) {}

		/// <summary>
		/// Builds the native object from id and values only. The native list built from the values
		/// is temporary and is released after the constructor call.
		/// </summary>
		private static ModelsRfiCustomAttribute__Internal BuildNative(string id, IList<string> values) {
			using var values_ = CollectionExtensions.ToKotlin<string, KotlinAny__Internal>(values, it => (it.ToKotlinNullable(), true));
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.CustomAttribute_(id, values_.Ref);
		}

		/// <summary>
		///Holds a reference to the Kotlin model `CustomAttribute`<br />
		///Represents the chosen values from a customer-specific custom attribute.<br />
		///This comes from the model in xformapi.<br />
		///<br />
		///e.g.<br />
		///{<br />
		///   "id": "123",<br />
		///   "values": ["Value A"],<br />
		///}<br />
		///<br />
		/// </summary>
		public CustomAttribute(string id, IList<string> values): this(BuildNative(id, values)) {}

		/// <summary>
		///Prototype for the Copy method of the `CustomAttribute` model. Refer to the internal definition of the `CustomAttribute` model for a description and more details.<br />
		/// </summary>
		public CustomAttribute Copy(
			string id,
			IList<string> values
		) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(CustomAttribute), "Accessing disposed object");
			// The values list is converted anew for each Copy and released afterwards. The copy is
			// a separate object that the caller must dispose.
			using var values_ = CollectionExtensions.ToKotlin<string, KotlinAny__Internal>(values, it => (it.ToKotlinNullable(), true));
			return new CustomAttribute(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.Copy(this.pointer.Ref, id, values_.Ref));
		}

		internal bool KotlinEquals(KotlinAny__Internal other) {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(CustomAttribute), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.KotlinEquals(this.pointer.Ref, other);
		}

		public int KotlinHashCode() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(CustomAttribute), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.KotlinHashCode(this.pointer.Ref);
		}

		public string KotlinToString() {
			if (this.isDisposed) throw new ObjectDisposedException(nameof(CustomAttribute), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}


		/// <summary>
		///Holds a reference to the Kotlin model `CustomAttribute.Companion`<br />
		///Represents the chosen values from a customer-specific custom attribute.<br />
		///This comes from the model in xformapi.<br />
		///<br />
		///e.g.<br />
		///{<br />
		///   "id": "123",<br />
		///   "values": ["Value A"],<br />
		///}<br />
		///<br />
		/// </summary>
		public partial class CustomAttributeCompanion: KotlinWrapper {
			/// <summary>
			/// The pinned handle of the companion object, which the type checks in IsCastableFrom
			/// read.
			/// </summary>
			internal override nint GetPinned() => pointer.Pinned;

			internal readonly KotlinRef<ModelsRfiCustomAttributeCompanion__Internal> pointer;

			internal CustomAttributeCompanion(ModelsRfiCustomAttributeCompanion__Internal item)
			{
			    pointer = new KotlinRef<ModelsRfiCustomAttributeCompanion__Internal>(item);
			}

			/// <summary>
			/// Each call wraps the companion instance returned by the native side. The new wrapper
			/// owns its reference and must be disposed.
			/// </summary>
			public CustomAttributeCompanion(): this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.companion.Instance()) {}

			protected override void OnDispose() {
				pointer?.Dispose();
			}

			public override string ToString() {
				if (this.isDisposed) return $"[Disposed!] {base.ToString()}";
				// The companion does not call KotlinToString, so this gives the managed type name.
				return base.ToString();
			}

			public static bool IsCastableFrom(KotlinWrapper other) {
				// A null argument counts as castable, so TryCastFrom(null) and CastFrom(null)
				// return null.
				if (other == null) return true;
				return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.companion.Type());
			}

			public static CustomAttribute.CustomAttributeCompanion TryCastFrom(KotlinWrapper other) {
				if (IsCastableFrom(other)) {
					return FromPinned(other);
				}
				return null;
			}

			public static CustomAttribute.CustomAttributeCompanion CastFrom(KotlinWrapper other) {
				if (other == null) return null;
				var result = TryCastFrom(other);
				if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to CustomAttributeCompanion");
				return result;
			}

			/// <summary>
			/// Wraps the pinned handle of the object behind the stable ref, without taking a new
			/// reference.
			/// </summary>
			internal static CustomAttribute.CustomAttributeCompanion FromStableRef(IntPtr stableRef) {
				return new CustomAttribute.CustomAttributeCompanion(new ModelsRfiCustomAttributeCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
			}

			internal static CustomAttribute.CustomAttributeCompanion FromPinned(IKotlinPinned kotlinPinned) {
				// A null wrapper, or a zero handle, gives null.
				if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
				return new CustomAttribute.CustomAttributeCompanion(new ModelsRfiCustomAttributeCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
			}

			/// <summary>
			///Creates a new reference to the same managed object as `this`. The new object must be disposed when no longer needed. <br />
			///This method is mostly useful when crossing language boundaries that may need to take ownership of the object.<br />
			///For example to create a new CFType managed wrapper object, to call the CFRelease method to release a retained object.<br />
			/// </summary>
			public CustomAttribute.CustomAttributeCompanion CreateNewRef() => CustomAttribute.CustomAttributeCompanion.FromPinned(this);
			/// <summary>
			/// Returns a wrapped serializer reference that the caller owns and must dispose. The
			/// exception message names CustomAttribute, not the companion.
			/// </summary>
			internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
				if (this.isDisposed) throw new ObjectDisposedException(nameof(CustomAttribute), "Accessing disposed object");
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.customAttribute.companion.Serializer(this.pointer.Ref).Wrap();
			}

		}
	}
}
