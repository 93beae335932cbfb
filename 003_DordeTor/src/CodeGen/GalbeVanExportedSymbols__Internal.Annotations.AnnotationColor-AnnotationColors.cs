/*
 * Exposes native Kotlin functions for annotation colours to C# as typed delegates. Each VTable
 * struct holds raw function pointers in private IntPtr fields, and each accessor turns one pointer
 * into a Cdecl delegate through Marshal.GetDelegateForFunctionPointer. The shown code never
 * assigns these fields, so their values must be filled in from outside before any accessor is
 * read. C# gives structs sequential layout by default, which means the order of the fields decides
 * where each pointer is found. Instance-style calls such as Serialize, Get_Transparent or Copy
 * take a receiver handle ("thiz"), which comes from an Instance call or a constructor slot.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 108

namespace CodeGen
{
    // Exported symbols
    internal partial struct GalbeVanExportedSymbols__Internal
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
                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct AnnotationColorVTable
                                {
                                    /// <summary>
                                    /// Takes the colour handle by value along with a new alpha and
                                    /// returns a colour handle. Callers should use the returned
                                    /// value rather than expect thiz to change.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColor__Internal Func_UpdateAlpha(Av2foundationAnnotationsAnnotationColor__Internal thiz, float alpha);
                                }

                                /// <summary>
                                /// Pointer table for the serializable JSON colour type. It is not
                                /// partial, so its full layout is declared here. The delegate
                                /// declarations come first; only the fields further down give the
                                /// slot order.
                                /// </summary>
                                internal struct AnnotationColorJsonVTable
                                {
                                    /// <summary>
                                    /// Constructor overloads all share one return type, and
                                    /// delegate names must be unique within the struct. The count
                                    /// of trailing underscores therefore marks each overload: 0
                                    /// takes no arguments, 1 takes a foundation colour, 2 takes the
                                    /// serialization form, and 3 takes the four components.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_AnnotationColorJson();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_AnnotationColorJson_(Av2foundationHelpersColor__Internal color);
                                    /// <summary>
                                    /// This is the deserialization constructor form. seen1 is
                                    /// passed through as an int next to the four component values,
                                    /// and it ends with a kotlinx.serialization constructor marker
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_AnnotationColorJson__(int seen1, float alpha, int blue, int green, int red, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// Components arrive in alphabetical order: alpha as a float,
                                    /// then blue, green and red as ints. Passing them in the usual
                                    /// red-green-blue order would swap channels without any error.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_AnnotationColorJson___(float alpha, int blue, int green, int red);
                                    /// <summary>
                                    /// Builds a colour from thiz with all four components given
                                    /// explicitly, in the same alphabetical order as the
                                    /// four-argument constructor.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Copy(Av2foundationAnnotationsAnnotationColorJson__Internal thiz, float alpha, int blue, int green, int red);
                                    /// <summary>
                                    /// The native result is marshalled as a single byte (U1) rather
                                    /// than the default four-byte Win32 BOOL. Without this
                                    /// attribute the return value would be read with the wrong
                                    /// size.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal delegate bool Func_Equals(Av2foundationAnnotationsAnnotationColorJson__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Alpha is the only component read back as a float. Blue,
                                    /// green and red come back as ints.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate float Func_Get_Alpha(Av2foundationAnnotationsAnnotationColorJson__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_Get_Blue(Av2foundationAnnotationsAnnotationColorJson__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_Get_Green(Av2foundationAnnotationsAnnotationColorJson__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_Get_Red(Av2foundationAnnotationsAnnotationColorJson__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate int Func_HashCode(Av2foundationAnnotationsAnnotationColorJson__Internal thiz);
                                    /// <summary>
                                    /// Goes from this JSON colour to a foundation colour handle.
                                    /// The constructor with one underscore takes a foundation
                                    /// colour in the opposite direction.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationHelpersColor__Internal Func_ToFoundationColor(Av2foundationAnnotationsAnnotationColorJson__Internal thiz);
                                    /// <summary>
                                    /// Returns a raw pointer, not a managed string. The caller has
                                    /// to convert it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate System.IntPtr Func_ToString(Av2foundationAnnotationsAnnotationColorJson__Internal thiz);
                                    /// <summary>
                                    /// Takes no receiver, unlike the instance members, so it can be
                                    /// called before any colour handle exists.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Pointer table for the colour's kotlinx serializer. Call
                                    /// Instance first to get the serializer handle that every other
                                    /// member needs as thiz.
                                    /// </summary>
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Returns a Kotlin array handle holding the serializers
                                        /// used for the type's fields.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsAnnotationColorJsonSerializer__Internal thiz);
                                        /// <summary>
                                        /// Reads one colour back from a kotlinx decoder handle and
                                        /// returns a new colour handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Deserialize(Av2foundationAnnotationsAnnotationColorJsonSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsAnnotationColorJsonSerializer__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJsonSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Writes value to the encoder handle and returns nothing,
                                        /// so any result must be read from the encoder.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate void Func_Serialize(Av2foundationAnnotationsAnnotationColorJsonSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsAnnotationColorJson__Internal value);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// The slot order differs from the order of the delegate
                                        /// declarations above it: type, instance, descriptor, child
                                        /// serializers, deserialize, serialize. Only this field
                                        /// order matches the native table.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Every read of this property builds a fresh delegate from
                                        /// the pointer. If the slot holds IntPtr.Zero,
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException.
                                        /// </summary>
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        private System.IntPtr instancePtr;
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        private System.IntPtr get_DescriptorPtr;
                                        internal Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        private System.IntPtr childSerializersPtr;
                                        internal Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        private System.IntPtr deserializePtr;
                                        internal Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        private System.IntPtr serializePtr;
                                        /// <summary>
                                        /// Serialize comes last, so any slot added to this table
                                        /// after it moves nothing that comes before it.
                                        /// </summary>
                                        internal Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    }

                                    /// <summary>
                                    /// Pointer table for the companion object. Instance returns the
                                    /// handle that Get_Transparent and Serializer need as their
                                    /// receiver.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Transparent(Av2foundationAnnotationsAnnotationColorJsonCompanion__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate Av2foundationAnnotationsAnnotationColorJsonCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns a generic KSerializer handle rather than the
                                        /// typed serializer handle from SerializerVTable.Instance.
                                        /// The two come through different slots.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsAnnotationColorJsonCompanion__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate System.IntPtr Func_Type();

                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// The type slot comes first in this table too, followed by
                                        /// instance, which matches the order used by the serializer
                                        /// table.
                                        /// </summary>
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        private System.IntPtr instancePtr;
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        private System.IntPtr get_TransparentPtr;
                                        /// <summary>
                                        /// Transparent is reached through the companion receiver
                                        /// rather than a static slot, so Instance must be called
                                        /// first.
                                        /// </summary>
                                        internal Func_Get_Transparent Get_Transparent => Marshal.GetDelegateForFunctionPointer<Func_Get_Transparent>(get_TransparentPtr);
                                        private System.IntPtr serializerPtr;
                                        internal Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                    }

                                    /// <summary>
                                    /// The type slot comes first in the outer table, before the
                                    /// constructors.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Four constructor slots in a row, in the same order as their
                                    /// numbering: no underscore, then one, two and three.
                                    /// </summary>
                                    private System.IntPtr annotationColorJsonPtr;
                                    internal Func_AnnotationColorJson AnnotationColorJson => Marshal.GetDelegateForFunctionPointer<Func_AnnotationColorJson>(annotationColorJsonPtr);
                                    private System.IntPtr annotationColorJson_Ptr;
                                    internal Func_AnnotationColorJson_ AnnotationColorJson_ => Marshal.GetDelegateForFunctionPointer<Func_AnnotationColorJson_>(annotationColorJson_Ptr);
                                    private System.IntPtr annotationColorJson__Ptr;
                                    internal Func_AnnotationColorJson__ AnnotationColorJson__ => Marshal.GetDelegateForFunctionPointer<Func_AnnotationColorJson__>(annotationColorJson__Ptr);
                                    private System.IntPtr annotationColorJson___Ptr;
                                    internal Func_AnnotationColorJson___ AnnotationColorJson___ => Marshal.GetDelegateForFunctionPointer<Func_AnnotationColorJson___>(annotationColorJson___Ptr);
                                    /// <summary>
                                    /// The component getters are laid out alpha, blue, green, red,
                                    /// matching the parameter order of Copy and of the
                                    /// four-argument constructor.
                                    /// </summary>
                                    private System.IntPtr get_AlphaPtr;
                                    internal Func_Get_Alpha Get_Alpha => Marshal.GetDelegateForFunctionPointer<Func_Get_Alpha>(get_AlphaPtr);
                                    private System.IntPtr get_BluePtr;
                                    internal Func_Get_Blue Get_Blue => Marshal.GetDelegateForFunctionPointer<Func_Get_Blue>(get_BluePtr);
                                    private System.IntPtr get_GreenPtr;
                                    internal Func_Get_Green Get_Green => Marshal.GetDelegateForFunctionPointer<Func_Get_Green>(get_GreenPtr);
                                    private System.IntPtr get_RedPtr;
                                    internal Func_Get_Red Get_Red => Marshal.GetDelegateForFunctionPointer<Func_Get_Red>(get_RedPtr);
                                    /// <summary>
                                    /// These four slots have no accessor, but they still take space
                                    /// in the layout. Removing them would move copyPtr and every
                                    /// later field to the wrong pointer.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    private System.IntPtr component2;
                                    private System.IntPtr component3;
                                    private System.IntPtr component4;
                                    private System.IntPtr copyPtr;
                                    /// <summary>
                                    /// Copy sits right after the component slots. Its position
                                    /// depends on those four fields.
                                    /// </summary>
                                    internal Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    private System.IntPtr equalsPtr;
                                    /// <summary>
                                    /// The Kotlin prefix keeps these properties apart from the
                                    /// Equals, GetHashCode and ToString methods that every struct
                                    /// inherits from System.Object.
                                    /// </summary>
                                    internal Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    private System.IntPtr hashCodePtr;
                                    internal Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    private System.IntPtr toFoundationColorPtr;
                                    /// <summary>
                                    /// Pairs with the foundation-colour constructor slot above, in
                                    /// the opposite direction.
                                    /// </summary>
                                    internal Func_ToFoundationColor ToFoundationColor => Marshal.GetDelegateForFunctionPointer<Func_ToFoundationColor>(toFoundationColorPtr);
                                    private System.IntPtr toStringPtr;
                                    internal Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    /// <summary>
                                    /// The nested tables are embedded by value at the end. Their
                                    /// pointers therefore follow straight after toStringPtr, the
                                    /// serializer's six slots first, then the companion's four.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    /// <summary>
                                    /// The companion table comes after the serializer table, and
                                    /// swapping the two fields would make each one read the other's
                                    /// pointers.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }

                                internal partial struct AnnotationColorsVTable
                                {
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// The companion of the colour list begins with type and
                                        /// instance. Instance supplies the receiver for every
                                        /// colour getter and factory slot below it.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        private System.IntPtr instancePtr;
                                        internal Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// The alpha options slot sits ahead of the named colours,
                                        /// and the getters after it run in alphabetical order.
                                        /// </summary>
                                        private System.IntPtr get_AlphaOptionsPtr;
                                        internal Func_Get_AlphaOptions Get_AlphaOptions => Marshal.GetDelegateForFunctionPointer<Func_Get_AlphaOptions>(get_AlphaOptionsPtr);
                                        private System.IntPtr get_BlackPtr;
                                        internal Func_Get_Black Get_Black => Marshal.GetDelegateForFunctionPointer<Func_Get_Black>(get_BlackPtr);
                                        private System.IntPtr get_BluePtr;
                                        internal Func_Get_Blue Get_Blue => Marshal.GetDelegateForFunctionPointer<Func_Get_Blue>(get_BluePtr);
                                        private System.IntPtr get_BrownPtr;
                                        internal Func_Get_Brown Get_Brown => Marshal.GetDelegateForFunctionPointer<Func_Get_Brown>(get_BrownPtr);
                                        /// <summary>
                                        /// From here on the slots have no accessor in this struct.
                                        /// They keep their positions so that colorsInOrderPtr and
                                        /// the factory slots after them line up with the native
                                        /// table.
                                        /// </summary>
                                        private System.IntPtr get_CharcoalPtr;
                                        private System.IntPtr get_DarkBluePtr;
                                        private System.IntPtr get_DefaultFillAlphaPtr;
                                        private System.IntPtr get_DefaultFillColorPtr;
                                        private System.IntPtr get_DefaultPolygonFillPtr;
                                        private System.IntPtr get_DefaultStrokeColorPtr;
                                        private System.IntPtr get_DefaultTextColorPtr;
                                        private System.IntPtr get_GreenPtr;
                                        private System.IntPtr get_PinkPtr;
                                        private System.IntPtr get_PolyFutureSegmentColorPtr;
                                        private System.IntPtr get_PurplePtr;
                                        private System.IntPtr get_RedPtr;
                                        private System.IntPtr get_SalmonPtr;
                                        private System.IntPtr get_TealPtr;
                                        private System.IntPtr get_TransparentPtr;
                                        private System.IntPtr get_WhitePtr;
                                        private System.IntPtr get_YellowPtr;
                                        /// <summary>
                                        /// After the colour getters come the ordering and
                                        /// closest-match factory slots. They are also alphabetical,
                                        /// so a new slot must go in at its sorted position, not at
                                        /// the end.
                                        /// </summary>
                                        private System.IntPtr colorsInOrderPtr;
                                        private System.IntPtr createFillFromClosestMatchOrDefaultPtr;
                                        private System.IntPtr createFromClosestMatchPtr;
                                        private System.IntPtr createStrokeFromClosestMatchOrDefaultPtr;
                                        private System.IntPtr getClosestMatchTypePtr;
                                    }

                                    /// <summary>
                                    /// This outer table follows the same pattern: a type slot, then
                                    /// a constructor slot, then the embedded companion.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    internal Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    private System.IntPtr annotationColorsPtr;
                                    /// <summary>
                                    /// Returns a delegate for the AnnotationColors constructor
                                    /// slot. As with the other accessors, each read wraps the
                                    /// stored pointer again.
                                    /// </summary>
                                    internal Func_AnnotationColors AnnotationColors => Marshal.GetDelegateForFunctionPointer<Func_AnnotationColors>(annotationColorsPtr);
                                    /// <summary>
                                    /// Embedded by value as the last field, so the companion's
                                    /// slots follow annotationColorsPtr directly in memory.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
