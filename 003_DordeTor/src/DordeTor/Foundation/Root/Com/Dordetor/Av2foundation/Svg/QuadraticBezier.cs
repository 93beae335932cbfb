/*
 * Wraps a native quadratic Bezier curve defined by start, control and end vectors and forwards
 * curve operations to the native side. Construction passes three Vector wrappers through the
 * static BuildNative to the native constructor. The three points are then read back lazily as new
 * Vector wrappers. Each member call checks isDisposed and passes pointer.Ref and its arguments to
 * the native model under Lib.instance. Copy, Transform and GetPoints return new wrappers and leave
 * this one unchanged. OnDispose releases the pointer and any point wrappers already created.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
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
	public class QuadraticBezier : KotlinWrapper
	{
		internal readonly KotlinRef<Av2foundationSvgQuadraticBezier__Internal> pointer;
		/// <summary>
		/// Each point wrapper is built on its first read and then cached. OnDispose disposes only
		/// the ones that exist.
		/// </summary>
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyControl;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyEnd;
		private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> lazyStart;

		internal override IntPtr GetPinned() => pointer.Pinned;

		public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Control { get => lazyControl.Value; }

		public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector End { get => lazyEnd.Value; }

		public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Start { get => lazyStart.Value; }

		internal QuadraticBezier(Av2foundationSvgQuadraticBezier__Internal item) {
			pointer = item.Wrap();
			// Captured once so all three factories share it. They read from item, the native
			// struct given to this constructor.
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier;
			lazyControl = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() => {
							// Checked only when the factory runs, so only the first read of
							// Control is guarded; later reads return the cached Vector. End and
							// Start follow the same rule.
							if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
				return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Control(item));
			});
			lazyEnd = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() => {
							if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
				return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_End(item));
			});
			lazyStart = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>(() => {
							if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
				return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(model.Get_Start(item));
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
			// IsValueCreated is tested so disposal never runs a factory just to dispose its
			// result.
			if (lazyControl.IsValueCreated) {
				lazyControl.Value?.Dispose();
			}
			if (lazyEnd.IsValueCreated) {
				lazyEnd.Value?.Dispose();
			}
			if (lazyStart.IsValueCreated) {
				lazyStart.Value?.Dispose();
			}
		}

		public override string ToString()
		{
			// Once disposed, this returns the prefixed base text, because KotlinToString would
			// throw.
			if(isDisposed) return "[Disposed!] " + base.ToString();			return KotlinToString();
		}

		public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.Type());

		public static QuadraticBezier? TryCastFrom(KotlinWrapper? other)
		{
			if (IsCastableFrom(other))
			{
				return FromPinned(other);
			}
			return null;
		}

		public static QuadraticBezier? CastFrom(KotlinWrapper? other)
		{
			if (other == null)
			{
				return null;
			}

			var result = TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to QuadraticBezier");
			return result;
		}

		internal static QuadraticBezier FromStableRef(IntPtr stableRef) => new QuadraticBezier(new Av2foundationSvgQuadraticBezier__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned } );

		internal static QuadraticBezier? FromPinned(IKotlinPinned? kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			return new QuadraticBezier(new Av2foundationSvgQuadraticBezier__Internal() { pinned = kotlinPinned.CreateNewRef() } );
		}

		public QuadraticBezier? CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Static because it runs in a constructor initializer. Each vector is read through
		/// pointer.Ref, so a null argument throws NullReferenceException before the native call.
		/// The argument order start, control, end must match the constructor's.
		/// </summary>
		private static Av2foundationSvgQuadraticBezier__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) => Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.QuadraticBezier(start.pointer.Ref, control.pointer.Ref, end.pointer.Ref);

		public QuadraticBezier(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end) : this(BuildNative(start, control, end)) {}

		/// <summary>
		/// t and the three scalars go to the native function along with this curve's reference.
		/// Nothing is computed on the .NET side.
		/// </summary>
		public float CalcQuadraticBezier(float t, float p0, float p1, float p2)
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.CalcQuadraticBezier(pointer.Ref, t, p0, p1, p2);
		}

		/// <summary>
		/// The P0, P1 and P2 variants each take t and a single scalar p and forward them the same
		/// way.
		/// </summary>
		public float CalcQuadraticBezierP0(float t, float p)
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.CalcQuadraticBezierP0(pointer.Ref, t, p);
		}

		public float CalcQuadraticBezierP1(float t, float p)
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.CalcQuadraticBezierP1(pointer.Ref, t, p);
		}

		public float CalcQuadraticBezierP2(float t, float p)
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.CalcQuadraticBezierP2(pointer.Ref, t, p);
		}

		/// <summary>
		/// Returns a separate wrapper built from the native Copy result. All three vectors are
		/// required; a null one throws NullReferenceException.
		/// </summary>
		public QuadraticBezier Copy(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector start, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector control, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector end)
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			return new QuadraticBezier(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.Copy(pointer.Ref, start.pointer.Ref, control.pointer.Ref, end.pointer.Ref));
		}

		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.KotlinEquals(pointer.Ref, other);
		}

		public ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> GetPoints(int divisions)
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			// The native list exists only inside the using block. Each element gets its own handle
			// from CreateNewRef before the list is disposed, and the wrappers are collected into
			// an ImmutableList. divisions is passed through without a range check on this side.
			using(var kotlinList = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.GetPoints(pointer.Ref, divisions).Wrap())
			{
				return ((System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector>)kotlinList.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() } ))).ToImmutableList();
			}
		}

		public int KotlinHashCode()
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.KotlinHashCode(pointer.Ref);
		}

		public string KotlinToString()
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			// UnwrapStringAndDispose turns the native string into a .NET string and leaves no
			// handle for the caller.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

		public QuadraticBezier Transform(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix m)
		{
			if(isDisposed) throw new ObjectDisposedException("QuadraticBezier", "Accessing disposed object");
			// Returns a new curve built from the native Transform result; this instance keeps its
			// own pointer and cached points. A null matrix throws NullReferenceException when
			// m.pointer is read.
			return new QuadraticBezier(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.quadraticBezier.Transform(pointer.Ref, m.pointer.Ref));
		}
	}
}
