/*
 * Declares the Cdecl delegate signatures and function-pointer tables used to call into a native
 * SVG and geometry library whose objects reach C# as handle structs named after Kotlin types. A
 * table struct such as SvgUseElementVTable is a run of raw pointers in the same order as the
 * native table, and each public property turns one pointer into a callable delegate of the
 * matching signature. The nested serializer and companion tables sit inline after the element's
 * own pointers, so one contiguous block covers all three. The free-standing delegates describe
 * parsers for SVG, CSS, paths, points, numbers and transforms, element attribute getters, and a
 * few geometry helpers. Text goes in as UTF-8, while results such as ToString, Get_Id and Get_Href
 * come back as raw nint values that the caller must interpret.
 */
using System.Runtime.InteropServices;

namespace CodeGen
{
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
              internal partial struct SvgNamespace
              {
                internal partial struct LibraryNamespace
                {
                  internal partial struct SvgUnknownElementVTable
                  {
                    /// <summary>
                    /// Two constructor entry points exist. This one takes seen1 and a serialization
                    /// constructor marker along with the attributes map, which is the shape
                    /// kotlinx.serialization generates for decoding. Func_SvgUnknownElement_ below
                    /// takes only the attributes, and the trailing underscore keeps the two
                    /// delegate names apart.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate Av2foundationSvgLibrarySvgUnknownElement__Internal Func_SvgUnknownElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate Av2foundationSvgLibrarySvgUnknownElement__Internal Func_SvgUnknownElement_(KotlinCollectionsMap__Internal attributes);

                    /// <summary>
                    /// Returns a raw nint rather than a marshaled string, so no conversion or
                    /// freeing happens at this boundary, and the caller decides how to read the
                    /// result.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_ToString(Av2foundationSvgLibrarySvgUnknownElement__Internal thiz);

                    /// <summary>
                    /// Takes no receiver and returns a native-sized value, not a managed
                    /// System.Type.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Type();

                    /// <summary>
                    /// Takes the current element and a new attributes map and returns an element
                    /// handle of the same type, so callers should continue with the returned
                    /// handle.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate Av2foundationSvgLibrarySvgUnknownElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgUnknownElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                  }

                  /// <summary>
                  /// Holds the native function pointers for the use element. C# structs default to
                  /// sequential layout, so the declaration order of the fields below is the binary
                  /// layout and must match the native table exactly. Each nint is one pointer wide,
                  /// for example 8 bytes in a 64-bit process.
                  /// </summary>
                  internal struct SvgUseElementVTable
                  {
                    /// <summary>
                    /// There is one slot per native entry. Adding, removing or reordering any of
                    /// them shifts every later slot, including the embedded serializer and
                    /// companion tables, and calls would then jump to the wrong function.
                    /// </summary>
                    private nint typePtr;
                    private nint svgUseElementPtr;
                    private nint svgUseElement_Ptr;
                    private nint get_AttributesPtr;
                    private nint get_HrefPtr;
                    private nint component1;
                    private nint copyPtr;
                    private nint equalsPtr;
                    private nint hashCodePtr;
                    private nint toStringPtr;
                    private nint updateAttributesPtr;
                    /// <summary>
                    /// Embedded by value rather than as a pointer, so its six slots occupy the
                    /// memory directly after updateAttributesPtr. The companion's three slots
                    /// follow right after them.
                    /// </summary>
                    public SerializerVTable serializer;
                    public CompanionVTable companion;

                    /// <summary>
                    /// Each read builds a fresh delegate from the stored pointer through
                    /// Marshal.GetDelegateForFunctionPointer, so keep the delegate in a local when
                    /// calling in a loop. A zero slot makes the read throw ArgumentNullException.
                    /// </summary>
                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                    /// <summary>
                    /// Binds to the seen1 and marker constructor, while SvgUseElement_ on the next
                    /// property binds to the attributes-only one.
                    /// </summary>
                    public Func_SvgUseElement SvgUseElement => Marshal.GetDelegateForFunctionPointer<Func_SvgUseElement>(svgUseElementPtr);

                    public Func_SvgUseElement_ SvgUseElement_ => Marshal.GetDelegateForFunctionPointer<Func_SvgUseElement_>(svgUseElement_Ptr);

                    public Func_Get_Attributes Get_Attributes => Marshal.GetDelegateForFunctionPointer<Func_Get_Attributes>(get_AttributesPtr);

