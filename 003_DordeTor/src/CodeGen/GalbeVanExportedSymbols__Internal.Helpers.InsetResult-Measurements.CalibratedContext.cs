/*
 * Lets managed code reach exported native functions through tables of raw function pointers,
 * grouped into nested structs named after the namespaces they mirror. Each table struct stores its
 * entries as IntPtr fields. Each public property turns one stored pointer into a typed Cdecl
 * delegate through Marshal.GetDelegateForFunctionPointer, so callers read a property and then
 * invoke the delegate it returns. Instance calls pass a receiver handle as the first argument,
 * named thiz. Tables nest by value, as with the companion and the Measurements entries, so a child
 * table's pointers sit inline inside its parent's memory.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    
    
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct HelpersNamespace {
                                internal partial struct InsetResultVTable {
                                    /// <summary>
                                    /// Every delegate here is marked Cdecl, so the caller clears
                                    /// the stack after the call; a delegate that named the wrong
                                    /// convention, or a wrong parameter list, would corrupt the
                                    /// stack at the call. Func_Copy takes the receiver handle plus
                                    /// all four floats in x, y, width, height order and returns a
                                    /// new handle, so a caller that wants to change one value must
                                    /// pass the other three as read from the getters.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersInsetResult__Internal Func_Copy(Av2foundationHelpersInsetResult__Internal thiz, float x, float y, float width, float height);
                                    /// <summary>
                                    /// The U1 marshalling reads the boolean result as a single
                                    /// byte, and the other argument is passed as a
                                    /// KotlinAny__Internal. Without U1, the default bool
                                    /// marshalling reads four bytes, so stray upper bytes could
                                    /// turn a false answer into true.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationHelpersInsetResult__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Height, Width, X and Y each share one shape: receiver in,
                                    /// float out. The four getters differ only in which pointer the
                                    /// property reads, so swapping two pointers would silently
                                    /// return the wrong coordinate rather than fail.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(Av2foundationHelpersInsetResult__Internal thiz);
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(Av2foundationHelpersInsetResult__Internal thiz);
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_X(Av2foundationHelpersInsetResult__Internal thiz);
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Y(Av2foundationHelpersInsetResult__Internal thiz);
                                    /// <summary>
                                    /// Returns a 32-bit int, matching the int result that
                                    /// KotlinHashCode exposes; nothing here combines it with
                                    /// managed hashing.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationHelpersInsetResult__Internal thiz);
                                    /// <summary>
                                    /// Func_InsetResult takes no receiver; it builds a fresh handle
                                    /// from the four floats, in the same x, y, width, height order
                                    /// that Func_Copy uses.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersInsetResult__Internal Func_InsetResult(float x, float y, float width, float height);
                                    /// <summary>
                                    /// The result is a raw IntPtr rather than a managed string, so
                                    /// the caller must turn it into text itself; this struct does
                                    /// no string marshalling.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(Av2foundationHelpersInsetResult__Internal thiz);
                                    /// <summary>
                                    /// Takes no arguments and returns a raw pointer, so it can be
                                    /// called before any instance handle exists.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    
                                    /// <summary>
                                    /// Each read builds a new delegate over the stored pointer
                                    /// rather than caching one, so a caller invoking it many times
                                    /// can keep the returned delegate instead of re-reading the
                                    /// property. A zero pointer makes GetDelegateForFunctionPointer
                                    /// throw ArgumentNullException, so the table must be filled
                                    /// before any property is read.
                                    /// </summary>
                                    public Func_Get_X Get_X {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_X>(this.get_XPtr);
                                        }
                                    }
                                    
                                    public Func_Get_Y Get_Y {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Y>(this.get_YPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns the Func_Copy delegate; the receiver handle given to
                                    /// it stays separate from the handle the call returns.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Named KotlinEquals rather than Equals so the struct keeps
                                    /// the Equals it inherits from object; a property named Equals
                                    /// would hide that method and confuse any code comparing table
                                    /// structs.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Named KotlinHashCode for the same reason as KotlinEquals: a
                                    /// member named GetHashCode or HashCode here would shadow or be
                                    /// confused with the managed hashing of the table struct
                                    /// itself.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Named KotlinToString so that calling ToString on the table
                                    /// struct still gives the managed description of the struct and
                                    /// not a native call.
                                    /// </summary>
                                    public Func_ToString KotlinToString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                        }
                                    }
                                }

                                /// <summary>
                                /// Holds two function pointers followed by a nested companion table
                                /// embedded by value. Structs lay out fields in declaration order,
                                /// so this order is the memory order any native fill must match.
                                /// </summary>
                                internal struct PolyHelperVTable {
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersPolyHelper__Internal Func_PolyHelper();
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    
                                    /// <summary>
                                    /// The first slot; it and polyHelperPtr are private, so outside
                                    /// code reaches them only through the typed Type and PolyHelper
                                    /// properties.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    
                                    private System.IntPtr polyHelperPtr;
                                    
                                    /// <summary>
                                    /// Embedded by value, not by reference, so the companion's
                                    /// three pointers directly follow polyHelperPtr in memory, and
                                    /// copying PolyHelperVTable copies them too.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    
                                    /// <summary>
                                    /// Wraps typePtr with the no-argument Func_Type signature; a
                                    /// zero slot throws when this getter runs, not when the struct
                                    /// is created.
                                    /// </summary>
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Func_PolyHelper takes no arguments and returns a fresh
                                    /// Av2foundationHelpersPolyHelper__Internal handle.
                                    /// </summary>
                                    public Func_PolyHelper PolyHelper {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_PolyHelper>(this.polyHelperPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The companion table has three slots, read in the order
                                    /// typePtr, instancePtr, toPolygonPtr; adding a slot in the
                                    /// middle would shift every later pointer by one.
                                    /// </summary>
                                    internal struct CompanionVTable {
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationHelpersPolyHelperCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Func_ToPolygon takes the companion handle as receiver,
                                        /// then an annotation handle named polyline and a colour
                                        /// handle. It returns another annotation handle, so the
                                        /// input and output share one handle type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsIxnorenAnnotation__Internal Func_ToPolygon(Av2foundationHelpersPolyHelperCompanion__Internal thiz, Av2foundationAnnotationsIxnorenAnnotation__Internal polyline, Av2foundationHelpersColor__Internal fillColor);
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                        
                                        /// <summary>
                                        /// The private pointer fields are listed in the order the
                                        /// properties below expose them, but it is the field order,
                                        /// not the property order, that fixes the layout.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        private System.IntPtr instancePtr;
                                        
                                        private System.IntPtr toPolygonPtr;
                                        
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Instance returns the companion handle that ToPolygon
                                        /// expects as its thiz argument, so callers normally read
                                        /// Instance first and pass its result on.
                                        /// </summary>
                                        public Func_Instance Instance {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The delegate built here needs a live companion handle as
                                        /// its first argument; the struct itself keeps no handle.
                                        /// </summary>
                                        public Func_ToPolygon ToPolygon {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToPolygon>(this.toPolygonPtr);
                                            }
                                        }
                                    }
                                }
                                /// <summary>
                                /// These delegates take no arguments and return a colour handle
                                /// each. The colours are fetched by call rather than stored as
                                /// constants, so every use crosses into native code.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_AutodeskBlue600();
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_AutodeskBlue700();
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Black();
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_FallbackTransparent();
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Gray();
                                /// <summary>
                                /// Func_InsetRect takes a rectangle as four floats plus one float
                                /// amount, and returns an inset result handle whose X, Y, Width and
                                /// Height can be read with the InsetResultVTable getters.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersInsetResult__Internal Func_InsetRect(float x, float y, float width, float height, float amount);

                                /// <summary>
                                /// The trailing underscore is needed because two nested delegate
                                /// types in one scope cannot share a name. This variant takes its
                                /// amount as a list handle instead of a single float, while the
                                /// rectangle arguments and the result type stay the same.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersInsetResult__Internal Func_InsetRect_(float x, float y, float width, float height, KotlinCollectionsList__Internal amount);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Red500();
                                /// <summary>
                                /// Passes a float and an int by value under Cdecl and returns a
                                /// float; both arguments are plain values with no handles involved.
                                /// </summary>
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate float Func_RoundFloat(float f, int decimals);
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Transparent();
                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_White();
                            }

                            internal partial struct MeasurementsNamespace {
                                /// <summary>
                                /// The first two slots of this table are private pointers exposed
                                /// by DecimalToRational and StringToRational. The nested tables
                                /// that follow are embedded by value, so the whole struct is one
                                /// contiguous block.
                                /// </summary>
                                private System.IntPtr decimalToRationalPtr;
                                
                                private System.IntPtr stringToRationalPtr;
                                
                                /// <summary>
                                /// Each public table field below adds its own full block of
                                /// pointers at this point in the layout. Reordering these fields,
                                /// or inserting one, would move every table after it.
                                /// </summary>
                                public CalibratedContextVTable calibratedContext;
                                
                                public CalibrationContextVTable calibrationContext;
                                
                                public CalibrationValidationVTable calibrationValidation;
                                
                                public DimensionsVTable dimensions;
                                
                                public MeasurementDisplayUnitTypeVTable measurementDisplayUnitType;
                                
                                public MeasurementDistanceUnitVTable measurementDistanceUnit;
                                
                                public MeasurementUnitSystemVTable measurementUnitSystem;
                                
                                public RationalVTable rational;
                                
                                public ScreenContextVTable screenContext;
                                
                                public SurfaceContextVTable surfaceContext;
                                
                                public TypeStringVTable typeString;
                                
                                public UncalibratedContextVTable uncalibratedContext;
                                
                                public UnitParserVTable unitParser;
                                
                                /// <summary>
                                /// Like the other wrappers, this builds a new delegate on each read
                                /// and throws ArgumentNullException if the stored pointer is zero.
                                /// </summary>
                                public Func_DecimalToRational DecimalToRational {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_DecimalToRational>(this.decimalToRationalPtr);
                                    }
                                }
                                
                                public Func_StringToRational StringToRational {
                                    get {
                                        return Marshal.GetDelegateForFunctionPointer<Func_StringToRational>(this.stringToRationalPtr);
                                    }
                                }

                                internal partial struct CalibratedContextVTable {
                                    /// <summary>
                                    /// Nineteen pointer slots are declared before the embedded
                                    /// companion table. Some names carry a Ptr suffix and the
                                    /// component fields do not, but all of them count the same in
                                    /// the layout.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    
                                    private System.IntPtr calibratedContextPtr;
                                    
                                    private System.IntPtr get_MeasurementDisplayUnitTypePtr;
                                    
                                    private System.IntPtr get_PrecisionPtr;
                                    
                                    private System.IntPtr get_RealWorldDistancePtr;
                                    
                                    private System.IntPtr get_SurfaceDistancePtr;
                                    
                                    private System.IntPtr areaHumanStringPtr;
                                    
                                    /// <summary>
                                    /// component1 through component4 take four consecutive slots
                                    /// between areaHumanStringPtr and copyPtr. Removing or moving
                                    /// them would misalign copyPtr and every later pointer, even
                                    /// though no property here reads them.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    
                                    private System.IntPtr component2;
                                    
                                    private System.IntPtr component3;
                                    
                                    private System.IntPtr component4;
                                    
                                    private System.IntPtr copyPtr;
                                    
                                    private System.IntPtr equalsPtr;
                                    
                                    private System.IntPtr getAreaDistancePtr;
                                    
                                    private System.IntPtr getDistancePtr;
                                    
                                    private System.IntPtr getMeasurementStringPtr;
                                    
                                    private System.IntPtr hashCodePtr;
                                    
                                    private System.IntPtr lengthHumanStringPtr;

                                    private System.IntPtr toStringPtr;
                                    
                                    /// <summary>
                                    /// Embedded after toStringPtr, so its pointers start right
                                    /// after the last of this table's own slots.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    
                                    public Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Exposes the calibratedContextPtr slot, which holds the
                                    /// second position in the table just after typePtr.
                                    /// </summary>
                                    public Func_CalibratedContext CalibratedContext {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_CalibratedContext>(this.calibratedContextPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The four Get_ properties wrap slots three to six in
                                    /// declaration order; each returns a delegate whose exact
                                    /// signature is fixed by its Func_ type.
                                    /// </summary>
                                    public Func_Get_MeasurementDisplayUnitType Get_MeasurementDisplayUnitType {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementDisplayUnitType>(this.get_MeasurementDisplayUnitTypePtr);
                                        }
                                    }
                                    
                                    public Func_Get_Precision Get_Precision {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Precision>(this.get_PrecisionPtr);
                                        }
                                    }
                                    
                                    public Func_Get_RealWorldDistance Get_RealWorldDistance {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_RealWorldDistance>(this.get_RealWorldDistancePtr);
                                        }
                                    }
                                    
                                    public Func_Get_SurfaceDistance Get_SurfaceDistance {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_SurfaceDistance>(this.get_SurfaceDistancePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Wraps areaHumanStringPtr, the last slot before the four
                                    /// component fields.
                                    /// </summary>
                                    public Func_AreaHumanString AreaHumanString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_AreaHumanString>(this.areaHumanStringPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Copy here wraps this table's own copyPtr; it is a different
                                    /// delegate type from InsetResultVTable.Copy, although both
                                    /// share the Func_Copy name inside their own structs.
                                    /// </summary>
                                    public Func_Copy Copy {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Uses the Kotlin prefix for the same reason as in
                                    /// InsetResultVTable, keeping object.Equals available on the
                                    /// struct.
                                    /// </summary>
                                    public Func_Equals KotlinEquals {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// GetAreaDistance and GetDistance wrap neighbouring slots, so
                                    /// swapping their fields would swap which native function each
                                    /// property calls, with no error raised.
                                    /// </summary>
                                    public Func_GetAreaDistance GetAreaDistance {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetAreaDistance>(this.getAreaDistancePtr);
                                        }
                                    }
                                    
                                    public Func_GetDistance GetDistance {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetDistance>(this.getDistancePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Wraps getMeasurementStringPtr, which sits between
                                    /// getDistancePtr and hashCodePtr in the layout.
                                    /// </summary>
                                    public Func_GetMeasurementString GetMeasurementString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GetMeasurementString>(this.getMeasurementStringPtr);
                                        }
                                    }
                                    
                                    public Func_HashCode KotlinHashCode {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Wraps lengthHumanStringPtr, the second-to-last private slot
                                    /// before toStringPtr.
                                    /// </summary>
                                    public Func_LengthHumanString LengthHumanString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_LengthHumanString>(this.lengthHumanStringPtr);
                                        }
                                    }
                                    
                                    public Func_ToString KotlinToString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                        }
                                    }

                                    internal partial struct CompanionVTable {
                                        /// <summary>
                                        /// Ten pointer slots in declaration order make up this
                                        /// companion table. Only some of them are wrapped by
                                        /// properties here, but every field still takes its place
                                        /// in the layout.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        private System.IntPtr instancePtr;
                                        
                                        /// <summary>
                                        /// The two create pointers sit right after instancePtr;
                                        /// their properties return delegates whose arguments are
                                        /// fixed by the Func_Create types.
                                        /// </summary>
                                        private System.IntPtr createScaleCalibratedContextPtr;
                                        
                                        private System.IntPtr createTwoPointCalibratedContextPtr;

                                        /// <summary>
                                        /// The five format pointers and roundToNearestFractionalPtr
                                        /// fill the rest of the table in this order.
                                        /// </summary>
                                        private System.IntPtr formatAreaToStringPtr;
                                        
                                        private System.IntPtr formatCalibrationToStringPtr;
                                        
                                        private System.IntPtr formatLengthToStringPtr;
                                        
                                        private System.IntPtr formatToDecimalInchesPtr;
                                        
                                        private System.IntPtr formatToFeetFractionalInchesPtr;

                                        private System.IntPtr roundToNearestFractionalPtr;
                                        
                                        /// <summary>
                                        /// Reads typePtr, the first slot of the companion, which
                                        /// sits right after the parent table's toStringPtr.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                            }
                                        }
                                        
                                        
                                        /// <summary>
                                        /// Instance returns the companion handle that
                                        /// instance-style companion calls take as their receiver.
                                        /// </summary>
                                        public Func_Instance Instance {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Builds a delegate over createScaleCalibratedContextPtr;
                                        /// like every getter here, a zero pointer throws at this
                                        /// read.
                                        /// </summary>
                                        public Func_CreateScaleCalibratedContext CreateScaleCalibratedContext {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CreateScaleCalibratedContext>(this.createScaleCalibratedContextPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Wraps the createTwoPointCalibratedContextPtr slot, which
                                        /// directly follows the scale slot in the companion layout.
                                        /// </summary>
                                        public Func_CreateTwoPointCalibratedContext CreateTwoPointCalibratedContext {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_CreateTwoPointCalibratedContext>(this.createTwoPointCalibratedContextPtr);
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
    }
}
