/*
 * Wraps a native custom-attribute model object and exposes its name, type, uid and two value lists
 * as managed properties. Each property is fetched from the native side on first read through a
 * Lazy and then cached, so later reads make no native call and skip the disposal check. The value
 * and uid wrappers created by those reads belong to this model and are released in OnDispose along
 * with the native reference. Copying, equality, hashing and text conversion call into the native
 * object through the held pointer. The cast helpers ask the native side whether another wrapper's
 * object is of this type.
 */
using CodeGen;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using static DordeTor.Foundation.Models.EnumConverters;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
public class RfiCustomAttributeModel: KotlinWrapper
{
		/// <summary>
		/// Native reference owned by this wrapper; GetPinned exposes it so the same object can be
		/// type-checked or wrapped again.
		/// </summary>
		internal readonly KotlinRef<ModelsRfiRfiCustomAttributeModel__Internal> pointer;

		internal override IntPtr GetPinned()
		{
			return this.pointer.Pinned;
		}

		private readonly Lazy<string> lazyName;
		public string Name => this.lazyName.Value;

		private readonly Lazy<ImmutableList<RfiCustomAttributeValue>> lazyPossibleValues;
		public ImmutableList<RfiCustomAttributeValue> PossibleValues => this.lazyPossibleValues.Value;

		private readonly Lazy<ImmutableList<RfiCustomAttributeValue>> lazySelectedValues;
		public ImmutableList<RfiCustomAttributeValue> SelectedValues => this.lazySelectedValues.Value;

		private readonly Lazy<DordeTor.Foundation.Models.RfiCustomAttributeType> lazyType;
		public DordeTor.Foundation.Models.RfiCustomAttributeType Type => this.lazyType.Value;

		private readonly Lazy<RfiCustomAttributeUid> lazyUid;
		public RfiCustomAttributeUid Uid => this.lazyUid.Value;

		/// <summary>
		/// Takes over the reference in item, and every getter below captures item and model. A
		/// getter first read after disposal throws ObjectDisposedException, and because Lazy uses
		/// its default mode here, it keeps rethrowing that exception on later reads.
		/// </summary>
		internal RfiCustomAttributeModel(ModelsRfiRfiCustomAttributeModel__Internal item)
		{
			this.pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeModel;
			this.lazyName = new Lazy<string>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
				}