                    public Func_Get_Href Get_Href => Marshal.GetDelegateForFunctionPointer<Func_Get_Href>(get_HrefPtr);

                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                    /// <summary>
                    /// Named KotlinEquals, KotlinHashCode and KotlinToString so these properties do
                    /// not hide the Equals, GetHashCode and ToString that every C# struct inherits
                    /// from object.
                    /// </summary>
                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                    public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                    public Func_UpdateAttributes UpdateAttributes => Marshal.GetDelegateForFunctionPointer<Func_UpdateAttributes>(updateAttributesPtr);

                    /// <summary>
                    /// Pointer table for the element's serializer object. Its field order is its
                    /// layout, under the same rule as the parent table.
                    /// </summary>
                    internal struct SerializerVTable
                    {
                      /// <summary>
                      /// Six slots in native order: Type and Instance first, then the descriptor,
                      /// child serializers, deserialize and serialize entries.
                      /// </summary>
                      private nint typePtr;
                      private nint instancePtr;
                      private nint get_DescriptorPtr;
                      private nint childSerializersPtr;
                      private nint deserializePtr;
                      private nint serializePtr;

                      public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                      /// <summary>
                      /// Instance takes no arguments and returns the serializer handle that every
                      /// other entry here expects as thiz, so it has to be called first to obtain
                      /// the receiver.
                      /// </summary>
                      public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                      public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                      public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                      /// <summary>
                      /// Deserialize reads from a decoder handle and returns a use-element handle.
                      /// Serialize goes the other way, writing a given element through an encoder
                      /// and returning nothing.
                      /// </summary>
                      public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                      public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                      /// <summary>
                      /// Returns a KotlinArray handle, so no managed array is produced at this
                      /// boundary.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationSvgLibrarySvgUseElementSerializer__Internal thiz);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate Av2foundationSvgLibrarySvgUseElement__Internal Func_Deserialize(Av2foundationSvgLibrarySvgUseElementSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationSvgLibrarySvgUseElementSerializer__Internal thiz);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate Av2foundationSvgLibrarySvgUseElementSerializer__Internal Func_Instance();

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate void Func_Serialize(Av2foundationSvgLibrarySvgUseElementSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationSvgLibrarySvgUseElement__Internal value);

                      /// <summary>
                      /// Inside this struct, this nested Func_Type shadows
                      /// SvgUseElementVTable.Func_Type, so the Type property above binds to this
                      /// one. Both share the same no-argument nint signature.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_Type();
                    }

                    /// <summary>
                    /// Pointer table for the companion object, placed right after SerializerVTable
                    /// in the parent layout.
                    /// </summary>
                    internal struct CompanionVTable
                    {
                      private nint typePtr;
                      private nint instancePtr;
                      private nint serializerPtr;

                      public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                      /// <summary>
                      /// As with the serializer, Instance yields the companion handle that
                      /// Serializer needs as its thiz. Serializer returns a generic KSerializer
                      /// handle, not the typed handle used by SerializerVTable.
                      /// </summary>
                      public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                      public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate Av2foundationSvgLibrarySvgUseElementCompanion__Internal Func_Instance();

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibrarySvgUseElementCompanion__Internal thiz);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_Type();
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate Av2foundationSvgLibrarySvgUseElement__Internal Func_Copy(Av2foundationSvgLibrarySvgUseElement__Internal thiz, KotlinCollectionsMap__Internal attributes);

                    /// <summary>
                    /// Marshals the native return as a single byte. Default bool marshaling would
                    /// read a four-byte value and could treat stray upper bytes as true. The other
                    /// argument is a KotlinAny handle, so any Kotlin object can be compared.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAs(UnmanagedType.U1)]
                    internal delegate bool Func_Equals(Av2foundationSvgLibrarySvgUseElement__Internal thiz, KotlinAny__Internal other);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate KotlinCollectionsMap__Internal Func_Get_Attributes(Av2foundationSvgLibrarySvgUseElement__Internal thiz);

                    /// <summary>
                    /// The href comes back as a raw nint, like ToString, and is not converted here.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_Href(Av2foundationSvgLibrarySvgUseElement__Internal thiz);

                    /// <summary>
                    /// Returns a plain 32-bit int, so no handle is involved.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate int Func_HashCode(Av2foundationSvgLibrarySvgUseElement__Internal thiz);

                    /// <summary>
                    /// seen1 is the bit mask of serialized properties that were read, passed
                    /// together with the marker so this overload stays distinct from the
                    /// attributes-only constructor.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate Av2foundationSvgLibrarySvgUseElement__Internal Func_SvgUseElement(int seen1, KotlinCollectionsMap__Internal attributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate Av2foundationSvgLibrarySvgUseElement__Internal Func_SvgUseElement_(KotlinCollectionsMap__Internal attributes);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_ToString(Av2foundationSvgLibrarySvgUseElement__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Type();

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate Av2foundationSvgLibrarySvgUseElement__Internal Func_UpdateAttributes(Av2foundationSvgLibrarySvgUseElement__Internal thiz, KotlinCollectionsMap__Internal attributes);
                  }

