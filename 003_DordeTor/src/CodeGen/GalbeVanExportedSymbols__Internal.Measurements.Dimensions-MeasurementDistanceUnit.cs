/*
 * Declares, for a few measurement types, tables of native function pointers and turns each pointer
 * into a callable delegate. The readonly pointer fields have no constructor or assignment here, so
 * a table holds values only when its bytes are filled from native memory. A caller reads one
 * property, gets a delegate, and invokes it, passing a handle struct such as the Dimensions or
 * unit-type handle as the receiver. Nested tables (one per named unit, plus serializer and
 * companion) are fields, so each outer table is one flat run of pointers whose field order must
 * match the native block. Nothing is cached; each property access builds its delegate again.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            /*<package name="measurements">*/
                            internal partial struct MeasurementsNamespace
                            {
                                /*<class name="Dimensions">*/
                                internal partial struct DimensionsVTable
                                {
                                    /// <summary>
                                    /// Wraps the equality pointer of the Dimensions table; like
                                    /// every getter here, it throws if the pointer is zero, so a
                                    /// table that was never filled fails on first use rather than
                                    /// jumping to address zero.
                                    /// </summary>
                                    public DimensionsVTable.Func_Equals KotlinEquals =>
                                        Marshal.GetDelegateForFunctionPointer<DimensionsVTable.Func_Equals>(equalsPtr);

                                    /// <summary>
                                    /// Hash entry; the native side computes the int, and this
                                    /// getter only adapts the pointer to a cdecl delegate.
                                    /// </summary>
                                    public DimensionsVTable.Func_HashCode KotlinHashCode =>
                                        Marshal.GetDelegateForFunctionPointer<DimensionsVTable.Func_HashCode>(hashCodePtr);

                                    /// <summary>
                                    /// The string entry returns a raw IntPtr rather than a managed
                                    /// string, so the caller must turn that pointer into text
                                    /// itself.
                                    /// </summary>
                                    public DimensionsVTable.Func_ToString KotlinToString =>
                                        Marshal.GetDelegateForFunctionPointer<DimensionsVTable.Func_ToString>(toStringPtr);

                                    /// <summary>
                                    /// The U1 return marshalling reads a single byte as the result,
                                    /// zero meaning false and any other value true; with the
                                    /// default four-byte bool marshalling the upper bytes would be
                                    /// read and results could be wrong.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationMeasurementsDimensions__Internal thiz, CodeGen.KotlinAny__Internal other);

                                    /// <summary>
                                    /// Takes only the receiver handle, passed by value, and returns
                                    /// the native hash as a 32-bit int.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationMeasurementsDimensions__Internal thiz);

                                    /// <summary>
                                    /// Receives the Dimensions handle and returns an unmanaged
                                    /// pointer to the text form.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationMeasurementsDimensions__Internal thiz);

                                    /// <summary>
                                    /// Takes an existing handle plus both sizes and returns a new
                                    /// Dimensions handle, so width and height reach the native side
                                    /// as two separate floats.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsDimensions__Internal Func_Copy(Av2foundationMeasurementsDimensions__Internal thiz, float width, float height);

                                    /// <summary>
                                    /// Builds a Dimensions handle from two floats with no receiver,
                                    /// unlike Func_Copy.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsDimensions__Internal Func_Dimensions(float width, float height);

                                    /// <summary>
                                    /// Reads the height of the given handle as a float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(Av2foundationMeasurementsDimensions__Internal thiz);

                                    /// <summary>
                                    /// Reads the width of the given handle as a float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(Av2foundationMeasurementsDimensions__Internal thiz);

                                    /// <summary>
                                    /// Takes no arguments and returns an opaque pointer; it
                                    /// describes the type as a whole rather than any one instance.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                /*</class>*/
                                /*<class name="MeasurementDisplayUnitType">*/
                                internal struct MeasurementDisplayUnitTypeVTable
                                {
                                    /*<class name="$serializer">*/
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// First slot of the serializer table; the getters below
                                        /// read the pointers in declaration order, so the field
                                        /// order is the table layout.
                                        /// </summary>
                                        readonly IntPtr typePtr;
                                        /// <summary>
                                        /// Converts the slot into a parameterless delegate
                                        /// returning a type pointer.
                                        /// </summary>
                                        public SerializerVTable.Func_Type Type =>
                                            Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Type>(typePtr);

                                        /// <summary>
                                        /// Pointer to the function that returns the serializer
                                        /// handle itself with no arguments, so it needs no
                                        /// receiver.
                                        /// </summary>
                                        readonly IntPtr instancePtr;
                                        public SerializerVTable.Func_Instance Instance =>
                                            Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Instance>(instancePtr);

                                        /// <summary>
                                        /// Descriptor getter; takes the serializer handle returned
                                        /// by Instance.
                                        /// </summary>
                                        readonly IntPtr get_DescriptorPtr;
                                        public SerializerVTable.Func_Get_Descriptor Get_Descriptor =>
                                            Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);

                                        /// <summary>
                                        /// Returns a native array handle of the nested serializers
                                        /// for the given serializer.
                                        /// </summary>
                                        readonly IntPtr childSerializersPtr;
                                        public SerializerVTable.Func_ChildSerializers ChildSerializers =>
                                            Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_ChildSerializers>(childSerializersPtr);

                                        /// <summary>
                                        /// Decoding entry: a decoder handle goes in and a
                                        /// MeasurementDisplayUnitType handle comes out.
                                        /// </summary>
                                        readonly IntPtr deserializePtr;
                                        public SerializerVTable.Func_Deserialize Deserialize =>
                                            Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Deserialize>(deserializePtr);

                                        /// <summary>
                                        /// Encoding entry: writes the given value through the
                                        /// encoder and returns nothing, so any failure is not
                                        /// reported through a return value.
                                        /// </summary>
                                        readonly IntPtr serializePtr;
                                        public SerializerVTable.Func_Serialize Serialize =>
                                            Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Serialize>(serializePtr);

                                        /// <summary>
                                        /// Same shape as the outer Func_Type delegates, but it is
                                        /// declared separately so each table's Type property has
                                        /// its own delegate type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Returns the serializer handle that the other entries in
                                        /// this table take as their receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitTypeSerializer__Internal Func_Instance();

                                        /// <summary>
                                        /// Maps a serializer handle to its descriptor handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationMeasurementsMeasurementDisplayUnitTypeSerializer__Internal thiz);

                                        /// <summary>
                                        /// The result is an array handle, not a managed array, so
                                        /// its length and items must be read through other calls.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.KotlinArray__Internal Func_ChildSerializers(Av2foundationMeasurementsMeasurementDisplayUnitTypeSerializer__Internal thiz);

                                        /// <summary>
                                        /// Reads one MeasurementDisplayUnitType value from the
                                        /// decoder; the serializer handle must come from Instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Deserialize(Av2foundationMeasurementsMeasurementDisplayUnitTypeSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                        /// <summary>
                                        /// Writes value to encoder using the serializer handle as
                                        /// receiver; argument order is receiver, encoder, value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationMeasurementsMeasurementDisplayUnitTypeSerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationMeasurementsMeasurementDisplayUnitType__Internal value);
                                    }

                                    /*</class>*/
                                    /*<class name="Companion">*/
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// First of three companion slots: type, instance,
                                        /// serializer.
                                        /// </summary>
                                        readonly IntPtr typePtr;
                                        public CompanionVTable.Func_Type Type =>
                                            Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Type>(typePtr);

                                        /// <summary>
                                        /// Getter for the parameterless function that returns the
                                        /// companion handle.
                                        /// </summary>
                                        readonly IntPtr instancePtr;
                                        public CompanionVTable.Func_Instance Instance =>
                                            Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Instance>(instancePtr);

                                        /// <summary>
                                        /// Getter for the function that maps a companion handle to
                                        /// a serializer handle.
                                        /// </summary>
                                        readonly IntPtr serializerPtr;
                                        public CompanionVTable.Func_Serializer Serializer =>
                                            Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Serializer>(serializerPtr);

                                        /// <summary>
                                        /// Parameterless type-pointer delegate for the companion
                                        /// table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Returns the companion handle with no input; pass it to
                                        /// Func_Serializer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitTypeCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// Returns a general serializer handle for the companion
                                        /// receiver, typed more loosely than the SerializerVTable
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationMeasurementsMeasurementDisplayUnitTypeCompanion__Internal thiz);
                                    }

                                    /*</class>*/
                                    readonly IntPtr typePtr;
                                    /// <summary>
                                    /// The nested struct types declared above take no space; layout
                                    /// starts here with typePtr, then get_ValuePtr, then the seven
                                    /// unit fields, then serializer and companion. On a 64-bit
                                    /// process each slot is 8 bytes, so serializer starts at 9 × 8
                                    /// = 72, companion at 72 + 6 × 8 = 120, and the whole table is
                                    /// 144 bytes.
                                    /// </summary>
                                    public MeasurementDisplayUnitTypeVTable.Func_Type Type =>
                                        Marshal.GetDelegateForFunctionPointer<MeasurementDisplayUnitTypeVTable.Func_Type>(typePtr);

                                    /// <summary>
                                    /// Reads the value of a unit-type handle; the native result
                                    /// comes back as a raw pointer.
                                    /// </summary>
                                    readonly IntPtr get_ValuePtr;
                                    public MeasurementDisplayUnitTypeVTable.Func_Get_Value Get_Value =>
                                        Marshal.GetDelegateForFunctionPointer<MeasurementDisplayUnitTypeVTable.Func_Get_Value>(get_ValuePtr);

                                    /*<class name="DecimalFeet">*/
                                    internal struct DecimalFeetNamespace
                                    {
                                        /// <summary>
                                        /// Each unit struct holds just one pointer, so embedding it
                                        /// as a field adds exactly one slot to the outer table.
                                        /// </summary>
                                        readonly IntPtr getPtr;
                                        public DecimalFeetNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<DecimalFeetNamespace.Func_Get>(getPtr);

                                        /// <summary>
                                        /// Parameterless getter that returns the
                                        /// MeasurementDisplayUnitType handle for this unit; the six
                                        /// structs after it repeat this shape, each with its own
                                        /// delegate type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public DecimalFeetNamespace decimal_Feet;
                                    /*<class name="DecimalInches">*/
                                    internal struct DecimalInchesNamespace
                                    {
                                        readonly IntPtr getPtr;
                                        public DecimalInchesNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<DecimalInchesNamespace.Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public DecimalInchesNamespace decimal_Inches;
                                    /*<class name="FeetAndFractionalInches">*/
                                    internal struct FeetAndFractionalInchesNamespace
                                    {
                                        readonly IntPtr getPtr;
                                        public FeetAndFractionalInchesNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<FeetAndFractionalInchesNamespace.Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public FeetAndFractionalInchesNamespace feet_And_Fractional_Inches;
                                    /*<class name="FeetAndDecimalInches">*/
                                    internal struct FeetAndDecimalInchesNamespace
                                    {
                                        readonly IntPtr getPtr;
                                        public FeetAndDecimalInchesNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<FeetAndDecimalInchesNamespace.Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public FeetAndDecimalInchesNamespace feet_And_Decimal_Inches;
                                    /*<class name="Millimeter">*/
                                    internal struct MillimeterNamespace
                                    {
                                        readonly IntPtr getPtr;
                                        public MillimeterNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<MillimeterNamespace.Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public MillimeterNamespace millimeter;
                                    /*<class name="Centimeter">*/
                                    internal struct CentimeterNamespace
                                    {
                                        readonly IntPtr getPtr;
                                        public CentimeterNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<CentimeterNamespace.Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public CentimeterNamespace centimeter;
                                    /*<class name="Meter">*/
                                    internal struct MeterNamespace
                                    {
                                        readonly IntPtr getPtr;
                                        public MeterNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<MeterNamespace.Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDisplayUnitType__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public MeterNamespace meter;
                                    /// <summary>
                                    /// Embedded by value, so the six serializer pointers follow the
                                    /// meter slot directly rather than through a separate pointer.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    /// <summary>
                                    /// The three companion pointers come last; adding a field
                                    /// before this one would shift where they are read.
                                    /// </summary>
                                    public CompanionVTable companion;

                                    /// <summary>
                                    /// Type delegate for the display unit type itself, used by the
                                    /// Type property above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Takes a MeasurementDisplayUnitType handle and returns a
                                    /// pointer; the caller must convert it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Value(Av2foundationMeasurementsMeasurementDisplayUnitType__Internal thiz);
                                }

                                /*</class>*/
                                /*<class name="MeasurementDistanceUnit">*/
                                internal partial struct MeasurementDistanceUnitVTable
                                {
                                    /// <summary>
                                    /// Distance-unit table, laid out like the display-unit table:
                                    /// typePtr, get_ValuePtr, one slot per unit, then the
                                    /// serializer and companion tables.
                                    /// </summary>
                                    readonly IntPtr typePtr;
                                    public MeasurementDistanceUnitVTable.Func_Type Type =>
                                        Marshal.GetDelegateForFunctionPointer<MeasurementDistanceUnitVTable.Func_Type>(typePtr);

                                    /// <summary>
                                    /// Value getter for a distance-unit handle, read from the
                                    /// second slot.
                                    /// </summary>
                                    readonly IntPtr get_ValuePtr;
                                    public MeasurementDistanceUnitVTable.Func_Get_Value Get_Value =>
                                        Marshal.GetDelegateForFunctionPointer<MeasurementDistanceUnitVTable.Func_Get_Value>(get_ValuePtr);

                                    /*<class name="Inches">*/
                                    internal struct InchesNamespace
                                    {
                                        /// <summary>
                                        /// Single-pointer unit struct; its Get yields the Inches
                                        /// handle and takes no arguments.
                                        /// </summary>
                                        readonly IntPtr getPtr;
                                        public InchesNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<InchesNamespace.Func_Get>(getPtr);

                                        /// <summary>
                                        /// Returns a MeasurementDistanceUnit handle with no input;
                                        /// Feet and Millimeters below follow the same pattern.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnit__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public InchesNamespace inches;
                                    /*<class name="Feet">*/
                                    internal struct FeetNamespace
                                    {
                                        readonly IntPtr getPtr;
                                        public FeetNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<FeetNamespace.Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnit__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public FeetNamespace feet;
                                    /*<class name="Millimeters">*/
                                    internal struct MillimetersNamespace
                                    {
                                        readonly IntPtr getPtr;
                                        public MillimetersNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<MillimetersNamespace.Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnit__Internal Func_Get();
                                    }

                                    /*</class>*/
                                    public MillimetersNamespace millimeters;
                                    /*<class name="Centimeters">*/
                                    internal partial struct CentimetersNamespace
                                    {
                                        /// <summary>
                                        /// The Centimeters slot; this getter reads getPtr like the
                                        /// other units.
                                        /// </summary>
                                        readonly IntPtr getPtr;
                                        public CentimetersNamespace.Func_Get Get =>
                                            Marshal.GetDelegateForFunctionPointer<CentimetersNamespace.Func_Get>(getPtr);
                                    }

                                    /*</class>*/
                                    public CentimetersNamespace centimeters;
                                    /// <summary>
                                    /// Follows centimeters in layout, so the size of this struct
                                    /// decides where serializer begins.
                                    /// </summary>
                                    public MetersNamespace meters;
                                    /// <summary>
                                    /// serializer and companion come after every unit slot,
                                    /// matching the order used in the display-unit table.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    public CompanionVTable companion;
                                }

                                /*</class>*/
                            }

                            /*</package>*/
                        }
                    }
                }
            }
        }
    }
}
