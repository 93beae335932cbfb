namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	using CodeGen;
	using System;

	/*<generated>*/
	public partial class EntitlementsProvider : KotlinWrapper
	{
		/// <summary>
		/// Partial class: the members here only forward calls to the native provider and hold one
		/// reference to it.
		/// </summary>
		internal readonly KotlinRef<EntitlementsProvider__Internal> pointer;

		internal EntitlementsProvider(EntitlementsProvider__Internal item)
		{
		    pointer = new KotlinRef<EntitlementsProvider__Internal>(item);
		}
		internal override nint GetPinned() => pointer.Pinned;
		protected override void OnDispose()
		{
			pointer?.Dispose();
		}
		public override string ToString()
		{
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}
		/// <exception cref="ObjectDisposedException">If instance is disposed</exception>

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// Null is treated as castable so that the cast helpers return null for null input.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementsProvider.Type());
		}

		/**
		* Attempts cast from general <see cref="KotlinWrapper"/> to <see cref="EntitlementsProvider"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EntitlementsProvider"/> or _null_ if __other__ cannot be casted.
		* @exception ObjectDisposedException if __other__ is disposed.
		*/
		public static EntitlementsProvider TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}

		/**
		* Casts from general <see cref="KotlinWrapper"/> to <see cref="EntitlementsProvider"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EntitlementsProvider"/>.
		* @exception ObjectDisposedException if __other__ is disposed.
		* @exception InvalidCastException if __other__ cannot be casted to <see cref="EntitlementsProvider"/>.
		*/
		public static EntitlementsProvider CastFrom(KotlinWrapper other)
		{
			if (other == null) { return null; }

			var result = TryCastFrom(other);

			if (result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(EntitlementsProvider)}");
			}

			return result;
		}

		internal static EntitlementsProvider FromStableRef(nint stableRef) => new EntitlementsProvider(new EntitlementsProvider__Internal()
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});

		internal static EntitlementsProvider FromPinned(IKotlinPinned kotlinPinned)
		{
			// The new wrapper takes its own native reference, so disposing it leaves the source
			// usable.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new EntitlementsProvider(new EntitlementsProvider__Internal()
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/*
		* Creates a new Kotlin object that refers to the same Kotlin object as this object.
		*/
		public EntitlementsProvider CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Asks the native provider whether the given entitlement kind is present for it.
		/// </summary>
		public bool EntitlementExists(DordeTor.Foundation.Models.EntitlementType type)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(EntitlementsProvider), "Accessing disposed object");
			}

			// The converted native enum value is released when the method returns, after the call
			// has completed.
			using var __type = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
			return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementsProvider.EntitlementExists(pointer.Ref, __type.Ref);
		}

	}
	/*</generated>*/
}
