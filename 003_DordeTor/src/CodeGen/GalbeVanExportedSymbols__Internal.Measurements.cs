/*
 * Lays out tables of native function pointers for a measurements library and turns each slot into
 * a callable Cdecl delegate through Marshal.GetDelegateForFunctionPointer. Each table keeps its
 * pointers in private nint fields, and a matching property converts the slot on every read, so a
 * zero slot throws when it is read rather than when it is called. Objects are passed by value as
 * the __Internal structs, with the receiver first as thiz. Companion tables expose an Instance
 * delegate that returns the companion value the other companion delegates take as their receiver.
 */
using System.Runtime.InteropServices;

namespace CodeGen
{
	internal partial struct GalbeVanExportedSymbols__Internal {
		internal partial struct KotlinNamespace {
			internal partial struct RootNamespace {
				internal partial struct ComNamespace {
					internal partial struct DordetorNamespace {
						internal partial struct Av2foundationNamespace {
							internal partial struct MeasurementsNamespace {
								internal partial struct SurfaceContextVTable {
									internal partial struct CompanionVTable {
										/// <summary>
										/// Converts get_DefaultContextPtr on every read; callers
										/// that invoke it often can keep the returned delegate
										/// instead of reading the property again.
										/// </summary>
										public Func_Get_DefaultContext Get_DefaultContext {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get_DefaultContext>(get_DefaultContextPtr); }
										}

										/// <summary>
										/// Takes the companion value returned by Func_Instance as
										/// its receiver and returns a surface context by value.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsSurfaceContext__Internal Func_Get_DefaultContext(Av2foundationMeasurementsSurfaceContextCompanion__Internal thiz);
										/// <summary>
										/// Same receiver as Func_Get_DefaultContext, but yields a
										/// dimensions value instead of a whole context.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsDimensions__Internal Func_Get_Default_Sheet_Dimensions(Av2foundationMeasurementsSurfaceContextCompanion__Internal thiz);
										/// <summary>
										/// Takes no arguments and is the only delegate in this
										/// companion that produces the companion value the others
										/// need as thiz, so it has to be called first.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsSurfaceContextCompanion__Internal Func_Instance();
										/// <summary>
										/// Returns a raw native pointer; nothing here marshals or
										/// interprets what it points to.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate nint Func_Type();
									}

									/// <summary>
									/// Takes an existing context plus a dimensions value and
									/// returns a separate context value; the thiz argument is
									/// passed by value, not by reference.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationMeasurementsSurfaceContext__Internal Func_Copy(Av2foundationMeasurementsSurfaceContext__Internal thiz, Av2foundationMeasurementsDimensions__Internal dimensions);
									/// <summary>
									/// The U1 return marshaling reads one byte as the bool, so any
									/// nonzero byte becomes true; without it the default four-byte
									/// bool marshaling would read the wrong width.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									[return: MarshalAs(UnmanagedType.U1)]
									internal delegate bool Func_Equals(Av2foundationMeasurementsSurfaceContext__Internal thiz, KotlinAny__Internal other);
									/// <summary>
									/// Returns the dimensions held by the given context as a value
									/// struct.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationMeasurementsDimensions__Internal Func_Get_Dimensions(Av2foundationMeasurementsSurfaceContext__Internal thiz);
									/// <summary>
									/// Plain float return with no marshaling attributes; the value
									/// comes back exactly as the native side produced it.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate float Func_Get_SurfaceWidthInPoints(Av2foundationMeasurementsSurfaceContext__Internal thiz);
									/// <summary>
									/// Returns a 32-bit int hash; pair it with Func_Equals when the
									/// context is used as a key.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate int Func_HashCode(Av2foundationMeasurementsSurfaceContext__Internal thiz);
									/// <summary>
									/// Converts a float measured in surface points into the
									/// context's units; Func_UnitToPoints takes the opposite
									/// argument, surfaceUnits.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate float Func_PointsToUnit(Av2foundationMeasurementsSurfaceContext__Internal thiz, float surfacePoints);
									/// <summary>
									/// Has no thiz, unlike every other context delegate here: it
									/// builds a context from a dimensions value alone.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationMeasurementsSurfaceContext__Internal Func_SurfaceContext(Av2foundationMeasurementsDimensions__Internal dimensions);
									/// <summary>
									/// Hands back a native pointer as-is; no string marshaling is
									/// applied, so turning it into a managed string is left to the
									/// caller.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_ToString(Av2foundationMeasurementsSurfaceContext__Internal thiz);
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_Type();
									/// <summary>
									/// Counterpart of Func_PointsToUnit, taking a value in surface
									/// units and returning points as a float.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate float Func_UnitToPoints(Av2foundationMeasurementsSurfaceContext__Internal thiz, float surfaceUnits);
								}

