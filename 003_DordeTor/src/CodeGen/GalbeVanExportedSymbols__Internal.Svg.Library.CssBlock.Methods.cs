/*
 * Holds a table of native function pointers for an SVG and CSS library, laid out as nested value
 * types, and exposes each pointer as a callable managed delegate. Pointer fields come first in a
 * fixed order, followed by nested vtable structs embedded by value, so the whole block spans one
 * contiguous region whose field order sets every offset. Once the fields hold valid addresses,
 * reading a property converts the stored pointer with Marshal.GetDelegateForFunctionPointer at
 * that moment. CssBlockVTable and its SerializerVTable repeat the pattern one level down for a CSS
 * block's construction, accessors, copying, equality, hashing, text form and serializer.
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
                                    /// <summary>
                                    /// Structs default to sequential layout, so the declaration
                                    /// order of these pointer fields fixes their offsets.
                                    /// Inserting, removing or reordering a field shifts every later
                                    /// field and every nested vtable below, and each property would
                                    /// then read the wrong slot. The thirteen get_ pointers come
                                    /// first in the table.
                                    /// </summary>
                                    private System.IntPtr get_ClassListPtr;
                                    private System.IntPtr get_FillPtr;
                                    private System.IntPtr get_IdPtr;
                                    private System.IntPtr get_OpacityPtr;
                                    private System.IntPtr get_PointsPtr;
                                    private System.IntPtr get_StrokePtr;
                                    private System.IntPtr get_StrokeDashArrayPtr;
                                    private System.IntPtr get_StrokeLineCapPtr;
                                    private System.IntPtr get_StrokeLineJoinPtr;
                                    private System.IntPtr get_StrokeMiterLimitPtr;
                                    private System.IntPtr get_StrokeWidthPtr;
                                    private System.IntPtr get_StylePtr;
                                    private System.IntPtr get_TransformPtr;
                                    /// <summary>
                                    /// The pointers named with a From suffix follow the accessors.
                                    /// Each is paired one to one with a property further down that
                                    /// turns it into the matching delegate type.
                                    /// </summary>
                                    private System.IntPtr cssFromPtr;
                                    private System.IntPtr cssSelectorFromPtr;
                                    private System.IntPtr inlineCssFromPtr;
                                    private System.IntPtr numberFromPtr;
                                    private System.IntPtr numberListFromPtr;
                                    private System.IntPtr paintFromPtr;
                                    private System.IntPtr parameterListFromPtr;
                                    private System.IntPtr pointFromPtr;
                                    private System.IntPtr pointListFromPtr;
                                    private System.IntPtr svgFromPtr;
                                    private System.IntPtr transformFromPtr;
                                    /// <summary>
                                    /// These three pointers close the flat part of the table. After
                                    /// them, the embedded vtable structs begin, each taking as many
                                    /// bytes as its own fields.
                                    /// </summary>
                                    private System.IntPtr dfsPtr;
                                    private System.IntPtr findByIdPtr;
                                    private System.IntPtr mapNotNullPtr;

                                    /// <summary>
                                    /// Each vtable below is stored by value rather than by pointer,
                                    /// so its pointer fields sit inline in this struct. The order
                                    /// of these vtable fields is part of the layout just as much as
                                    /// the IntPtr fields above.
                                    /// </summary>
                                    public CssBlockVTable cssBlock;

                                    public CssParserVTable cssParser;

                                    public CssSelectorVTable cssSelector;

                                    public SvgAttributesVTable svgAttributes;

                                    public SvgCircleElementVTable svgCircleElement;

                                    public SvgDefsElementVTable svgDefsElement;

                                    public SvgElementVTable svgElement;

                                    public SvgEllipseElementVTable svgEllipseElement;

                                    public SvgGroupElementVTable svgGroupElement;

                                    public SvgLineElementVTable svgLineElement;

                                    public SvgParentElementVTable svgParentElement;

                                    public SvgParserVTable svgParser;

                                    public SvgPathElementVTable svgPathElement;

                                    public SvgPolyElementVTable svgPolyElement;

                                    public SvgPolygonElementVTable svgPolygonElement;

                                    public SvgPolylineElementVTable svgPolylineElement;

                                    public SvgPresentationElementVTable svgPresentationElement;

                                    public SvgRectElementVTable svgRectElement;

                                    public SvgRootElementVTable svgRootElement;

                                    public SvgStrokeLineCapVTable svgStrokeLineCap;

                                    public SvgStrokeLineJoinVTable svgStrokeLineJoin;

                                    public SvgStyleElementVTable svgStyleElement;

                                    public SvgUnknownElementVTable svgUnknownElement;

                                    public SvgUseElementVTable svgUseElement;
                                    /// <summary>
                                    /// Every property here builds a fresh delegate on each read,
                                    /// because Marshal.GetDelegateForFunctionPointer runs again on
                                    /// every access. A caller that invokes the same function many
                                    /// times can hold the returned delegate and reuse it. If the
                                    /// backing field is still IntPtr.Zero, the marshal call throws
                                    /// ArgumentNullException instead of returning a delegate.
                                    /// </summary>
                                    public Func_Get_ClassList Get_ClassList => Marshal.GetDelegateForFunctionPointer<Func_Get_ClassList>(get_ClassListPtr);
                                    public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                    public Func_Get_Id Get_Id => Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(get_IdPtr);
                                    public Func_Get_Opacity Get_Opacity => Marshal.GetDelegateForFunctionPointer<Func_Get_Opacity>(get_OpacityPtr);
                                    public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
                                    public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                    public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                    public Func_Get_Style Get_Style => Marshal.GetDelegateForFunctionPointer<Func_Get_Style>(get_StylePtr);
                                    public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                    /// <summary>
                                    /// The generic argument to GetDelegateForFunctionPointer must
                                    /// be a delegate type whose signature matches the native
                                    /// function at that address. A mismatch is not caught at this
                                    /// point and only shows up when the delegate is called.
                                    /// </summary>
                                    public Func_CssFrom CssFrom => Marshal.GetDelegateForFunctionPointer<Func_CssFrom>(cssFromPtr);
                                    public Func_CssSelectorFrom CssSelectorFrom => Marshal.GetDelegateForFunctionPointer<Func_CssSelectorFrom>(cssSelectorFromPtr);
                                    public Func_InlineCssFrom InlineCssFrom => Marshal.GetDelegateForFunctionPointer<Func_InlineCssFrom>(inlineCssFromPtr);
                                    public Func_NumberFrom NumberFrom => Marshal.GetDelegateForFunctionPointer<Func_NumberFrom>(numberFromPtr);
                                    public Func_NumberListFrom NumberListFrom => Marshal.GetDelegateForFunctionPointer<Func_NumberListFrom>(numberListFromPtr);
                                    public Func_PaintFrom PaintFrom => Marshal.GetDelegateForFunctionPointer<Func_PaintFrom>(paintFromPtr);
                                    public Func_ParameterListFrom ParameterListFrom => Marshal.GetDelegateForFunctionPointer<Func_ParameterListFrom>(parameterListFromPtr);
                                    public Func_PointFrom PointFrom => Marshal.GetDelegateForFunctionPointer<Func_PointFrom>(pointFromPtr);
                                    public Func_PointListFrom PointListFrom => Marshal.GetDelegateForFunctionPointer<Func_PointListFrom>(pointListFromPtr);
                                    public Func_SvgFrom SvgFrom => Marshal.GetDelegateForFunctionPointer<Func_SvgFrom>(svgFromPtr);
                                    public Func_TransformFrom TransformFrom => Marshal.GetDelegateForFunctionPointer<Func_TransformFrom>(transformFromPtr);
                                    /// <summary>
                                    /// The last three properties follow the same pattern and read
                                    /// the final three pointer fields of the flat part of the
                                    /// table.
                                    /// </summary>
                                    public Func_Dfs Dfs => Marshal.GetDelegateForFunctionPointer<Func_Dfs>(dfsPtr);
                                    public Func_FindById FindById => Marshal.GetDelegateForFunctionPointer<Func_FindById>(findByIdPtr);
                                    public Func_MapNotNull MapNotNull => Marshal.GetDelegateForFunctionPointer<Func_MapNotNull>(mapNotNullPtr);

                                    internal partial struct CssBlockVTable
                                    {
                                        /// <summary>
                                        /// Pointer slots for the CSS block type, in the order they
                                        /// sit in this nested table. The first three cover the type
                                        /// and two construction entries.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr cssBlockPtr;
                                        private System.IntPtr cssBlock_Ptr;
                                        private System.IntPtr get_RulesPtr;
                                        private System.IntPtr get_SelectorPtr;
                                        private System.IntPtr component1;
                                        private System.IntPtr component2;
                                        private System.IntPtr copyPtr;
                                        private System.IntPtr equalsPtr;
                                        private System.IntPtr hashCodePtr;
                                        private System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// The serializer table is embedded inline right after the
                                        /// pointer fields of CssBlockVTable. The companion table
                                        /// follows directly after it, so both add their full size
                                        /// to this struct.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// This Type property reads typePtr of this nested struct,
                                        /// not a field of the outer one. Its delegate comes from
                                        /// this struct's own slot.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// CssBlock and CssBlock_ are two separate entries backed
                                        /// by two adjacent slots, so each property must keep
                                        /// pointing at its own field.
                                        /// </summary>
                                        public Func_CssBlock CssBlock => Marshal.GetDelegateForFunctionPointer<Func_CssBlock>(cssBlockPtr);
                                        public Func_CssBlock_ CssBlock_ => Marshal.GetDelegateForFunctionPointer<Func_CssBlock_>(cssBlock_Ptr);
                                        public Func_Get_Rules Get_Rules => Marshal.GetDelegateForFunctionPointer<Func_Get_Rules>(get_RulesPtr);
                                        public Func_Get_Selector Get_Selector => Marshal.GetDelegateForFunctionPointer<Func_Get_Selector>(get_SelectorPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The equality, hash and string properties carry a Kotlin
                                        /// prefix so they do not hide the Equals, GetHashCode and
                                        /// ToString members that every C# struct inherits. They
                                        /// call the native functions through the stored pointers.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        internal partial struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Pointer slots for the CSS block's serializer, laid
                                            /// out in this order inside CssBlockVTable.
                                            /// </summary>
                                            private System.IntPtr typePtr;
                                            private System.IntPtr instancePtr;
                                            private System.IntPtr get_DescriptorPtr;
                                            private System.IntPtr childSerializersPtr;
                                            private System.IntPtr deserializePtr;
                                            private System.IntPtr serializePtr;
                                            /// <summary>
                                            /// Only typePtr is turned into a delegate here. The
                                            /// other serializer slots still take up space in the
                                            /// layout, and the companion table's position depends
                                            /// on them.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
