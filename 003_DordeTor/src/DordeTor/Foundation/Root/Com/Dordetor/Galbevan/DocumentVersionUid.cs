namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	using CodeGen;
	using System;

	/*<generated>*/
	public class DocumentVersionUid : KotlinWrapper
	{
		/// <summary>
		/// Owns one native reference to the shared object; disposing this wrapper releases only
		/// that reference.
		/// </summary>
		internal readonly KotlinRef<DocumentVersionUid__Internal> pointer;
		internal override nint GetPinned() => pointer.Pinned;
		private readonly Lazy<string> lazyUidString;
		public string UidString => lazyUidString.Value;

		internal DocumentVersionUid(DocumentVersionUid__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.documentVersionUid;
			// The string is fetched from the native side on first read and then cached, so later
			// reads never cross the boundary again.
			lazyUidString = new Lazy<string>(() =>
			{
				// A first read after disposal throws; a value cached before disposal stays
				// readable.
				if (isDisposed)
				{
					throw new ObjectDisposedException(nameof(DocumentVersionUid), "Accessing disposed object");
				}

				// The native string handle is converted and released in one step, so nothing
				// native outlives this call.
				return model.Get_UidString(item).UnwrapStringAndDispose();
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}
		public override string ToString()
		{
			// Disposed instances must not call into native code, so they fall back to the managed
			// description.
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}
		/// <exception cref="ObjectDisposedException">If instance is disposed</exception>

		public static bool IsCastableFrom(KotlinWrapper other)
		{
			// A null argument counts as castable, so TryCastFrom and CastFrom pass null straight
			// through instead of failing.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.documentVersionUid.Type());
		}

		/**
		* Attempts cast from general <see cref="KotlinWrapper"/> to <see cref="DocumentVersionUid"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="DocumentVersionUid"/> or _null_ if __other__ cannot be casted.
		* @exception ObjectDisposedException if __other__ is disposed.
		*/
		public static DocumentVersionUid TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}

		/**
		* Casts from general <see cref="KotlinWrapper"/> to <see cref="DocumentVersionUid"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="DocumentVersionUid"/>.
		* @exception ObjectDisposedException if __other__ is disposed.
		* @exception InvalidCastException if __other__ cannot be casted to <see cref="DocumentVersionUid"/>.
		*/
		public static DocumentVersionUid CastFrom(KotlinWrapper other)
		{
			// Null maps to null here, which keeps the InvalidCastException for real type
			// mismatches only.
			if (other == null) { return null; }

			var result = TryCastFrom(other);

			if (result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(DocumentVersionUid)}");
			}

			return result;
		}

		internal static DocumentVersionUid FromStableRef(nint stableRef) => new DocumentVersionUid(new DocumentVersionUid__Internal()
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});

		internal static DocumentVersionUid FromPinned(IKotlinPinned kotlinPinned)
		{
			// A null wrapper or a zero native pointer yields null rather than a wrapper around
			// nothing.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new DocumentVersionUid(new DocumentVersionUid__Internal()
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/*
		* Creates a new Kotlin object that refers to the same Kotlin object as this object.
		*/
		public DocumentVersionUid CreateNewRef() => FromPinned(this);
		private static DocumentVersionUid__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.documentVersionUid.DocumentVersionUid();
		public DocumentVersionUid() : this(BuildNative())
		{
		}
		private static DocumentVersionUid__Internal BuildNative(string documentVersionUid) => Lib.instance.kotlin.root.com.dordetor.galbevan.documentVersionUid.DocumentVersionUid_(documentVersionUid);
		public DocumentVersionUid(string documentVersionUid) : this(BuildNative(documentVersionUid))
		{
		}

		public DocumentVersionUid Copy(string documentVersionUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(DocumentVersionUid), "Accessing disposed object");
			}

			// Builds a new native object from this one with the given uid string; this instance is
			// left unchanged.
			return new DocumentVersionUid(Lib.instance.kotlin.root.com.dordetor.galbevan.documentVersionUid.Copy(pointer.Ref, documentVersionUid));
		}

		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(DocumentVersionUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.documentVersionUid.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>
		/// Hash comes from the native object, so it stays consistent with KotlinEquals rather than
		/// with managed reference identity.
		/// </summary>
		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(DocumentVersionUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.documentVersionUid.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(DocumentVersionUid), "Accessing disposed object");
			}

			return Lib.instance.kotlin.root.com.dordetor.galbevan.documentVersionUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

	}
	/*</generated>*/
}
