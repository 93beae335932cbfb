/*
 * Gives C# code access to a calibration object that lives in a Kotlin runtime. Each
 * CalibratedContext holds one native reference in pointer and forwards its methods to the
 * generated CodeGen.Lib binding, passing pointer.Ref and turning results into managed strings,
 * floats or new wrappers. Four property values are fetched from the runtime on first read and
 * cached, and the two Rational ones are disposed along with the wrapper. The forwarding methods
 * and the property loaders check isDisposed first and throw ObjectDisposedException, so they must
 * be called before Dispose. A nested companion wrapper supplies factories and formatting helpers
 * that also return new wrappers or strings.
 */
using System;
using CodeGen;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements {

public partial class CalibratedContext : KotlinWrapper {

    /// <summary>
    /// Native reference owned by this wrapper. Its Ref is the first argument of each forwarding
    /// method, and its Pinned handle serves the cast checks and new references. OnDispose releases
    /// it.
    /// </summary>
    internal readonly KotlinRef<CodeGen.Av2foundationMeasurementsCalibratedContext__Internal> pointer;

    /// <summary>
    /// Property caches filled by the loaders the constructor builds. After the first read, later
    /// reads return the cached value without calling the runtime again.
    /// </summary>
    private readonly Lazy<DordeTor.Foundation.Models.MeasurementDisplayUnitType> lazyMeasurementDisplayUnitType;
    /// <summary>
    /// The two Rational caches hold wrappers that OnDispose releases, but only if they were ever
    /// read.
    /// </summary>
    private readonly Lazy<Rational> lazyPrecision;
    private readonly Lazy<Rational> lazyRealWorldDistance;
    private readonly Lazy<float> lazySurfaceDistance;
    
    /// <summary>
    /// Raw handle used by the cast checks and by FromPinned when another wrapper is made from this
    /// one.
    /// </summary>
    internal override IntPtr GetPinned() => pointer.Pinned;

    // Public access properties
    public DordeTor.Foundation.Models.MeasurementDisplayUnitType MeasurementDisplayUnitType => lazyMeasurementDisplayUnitType.Value;
    /// <summary>
    /// A read made before disposal is cached, so the same read after Dispose returns that cached
    /// Rational, which OnDispose has already disposed. A first read after disposal throws instead.
    /// </summary>
    public Rational Precision => lazyPrecision.Value;
    public Rational RealWorldDistance => lazyRealWorldDistance.Value;
    public float SurfaceDistance => lazySurfaceDistance.Value;

    /// <summary>
    /// Wraps an existing native value. item.Wrap() stores the reference in pointer, while each
    /// loader captures item itself and passes it to the model getter rather than using pointer.Ref.
    /// </summary>
    internal CalibratedContext(CodeGen.Av2foundationMeasurementsCalibratedContext__Internal item) {
        pointer = item.Wrap();
        // Generated binding table for this type, captured by all four loaders.
        var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext;
        
        lazyMeasurementDisplayUnitType = new Lazy<DordeTor.Foundation.Models.MeasurementDisplayUnitType>(() => {
            // The guard runs only on the first read, because Lazy caches the result. With the
            // default Lazy mode, a thrown ObjectDisposedException is also cached and rethrown on
            // every later read.
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
            
            // ToManagedAndDispose converts the native enum value and releases it, so this property
            // leaves nothing for OnDispose.
            return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_MeasurementDisplayUnitType(item));
        });
        lazyPrecision = new Lazy<Rational>(() => {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
            
            // This Rational is the one OnDispose disposes when lazyPrecision has been created.
            return new Rational(model.Get_Precision(item));
        });
        lazyRealWorldDistance = new Lazy<Rational>(() => {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
            
            return new Rational(model.Get_RealWorldDistance(item));
        });
        lazySurfaceDistance = new Lazy<float>(() => {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
            
            // A float comes back by value, so this cache needs no cleanup.
            return model.Get_SurfaceDistance(item);
        });
    }

    /// <summary>
    /// Releases the native reference and any Rational wrappers this object created. Checking
    /// IsValueCreated first avoids running a loader only to dispose what it returns.
    /// </summary>
    protected override void OnDispose() {
    
        // Cleanup interface field
        pointer?.Dispose();
        
        // Cleanup lazy values, if initialized
        if (lazyPrecision.IsValueCreated) lazyPrecision.Value?.Dispose();
        if (lazyRealWorldDistance.IsValueCreated) lazyRealWorldDistance.Value?.Dispose();

    }

    /// <summary>
    /// After disposal, only the managed base text is returned with a prefix, since KotlinToString
    /// would throw. Otherwise the text comes from the Kotlin object.
    /// </summary>
    public override string ToString() {
        
        if (isDisposed) {
            return "[Disposed!] " + base.ToString(); 
        }
        
        return KotlinToString();
    }
    
    // Cast methods
    public static bool IsCastableFrom(KotlinWrapper other) => 
        other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.Type());
        
    /// <summary>
    /// IsCastableFrom returns true for null, so TryCastFrom(null) reaches FromPinned and yields
    /// null. A non-null wrapper of another Kotlin type also yields null.
    /// </summary>
    public static CalibratedContext TryCastFrom(KotlinWrapper other) =>
        (IsCastableFrom(other) ? FromPinned(other) : null);
        
    /// <summary>
    /// Null maps to null. A non-null value that TryCastFrom rejects throws InvalidCastException
    /// naming the source's runtime type.
    /// </summary>
    public static CalibratedContext CastFrom(KotlinWrapper other) => other is null
        ? null
        : (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CalibratedContext"));

    /// <summary>
    /// Resolves a stable reference through the runtime and wraps the resulting pinned handle
    /// directly, without calling CreateNewRef as FromPinned does.
    /// </summary>
    internal static CalibratedContext FromStableRef(IntPtr stableRef) => 
        new CalibratedContext(new CodeGen.Av2foundationMeasurementsCalibratedContext__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

    /// <summary>
    /// Returns null for a null source or a zero handle. Otherwise the new wrapper holds the handle
    /// returned by CreateNewRef, not the source's own handle. It goes through the internal
    /// constructor, so its property caches start empty.
    /// </summary>
    internal static CalibratedContext FromPinned(IKotlinPinned kotlinPinned) => 
        (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new CalibratedContext(new CodeGen.Av2foundationMeasurementsCalibratedContext__Internal() { pinned = kotlinPinned.CreateNewRef() }));

    /// <summary>
    /// Yields a second wrapper for the same Kotlin object, with its own reference and its own
    /// property caches.
    /// </summary>
    public CalibratedContext CreateNewRef() => FromPinned(this);

    /// <summary>
    /// The display unit becomes a native enum value, which the using block releases once the Kotlin
    /// constructor returns. The Rationals are passed by Ref and are not disposed here. A null
    /// Rational fails with NullReferenceException before the runtime is called.
    /// </summary>
    private static CodeGen.Av2foundationMeasurementsCalibratedContext__Internal BuildNative(Rational realWorldDistance, float surfaceDistance, Rational precision, DordeTor.Foundation.Models.MeasurementDisplayUnitType measurementDisplayUnitType) {
        using (var measurementDisplayUnitTypeEnum = DordeTor.Foundation.Models.EnumConverters.ToNative(measurementDisplayUnitType)) {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.CalibratedContext( realWorldDistance.pointer.Ref, surfaceDistance, precision.pointer.Ref, measurementDisplayUnitTypeEnum.Ref);
        }
    }

    /// <summary>
    /// The chained constructor needs a native value, so BuildNative creates the Kotlin object
    /// first. The result is then wrapped like any other instance.
    /// </summary>
    public CalibratedContext(Rational realWorldDistance, float surfaceDistance, Rational precision, DordeTor.Foundation.Models.MeasurementDisplayUnitType measurementDisplayUnitType)
		: this(BuildNative(realWorldDistance, surfaceDistance, precision, measurementDisplayUnitType)) {
			
	}

    /// <summary>
    /// UnwrapStringAndDispose turns the native string result into a managed string and releases the
    /// native one.
    /// </summary>
    public string AreaHumanString(float surfaceUnits) {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.AreaHumanString(pointer.Ref, surfaceUnits).UnwrapStringAndDispose();
        }
    }

    /// <summary>
    /// Returns a wrapper for a new object built by the runtime from this one and the given values.
    /// This instance and its cached properties stay as they were. The enum value is released after
    /// the call, and the Rationals are not disposed.
    /// </summary>
    public CalibratedContext Copy(Rational realWorldDistance, float surfaceDistance, Rational precision, DordeTor.Foundation.Models.MeasurementDisplayUnitType measurementDisplayUnitType) {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            using (var measurementDisplayUnitTypeEnum = DordeTor.Foundation.Models.EnumConverters.ToNative(measurementDisplayUnitType)) {
                return new CalibratedContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.Copy(pointer.Ref, realWorldDistance.pointer.Ref, surfaceDistance, precision.pointer.Ref, measurementDisplayUnitTypeEnum.Ref));
            }
        }
    }

    /// <summary>
    /// Takes a raw internal value rather than a wrapper, and the comparison itself happens on the
    /// Kotlin side.
    /// </summary>
    internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.KotlinEquals(pointer.Ref, other);
        }
    }

    /// <summary>
    /// Converts a value in surface units by calling into the runtime. No arithmetic happens on this
    /// side.
    /// </summary>
    public float GetAreaDistance(float surfaceUnits) {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.GetAreaDistance(pointer.Ref, surfaceUnits);
        }
    }

    /// <summary>
    /// Same path as GetAreaDistance, but through the runtime's distance getter.
    /// </summary>
    public float GetDistance(float surfaceUnits) {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.GetDistance(pointer.Ref, surfaceUnits);
        }
    }

    /// <summary>
    /// annotation must be non-null, since its pointer.Ref is read directly and passed to the
    /// runtime.
    /// </summary>
    public string GetMeasurementString(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation) {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.GetMeasurementString(pointer.Ref, annotation.pointer.Ref).UnwrapStringAndDispose();
        }
    }

    /// <summary>
    /// Hash computed by the Kotlin object.
    /// </summary>
    public int KotlinHashCode() {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.KotlinHashCode(pointer.Ref);
        }
    }

    public string LengthHumanString(float surfaceUnits) {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.LengthHumanString(pointer.Ref, surfaceUnits).UnwrapStringAndDispose();
        }
    }

    /// <summary>
    /// Used by ToString while the wrapper is not disposed, and it throws once disposed.
    /// </summary>
    public string KotlinToString() {
        if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }

    public partial class CalibratedContextCompanion : KotlinWrapper {
        /// <summary>
        /// Reference to the companion object. Each helper below passes its Ref as the first
        /// argument.
        /// </summary>
        internal readonly KotlinRef<CodeGen.Av2foundationMeasurementsCalibratedContextCompanion__Internal> pointer;

        internal CalibratedContextCompanion(CodeGen.Av2foundationMeasurementsCalibratedContextCompanion__Internal item)
        {
            // Wraps item in a new KotlinRef directly, where CalibratedContext uses item.Wrap().
            pointer = new KotlinRef<CodeGen.Av2foundationMeasurementsCalibratedContextCompanion__Internal>(item);
        }

        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// The parameterless form wraps the companion instance obtained from the runtime, so the
        /// helpers can be used without an existing CalibratedContext.
        /// </summary>
        public CalibratedContextCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.Instance()) {
        }

        protected override void OnDispose() {
    
            // Cleanup interface field
            pointer?.Dispose();
        }

        /// <summary>
        /// Both branches use the managed base text. No Kotlin string is requested.
        /// </summary>
        public override string ToString() {
        
            if (isDisposed) {
                return "[Disposed!] " + base.ToString(); 
            }
        
            return base.ToString();
        }
    
        // Cast methods
        public static bool IsCastableFrom(KotlinWrapper other) => 
            other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.Type());
        
        /// <summary>
        /// Same null handling as CalibratedContext.TryCastFrom, but checked against the companion's
        /// Kotlin type.
        /// </summary>
        public static CalibratedContext.CalibratedContextCompanion TryCastFrom(KotlinWrapper other) =>
            (IsCastableFrom(other) ? FromPinned(other) : null);
        
        public static CalibratedContext.CalibratedContextCompanion CastFrom(KotlinWrapper other) => other is null
            ? null
            : (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CalibratedContextCompanion"));

        /// <summary>
        /// Wraps the resolved handle directly, while FromPinned below takes a new reference.
        /// </summary>
        internal static CalibratedContext.CalibratedContextCompanion FromStableRef(IntPtr stableRef) => 
            new CalibratedContext.CalibratedContextCompanion(new CodeGen.Av2foundationMeasurementsCalibratedContextCompanion__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        internal static CalibratedContext.CalibratedContextCompanion FromPinned(IKotlinPinned kotlinPinned) => 
            (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero ? null : new CalibratedContext.CalibratedContextCompanion(new CodeGen.Av2foundationMeasurementsCalibratedContextCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() }));

        public CalibratedContext.CalibratedContextCompanion CreateNewRef() => FromPinned(this);

		/// <summary>
		/// Returns a fresh CalibratedContext whose properties load on first read. scale, precision
		/// and dimensions are passed by Ref and are not disposed here, and the native enum value is
		/// released once the call returns.
		/// </summary>
		public CalibratedContext CreateScaleCalibratedContext(Rational scale, Rational precision, DordeTor.Foundation.Models.MeasurementDisplayUnitType measurementDisplayUnitType, Dimensions dimensions) {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
            {
                using (var measurementDisplayUnitTypeEnum = DordeTor.Foundation.Models.EnumConverters.ToNative(measurementDisplayUnitType)) {
                    return new CalibratedContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.CreateScaleCalibratedContext(pointer.Ref, scale.pointer.Ref, precision.pointer.Ref, measurementDisplayUnitTypeEnum.Ref, dimensions.pointer.Ref));
                }
            }
        }

        /// <summary>
        /// Takes the same arguments as the public CalibratedContext constructor, but the object is
        /// built through the companion rather than the type's own constructor.
        /// </summary>
        public CalibratedContext CreateTwoPointCalibratedContext(Rational realWorldDistance, float surfaceDistance, Rational precision, DordeTor.Foundation.Models.MeasurementDisplayUnitType measurementDisplayUnitType) {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
            {
                using (var measurementDisplayUnitTypeEnum = DordeTor.Foundation.Models.EnumConverters.ToNative(measurementDisplayUnitType)) {
                    return new CalibratedContext(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.CreateTwoPointCalibratedContext(pointer.Ref, realWorldDistance.pointer.Ref, surfaceDistance, precision.pointer.Ref, measurementDisplayUnitTypeEnum.Ref));
                }
            }
        }

        /// <summary>
        /// Formatting with no calibration state: the value, precision and unit go to the runtime,
        /// and the native string is unwrapped and released.
        /// </summary>
        public string FormatAreaToString(float area, Rational precision, DordeTor.Foundation.Models.MeasurementDisplayUnitType measurementDisplayUnitType) {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
            {
                using (var measurementDisplayUnitTypeEnum = DordeTor.Foundation.Models.EnumConverters.ToNative(measurementDisplayUnitType)) {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.FormatAreaToString(pointer.Ref, area, precision.pointer.Ref, measurementDisplayUnitTypeEnum.Ref).UnwrapStringAndDispose();
                }
            }
        }

        /// <summary>
        /// Formats a Rational distance rather than a float. The unit is converted and released as
        /// in the other helpers.
        /// </summary>
        public string FormatCalibrationToString(Rational distance, DordeTor.Foundation.Models.MeasurementDisplayUnitType measurementDisplayUnitType) {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
            {
                using (var measurementDisplayUnitTypeEnum = DordeTor.Foundation.Models.EnumConverters.ToNative(measurementDisplayUnitType)) {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.FormatCalibrationToString(pointer.Ref, distance.pointer.Ref, measurementDisplayUnitTypeEnum.Ref).UnwrapStringAndDispose();
                }
            }
        }

        public string FormatLengthToString(float distance, Rational precision, DordeTor.Foundation.Models.MeasurementDisplayUnitType measurementDisplayUnitType) {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
            {
                using (var measurementDisplayUnitTypeEnum = DordeTor.Foundation.Models.EnumConverters.ToNative(measurementDisplayUnitType)) {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.FormatLengthToString(pointer.Ref, distance, precision.pointer.Ref, measurementDisplayUnitTypeEnum.Ref).UnwrapStringAndDispose();
                }
            }
        }

        /// <summary>
        /// Takes no unit argument, unlike FormatLengthToString.
        /// </summary>
        public string FormatToDecimalInches(float distance, Rational precision) {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
            {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.FormatToDecimalInches(pointer.Ref, distance, precision.pointer.Ref).UnwrapStringAndDispose();
            }
        }

        public string FormatToFeetFractionalInches(float distance, Rational precision) {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
            {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.FormatToFeetFractionalInches(pointer.Ref, distance, precision.pointer.Ref).UnwrapStringAndDispose();
            }
        }

        /// <summary>
        /// Returns a new Rational wrapper that nothing here tracks or disposes, unlike the cached
        /// Rational properties of CalibratedContext.
        /// </summary>
        public Rational RoundToNearestFractional(float distance, Rational precision) {
            if (isDisposed) throw new ObjectDisposedException("CalibratedContext", "Accessing disposed object");
    
            {
                return new Rational(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.calibratedContext.companion.RoundToNearestFractional(pointer.Ref, distance, precision.pointer.Ref));
            }
        }

    }
}
}
