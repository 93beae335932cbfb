/*
 * Wraps a native value object that has an id and a name, and exposes both as lazily read strings.
 * Each string is fetched on first access and cached, and the disposal check runs only on that
 * first read. Instances come from the public id-and-name constructor, from an internal constructor
 * that passes seen1 and a serialization marker to the native side, from a stable reference, or
 * from another wrapper through the cast helpers. The nested companion wrapper reaches the native
 * companion object and hands out its serializer.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
public partial class RfiCustomAttributeValue: KotlinWrapper
{
		/// <summary>
		/// This is the only native resource the wrapper owns. OnDispose releases nothing else
		/// because Id and Name become managed strings once read.
		/// </summary>
		internal readonly KotlinRef<ModelsRfiRfiCustomAttributeValue__Internal> pointer;

		internal override IntPtr GetPinned()
		{
			return this.pointer.Pinned;
		}

		private readonly Lazy<string> lazyId;
		public string Id => this.lazyId.Value;

		private readonly Lazy<string> lazyName;
		public string Name => this.lazyName.Value;

		/// <summary>
		/// Adopts the reference in item, and both getters capture item. Reading a getter after
		/// disposal therefore throws ObjectDisposedException unless its value was already cached.
		/// </summary>
		internal RfiCustomAttributeValue(ModelsRfiRfiCustomAttributeValue__Internal item)
		{
			this.pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue;
			this.lazyId = new Lazy<string>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(RfiCustomAttributeValue), "Accessing disposed object");
				}

				return model.Get_Id(item).UnwrapStringAndDispose();
			});
			this.lazyName = new Lazy<string>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(RfiCustomAttributeValue), "Accessing disposed object");
				}

				return model.Get_Name(item).UnwrapStringAndDispose();
			});
		}

		protected override void OnDispose()
		{
			this.pointer?.Dispose();
		}

		public override string ToString()
		{
			if (this.isDisposed)
			{
				return $"[Disposed!] {base.ToString()}";
			}

			return this.KotlinToString();
		}

		/// <summary>
		/// A null wrapper passes this check, so TryCastFrom(null) ends in FromPinned and yields
		/// null.
		/// </summary>
		public static new bool IsCastableFrom(KotlinWrapper other)
		{
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.Type());
		}

		public new static RfiCustomAttributeValue TryCastFrom(KotlinWrapper other)
		{
			if (RfiCustomAttributeValue.IsCastableFrom(other))
			{
				return RfiCustomAttributeValue.FromPinned(other);
			}

			return null;
		}

		/// <summary>
		/// Unlike TryCastFrom, a non-null wrapper of another native type raises
		/// InvalidCastException here.
		/// </summary>
		public new static RfiCustomAttributeValue CastFrom(KotlinWrapper other)
		{
			if (other == null)
			{
				return null;
			}

			var ret = RfiCustomAttributeValue.TryCastFrom(other);
			if (ret == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiCustomAttributeValue");
			}

			return ret;
		}

		/// <summary>
		/// Takes the object's reference without making a new one, so this wrapper becomes its
		/// owner.
		/// </summary>
		internal static RfiCustomAttributeValue FromStableRef(IntPtr stableRef)
		{
			var item = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
			return new RfiCustomAttributeValue(new ModelsRfiRfiCustomAttributeValue__Internal { pinned = item.pinned });
		}

		/// <summary>
		/// A null or zero pointer gives null. Otherwise a new native reference is made, so the
		/// source wrapper and the result are disposed separately.
		/// </summary>
		internal static RfiCustomAttributeValue FromPinned(IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}

			return new RfiCustomAttributeValue(new ModelsRfiRfiCustomAttributeValue__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		public RfiCustomAttributeValue CreateNewRef()
		{
			return FromPinned(this);
		}
		/// <summary>
		/// Passes seen1, id, name and the marker straight to the native constructor without
		/// checking them.
		/// </summary>
		static private ModelsRfiRfiCustomAttributeValue__Internal BuildNative(int seen1, string id, string name, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
		{
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.RfiCustomAttributeValue(seen1, id, name, serializationConstructorMarker);
		}

		/// <summary>
		/// Being internal, this serialization path is closed to code outside the assembly; public
		/// callers use the id-and-name constructor.
		/// </summary>
		internal RfiCustomAttributeValue(int seen1, string id, string name, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, id, name, serializationConstructorMarker))
		{
		}

		/// <summary>
		/// Uses the native RfiCustomAttributeValue_ entry point, not the overload that takes seen1
		/// and a marker.
		/// </summary>
		static private ModelsRfiRfiCustomAttributeValue__Internal BuildNative(string id, string name)
		{
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.RfiCustomAttributeValue_(id, name);
		}

		public RfiCustomAttributeValue(string id, string name) : this(BuildNative(id, name))
		{
		}

		/// <summary>
		/// Returns a new wrapper over a new native object built from this one with the given id and
		/// name, which the caller must dispose. It throws once this instance is disposed.
		/// </summary>
		public RfiCustomAttributeValue Copy(string id, string name)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException(nameof(RfiCustomAttributeValue), "Accessing disposed object");
			}

			return new RfiCustomAttributeValue(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.Copy(pointer.Ref, id, name));
		}

		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException(nameof(RfiCustomAttributeValue), "Accessing disposed object");
			}

			// Compares against the other object on the native side; throws if this wrapper is
			// already disposed.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.KotlinEquals(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException(nameof(RfiCustomAttributeValue), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.KotlinHashCode(pointer.Ref);
		}

		/// <summary>
		/// Throws when disposed; ToString above is the variant that tolerates disposal.
		/// </summary>
		public string KotlinToString()
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException(nameof(RfiCustomAttributeValue), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

		public partial class RfiCustomAttributeValueCompanion: KotlinWrapper
		{
				/// <summary>
				/// Reference to the native companion object; OnDispose releases it.
				/// </summary>
				internal readonly KotlinRef<ModelsRfiRfiCustomAttributeValueCompanion__Internal> pointer;

				internal RfiCustomAttributeValueCompanion(ModelsRfiRfiCustomAttributeValueCompanion__Internal item)
				{
				    pointer = new KotlinRef<ModelsRfiRfiCustomAttributeValueCompanion__Internal>(item);
				}

				internal override IntPtr GetPinned()
				{
					return this.pointer.Pinned;
				}

				/// <summary>
				/// Fetches the companion through the native Instance call and wraps the reference
				/// it returns. Each constructor call yields its own wrapper, which must be
				/// disposed.
				/// </summary>
				public RfiCustomAttributeValueCompanion(): this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.companion.Instance())
				{
				}

				protected override void OnDispose()
				{
					this.pointer?.Dispose();
				}

				/// <summary>
				/// Uses the base text in both cases; no native text conversion is called for the
				/// companion.
				/// </summary>
				public override string ToString()
				{
					if (this.isDisposed)
					{
						return $"[Disposed!] {base.ToString()}";
					}

					return base.ToString();
				}

				/// <summary>
				/// Checks against the companion's native type. As with the outer class, null counts
				/// as castable and leads to a null result from TryCastFrom.
				/// </summary>
				public static new bool IsCastableFrom(KotlinWrapper other)
				{
					return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.companion.Type());
				}

				public new static RfiCustomAttributeValue.RfiCustomAttributeValueCompanion TryCastFrom(KotlinWrapper other)
				{
					if (RfiCustomAttributeValue.RfiCustomAttributeValueCompanion.IsCastableFrom(other))
					{
						return RfiCustomAttributeValue.RfiCustomAttributeValueCompanion.FromPinned(other);
					}

					return null;
				}

				public new static RfiCustomAttributeValue.RfiCustomAttributeValueCompanion CastFrom(KotlinWrapper other)
				{
					if (other == null)
					{
						return null;
					}

					var ret = RfiCustomAttributeValue.RfiCustomAttributeValueCompanion.TryCastFrom(other);
					if (ret == null)
					{
						throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiCustomAttributeValueCompanion");
					}

					return ret;
				}

				internal static RfiCustomAttributeValue.RfiCustomAttributeValueCompanion FromStableRef(IntPtr stableRef)
				{
					var item = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
					return new RfiCustomAttributeValue.RfiCustomAttributeValueCompanion(new ModelsRfiRfiCustomAttributeValueCompanion__Internal { pinned = item.pinned });
				}

				/// <summary>
				/// Same rule as the outer class: a zero pointer gives null, and otherwise a fresh
				/// native reference is made for the new wrapper.
				/// </summary>
				internal static RfiCustomAttributeValue.RfiCustomAttributeValueCompanion FromPinned(IKotlinPinned kotlinPinned)
				{
					if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
					{
						return null;
					}

					return new RfiCustomAttributeValue.RfiCustomAttributeValueCompanion(new ModelsRfiRfiCustomAttributeValueCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
				}

				public RfiCustomAttributeValue.RfiCustomAttributeValueCompanion CreateNewRef()
				{
					return FromPinned(this);
				}

				/// <summary>
				/// Throws once disposed. Otherwise it asks the native companion for its serializer
				/// and returns that reference wrapped in a KotlinRef, which the caller then holds.
				/// </summary>
				internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
				{
					if (this.isDisposed)
					{
						throw new ObjectDisposedException(nameof(RfiCustomAttributeValue), "Accessing disposed object");
					}

					return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeValue.companion.Serializer(pointer.Ref).Wrap();
				}
			}
		}
}
