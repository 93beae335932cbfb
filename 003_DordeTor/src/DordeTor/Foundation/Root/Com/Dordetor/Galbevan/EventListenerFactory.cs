namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	using CodeGen;
	using System;

	/*<generated>*/
	public partial class EventListenerFactory : KotlinWrapper
	{
		/// <summary>
		/// Partial class holding one native reference to the factory for per-project event
		/// listeners.
		/// </summary>
		internal readonly KotlinRef<EventListenerFactory__Internal> pointer;

		internal EventListenerFactory(EventListenerFactory__Internal item)
		{
		    pointer = new KotlinRef<EventListenerFactory__Internal>(item);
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
			// Null is treated as castable, so casting null yields null rather than an exception.
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.eventListenerFactory.Type());
		}

		/**
		* Attempts cast from general <see cref="KotlinWrapper"/> to <see cref="EventListenerFactory"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EventListenerFactory"/> or _null_ if __other__ cannot be casted.
		* @exception ObjectDisposedException if __other__ is disposed.
		*/
		public static EventListenerFactory TryCastFrom(KotlinWrapper other)
		{
			return IsCastableFrom(other) ? FromPinned(other) : null;
		}

		/**
		* Casts from general <see cref="KotlinWrapper"/> to <see cref="EventListenerFactory"/>.
		* @param KotlinWrapper __other__ source to be casted.
		* @return __other__ casted to <see cref="EventListenerFactory"/>.
		* @exception ObjectDisposedException if __other__ is disposed.
		* @exception InvalidCastException if __other__ cannot be casted to <see cref="EventListenerFactory"/>.
		*/
		public static EventListenerFactory CastFrom(KotlinWrapper other)
		{
			if (other == null) { return null; }

			var result = TryCastFrom(other);

			if (result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(EventListenerFactory)}");
			}

			return result;
		}

		internal static EventListenerFactory FromStableRef(nint stableRef) => new EventListenerFactory(new EventListenerFactory__Internal()
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
		});

		internal static EventListenerFactory FromPinned(IKotlinPinned kotlinPinned)
		{
			// Null or zero pointers give null; otherwise a separate native reference backs the new
			// wrapper.
			return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new EventListenerFactory(new EventListenerFactory__Internal()
			{
				pinned = kotlinPinned.CreateNewRef()
			});
		}

		/*
		* Creates a new Kotlin object that refers to the same Kotlin object as this object.
		*/
		public EventListenerFactory CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Returns a raw one-argument native function reference; the caller owns it and must
		/// dispose it.
		/// </summary>
		internal KotlinRef<KotlinFunction1__Internal> EventListenerForProject(ProjectUid projectUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException(nameof(EventListenerFactory), "Accessing disposed object");
			}

			// The project uid is read through its native reference, so it must be live and not
			// null.
			return Lib.instance.kotlin.root.com.dordetor.galbevan.eventListenerFactory.EventListenerForProject(pointer.Ref, projectUid.pointer.Ref).Wrap();
		}

	}
	/*</generated>*/
}
