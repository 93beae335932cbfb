namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	using CodeGen;
	using System;

	/*<generated>*/
	public class EntitlementRepositoryProvider : KotlinWrapper
	{
		internal readonly KotlinRef<EntitlementRepositoryProvider__Internal> pointer;
		internal override nint GetPinned() => pointer.Pinned;
		/// <summary>
		/// The repository wrapper is created on first access and owned by this provider from then
		/// on.
		/// </summary>
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.EntitlementRepository> lazyEntitlementRepository;
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.EntitlementRepository EntitlementRepository => lazyEntitlementRepository.Value;

		internal EntitlementRepositoryProvider(EntitlementRepositoryProvider__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementRepositoryProvider;
			lazyEntitlementRepository = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.EntitlementRepository>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(EntitlementRepositoryProvider), "Accessing disposed object");
				}

				// Each provider creates at most one repository wrapper, because Lazy caches the
				// first result.
				return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.EntitlementRepository(model.Get_EntitlementRepository(item));
			});
		}

		protected override void OnDispose()
		{
			// Releases this provider's own native reference first, then the repository it handed
			// out.
			pointer?.Dispose();
			// Only a repository that was actually created is disposed; checking IsValueCreated
			// avoids building one just to throw it away.
			if (lazyEntitlementRepository.IsValueCreated) { lazyEntitlementRepository.Value?.Dispose(); }
		}
		public override string ToString()
		{
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			// Unlike the uid wrappers, this type has no native text form, so only the managed
			// description is used.
			return base.ToString();
		}
		/// <exception cref="ObjectDisposedException">If instance is disposed</exception>

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// A null argument passes the type check, so casting null returns null instead of
			// throwing.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementRepositoryProvider.Type());
		}

		/**
		* Attempts cast from general <see cref="KotlinWrapper"/> to <see cref="EntitlementRepositoryProvider"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EntitlementRepositoryProvider"/> or _null_ if __other__ cannot be casted.
		* @exception ObjectDisposedException if __other__ is disposed.
		*/
		public static EntitlementRepositoryProvider TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}

		/**
		* Casts from general <see cref="KotlinWrapper"/> to <see cref="EntitlementRepositoryProvider"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EntitlementRepositoryProvider"/>.
		* @exception ObjectDisposedException if __other__ is disposed.
		* @exception InvalidCastException if __other__ cannot be casted to <see cref="EntitlementRepositoryProvider"/>.
		*/
		public static EntitlementRepositoryProvider CastFrom(KotlinWrapper other)
		{
			if (other == null) { return null; }

			var result = TryCastFrom(other);

			if (result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(EntitlementRepositoryProvider)}");
			}

			return result;
		}

		internal static EntitlementRepositoryProvider FromStableRef(nint stableRef) => new EntitlementRepositoryProvider(new EntitlementRepositoryProvider__Internal()
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});

		internal static EntitlementRepositoryProvider FromPinned(IKotlinPinned kotlinPinned)
		{
			// Zero pointers and null inputs map to null; otherwise a separate native reference is
			// taken for the new wrapper.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new EntitlementRepositoryProvider(new EntitlementRepositoryProvider__Internal()
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/*
		* Creates a new Kotlin object that refers to the same Kotlin object as this object.
		*/
		public EntitlementRepositoryProvider CreateNewRef() => FromPinned(this);

	}
	/*</generated>*/
}
