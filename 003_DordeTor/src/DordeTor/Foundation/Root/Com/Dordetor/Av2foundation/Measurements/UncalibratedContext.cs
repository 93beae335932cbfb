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
/// A SurfaceContext which does not have any dimensions yet<br />
/// <br />
/// This class can be used while values are being measured on the client and<br />
/// eventually updated when the measured values have completed being<br />
/// calculated.
/// </summary>
public partial class UncalibratedContext : CodeGen.KotlinWrapper
{

	/// <summary>
	/// Handle to the native UncalibratedContext. It is the only resource this wrapper owns.
	/// </summary>
	internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsUncalibratedContext__Internal> pointer;

	internal UncalibratedContext(CodeGen.Av2foundationMeasurementsUncalibratedContext__Internal item)
	{
	    pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsUncalibratedContext__Internal>(item);
	}

	internal override IntPtr GetPinned()
	{
		return pointer.Pinned;
	}

	protected override void OnDispose()
	{
		pointer?.Dispose();
	}

	public override string ToString()
	{
		if(isDisposed) return "[Disposed!] " + base.ToString();
		return base.ToString();
	}

	/// <summary>
	/// A SurfaceContext which does not have any dimensions yet<br />
	/// <br />
	/// This class can be used while values are being measured on the client and<br />
	/// eventually updated when the measured values have completed being<br />
	/// calculated.
	/// </summary>
	public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
	{
		return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.uncalibratedContext.Type());
	}

	/// <summary>
	/// A SurfaceContext which does not have any dimensions yet<br />
	/// <br />
	/// This class can be used while values are being measured on the client and<br />
	/// eventually updated when the measured values have completed being<br />
	/// calculated.
	/// </summary>
	public static UncalibratedContext TryCastFrom(CodeGen.KotlinWrapper other)
	{
		if(IsCastableFrom(other)) return FromPinned(other);
		return null;
	}

	/// <summary>
	/// A SurfaceContext which does not have any dimensions yet<br />
	/// <br />
	/// This class can be used while values are being measured on the client and<br />
	/// eventually updated when the measured values have completed being<br />
	/// calculated.
	/// </summary>
	public static UncalibratedContext CastFrom(CodeGen.KotlinWrapper other)
	{
		if(other == null) return null;
		var result = TryCastFrom(other);
		if(result == null)
		{
			throw new InvalidCastException($"Cannot cast from {other.GetType()} to UncalibratedContext");
		}
		return result;
	}

	/// <summary>
	/// Uses the handle from the stable-ref lookup directly and takes no new reference, unlike
	/// FromPinned.
	/// </summary>
	internal static UncalibratedContext FromStableRef(IntPtr stableRef)
	{
		return new UncalibratedContext(new CodeGen.Av2foundationMeasurementsUncalibratedContext__Internal()
		    {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
		    });
	}


	/// <summary>
	/// A null or zero handle gives null. In every other case the new wrapper holds its own
	/// reference.
	/// </summary>
	internal static UncalibratedContext FromPinned(CodeGen.IKotlinPinned kotlinPinned)
	{
		if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		return new UncalibratedContext(new CodeGen.Av2foundationMeasurementsUncalibratedContext__Internal()
		    {
		        pinned = kotlinPinned.CreateNewRef(),
		    });
	}

	public UncalibratedContext CreateNewRef()
	{
		return FromPinned(this);
	}

	/// <summary>
	/// Returns a human readable area string<br />
	/// <br />
	/// @return A human readable area string
	/// </summary>
	public string AreaHumanString(float surfaceUnits)
	{
		if(isDisposed) throw new ObjectDisposedException("UncalibratedContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.uncalibratedContext.AreaHumanString(pointer.Ref, surfaceUnits).UnwrapStringAndDispose();
	}

	/// <summary>
	/// Get a distance in the Crewe3D root unit (usually equal to a point in a PDF<br />
	/// with a scale factor of 72 points per unit)<br />
	/// @return Distance in root unit
	/// </summary>
	public float GetAreaDistance(float surfaceUnits)
	{
		if(isDisposed) throw new ObjectDisposedException("UncalibratedContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.uncalibratedContext.GetAreaDistance(pointer.Ref, surfaceUnits);
	}

	/// <summary>
	/// Get a distance in the Crewe3D root unit (usually equal to a point in a PDF<br />
	/// with a scale factor of 72 points per unit)<br />
	/// @return Distance in root unit
	/// </summary>
	public float GetDistance(float surfaceUnits)
	{
		if(isDisposed) throw new ObjectDisposedException("UncalibratedContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.uncalibratedContext.GetDistance(pointer.Ref, surfaceUnits);
	}

	/// <summary>
	/// Returns a human readable length string<br />
	/// <br />
	/// @return A human readable length string
	/// </summary>
	public string LengthHumanString(float surfaceUnits)
	{
		if(isDisposed) throw new ObjectDisposedException("UncalibratedContext", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.uncalibratedContext.LengthHumanString(pointer.Ref, surfaceUnits).UnwrapStringAndDispose();
	}

} // class UncalibratedContext
} // package DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements
