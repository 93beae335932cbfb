namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	using CodeGen;
	using System;

	/*<generated>*/
	public partial class EntitlementsValidatorFactory : KotlinWrapper
	{
		/// <summary>
		/// Partial class holding one native reference to the factory that builds per-project
		/// validators.
		/// </summary>
		internal readonly KotlinRef<EntitlementsValidatorFactory__Internal> pointer;

		internal EntitlementsValidatorFactory(EntitlementsValidatorFactory__Internal item)
		{
		    pointer = new KotlinRef<EntitlementsValidatorFactory__Internal>(item);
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
			// Null passes this check on purpose, which lets CastFrom and TryCastFrom return null
			// for null.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementsValidatorFactory.Type());
		}

		/**
		* Attempts cast from general <see cref="KotlinWrapper"/> to <see cref="EntitlementsValidatorFactory"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EntitlementsValidatorFactory"/> or _null_ if __other__ cannot be casted.
		* @exception ObjectDisposedException if __other__ is disposed.
		*/
		public static EntitlementsValidatorFactory TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}

		/**
		* Casts from general <see cref="KotlinWrapper"/> to <see cref="EntitlementsValidatorFactory"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EntitlementsValidatorFactory"/>.
		* @exception ObjectDisposedException if __other__ is disposed.
		* @exception InvalidCastException if __other__ cannot be casted to <see cref="EntitlementsValidatorFactory"/>.
		*/
		public static EntitlementsValidatorFactory CastFrom(KotlinWrapper other)
		{
			if (other == null) { return null; }

			var result = TryCastFrom(other);

			if (result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(EntitlementsValidatorFactory)}");
			}

			return result;
		}

		internal static EntitlementsValidatorFactory FromStableRef(nint stableRef) => new EntitlementsValidatorFactory(new EntitlementsValidatorFactory__Internal()
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});

		internal static EntitlementsValidatorFactory FromPinned(IKotlinPinned kotlinPinned)
		{
			// A wrapper is never built around a zero pointer; such input gives null.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new EntitlementsValidatorFactory(new EntitlementsValidatorFactory__Internal()
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/*
		* Creates a new Kotlin object that refers to the same Kotlin object as this object.
		*/
		public EntitlementsValidatorFactory CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Returns a raw native function reference with no arguments; the caller owns it and must
		/// dispose it.
		/// </summary>
		internal KotlinRef<KotlinFunction0__Internal> EntitlementsValidatorForProject(ProjectUid projectUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(EntitlementsValidatorFactory), "Accessing disposed object");
			}

			// The project uid must not be null or disposed, since its native reference is read
			// directly.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementsValidatorFactory.EntitlementsValidatorForProject(pointer.Ref, projectUid.pointer.Ref).Wrap();
		}

	}
	/*</generated>*/
}
