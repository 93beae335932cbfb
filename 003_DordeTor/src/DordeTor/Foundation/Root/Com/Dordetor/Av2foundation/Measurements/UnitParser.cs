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
/// UnitParser is a utility class that can parse strings to and from unit space
/// that are specific to the UnitTypes.
/// </summary>
public partial class UnitParser : CodeGen.KotlinWrapper
{

	/// <summary>
	/// Handle to the native UnitParser. It is released in OnDispose.
	/// </summary>
	internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsUnitParser__Internal> pointer;

	internal UnitParser(CodeGen.Av2foundationMeasurementsUnitParser__Internal item)
	{
	    pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsUnitParser__Internal>(item);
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
	/// UnitParser is a utility class that can parse strings to and from unit space
	/// that are specific to the UnitTypes.
	/// </summary>
	public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
	{
		return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.unitParser.Type());
	}

	/// <summary>
	/// UnitParser is a utility class that can parse strings to and from unit space
	/// that are specific to the UnitTypes.
	/// </summary>
	public static UnitParser TryCastFrom(CodeGen.KotlinWrapper other)
	{
		if(IsCastableFrom(other)) return FromPinned(other);
		return null;
	}

	/// <summary>
	/// UnitParser is a utility class that can parse strings to and from unit space
	/// that are specific to the UnitTypes.
	/// </summary>
	public static UnitParser CastFrom(CodeGen.KotlinWrapper other)
	{
		if(other == null) return null;
		var result = TryCastFrom(other);
		if(result == null)
		{
			throw new InvalidCastException($"Cannot cast from {other.GetType()} to UnitParser");
		}
		return result;
	}

	internal static UnitParser FromStableRef(IntPtr stableRef)
	{
		return new UnitParser(new CodeGen.Av2foundationMeasurementsUnitParser__Internal()
		    {
		        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
		    });
	}


	internal static UnitParser FromPinned(CodeGen.IKotlinPinned kotlinPinned)
	{
		if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
		return new UnitParser(new CodeGen.Av2foundationMeasurementsUnitParser__Internal()
		    {
		        pinned = kotlinPinned.CreateNewRef(),
		    });
	}

	public UnitParser CreateNewRef()
	{
		return FromPinned(this);
	}

	static CodeGen.Av2foundationMeasurementsUnitParser__Internal BuildNative()
	{
		// Each construction creates a new native parser, and the caller owns it.
		return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.unitParser.UnitParser();
	}

	public UnitParser() : this(BuildNative())
	{
	}

	public class UnitParserCompanion : CodeGen.KotlinWrapper
	{

		internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationMeasurementsUnitParserCompanion__Internal> pointer;

		internal override IntPtr GetPinned()
		{
			return pointer.Pinned;
		}

		/// <summary>
		/// Wraps the companion singleton returned by the native side. Each new companion wrapper
		/// must be disposed separately.
		/// </summary>
		public UnitParserCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.unitParser.companion.Instance())
		{
		}

		/// <summary>
		/// Native arrays are wrapped on first read and kept as owned refs. OnDispose releases them,
		/// so a caller must not use them after the companion is disposed.
		/// </summary>
		readonly Lazy<KotlinRef<KotlinArray__Internal>> lazyFeetSignifiers;

		internal KotlinRef<KotlinArray__Internal> FeetSignifiers
		{
			get
			{
				return lazyFeetSignifiers.Value;
			}
		}


		readonly Lazy<KotlinRef<KotlinArray__Internal>> lazyInchSignifiers;

		internal KotlinRef<KotlinArray__Internal> InchSignifiers
		{
			get
			{
				return lazyInchSignifiers.Value;
			}
		}


		readonly Lazy<KotlinRef<KotlinArray__Internal>> lazyMetricMeasurementDisplayUnitTypes;

		internal KotlinRef<KotlinArray__Internal> MetricMeasurementDisplayUnitTypes
		{
			get
			{
				return lazyMetricMeasurementDisplayUnitTypes.Value;
			}
		}