				return model.Get_Name(item).UnwrapStringAndDispose();
			});
			this.lazyPossibleValues = new Lazy<ImmutableList<RfiCustomAttributeValue>>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
				}

				// The native collection handle is freed when this block ends. ToList has already
				// made a new reference for each element, so the returned wrappers stay valid until
				// OnDispose releases them.
				using (var kotlinCollection = model.Get_PossibleValues(item).Wrap())
				{
					return kotlinCollection.ToList(x => new RfiCustomAttributeValue(new ModelsRfiRfiCustomAttributeValue__Internal { pinned = x.CreateNewRef() }));
				}
			});
			this.lazySelectedValues = new Lazy<ImmutableList<RfiCustomAttributeValue>>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
				}

				using (var kotlinCollection = model.Get_SelectedValues(item).Wrap())
				{
					return kotlinCollection.ToList(x => new RfiCustomAttributeValue(new ModelsRfiRfiCustomAttributeValue__Internal { pinned = x.CreateNewRef() }));
				}
			});
			this.lazyType = new Lazy<DordeTor.Foundation.Models.RfiCustomAttributeType>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
				}

				// The native enum is converted to the managed enum and its handle freed at once,
				// so Type leaves nothing for OnDispose to release.
				return model.Get_Type(item).ToManagedAndDispose();
			});
			this.lazyUid = new Lazy<RfiCustomAttributeUid>(() =>
			{
				if (this.isDisposed)
				{
					throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
				}

				// Unlike the strings and the enum, the uid wrapper keeps a native reference, which
				// OnDispose releases if this getter ran.
				return new RfiCustomAttributeUid(model.Get_Uid(item));
			});
		}

		/// <summary>
		/// Releases only what was actually fetched: the IsValueCreated checks skip lists and a uid
		/// that were never read, so disposal never builds them. Name and Type hold plain managed
		/// values and need no release.
		/// </summary>
		protected override void OnDispose()
		{
			this.pointer?.Dispose();
			if (this.lazyPossibleValues.IsValueCreated)
			{
				var tempValue = this.lazyPossibleValues.Value;
				if (tempValue != null && tempValue.Any())
				{
					foreach (var x in tempValue)
					{
						x.Dispose();
					}
				}
			}
			if (this.lazySelectedValues.IsValueCreated)
			{
				var tempValue = this.lazySelectedValues.Value;
				if (tempValue != null && tempValue.Any())
				{
					foreach (var x in tempValue)
					{
						x.Dispose();
					}
				}
			}
			if (this.lazyUid.IsValueCreated)
			{
				this.lazyUid.Value?.Dispose();
			}
		}

		/// <summary>
		/// Returns a marker string instead of throwing once disposed, so a disposed instance can
		/// still be logged; otherwise the native text is used.
		/// </summary>
		public override string ToString()
		{
			if (this.isDisposed)
			{
				return $"[Disposed!] {base.ToString()}";
			}

			return this.KotlinToString();
		}

		/// <summary>
		/// A null wrapper counts as castable, so TryCastFrom(null) reaches FromPinned and returns
		/// null instead of failing.
		/// </summary>
		public static new bool IsCastableFrom(KotlinWrapper other)
		{
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeModel.Type());
		}

		public new static RfiCustomAttributeModel TryCastFrom(KotlinWrapper other)
		{
			if (RfiCustomAttributeModel.IsCastableFrom(other))
			{
				return RfiCustomAttributeModel.FromPinned(other);
			}

			return null;
		}

		/// <summary>
		/// Null in gives null out. A non-null wrapper whose native object has another type raises
		/// InvalidCastException, where TryCastFrom would return null.
		/// </summary>
		public new static RfiCustomAttributeModel CastFrom(KotlinWrapper other)
		{
			if (other == null)
			{
				return null;
			}

			var ret = RfiCustomAttributeModel.TryCastFrom(other);
			if (ret == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiCustomAttributeModel");
			}

			return ret;
		}

		/// <summary>
		/// Adopts the object's reference as is, without CreateNewRef, so the new wrapper becomes
		/// its owner.
		/// </summary>
		internal static RfiCustomAttributeModel FromStableRef(IntPtr stableRef)
		{
			var item = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
			return new RfiCustomAttributeModel(new ModelsRfiRfiCustomAttributeModel__Internal { pinned = item.pinned });
		}

		/// <summary>
		/// Returns null for a missing or zero pointer. Otherwise it makes a new native reference,
		/// so the source wrapper and the result are disposed independently.
		/// </summary>
		internal static RfiCustomAttributeModel FromPinned(IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}

			return new RfiCustomAttributeModel(new ModelsRfiRfiCustomAttributeModel__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		public RfiCustomAttributeModel CreateNewRef()
		{
			return FromPinned(this);
		}
		/// <summary>
		/// Converts the type and both lists into temporary native handles, calls the native
		/// constructor, and then the using blocks free those temporaries. The uid and list elements
		/// are passed by their existing pointers and are not disposed here, so the caller still
		/// owns them.
		/// </summary>
		static private ModelsRfiRfiCustomAttributeModel__Internal BuildNative(RfiCustomAttributeUid uid, string name, DordeTor.Foundation.Models.RfiCustomAttributeType type, System.Collections.Generic.IList<RfiCustomAttributeValue> possibleValues, System.Collections.Generic.IList<RfiCustomAttributeValue> selectedValues)
		{
			using (var typeRefKotlin = type.ToNative())
			{
				using (var possibleValuesRef = possibleValues.ToKotlin(genericParam => (genericParam.pointer, false)))
				{
					using (var selectedValuesRef = selectedValues.ToKotlin(genericParam => (genericParam.pointer, false)))
					{
						return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeModel.RfiCustomAttributeModel(uid.pointer.Ref, name, typeRefKotlin.Ref, possibleValuesRef.Ref, selectedValuesRef.Ref);
					}
				}
			}
		}

		/// <summary>
		/// The native object is built first because the chained internal constructor needs it
		/// before this instance exists.
		/// </summary>
		public RfiCustomAttributeModel(RfiCustomAttributeUid uid, string name, DordeTor.Foundation.Models.RfiCustomAttributeType type, System.Collections.Generic.IList<RfiCustomAttributeValue> possibleValues, System.Collections.Generic.IList<RfiCustomAttributeValue> selectedValues) : this(BuildNative(uid, name, type, possibleValues, selectedValues))
		{
		}

		/// <summary>
		/// Builds a new native object from this one with the given field values, using the same
		/// temporary conversions as BuildNative. The result is a separate wrapper that the caller
		/// must dispose.
		/// </summary>
		public RfiCustomAttributeModel Copy(RfiCustomAttributeUid uid, string name, DordeTor.Foundation.Models.RfiCustomAttributeType type, System.Collections.Generic.IList<RfiCustomAttributeValue> possibleValues, System.Collections.Generic.IList<RfiCustomAttributeValue> selectedValues)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
			}

			using (var typeRefKotlin = type.ToNative())
			{
				using (var possibleValuesRef = possibleValues.ToKotlin(genericParam => (genericParam.pointer, false)))
				{
					using (var selectedValuesRef = selectedValues.ToKotlin(genericParam => (genericParam.pointer, false)))
					{
						return new RfiCustomAttributeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeModel.Copy(pointer.Ref, uid.pointer.Ref, name, typeRefKotlin.Ref, possibleValuesRef.Ref, selectedValuesRef.Ref));
					}
				}
			}
		}

		/// <summary>
		/// Equality and the hash code are computed on the native side from the held pointer, and
		/// each of these members throws once disposed.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeModel.KotlinEquals(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeModel.KotlinHashCode(pointer.Ref);
		}

		/// <summary>
		/// The native string handle is unwrapped into a managed string and freed in one step.
		/// </summary>
		public string KotlinToString()
		{
			if (this.isDisposed)
			{
				throw new ObjectDisposedException(nameof(RfiCustomAttributeModel), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiCustomAttributeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}
	}
}
