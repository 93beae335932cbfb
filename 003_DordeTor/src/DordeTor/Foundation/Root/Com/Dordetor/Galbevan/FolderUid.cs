namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	using CodeGen;
	using System;

	/*<generated>*/
	public class FolderUid : KotlinWrapper
	{
		/// <summary>
		/// Owns one native reference; the folder uid string is fetched lazily and then cached.
		/// </summary>
		internal readonly KotlinRef<FolderUid__Internal> pointer;
		internal override nint GetPinned() => pointer.Pinned;
		private readonly Lazy<string> lazyUidString;
		public string UidString => lazyUidString.Value;

		internal FolderUid(FolderUid__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.folderUid;
			// The native getter runs at most once per instance; later reads use the cached value.
			lazyUidString = new Lazy<string>(() =>
			{
				// Only a first read after disposal throws; a string read before disposal is kept.
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(FolderUid), "Accessing disposed object");
				}

				return model.Get_UidString(item).UnwrapStringAndDispose();
			});
		}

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
			// Live instances print the native text form; disposed ones use the managed
			// description.
			return KotlinToString();
		}
		/// <exception cref="ObjectDisposedException">If instance is disposed</exception>

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// Null is deliberately castable, so the cast helpers return null for null.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.folderUid.Type());
		}

		/**
		* Attempts cast from general <see cref="KotlinWrapper"/> to <see cref="FolderUid"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="FolderUid"/> or _null_ if __other__ cannot be casted.
		* @exception ObjectDisposedException if __other__ is disposed.
		*/
		public static FolderUid TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}

		/**
		* Casts from general <see cref="KotlinWrapper"/> to <see cref="FolderUid"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="FolderUid"/>.
		* @exception ObjectDisposedException if __other__ is disposed.
		* @exception InvalidCastException if __other__ cannot be casted to <see cref="FolderUid"/>.
		*/
		public static FolderUid CastFrom(KotlinWrapper other)
		{
			// Null maps to null, so InvalidCastException means a real type mismatch.
			if (other == null) { return null; }

			var result = TryCastFrom(other);

			if (result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(FolderUid)}");
			}

			return result;
		}

		internal static FolderUid FromStableRef(nint stableRef) => new FolderUid(new FolderUid__Internal()
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});

		internal static FolderUid FromPinned(IKotlinPinned kotlinPinned)
		{
			// Zero pointers yield null; otherwise the new wrapper gets its own native reference.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new FolderUid(new FolderUid__Internal()
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/*
		* Creates a new Kotlin object that refers to the same Kotlin object as this object.
		*/
		public FolderUid CreateNewRef() => FromPinned(this);
		private static FolderUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.folderUid.FolderUid();
		public FolderUid() : this(BuildNative())
		{
		}
		private static FolderUid__Internal BuildNative(string folderUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.folderUid.FolderUid_(folderUid);
		public FolderUid(string folderUid) : this(BuildNative(folderUid))
		{
		}

		public FolderUid Copy(string folderUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(FolderUid), "Accessing disposed object");
			}

			// Creates a new native object with the given uid and leaves this instance unchanged.
			return new FolderUid(Lib.instance.kotlin.root.com.dordetor.galbevan.folderUid.Copy(pointer.Ref, folderUid));
		}

		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(FolderUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.folderUid.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>
		/// Native hash, consistent with KotlinEquals rather than with managed identity.
		/// </summary>
		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(FolderUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.folderUid.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(FolderUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.folderUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

	}
	/*</generated>*/
}