                  /// <summary>
                  /// The stylesheet is marshaled to a temporary null-terminated UTF-8 buffer that
                  /// lives only for the duration of the call, and a null string is passed as a null
                  /// pointer. The result is a native list handle.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_CssFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string stylesheet);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationSvgLibraryCssSelector__Internal Func_CssSelectorFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string selector);

                  /// <summary>
                  /// Returns nothing, so any results come only through the visitor. The visitor
                  /// must be a KotlinFunction1 handle; a managed delegate cannot be passed in its
                  /// place.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate void Func_Dfs(Av2foundationSvgLibrarySvgElement__Internal thiz, KotlinFunction1__Internal visitor);

                  /// <summary>
                  /// The id goes across as UTF-8, and the result is an SvgElement handle of the
                  /// general element type.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationSvgLibrarySvgElement__Internal Func_FindById(Av2foundationSvgLibrarySvgElement__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string id);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_ClassList(Av2foundationSvgLibrarySvgElement__Internal thiz);

                  /// <summary>
                  /// The presentation getters take an SvgPresentationElement handle, not the
                  /// SvgElement handle used by Get_Id, Get_Style and Get_ClassList, so the receiver
                  /// must be the matching handle type.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationHelpersColor__Internal Func_Get_Fill(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate nint Func_Get_Id(Av2foundationSvgLibrarySvgElement__Internal thiz);

                  /// <summary>
                  /// Opacity, miter limit and stroke width come back as plain floats, with no
                  /// handle to manage.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate float Func_Get_Opacity(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  /// <summary>
                  /// Needs an SvgPolyElement handle, a narrower receiver than the presentation
                  /// getters use.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationSvgLibrarySvgPolyElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationHelpersColor__Internal Func_Get_Stroke(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationSvgLibrarySvgStrokeLineCap__Internal Func_Get_StrokeLineCap(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationSvgLibrarySvgStrokeLineJoin__Internal Func_Get_StrokeLineJoin(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate float Func_Get_StrokeMiterLimit(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate float Func_Get_StrokeWidth(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate nint Func_Get_Style(Av2foundationSvgLibrarySvgElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform(Av2foundationSvgLibrarySvgPresentationElement__Internal thiz);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsMap__Internal Func_InlineCssFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string rules);

                  /// <summary>
                  /// Takes a one-argument Kotlin function handle as the mapper and returns a single
                  /// SvgElement handle.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationSvgLibrarySvgElement__Internal Func_MapNotNull(Av2foundationSvgLibrarySvgElement__Internal thiz, KotlinFunction1__Internal mapper);

                  /// <summary>
                  /// Returns a KotlinFloat handle rather than a raw float, unlike Get_Opacity or
                  /// Get_StrokeWidth.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinFloat__Internal Func_NumberFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string str);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_NumberListFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string str);

                  /// <summary>
                  /// The paint text and a separate opacity float are passed in the same call, and
                  /// the result is a color handle.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationHelpersColor__Internal Func_PaintFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string str, float opacity);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_ParameterListFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string str);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationGeometryVector__Internal Func_PointFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string str);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_PointListFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string str);

                  /// <summary>
                  /// Parses a whole document string and returns the root element handle that the
                  /// element getters start from.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationSvgLibrarySvgRootElement__Internal Func_SvgFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string str);

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationGeometryMatrix__Internal Func_TransformFrom([MarshalAs(UnmanagedType.LPUTF8Str)] string str);
                }

                /// <summary>
                /// Receives two vectors as four separate floats, u then v, each given as x then y.
                /// Argument order matters: swapping u and v, or x and y, passes different vectors.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate float Func_AngleBetween(float ux, float uy, float vx, float vy);

                /// <summary>
                /// Takes the same list handle type that Func_ParsePath returns, so a parsed path
                /// can be passed straight in. The result is a rectangular area handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationGeometryRectangularArea__Internal Func_GetPathBoundingBox(KotlinCollectionsList__Internal path);

                /// <summary>
                /// These scale factors are exposed as no-argument functions, so reading one is a
                /// native call each time.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate float Func_Get_Cp1_Scale_Factor();

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate float Func_Get_Cp2_Scale_Factor();

                /// <summary>
                /// The path data string d is passed as UTF-8 and returned as a native list handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinCollectionsList__Internal Func_ParsePath([MarshalAs(UnmanagedType.LPUTF8Str)] string d);
              }
            }
          }
        }
      }
    }
  }
}