								/// <summary>
								/// Not partial, so this is the whole table. Structs use sequential
								/// layout by default, so if the table is copied from native memory
								/// the slots are read in the declared order: typePtr, get_AbbrPtr,
								/// then one pointer for each of the seven embedded structs.
								/// </summary>
								internal struct TypeStringVTable {
									private nint typePtr;
									private nint get_AbbrPtr;
									/// <summary>
									/// Each embedded struct is stored inline and holds a single
									/// getPtr, so it adds one pointer slot to the table rather than
									/// a reference to another table.
									/// </summary>
									public CentimeterNamespace centimeter;
									public MillimeterNamespace millimeter;
									public MeterNamespace meter;
									public InchTickNamespace inch_Tick;
									public InchAbbrNamespace inch_Abbr;
									public FootTickNamespace foot_Tick;
									public FootAbbrNamespace foot_Abbr;

									public Func_Type Type {
										get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
									}
									public Func_Get_Abbr Get_Abbr {
										get { return Marshal.GetDelegateForFunctionPointer<Func_Get_Abbr>(get_AbbrPtr); }
									}

									/// <summary>
									/// Every one of the seven nested structs follows this shape:
									/// one pointer plus a parameterless Get that returns a
									/// TypeString value.
									/// </summary>
									internal struct CentimeterNamespace {
										private nint getPtr;
										public Func_Get Get {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsTypeString__Internal Func_Get();
									}
									internal struct MillimeterNamespace {
										private nint getPtr;
										public Func_Get Get {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsTypeString__Internal Func_Get();
									}
									internal struct MeterNamespace {
										private nint getPtr;
										public Func_Get Get {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsTypeString__Internal Func_Get();
									}
									internal struct InchTickNamespace {
										private nint getPtr;
										public Func_Get Get {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsTypeString__Internal Func_Get();
									}
									internal struct InchAbbrNamespace {
										private nint getPtr;
										public Func_Get Get {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsTypeString__Internal Func_Get();
									}
									internal struct FootTickNamespace {
										private nint getPtr;
										public Func_Get Get {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsTypeString__Internal Func_Get();
									}
									internal struct FootAbbrNamespace {
										private nint getPtr;
										public Func_Get Get {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr); }
										}
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsTypeString__Internal Func_Get();
									}

									/// <summary>
									/// Takes a TypeString value, for example one returned by a
									/// nested Get, and returns a raw pointer without marshaling.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_Get_Abbr(Av2foundationMeasurementsTypeString__Internal thiz);
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_Type();
								}

								/// <summary>
								/// Six pointer slots in declared order; the order of the properties
								/// below does not affect layout, only the order of the fields does.
								/// </summary>
								internal struct UncalibratedContextVTable {
									private nint typePtr;
									private nint instancePtr;
									private nint areaHumanStringPtr;
									private nint getAreaDistancePtr;
									private nint getDistancePtr;
									private nint lengthHumanStringPtr;

									public Func_Type Type {
										get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
									}
									public Func_Instance Instance {
										get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
									}
									public Func_AreaHumanString AreaHumanString {
										get { return Marshal.GetDelegateForFunctionPointer<Func_AreaHumanString>(areaHumanStringPtr); }
									}
									public Func_GetAreaDistance GetAreaDistance {
										get { return Marshal.GetDelegateForFunctionPointer<Func_GetAreaDistance>(getAreaDistancePtr); }
									}
									public Func_GetDistance GetDistance {
										get { return Marshal.GetDelegateForFunctionPointer<Func_GetDistance>(getDistancePtr); }
									}
									public Func_LengthHumanString LengthHumanString {
										get { return Marshal.GetDelegateForFunctionPointer<Func_LengthHumanString>(lengthHumanStringPtr); }
									}

									/// <summary>
									/// Takes the context returned by Func_Instance plus a float,
									/// and returns a native pointer rather than a managed string.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_AreaHumanString(Av2foundationMeasurementsUncalibratedContext__Internal thiz, float surfaceUnits);
									/// <summary>
									/// Returns a float computed from surfaceUnits; the float goes
									/// in and comes out with no unit or range checks on the managed
									/// side.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate float Func_GetAreaDistance(Av2foundationMeasurementsUncalibratedContext__Internal thiz, float surfaceUnits);
									/// <summary>
									/// Same signature as Func_GetAreaDistance; only the pointer
									/// slot each one is read from tells them apart.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate float Func_GetDistance(Av2foundationMeasurementsUncalibratedContext__Internal thiz, float surfaceUnits);
									/// <summary>
									/// Parameterless; its result is the thiz value the four
									/// conversion delegates above expect.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationMeasurementsUncalibratedContext__Internal Func_Instance();
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_LengthHumanString(Av2foundationMeasurementsUncalibratedContext__Internal thiz, float surfaceUnits);
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_Type();
								}

