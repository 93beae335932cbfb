/*
 * Wraps a Kotlin calibration object for C# with only a native reference and four query methods.
 * Each method checks isDisposed, then passes pointer.Ref and a value in surface units to the
 * generated binding and returns the float or the unwrapped string. Unlike CalibratedContext, it
 * caches no properties, has no value constructor and does not use the Kotlin text in ToString.
 */
using System;
using CodeGen;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements {

public partial class CalibrationContext : KotlinWrapper {

    /// <summary>
    /// The only state. OnDispose releases it, and every query passes its Ref.
    /// </summary>
    internal readonly KotlinRef<CodeGen.Av2foundationMeasurementsCalibrationContext__Internal> pointer;

    /// <summary>
    /// Stores the handle in a new KotlinRef rather than calling item.Wrap().
    /// </summary>
    internal CalibrationContext(CodeGen.Av2foundationMeasurementsCalibrationContext__Internal item)
    {
        pointer = new KotlinRef<CodeGen.Av2foundationMeasurementsCalibrationContext__Internal>(item);
    }

    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose() {
    
        // Cleanup interface field
        pointer?.Dispose();
    }

    public override string ToString() {
        
        if (isDisposed) {
            return "[Disposed!] " + base.ToString(); 
        }
        
        return base.ToString();
    }
    
    // Cast methods
    public static bool IsCastableFrom(KotlinWrapper other) => 
        other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationContext.Type());
        
    /// <summary>
    /// IsCastableFrom accepts null, so null comes back as null here. Another Kotlin type also gives
    /// null.
    /// </summary>
    public static CalibrationContext TryCastFrom(KotlinWrapper other) =>
        (IsCastableFrom(other) ? FromPinned(other) : null);
        
    public static CalibrationContext CastFrom(KotlinWrapper other) => other is null
        ? null
        : (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CalibrationContext"));

    internal static CalibrationContext FromStableRef(IntPtr stableRef) => 
        new CalibrationContext(new CodeGen.Av2foundationMeasurementsCalibrationContext__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

    /// <summary>
    /// Returns null for a null source or a zero handle. Otherwise the new wrapper takes a fresh
    /// reference from CreateNewRef.
    /// </summary>
    internal static CalibrationContext FromPinned(IKotlinPinned kotlinPinned) => 
        (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new CalibrationContext(new CodeGen.Av2foundationMeasurementsCalibrationContext__Internal() { pinned = kotlinPinned.CreateNewRef() }));

    public CalibrationContext CreateNewRef() => FromPinned(this);

    /// <summary>
    /// The native string result is turned into a managed string and released.
    /// </summary>
    public string AreaHumanString(float surfaceUnits) {
        if (isDisposed) throw new ObjectDisposedException("CalibrationContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationContext.AreaHumanString(pointer.Ref, surfaceUnits).UnwrapStringAndDispose();
        }
    }

    /// <summary>
    /// Conversion happens in the runtime, and the float comes back by value.
    /// </summary>
    public float GetAreaDistance(float surfaceUnits) {
        if (isDisposed) throw new ObjectDisposedException("CalibrationContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationContext.GetAreaDistance(pointer.Ref, surfaceUnits);
        }
    }

    public float GetDistance(float surfaceUnits) {
        if (isDisposed) throw new ObjectDisposedException("CalibrationContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationContext.GetDistance(pointer.Ref, surfaceUnits);
        }
    }

    public string LengthHumanString(float surfaceUnits) {
        if (isDisposed) throw new ObjectDisposedException("CalibrationContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibrationContext.LengthHumanString(pointer.Ref, surfaceUnits).UnwrapStringAndDispose();
        }
    }

}

}
