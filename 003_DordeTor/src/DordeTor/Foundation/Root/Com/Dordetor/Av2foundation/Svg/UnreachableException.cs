/*
 * Wraps a native exception object created from a message string, with the same handle, disposal
 * and cast helpers as the other wrappers. It derives from KotlinWrapper. Inside this namespace the
 * name refers to this class, ahead of any type of the same name brought in by using
 * System.Diagnostics.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Numerics;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg
{
	public partial class UnreachableException : KotlinWrapper
	{
		/// <summary>
		/// The only native handle. GetPinned and the cast helpers read it, and OnDispose releases
		/// it.
		/// </summary>
		internal readonly KotlinRef<Av2foundationSvgUnreachableException__Internal> pointer;

		internal UnreachableException(Av2foundationSvgUnreachableException__Internal item)
		{
		    pointer = new KotlinRef<Av2foundationSvgUnreachableException__Internal>(item);
		}

		internal override IntPtr GetPinned() => pointer.Pinned;

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override string ToString()
		{
			// Both branches use base.ToString(); no native message text is read back.
			if(isDisposed) return "[Disposed!] " + base.ToString();			return base.ToString();
		}

		/// <summary>
		/// Null counts as castable, so TryCastFrom and CastFrom return null for a null argument
		/// instead of throwing.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.unreachableException.Type());

		public static UnreachableException? TryCastFrom(KotlinWrapper? other)
		{
			if (IsCastableFrom(other))
			{
				return FromPinned(other);
			}
			return null;
		}

		public static UnreachableException? CastFrom(KotlinWrapper? other)
		{
			if (other == null)
			{
				return null;
			}

			var result = TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to UnreachableException");
			return result;
		}

		internal static UnreachableException FromStableRef(IntPtr stableRef) => new UnreachableException(new Av2foundationSvgUnreachableException__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned } );

		/// <summary>
		/// Returns null for a null source or an IntPtr.Zero handle. Otherwise the wrapper takes a
		/// handle from CreateNewRef.
		/// </summary>
		internal static UnreachableException? FromPinned(IKotlinPinned? kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			return new UnreachableException(new Av2foundationSvgUnreachableException__Internal() { pinned = kotlinPinned.CreateNewRef() } );
		}

		public UnreachableException? CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Static so it can run in the constructor initializer. The message goes to the native
		/// constructor exactly as given.
		/// </summary>
		private static Av2foundationSvgUnreachableException__Internal BuildNative(string message) => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.unreachableException.UnreachableException(message);

		public UnreachableException(string message) : this(BuildNative(message)) {}
	}
}
