/*
 * Declares the function table for a meta JSON model as a long run of private pointer fields,
 * followed by two public nested tables. Properties wrap the first fifteen pointers as callable
 * delegates. The pointers cover a type query, the MetaJson and MetaJson_ entries, forty-eight
 * getters from ArcSize to Wrap, forty-eight component slots, and copy, equals, hash and string
 * entries. Because a C# struct keeps declaration order by default, each pointer's place is fixed
 * by where it is listed, and that order is what a maintainer must preserve.
 */
using System;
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
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct AnnotationNamespace
                                {
                                    internal partial struct MetaJsonVTable
                                    {
                                        /// <summary>
                                        /// Each private field takes one pointer-sized slot. In a
                                        /// 64-bit process that is 8 bytes, so typePtr is at offset
                                        /// 0 and metaJsonPtr at 8.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr metaJsonPtr;
                                        /// <summary>
                                        /// The trailing underscore tells this second entry apart
                                        /// from metaJsonPtr. The two are exposed as MetaJson_ and
                                        /// MetaJson, at slots 2 and 1.
                                        /// </summary>
                                        private IntPtr metaJson_Ptr;
                                        /// <summary>
                                        /// The 48 getter pointers run alphabetically by property
                                        /// name, from get_ArcSizePtr at slot 3 to get_WrapPtr at
                                        /// slot 50. Adding one anywhere in the run shifts every
                                        /// later field by one slot.
                                        /// </summary>
                                        private IntPtr get_ArcSizePtr;
                                        private IntPtr get_ArrowEndPtr;
                                        private IntPtr get_BoxHeightPtr;
                                        private IntPtr get_BoxOriginPtr;
                                        private IntPtr get_BoxWidthPtr;
                                        private IntPtr get_CompanyNamePtr;
                                        private IntPtr get_ConnectorLengthPtr;
                                        private IntPtr get_ConnectorPositionPtr;
                                        /// <summary>
                                        /// get_ContentPtr is at slot 11 and get_ContentTypePtr at
                                        /// slot 12, which places them at offsets 88 and 96 on
                                        /// 64-bit.
                                        /// </summary>
                                        private IntPtr get_ContentPtr;
                                        private IntPtr get_ContentTypePtr;
                                        private IntPtr get_DPtr;
                                        private IntPtr get_DescriptionPtr;
                                        private IntPtr get_FillPtr;
                                        private IntPtr get_FontSizePtr;
                                        private IntPtr get_HeightPtr;
                                        private IntPtr get_HorizontalAlignPtr;
                                        private IntPtr get_ImageBytesPtr;
                                        private IntPtr get_LineSpacingPtr;
                                        private IntPtr get_LogoContentTypePtr;
                                        private IntPtr get_LogoHeightPtr;
                                        /// <summary>
                                        /// Related getters such as ImageBytes and LogoImageBytes
                                        /// sit apart, because the run follows name order rather
                                        /// than grouping.
                                        /// </summary>
                                        private IntPtr get_LogoImageBytesPtr;
                                        private IntPtr get_LogoWidthPtr;
                                        private IntPtr get_MarkerSizePtr;
                                        private IntPtr get_MarkerTypePtr;
                                        private IntPtr get_NaturalHeightPtr;
                                        private IntPtr get_NaturalWidthPtr;
                                        private IntPtr get_NotesPtr;
                                        private IntPtr get_NotesHeightPtr;
                                        private IntPtr get_PointsPtr;
                                        private IntPtr get_ReviewTextPtr;
                                        private IntPtr get_ReviewTextFillPtr;
                                        private IntPtr get_ReviewedByPtr;
                                        private IntPtr get_ReviewedOnPtr;
                                        private IntPtr get_RxPtr;
                                        private IntPtr get_RyPtr;
                                        private IntPtr get_ScalePtr;
                                        private IntPtr get_ShapePtr;
                                        private IntPtr get_StrokePtr;
                                        private IntPtr get_StrokeDashArrayPtr;
                                        private IntPtr get_StrokeLineCapPtr;
                                        private IntPtr get_StrokeLineJoinPtr;
                                        private IntPtr get_StrokeMiterLimitPtr;
                                        private IntPtr get_StrokeWidthPtr;
                                        private IntPtr get_TextFillPtr;
                                        private IntPtr get_TextPaddingPtr;
                                        private IntPtr get_VerticalAlignPtr;
                                        private IntPtr get_WidthPtr;
                                        /// <summary>
                                        /// get_WrapPtr closes the getter run at slot 50, so the
                                        /// component run starts at slot 51.
                                        /// </summary>
                                        private IntPtr get_WrapPtr;
                                        /// <summary>
                                        /// Component slots are sorted as text, not as numbers.
                                        /// component1 is followed by component10 through
                                        /// component19, then component2, component20 and so on,
                                        /// ending with component5 through component9. For example,
                                        /// component2 is the 12th slot of this run, since
                                        /// component1 and the ten entries 10 to 19 come before it.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component12;
                                        private IntPtr component13;
                                        private IntPtr component14;
                                        private IntPtr component15;
                                        private IntPtr component16;
                                        private IntPtr component17;
                                        private IntPtr component18;
                                        private IntPtr component19;
                                        /// <summary>
                                        /// As the 12th component, component2 is at slot 62 overall:
                                        /// 51 plus 11.
                                        /// </summary>
                                        private IntPtr component2;
                                        private IntPtr component20;
                                        private IntPtr component21;
                                        private IntPtr component22;
                                        private IntPtr component23;
                                        private IntPtr component24;
                                        private IntPtr component25;
                                        private IntPtr component26;
                                        private IntPtr component27;
                                        private IntPtr component28;
                                        private IntPtr component29;
                                        /// <summary>
                                        /// component3 is the 23rd component: 1 + 10 + 1 + 10
                                        /// entries precede it, from component1 through component29.
                                        /// </summary>
                                        private IntPtr component3;
                                        private IntPtr component30;
                                        private IntPtr component31;
                                        private IntPtr component32;
                                        private IntPtr component33;
                                        private IntPtr component34;
                                        private IntPtr component35;
                                        private IntPtr component36;
                                        private IntPtr component37;
                                        private IntPtr component38;
                                        private IntPtr component39;
                                        private IntPtr component4;
                                        private IntPtr component40;
                                        private IntPtr component41;
                                        private IntPtr component42;
                                        private IntPtr component43;
                                        private IntPtr component44;
                                        private IntPtr component45;
                                        private IntPtr component46;
                                        private IntPtr component47;
                                        private IntPtr component48;
                                        /// <summary>
                                        /// component5 through component9 come last because no
                                        /// component number here has two digits starting with 5 to
                                        /// 9. The highest is 48, so the run holds exactly 48 slots.
                                        /// </summary>
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// Copy, equals, hash and string pointers follow all 48
                                        /// components, at slots 99 to 102. copyPtr therefore sits
                                        /// at offset 792 on 64-bit.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Unlike the pointer fields above, these two are public
                                        /// and have no converting property, so callers reach their
                                        /// members through the field itself. Both are declared
                                        /// after all 103 pointer slots.
                                        /// </summary>
                                        public MetaJsonVTable.SerializerVTable serializer;
                                        public MetaJsonVTable.CompanionVTable companion;
                                        
                                        /// <summary>
                                        /// Each property calls
                                        /// Marshal.GetDelegateForFunctionPointer on every read and
                                        /// returns a delegate of the matching Func_ type. Reading
                                        /// it once into a local saves repeated conversions, and a
                                        /// zero pointer makes the read throw.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// MetaJson and MetaJson_ read slots 1 and 2. Each property
                                        /// names its field directly, so the delegate it returns
                                        /// depends only on what was stored in that field.
                                        /// </summary>
                                        public Func_MetaJson MetaJson => Marshal.GetDelegateForFunctionPointer<Func_MetaJson>(metaJsonPtr);
                                        public Func_MetaJson_ MetaJson_ => Marshal.GetDelegateForFunctionPointer<Func_MetaJson_>(metaJson_Ptr);
                                        /// <summary>
                                        /// The getter properties follow the same alphabetical order
                                        /// as their fields, and each reads the pointer of the
                                        /// matching name.
                                        /// </summary>
                                        public Func_Get_ArcSize Get_ArcSize => Marshal.GetDelegateForFunctionPointer<Func_Get_ArcSize>(get_ArcSizePtr);
                                        public Func_Get_ArrowEnd Get_ArrowEnd => Marshal.GetDelegateForFunctionPointer<Func_Get_ArrowEnd>(get_ArrowEndPtr);
                                        public Func_Get_BoxHeight Get_BoxHeight => Marshal.GetDelegateForFunctionPointer<Func_Get_BoxHeight>(get_BoxHeightPtr);
                                        public Func_Get_BoxOrigin Get_BoxOrigin => Marshal.GetDelegateForFunctionPointer<Func_Get_BoxOrigin>(get_BoxOriginPtr);
                                        public Func_Get_BoxWidth Get_BoxWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_BoxWidth>(get_BoxWidthPtr);
                                        public Func_Get_CompanyName Get_CompanyName => Marshal.GetDelegateForFunctionPointer<Func_Get_CompanyName>(get_CompanyNamePtr);
                                        public Func_Get_ConnectorLength Get_ConnectorLength => Marshal.GetDelegateForFunctionPointer<Func_Get_ConnectorLength>(get_ConnectorLengthPtr);
                                        public Func_Get_ConnectorPosition Get_ConnectorPosition => Marshal.GetDelegateForFunctionPointer<Func_Get_ConnectorPosition>(get_ConnectorPositionPtr);
                                        /// <summary>
                                        /// Get_Content and Get_ContentType read the neighbouring
                                        /// slots 11 and 12.
                                        /// </summary>
                                        public Func_Get_Content Get_Content => Marshal.GetDelegateForFunctionPointer<Func_Get_Content>(get_ContentPtr);
                                        public Func_Get_ContentType Get_ContentType => Marshal.GetDelegateForFunctionPointer<Func_Get_ContentType>(get_ContentTypePtr);
                                        public Func_Get_D Get_D => Marshal.GetDelegateForFunctionPointer<Func_Get_D>(get_DPtr);
                                        /// <summary>
                                        /// Get_Description reads slot 14, offset 112 in a 64-bit
                                        /// process: it is the twelfth getter after the three
                                        /// leading slots, and 3 plus 11 gives 14.
                                        /// </summary>
                                        public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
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