								internal partial struct UnitParserVTable {
									/// <summary>
									/// The two pointer fields come before the embedded companion
									/// table, so under sequential layout the companion's ten slots
									/// follow typePtr and unitParserPtr.
									/// </summary>
									private nint typePtr;
									private nint unitParserPtr;
									/// <summary>
									/// Held by value inside the table, so copying a
									/// UnitParserVTable also copies all of the companion's
									/// pointers.
									/// </summary>
									public CompanionVTable companion;

									public Func_Type Type {
										get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
									}
									public Func_UnitParser UnitParser {
										get { return Marshal.GetDelegateForFunctionPointer<Func_UnitParser>(unitParserPtr); }
									}

									internal partial struct CompanionVTable {
										/// <summary>
										/// Ten slots, each read through the property of the same
										/// name below; reordering these fields shifts which native
										/// function each property resolves to.
										/// </summary>
										private nint typePtr;
										private nint instancePtr;
										private nint get_FeetSignifiersPtr;
										private nint get_InchSignifiersPtr;
										private nint get_MetricMeasurementDisplayUnitTypesPtr;
										private nint get_MetricSignfiersPtr;
										private nint get_UsStandardMeasurementDisplayUnitTypesPtr;
										/// <summary>
										/// These three slots sit after the five array getters and
										/// in front of parseCalibrationStringPtr; each is converted
										/// only when its property is read.
										/// </summary>
										private nint isCalibrationStringValidPtr;
										private nint isValidSurfaceCalibrationPtr;
										private nint parseCalibrationStringPtr;

										public Func_Type Type {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
										}
										public Func_Instance Instance {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
										}
										public Func_Get_FeetSignifiers Get_FeetSignifiers {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get_FeetSignifiers>(get_FeetSignifiersPtr); }
										}
										public Func_Get_InchSignifiers Get_InchSignifiers {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get_InchSignifiers>(get_InchSignifiersPtr); }
										}
										public Func_Get_MetricMeasurementDisplayUnitTypes Get_MetricMeasurementDisplayUnitTypes {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get_MetricMeasurementDisplayUnitTypes>(get_MetricMeasurementDisplayUnitTypesPtr); }
										}
										public Func_Get_MetricSignfiers Get_MetricSignfiers {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get_MetricSignfiers>(get_MetricSignfiersPtr); }
										}
										public Func_Get_UsStandardMeasurementDisplayUnitTypes Get_UsStandardMeasurementDisplayUnitTypes {
											get { return Marshal.GetDelegateForFunctionPointer<Func_Get_UsStandardMeasurementDisplayUnitTypes>(get_UsStandardMeasurementDisplayUnitTypesPtr); }
										}
										public Func_IsCalibrationStringValid IsCalibrationStringValid {
											get { return Marshal.GetDelegateForFunctionPointer<Func_IsCalibrationStringValid>(isCalibrationStringValidPtr); }
										}
										public Func_IsValidSurfaceCalibration IsValidSurfaceCalibration {
											get { return Marshal.GetDelegateForFunctionPointer<Func_IsValidSurfaceCalibration>(isValidSurfaceCalibrationPtr); }
										}
										public Func_ParseCalibrationString ParseCalibrationString {
											get { return Marshal.GetDelegateForFunctionPointer<Func_ParseCalibrationString>(parseCalibrationStringPtr); }
										}

										/// <summary>
										/// Returns a KotlinArray__Internal value, not a managed
										/// array; this delegate performs no element conversion.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinArray__Internal Func_Get_FeetSignifiers(Av2foundationMeasurementsUnitParserCompanion__Internal thiz);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinArray__Internal Func_Get_InchSignifiers(Av2foundationMeasurementsUnitParserCompanion__Internal thiz);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinArray__Internal Func_Get_MetricMeasurementDisplayUnitTypes(Av2foundationMeasurementsUnitParserCompanion__Internal thiz);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinArray__Internal Func_Get_MetricSignfiers(Av2foundationMeasurementsUnitParserCompanion__Internal thiz);
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinArray__Internal Func_Get_UsStandardMeasurementDisplayUnitTypes(Av2foundationMeasurementsUnitParserCompanion__Internal thiz);
										/// <summary>
										/// Returns the companion value that each array getter above
										/// takes as thiz.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationMeasurementsUnitParserCompanion__Internal Func_Instance();
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
