using DordeTor.Foundation.Interop;
using DordeTor.Foundation.Models;
using CodeGen;
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Collections.Immutable;


namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements
{
/// <summary>
/// SurfaceContext is a class defining abstract transformations between concrete<br />
/// surfaces like the page in a document preview or the canvas on the web and unit space.
/// </summary>
public class SurfaceContext : CodeGen.KotlinWrapper
{

	/// <summary>
	/// Handle to the native SurfaceContext. This wrapper owns it and releases it in OnDispose;
	/// every native call goes through its Ref.
	/// </summary>
	internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsSurfaceContext__Internal> pointer;

	internal override IntPtr GetPinned()
	{
		return pointer.Pinned;
	}

	/// <summary>
	/// Dimensions are fetched from the native object on first read and cached. The cached wrapper
	/// belongs to this instance and is disposed with it.
	/// </summary>
	readonly Lazy<Dimensions> lazyDimensions;

	/// <summary>
	/// SurfaceContext is a class defining abstract transformations between concrete<br />
	/// surfaces like the page in a document preview or the canvas on the web and unit space.
	/// </summary>
	public Dimensions Dimensions
	{
		get
		{
			return lazyDimensions.Value;
		}
	}


	/// <summary>
	/// Cached on first read like Dimensions. A float needs no disposal, so OnDispose does not touch
	/// it.
	/// </summary>
	readonly Lazy<float> lazySurfaceWidthInPoints;

	/// <summary>
	/// SurfaceContext is a class defining abstract transformations between concrete<br />
	/// surfaces like the page in a document preview or the canvas on the web and unit space.
	/// </summary>
	public float SurfaceWidthInPoints
	{
		get
		{
			return lazySurfaceWidthInPoints.Value;
		}
	}

	/// <summary>
	/// The native getters are called with item, not through pointer. item has to stay valid for as
	/// long as the lazies may still run.
	/// </summary>
	internal SurfaceContext(CodeGen.Av2foundationMeasurementsSurfaceContext__Internal item)
	{
		pointer = item.Wrap();
		var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext;
		// The disposed check runs only the first time. Once a value is cached, reading it after
		// disposal returns the cached value and does not throw.
		lazyDimensions = new Lazy<Dimensions>(() =>
			{
				if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
				return new Dimensions(model.Get_Dimensions(item));
			}
		);
		lazySurfaceWidthInPoints = new Lazy<float>(() =>
			{
				if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
				return model.Get_SurfaceWidthInPoints(item);
			}
		);
	}

	protected override void OnDispose()
	{
		// The wrapper from a Dimensions read earlier is disposed here too. A caller still holding
		// that Dimensions object ends up with a disposed one.
		pointer?.Dispose();
		// The IsValueCreated check keeps disposal from making the native call just to build a
		// value that would be thrown away at once.
		if (lazyDimensions.IsValueCreated) lazyDimensions.Value?.Dispose();
	}

	public override string ToString()
	{
		// After disposal the native handle is gone. The base string is used because KotlinToString
		// would throw.
		if(isDisposed) return "[Disposed!] " + base.ToString();
		return KotlinToString();
	}

	/// <summary>
	/// SurfaceContext is a class defining abstract transformations between concrete<br />
	/// surfaces like the page in a document preview or the canvas on the web and unit space.
	/// </summary>
	public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
	{
		// A null argument counts as castable, so TryCastFrom and CastFrom pass null through as a
		// null result and do not fail.
		return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.Type());
	}

	/// <summary>
	/// SurfaceContext is a class defining abstract transformations between concrete<br />
	/// surfaces like the page in a document preview or the canvas on the web and unit space.
	/// </summary>
	public static SurfaceContext TryCastFrom(CodeGen.KotlinWrapper other)
	{
		if(IsCastableFrom(other)) return FromPinned(other);
		return null;
	}

	/// <summary>
	/// SurfaceContext is a class defining abstract transformations between concrete<br />
	/// surfaces like the page in a document preview or the canvas on the web and unit space.
	/// </summary>
	public static SurfaceContext CastFrom(CodeGen.KotlinWrapper other)
	{
		// Returns null before TryCastFrom. A null argument gives null here rather than an
		// InvalidCastException.
		if(other == null) return null;
		var result = TryCastFrom(other);
		if(result == null)
		{
			throw new InvalidCastException($"Cannot cast from {other.GetType()} to SurfaceContext");
		}
		return result;
	}

	internal static SurfaceContext FromStableRef(IntPtr stableRef)
	{
		// Takes the pinned handle from the stable-ref lookup as it is and does not call
		// CreateNewRef, unlike FromPinned.
		return new SurfaceContext(new CodeGen.Av2foundationMeasurementsSurfaceContext__Internal()
		    {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
		    });
	}


	/// <summary>
	/// Returns null for a null or zero handle. Otherwise the result holds its own new reference, so
	/// disposing it leaves the source usable.
	/// </summary>
	internal static SurfaceContext FromPinned(CodeGen.IKotlinPinned kotlinPinned)
	{
		if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		return new SurfaceContext(new CodeGen.Av2foundationMeasurementsSurfaceContext__Internal()
		    {
		        pinned = kotlinPinned.CreateNewRef(),
		    });
	}

	/// <summary>
	/// Gives a second wrapper with its own native reference. Each wrapper must be disposed on its
	/// own.
	/// </summary>
	public SurfaceContext CreateNewRef()
	{
		return FromPinned(this);
	}

	static CodeGen.Av2foundationMeasurementsSurfaceContext__Internal BuildNative(Dimensions dimensions)
	{
		// dimensions must not be null or disposed, since its pointer is dereferenced with no
		// check.
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.SurfaceContext(dimensions.pointer.Ref);
	}

	public SurfaceContext(Dimensions dimensions) : this(BuildNative(dimensions))
	{
	}

	/// <summary>
	/// Builds a new native context from this one and the given dimensions. The caller owns the
	/// returned wrapper and must dispose it.
	/// </summary>
	public SurfaceContext Copy(Dimensions dimensions)
	{
		if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
		return new SurfaceContext(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.Copy(pointer.Ref, dimensions.pointer.Ref));
	}

	internal bool KotlinEquals(KotlinAny__Internal other)
	{
		if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.KotlinEquals(pointer.Ref, other);
	}

	public int KotlinHashCode()
	{
		if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.KotlinHashCode(pointer.Ref);
	}

	/// <summary>
	/// Convert a distance in physical points (1/72th of an inch in a unit space defined by<br />
	/// a GeometricSize) to a distance in abstract units.<br />
	/// <br />
	/// @return A distance in abstract units.
	/// </summary>
	public float PointsToUnit(float surfacePoints)
	{
		if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.PointsToUnit(pointer.Ref, surfacePoints);
	}

	public string KotlinToString()
	{
		if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
	}

	/// <summary>
	/// Convert a distance in abstract units to a distance in physical points (1/72th of an<br />
	/// inch in a unit space defined by a GeometricSize)<br />
	/// <br />
	/// @return A distance in physical points.
	/// </summary>
	public float UnitToPoints(float surfaceUnits)
	{
		if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.UnitToPoints(pointer.Ref, surfaceUnits);
	}

	public class SurfaceContextCompanion : CodeGen.KotlinWrapper
	{

		/// <summary>
		/// Handle to the companion instance. It is released on disposal, as is any cached default
		/// value.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsSurfaceContextCompanion__Internal> pointer;

		internal override IntPtr GetPinned()
		{
			return pointer.Pinned;
		}

		/// <summary>
		/// Wraps the singleton instance returned by the native side. Each call makes a new wrapper
		/// that has to be disposed.
		/// </summary>
		public SurfaceContextCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.companion.Instance())
		{
		}

		readonly Lazy<Dimensions> lazyDefault_Sheet_Dimensions;

		public Dimensions Default_Sheet_Dimensions
		{
			get
			{
				return lazyDefault_Sheet_Dimensions.Value;
			}
		}


		readonly Lazy<SurfaceContext> lazyDefaultContext;

		public SurfaceContext DefaultContext
		{
			get
			{
				return lazyDefaultContext.Value;
			}
		}

		internal SurfaceContextCompanion(CodeGen.Av2foundationMeasurementsSurfaceContextCompanion__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.companion;
			lazyDefault_Sheet_Dimensions = new Lazy<Dimensions>(() =>
				{
					if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
					return new Dimensions(model.Get_Default_Sheet_Dimensions(item));
				}
			);
			// The default context is built once per companion wrapper and is disposed together
			// with that wrapper.
			lazyDefaultContext = new Lazy<SurfaceContext>(() =>
				{
					if(isDisposed) throw new ObjectDisposedException("SurfaceContext", "Accessing disposed object");
					return new SurfaceContext(model.Get_DefaultContext(item));
				}
			);
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
			// Only values that were created are disposed, so a companion whose defaults were never
			// read needs no native calls here.
			if (lazyDefault_Sheet_Dimensions.IsValueCreated) lazyDefault_Sheet_Dimensions.Value?.Dispose();
			if (lazyDefaultContext.IsValueCreated) lazyDefaultContext.Value?.Dispose();
		}

		public override string ToString()
		{
			if(isDisposed) return "[Disposed!] " + base.ToString();
			return base.ToString();
		}

		/// <summary>
		/// SurfaceContext is a class defining abstract transformations between concrete<br />
		/// surfaces like the page in a document preview or the canvas on the web and unit space.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.surfaceContext.companion.Type());
		}

		/// <summary>
		/// SurfaceContext is a class defining abstract transformations between concrete<br />
		/// surfaces like the page in a document preview or the canvas on the web and unit space.
		/// </summary>
		public static SurfaceContext.SurfaceContextCompanion TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if(IsCastableFrom(other)) return FromPinned(other);
			return null;
		}

		/// <summary>
		/// SurfaceContext is a class defining abstract transformations between concrete<br />
		/// surfaces like the page in a document preview or the canvas on the web and unit space.
		/// </summary>
		public static SurfaceContext.SurfaceContextCompanion CastFrom(CodeGen.KotlinWrapper other)
		{
			if(other == null) return null;
			var result = TryCastFrom(other);
			if(result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to SurfaceContextCompanion");
			}
			return result;
		}

		internal static SurfaceContext.SurfaceContextCompanion FromStableRef(IntPtr stableRef)
		{
			return new SurfaceContext.SurfaceContextCompanion(new CodeGen.Av2foundationMeasurementsSurfaceContextCompanion__Internal()
			    {
			        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
			    });
		}


		internal static SurfaceContext.SurfaceContextCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new SurfaceContext.SurfaceContextCompanion(new CodeGen.Av2foundationMeasurementsSurfaceContextCompanion__Internal()
			    {
			        pinned = kotlinPinned.CreateNewRef(),
			    });
		}

		public SurfaceContext.SurfaceContextCompanion CreateNewRef()
		{
			return FromPinned(this);
		}

	}

}
} // package DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements
