namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	using CodeGen;
	using System;

	/*<generated>*/
	public class EntitlementUid : KotlinWrapper
	{
		/// <summary>
		/// Owns one native reference; the uid string is read lazily from that object.
		/// </summary>
		internal readonly KotlinRef<EntitlementUid__Internal> pointer;
		internal override nint GetPinned() => pointer.Pinned;
		private readonly Lazy<string> lazyUidString;
		public string UidString => lazyUidString.Value;

		internal EntitlementUid(EntitlementUid__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementUid;
			// The first read of UidString crosses into native code once; later reads return the
			// cached string.
			lazyUidString = new Lazy<string>(() =>
			{
				// Throws only when the first read comes after disposal; a string read earlier is
				// still returned.
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(EntitlementUid), "Accessing disposed object");
				}

				// The returned native string is unwrapped and released at once.
				return model.Get_UidString(item).UnwrapStringAndDispose();
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}
		public override string ToString()
		{
			// After disposal ToString must not reach native code, so it uses the base description.
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}
		/// <exception cref="ObjectDisposedException">If instance is disposed</exception>

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// Null is accepted as castable, so null input comes back as null from the cast
			// helpers.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementUid.Type());
		}

		/**
		* Attempts cast from general <see cref="KotlinWrapper"/> to <see cref="EntitlementUid"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EntitlementUid"/> or _null_ if __other__ cannot be casted.
		* @exception ObjectDisposedException if __other__ is disposed.
		*/
		public static EntitlementUid TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}

		/**
		* Casts from general <see cref="KotlinWrapper"/> to <see cref="EntitlementUid"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EntitlementUid"/>.
		* @exception ObjectDisposedException if __other__ is disposed.
		* @exception InvalidCastException if __other__ cannot be casted to <see cref="EntitlementUid"/>.
		*/
		public static EntitlementUid CastFrom(KotlinWrapper other)
		{
			// Null is passed through as null; only a real type mismatch raises
			// InvalidCastException.
			if (other == null) { return null; }

			var result = TryCastFrom(other);

			if (result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(EntitlementUid)}");
			}

			return result;
		}

		internal static EntitlementUid FromStableRef(nint stableRef) => new EntitlementUid(new EntitlementUid__Internal()
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});

		internal static EntitlementUid FromPinned(IKotlinPinned kotlinPinned)
		{
			// Every new wrapper takes its own native reference, so each can be disposed on its
			// own.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new EntitlementUid(new EntitlementUid__Internal()
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/*
		* Creates a new Kotlin object that refers to the same Kotlin object as this object.
		*/
		public EntitlementUid CreateNewRef() => FromPinned(this);
		private static EntitlementUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementUid.EntitlementUid();
		public EntitlementUid() : this(BuildNative())
		{
		}
		private static EntitlementUid__Internal BuildNative(string entitlementUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementUid.EntitlementUid_(entitlementUid);
		public EntitlementUid(string entitlementUid) : this(BuildNative(entitlementUid))
		{
		}

		public EntitlementUid Copy(string entitlementUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(EntitlementUid), "Accessing disposed object");
			}

			// Makes a new native object carrying the given uid; the current instance is unchanged.
			return new EntitlementUid(Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementUid.Copy(pointer.Ref, entitlementUid));
		}

		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(EntitlementUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementUid.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>
		/// Uses the native hash so it agrees with KotlinEquals; managed GetHashCode is not
		/// overridden here.
		/// </summary>
		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(EntitlementUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementUid.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(EntitlementUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.entitlementUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

	}
	/*</generated>*/
}
