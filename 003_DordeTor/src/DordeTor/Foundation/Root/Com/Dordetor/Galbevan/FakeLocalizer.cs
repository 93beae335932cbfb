namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	using CodeGen;
	using System;

	/*<generated>*/
	public partial class FakeLocalizer : KotlinWrapper
	{
		/// <summary>
		/// Partial class holding one native reference to a localizer object.
		/// </summary>
		internal readonly KotlinRef<FakeLocalizer__Internal> pointer;

		internal FakeLocalizer(FakeLocalizer__Internal item)
		{
		    pointer = new KotlinRef<FakeLocalizer__Internal>(item);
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
			// Null input counts as castable, which makes the cast helpers return null for null.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.fakeLocalizer.Type());
		}

		/**
		* Attempts cast from general <see cref="KotlinWrapper"/> to <see cref="FakeLocalizer"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="FakeLocalizer"/> or _null_ if __other__ cannot be casted.
		* @exception ObjectDisposedException if __other__ is disposed.
		*/
		public static FakeLocalizer TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}

		/**
		* Casts from general <see cref="KotlinWrapper"/> to <see cref="FakeLocalizer"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="FakeLocalizer"/>.
		* @exception ObjectDisposedException if __other__ is disposed.
		* @exception InvalidCastException if __other__ cannot be casted to <see cref="FakeLocalizer"/>.
		*/
		public static FakeLocalizer CastFrom(KotlinWrapper other)
		{
			if (other == null) { return null; }

			var result = TryCastFrom(other);

			if (result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(FakeLocalizer)}");
			}

			return result;
		}

		internal static FakeLocalizer FromStableRef(nint stableRef) => new FakeLocalizer(new FakeLocalizer__Internal()
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});

		internal static FakeLocalizer FromPinned(IKotlinPinned kotlinPinned)
		{
			// A new native reference is taken, so the returned wrapper has its own lifetime.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new FakeLocalizer(new FakeLocalizer__Internal()
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/*
		* Creates a new Kotlin object that refers to the same Kotlin object as this object.
		*/
		public FakeLocalizer CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Looks up the text for one localized-string id through the native localizer.
		/// </summary>
		public string Get(DordeTor.Foundation.Models.LocalizedString id)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(FakeLocalizer), "Accessing disposed object");
			}

			// The native form of the id is released at the end of the method, after the lookup has
			// returned.
			using var __id = DordeTor.Foundation.Models.EnumConverters.ToNative(id);
			// The native result string is converted and released in the same step.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.fakeLocalizer.Get(pointer.Ref, __id.Ref).UnwrapStringAndDispose();
		}

	}
	/*</generated>*/
}