		readonly Lazy<KotlinRef<KotlinArray__Internal>> lazyMetricSignfiers;

		internal KotlinRef<KotlinArray__Internal> MetricSignfiers
		{
			get
			{
				return lazyMetricSignfiers.Value;
			}
		}


		readonly Lazy<KotlinRef<KotlinArray__Internal>> lazyUsStandardMeasurementDisplayUnitTypes;

		internal KotlinRef<KotlinArray__Internal> UsStandardMeasurementDisplayUnitTypes
		{
			get
			{
				return lazyUsStandardMeasurementDisplayUnitTypes.Value;
			}
		}

		/// <summary>
		/// The lazies call the native getters through item. The disposed check inside each one runs
		/// only on its first access.
		/// </summary>
		internal UnitParserCompanion(CodeGen.Av2foundationMeasurementsUnitParserCompanion__Internal item)
		{
			pointer = item.Wrap();
			var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.unitParser.companion;
			lazyFeetSignifiers = new Lazy<KotlinRef<KotlinArray__Internal>>(() =>
				{
					if(isDisposed) throw new ObjectDisposedException("UnitParser", "Accessing disposed object");
					return model.Get_FeetSignifiers(item).Wrap();
				}
			);
			lazyInchSignifiers = new Lazy<KotlinRef<KotlinArray__Internal>>(() =>
				{
					if(isDisposed) throw new ObjectDisposedException("UnitParser", "Accessing disposed object");
					return model.Get_InchSignifiers(item).Wrap();
				}
			);
			lazyMetricMeasurementDisplayUnitTypes = new Lazy<KotlinRef<KotlinArray__Internal>>(() =>
				{
					if(isDisposed) throw new ObjectDisposedException("UnitParser", "Accessing disposed object");
					return model.Get_MetricMeasurementDisplayUnitTypes(item).Wrap();
				}
			);
			lazyMetricSignfiers = new Lazy<KotlinRef<KotlinArray__Internal>>(() =>
				{
					if(isDisposed) throw new ObjectDisposedException("UnitParser", "Accessing disposed object");
					return model.Get_MetricSignfiers(item).Wrap();
				}
			);
			lazyUsStandardMeasurementDisplayUnitTypes = new Lazy<KotlinRef<KotlinArray__Internal>>(() =>
				{
					if(isDisposed) throw new ObjectDisposedException("UnitParser", "Accessing disposed object");
					return model.Get_UsStandardMeasurementDisplayUnitTypes(item).Wrap();
				}
			);
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
			// Each cached array ref is disposed only if it was created. Arrays that were never
			// read cost no native call.
			if (lazyFeetSignifiers.IsValueCreated) lazyFeetSignifiers.Value?.Dispose();
			if (lazyInchSignifiers.IsValueCreated) lazyInchSignifiers.Value?.Dispose();
			if (lazyMetricMeasurementDisplayUnitTypes.IsValueCreated) lazyMetricMeasurementDisplayUnitTypes.Value?.Dispose();
			if (lazyMetricSignfiers.IsValueCreated) lazyMetricSignfiers.Value?.Dispose();
			if (lazyUsStandardMeasurementDisplayUnitTypes.IsValueCreated) lazyUsStandardMeasurementDisplayUnitTypes.Value?.Dispose();
		}

		public override string ToString()
		{
			if(isDisposed) return "[Disposed!] " + base.ToString();
			return base.ToString();
		}

