/*
 * Declares managed mirrors of native function tables for a rational-number type, a screen context
 * and a surface context, nested inside structs that follow the exported namespace path. Each table
 * keeps raw function addresses in private IntPtr fields. A matching read-only property turns an
 * address into a typed cdecl delegate through Marshal.GetDelegateForFunctionPointer each time it
 * is read. Native objects travel as the __Internal handle types, with the receiver passed first as
 * thiz, while constructors, Type and Instance take no receiver. Field order fixes each pointer's
 * offset, so it must match the order of the native table the struct is filled from.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace CodeGen {
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct MeasurementsNamespace {
                                internal unsafe partial struct RationalVTable {
                                    /// <summary>
                                    /// Named KotlinToString so the property does not clash with the
                                    /// ToString method every struct inherits; the delegate hands
                                    /// back a raw IntPtr, so the caller must turn it into a managed
                                    /// string.
                                    /// </summary>
                                    public RationalVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<RationalVTable.Func_ToString>(toStringPtr);

                                    internal unsafe partial struct CompanionVTable {
                                        /// <summary>
                                        /// C# structs are laid out sequentially by default, so
                                        /// these seven slots sit in declaration order; swapping two
                                        /// fields would make each property wrap the other's address
                                        /// and call it with the wrong signature.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Address of the parameterless function that yields the
                                        /// companion handle; that handle is the thiz argument every
                                        /// other companion entry needs, so Instance is called
                                        /// before them.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// Slot for the descriptor getter, whose delegate returns a
                                        /// kotlinx.serialization SerialDescriptor handle for the
                                        /// rational type.
                                        /// </summary>
                                        private IntPtr get_DescriptorPtr;
                                        /// <summary>
                                        /// Deserialize, Serialize and Serializer together expose
                                        /// the rational type to kotlinx.serialization: decode from
                                        /// a Decoder, encode into an Encoder, or fetch the
                                        /// KSerializer handle.
                                        /// </summary>
                                        private IntPtr deserializePtr;
                                        /// <summary>
                                        /// Slot for the text-to-rational entry wrapped by
                                        /// FromString.
                                        /// </summary>
                                        private IntPtr fromStringPtr;
                                        private IntPtr serializePtr;
                                        private IntPtr serializerPtr;
                                        /// <summary>
                                        /// Marshal.GetDelegateForFunctionPointer runs on each
                                        /// property read, so a caller invoking one entry repeatedly
                                        /// can keep the returned delegate; a zero address makes
                                        /// that call throw ArgumentNullException instead of
                                        /// yielding a delegate.
                                        /// </summary>
                                        public RationalVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<RationalVTable.CompanionVTable.Func_Type>(typePtr);
                                        public RationalVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<RationalVTable.CompanionVTable.Func_Instance>(instancePtr);
                                        public RationalVTable.CompanionVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<RationalVTable.CompanionVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                        public RationalVTable.CompanionVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<RationalVTable.CompanionVTable.Func_Deserialize>(deserializePtr);
                                        /// <summary>
                                        /// The returned delegate takes the companion handle plus a
                                        /// managed string, which its marshalling attribute converts
                                        /// to UTF-8 before the native call.
                                        /// </summary>
                                        public RationalVTable.CompanionVTable.Func_FromString FromString => Marshal.GetDelegateForFunctionPointer<RationalVTable.CompanionVTable.Func_FromString>(fromStringPtr);
                                        public RationalVTable.CompanionVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<RationalVTable.CompanionVTable.Func_Serialize>(serializePtr);
                                        public RationalVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<RationalVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                        /// <summary>
                                        /// Cdecl has to match how the native exports were compiled,
                                        /// otherwise caller and callee disagree on argument cleanup
                                        /// and the stack is corrupted after the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsRational__Internal Func_Deserialize(Av2foundationMeasurementsRationalCompanion__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// LPUTF8Str sends the string as a zero-terminated UTF-8
                                        /// buffer that lives only for the call, for example "3/4"
                                        /// becomes the four bytes '3', '/', '4' and 0.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsRational__Internal Func_FromString(Av2foundationMeasurementsRationalCompanion__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string fraction);
                                        /// <summary>
                                        /// Takes only the companion handle, so the descriptor is
                                        /// per type, not per rational value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationMeasurementsRationalCompanion__Internal thiz);
                                        /// <summary>
                                        /// No arguments: this is how the companion handle is first
                                        /// obtained.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsRationalCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns nothing; the encoded form reaches the caller
                                        /// only through the Encoder handle passed in.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationMeasurementsRationalCompanion__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationMeasurementsRational__Internal value);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationMeasurementsRationalCompanion__Internal thiz);
                                        /// <summary>
                                        /// Parameterless and returns a raw IntPtr, so it names the
                                        /// type itself rather than asking any instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Both num and den must be supplied, so a caller changing only
                                    /// one reads the other first through Get_Num or Get_Den.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Copy(Av2foundationMeasurementsRational__Internal thiz, int num, int den);
                                    /// <summary>
                                    /// U1 marshals the result as a single byte; the default bool
                                    /// marshalling reads four bytes, and stray upper bits could
                                    /// then turn false into true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationMeasurementsRational__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Get_Den and Get_Num read the two int parts of a rational
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_Den(Av2foundationMeasurementsRational__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_Num(Av2foundationMeasurementsRational__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationMeasurementsRational__Internal thiz);
                                    /// <summary>
                                    /// Takes two rational handles and returns the sum as another
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Plus(Av2foundationMeasurementsRational__Internal thiz, Av2foundationMeasurementsRational__Internal other);
                                    /// <summary>
                                    /// Constructor entry: no thiz, only the two int parts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Rational(int num, int den);
                                    /// <summary>
                                    /// Returns a rational handle, so the result of reducing comes
                                    /// back as a value rather than being written into thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Reduce(Av2foundationMeasurementsRational__Internal thiz);
                                    /// <summary>
                                    /// The result is a 32-bit float, so thirds and similar
                                    /// fractions come back rounded, for example 1/3 as about
                                    /// 0.33333334.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_ToFloat(Av2foundationMeasurementsRational__Internal thiz);
                                    /// <summary>
                                    /// Returns a native pointer, not a managed string; conversion
                                    /// is left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationMeasurementsRational__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct ScreenContextVTable {
                                    /// <summary>
                                    /// Thirteen pointer slots in the order of the native
                                    /// ScreenContext table; any insertion or reordering shifts
                                    /// every slot after it.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr screenContextPtr;
                                    /// <summary>
                                    /// Second constructor slot; the trailing underscore keeps it
                                    /// apart from ScreenContext because C# properties cannot be
                                    /// overloaded the way the native constructors are.
                                    /// </summary>
                                    private IntPtr screenContext_Ptr;
                                    private IntPtr get_LogicalZoomLevelPtr;
                                    private IntPtr set_LogicalZoomLevelPtr;
                                    /// <summary>
                                    /// No property wraps this slot here, yet it still takes one
                                    /// pointer-sized position, so copyPtr and the fields after it
                                    /// keep their offsets.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr screenPointsToSurfacePointsPtr;
                                    private IntPtr surfacePointsToScreenPointsPtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr updateClientZoomLevelPtr;
                                    /// <summary>
                                    /// Each property below reads one slot above; the Kotlin
                                    /// prefixes on Equals, HashCode and ToString avoid colliding
                                    /// with the methods every struct inherits.
                                    /// </summary>
                                    public ScreenContextVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_Type>(typePtr);
                                    public ScreenContextVTable.Func_ScreenContext ScreenContext => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_ScreenContext>(screenContextPtr);
                                    public ScreenContextVTable.Func_ScreenContext_ ScreenContext_ => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_ScreenContext_>(screenContext_Ptr);
                                    public ScreenContextVTable.Func_Get_LogicalZoomLevel Get_LogicalZoomLevel => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_Get_LogicalZoomLevel>(get_LogicalZoomLevelPtr);
                                    public ScreenContextVTable.Func_Set_LogicalZoomLevel Set_LogicalZoomLevel => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_Set_LogicalZoomLevel>(set_LogicalZoomLevelPtr);
                                    public ScreenContextVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_Copy>(copyPtr);
                                    public ScreenContextVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_Equals>(equalsPtr);
                                    public ScreenContextVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_HashCode>(hashCodePtr);
                                    /// <summary>
                                    /// The two conversion properties take the context as thiz, so
                                    /// the result depends on the zoom state held by that native
                                    /// object.
                                    /// </summary>
                                    public ScreenContextVTable.Func_ScreenPointsToSurfacePoints ScreenPointsToSurfacePoints => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_ScreenPointsToSurfacePoints>(screenPointsToSurfacePointsPtr);
                                    public ScreenContextVTable.Func_SurfacePointsToScreenPoints SurfacePointsToScreenPoints => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_SurfacePointsToScreenPoints>(surfacePointsToScreenPointsPtr);
                                    public ScreenContextVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_ToString>(toStringPtr);
                                    public ScreenContextVTable.Func_UpdateClientZoomLevel UpdateClientZoomLevel => Marshal.GetDelegateForFunctionPointer<ScreenContextVTable.Func_UpdateClientZoomLevel>(updateClientZoomLevelPtr);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsScreenContext__Internal Func_Copy(Av2foundationMeasurementsScreenContext__Internal thiz, float logicalZoomLevel, float clientAdjustmentFactor);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationMeasurementsScreenContext__Internal thiz, KotlinAny__Internal other);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_LogicalZoomLevel(Av2foundationMeasurementsScreenContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationMeasurementsScreenContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsScreenContext__Internal Func_ScreenContext(float zoomLevel);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsScreenContext__Internal Func_ScreenContext_(float sheetWidthOnScreen, float sheetWidth, float clientZoomLevel);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_ScreenPointsToSurfacePoints(Av2foundationMeasurementsScreenContext__Internal thiz, float screenPoints);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Set_LogicalZoomLevel(Av2foundationMeasurementsScreenContext__Internal thiz, float @set);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_SurfacePointsToScreenPoints(Av2foundationMeasurementsScreenContext__Internal thiz, float surfacePoints);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationMeasurementsScreenContext__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsScreenContext__Internal Func_UpdateClientZoomLevel(Av2foundationMeasurementsScreenContext__Internal thiz, float clientZoomLevel);
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal unsafe partial struct SurfaceContextVTable {
                                    /// <summary>
                                    /// Pointer slots of the native SurfaceContext table in order;
                                    /// the companion table follows them directly.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr surfaceContextPtr;
                                    private IntPtr get_DimensionsPtr;
                                    private IntPtr get_SurfaceWidthInPointsPtr;
                                    /// <summary>
                                    /// Like the ScreenContext component1 slot, it has no property
                                    /// here but holds the offset for copyPtr and later fields.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr pointsToUnitPtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr unitToPointsPtr;
                                    /// <summary>
                                    /// Embedded by value, not by pointer, so the companion's four
                                    /// slots continue the same memory block right after
                                    /// unitToPointsPtr; turning it into a pointer or moving it
                                    /// would misalign every companion entry.
                                    /// </summary>
                                    public SurfaceContextVTable.CompanionVTable companion;
                                    public SurfaceContextVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_Type>(typePtr);
                                    public SurfaceContextVTable.Func_SurfaceContext SurfaceContext => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_SurfaceContext>(surfaceContextPtr);
                                    public SurfaceContextVTable.Func_Get_Dimensions Get_Dimensions => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_Get_Dimensions>(get_DimensionsPtr);
                                    public SurfaceContextVTable.Func_Get_SurfaceWidthInPoints Get_SurfaceWidthInPoints => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_Get_SurfaceWidthInPoints>(get_SurfaceWidthInPointsPtr);
                                    public SurfaceContextVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_Copy>(copyPtr);
                                    public SurfaceContextVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_Equals>(equalsPtr);
                                    public SurfaceContextVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_HashCode>(hashCodePtr);
                                    /// <summary>
                                    /// PointsToUnit and UnitToPoints form a conversion pair between
                                    /// points and some unit on this surface.
                                    /// </summary>
                                    public SurfaceContextVTable.Func_PointsToUnit PointsToUnit => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_PointsToUnit>(pointsToUnitPtr);
                                    public SurfaceContextVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_ToString>(toStringPtr);
                                    public SurfaceContextVTable.Func_UnitToPoints UnitToPoints => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.Func_UnitToPoints>(unitToPointsPtr);
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct CompanionVTable {
                                        /// <summary>
                                        /// Four companion slots read in place inside
                                        /// SurfaceContextVTable, so this order sets both their
                                        /// offsets and the size of the enclosing table.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr get_Default_Sheet_DimensionsPtr;
                                        private IntPtr get_DefaultContextPtr;
                                        public SurfaceContextVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.CompanionVTable.Func_Type>(typePtr);
                                        /// <summary>
                                        /// Yields the companion handle that the other companion
                                        /// entries are called on.
                                        /// </summary>
                                        public SurfaceContextVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.CompanionVTable.Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// Reads the default sheet dimensions from the companion
                                        /// rather than from any one surface context.
                                        /// </summary>
                                        public SurfaceContextVTable.CompanionVTable.Func_Get_Default_Sheet_Dimensions Get_Default_Sheet_Dimensions => Marshal.GetDelegateForFunctionPointer<SurfaceContextVTable.CompanionVTable.Func_Get_Default_Sheet_Dimensions>(get_Default_Sheet_DimensionsPtr);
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