		/// <summary>
		/// UnitParser is a utility class that can parse strings to and from unit space
		/// that are specific to the UnitTypes.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.unitParser.companion.Type());
		}

		/// <summary>
		/// UnitParser is a utility class that can parse strings to and from unit space
		/// that are specific to the UnitTypes.
		/// </summary>
		public static UnitParser.UnitParserCompanion TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if(IsCastableFrom(other)) return FromPinned(other);
			return null;
		}

		/// <summary>
		/// UnitParser is a utility class that can parse strings to and from unit space
		/// that are specific to the UnitTypes.
		/// </summary>
		public static UnitParser.UnitParserCompanion CastFrom(CodeGen.KotlinWrapper other)
		{
			if(other == null) return null;
			var result = TryCastFrom(other);
			if(result == null)
			{
				throw new InvalidCastException($"Cannot cast from {other.GetType()} to UnitParserCompanion");
			}
			return result;
		}

		internal static UnitParser.UnitParserCompanion FromStableRef(IntPtr stableRef)
		{
			return new UnitParser.UnitParserCompanion(new CodeGen.Av2foundationMeasurementsUnitParserCompanion__Internal()
			    {
			        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
			    });
		}


		internal static UnitParser.UnitParserCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
			return new UnitParser.UnitParserCompanion(new CodeGen.Av2foundationMeasurementsUnitParserCompanion__Internal()
			    {
			        pinned = kotlinPinned.CreateNewRef(),
			    });
		}

		public UnitParser.UnitParserCompanion CreateNewRef()
		{
			return FromPinned(this);
		}

		/// <summary>
		/// Returns whether or not an input string is a valid calibration measurement<br />
		/// for use with the surface calibration dialog box.
		/// </summary>
		public bool IsCalibrationStringValid(string input)
		{
			if(isDisposed) throw new ObjectDisposedException("UnitParser", "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.unitParser.companion.IsCalibrationStringValid(pointer.Ref, input);
		}

		/// <summary>
		/// Given a `String`, validate that it could be valid data to create a calibration.<br />
		/// <br />
		/// @param input The input string that is attempting to represent a calibration against<br />
		/// a specific value<br />
		/// @param displayUnitType The displayUnitType that we are attempting to set for a calibration<br />
		/// like metric, fractional feet and inches, etc.<br />
		/// @param precision The precision to apply<br />
		/// @return A validation object for the input.
		/// </summary>
		public CalibrationValidation IsValidSurfaceCalibration(string input, MeasurementDisplayUnitType? displayUnitType, Rational precision)
		{
			if(isDisposed) throw new ObjectDisposedException("UnitParser", "Accessing disposed object");
			// The converted enum is a native object that lasts only for this call, and the using
			// block releases it afterwards. A null displayUnitType is passed on as a native value.
			using(var displayUnitType_Native = Models.EnumConverters.ToNative(displayUnitType))
			{
				// A null precision becomes an empty KotlinRef, so the native side receives a null
				// reference rather than the call throwing.
				return new CalibrationValidation(Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.unitParser.companion.IsValidSurfaceCalibration(pointer.Ref, input, displayUnitType_Native.Ref, (precision?.pointer ?? new KotlinRef<Av2foundationMeasurementsRational__Internal>()).Ref));
			}
		}

		/// <summary>
		/// Parses a valid calibration `String` into a `Rational`.<br />
		/// <br />
		/// @param input The `String` to parse, validate that is it valid<br />
		/// calibration string using `isCalibrationStringValid` before<br />
		/// calling this function<br />
		/// @return The calibration `Rational` that was created based on the string input,<br />
		/// or `null` if the input string can not be parsed
		/// </summary>
		public Rational ParseCalibrationString(string input, MeasurementDisplayUnitType? displayUnitType)
		{
			if(isDisposed) throw new ObjectDisposedException("UnitParser", "Accessing disposed object");
			// The native enum value is released once the call returns, including when the parse
			// result is null.
			using(var displayUnitType_Native = Models.EnumConverters.ToNative(displayUnitType))
			{
				var _result = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.unitParser.companion.ParseCalibrationString(pointer.Ref, input, displayUnitType_Native.Ref);
				Rational result;
				// A zero handle means the string could not be parsed. That becomes null instead of
				// a Rational wrapping an invalid pointer.
				if(_result.pinned != IntPtr.Zero)
					result = new Rational(_result);
				else
					result = null;
				return result;
			}
		}

	}

} // class UnitParser
} // package DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements
