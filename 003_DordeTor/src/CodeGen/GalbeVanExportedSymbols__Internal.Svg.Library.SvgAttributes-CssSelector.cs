/*
 * Describes tables of native function pointers as C# structs, so that managed code can read such a
 * table from native memory and call its entries: one table covers an SVG attribute group and
 * others cover several CSS selector kinds. Each table keeps raw IntPtr slots in the order they are
 * declared. Each slot is exposed through a property that turns it into a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer every time the property is read. The outer attribute table
 * starts with four slots of its own and then holds six sub-tables by value, so a caller reaches a
 * getter through a path such as presentation.Get_Fill. Every Instance delegate returns the same
 * struct type that its table's getters take as thiz, so one call's result can be passed straight
 * into the other.
 */
using System;
using System.Runtime.CompilerServices;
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
                                    internal partial struct SvgAttributesVTable
                                    {
                                        /// <summary>
                                        /// First slot of the outer table. A C# struct gets
                                        /// sequential layout by default, so the order of the IntPtr
                                        /// fields here is the order of slots read from native
                                        /// memory. Moving a field, or inserting one, shifts every
                                        /// later slot, and each property then calls a different
                                        /// native function. The nested delegate types and
                                        /// properties are not fields and take no space in the
                                        /// layout.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Signature for the type slot: it takes no arguments, uses
                                        /// Cdecl so the caller cleans up the arguments, and hands
                                        /// back a pointer-sized value as an IntPtr with no
                                        /// conversion. Every table declares its own Func_Type, so
                                        /// these are distinct delegate types even though they have
                                        /// the same shape.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Each read builds a fresh delegate over the current slot
                                        /// value; the struct caches nothing. If the slot is zero,
                                        /// as it is in a default-initialised table,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException during the read, before any native
                                        /// code runs.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Second slot. In a 64-bit process each IntPtr is 8 bytes,
                                        /// so among the fields declared here typePtr sits at offset
                                        /// 0, instancePtr at 8 and the path getter slot at 16. In a
                                        /// 32-bit process these offsets are halved.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// Takes no receiver and returns an
                                        /// Av2foundationSvgLibrarySvgAttributes__Internal by value.
                                        /// The path and viewbox getters below take that same type
                                        /// as thiz, so the result of Instance can be passed
                                        /// straight to them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibrarySvgAttributes__Internal Func_Instance();

                                        /// <summary>
                                        /// Like every property in this file, this one converts the
                                        /// slot at the moment it is read. A caller that invokes
                                        /// Instance many times can keep the returned delegate
                                        /// instead of reading the property again, which saves a
                                        /// conversion per call.
                                        /// </summary>
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        /// <summary>
                                        /// Slot for the path getter. All getters in this file
                                        /// follow the same pattern: the receiver struct is passed
                                        /// by value as the only argument, thiz, and the native
                                        /// function returns an IntPtr.
                                        /// </summary>
                                        private IntPtr get_PathPtr;
                                        /// <summary>
                                        /// The return value is a plain IntPtr with no MarshalAs
                                        /// attribute, so the runtime does no conversion on it.
                                        /// Turning the handle into a managed value is left to the
                                        /// caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Path(Av2foundationSvgLibrarySvgAttributes__Internal thiz);

                                        /// <summary>
                                        /// Typical use: var attrs = table.Instance(); IntPtr p =
                                        /// table.Get_Path(attrs); This is two property reads, each
                                        /// of which creates a delegate, followed by two native
                                        /// calls.
                                        /// </summary>
                                        public Func_Get_Path Get_Path => Marshal.GetDelegateForFunctionPointer<Func_Get_Path>(get_PathPtr);
                                        /// <summary>
                                        /// Fourth and last slot that belongs to the outer table
                                        /// itself. In a 64-bit process it occupies bytes 24 to 31
                                        /// of the fields declared here, so the embedded core table
                                        /// begins right after it, at offset 32.
                                        /// </summary>
                                        private IntPtr get_ViewboxPtr;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Viewbox(Av2foundationSvgLibrarySvgAttributes__Internal thiz);

                                        /// <summary>
                                        /// Takes the same receiver type as Get_Path. The two differ
                                        /// only in which slot they convert, and since both delegate
                                        /// shapes match, a swapped slot order would still compile
                                        /// and run without error.
                                        /// </summary>
                                        public Func_Get_Viewbox Get_Viewbox => Marshal.GetDelegateForFunctionPointer<Func_Get_Viewbox>(get_ViewboxPtr);
                                        /// <summary>
                                        /// Embedded by value, not held as a pointer: all of
                                        /// CoreVTable's slots are laid out inline inside the outer
                                        /// table. Changing this field to a pointer or reference
                                        /// type would change the size of the outer layout and move
                                        /// every sub-table that follows.
                                        /// </summary>
                                        public CoreVTable core;
                                        /// <summary>
                                        /// This struct is not partial, so the nine IntPtr fields
                                        /// below make up its whole layout: 9 × 8 = 72 bytes in a
                                        /// 64-bit process, or 36 bytes in a 32-bit one. Its getters
                                        /// take Av2foundationSvgLibrarySvgAttributesCore__Internal
                                        /// rather than the outer attributes type.
                                        /// </summary>
                                        internal struct CoreVTable
                                        {
                                            /// <summary>
                                            /// Each sub-table repeats the type and instance slots
                                            /// before its getters. This copy is a separate slot
                                            /// from the outer typePtr and is read on its own.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            /// <summary>
                                            /// Converts the core table's own type slot, not the
                                            /// outer one. The two Type properties live on different
                                            /// structs and return different delegate types.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesCore__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the core receiver type. Pass that result as
                                            /// thiz to the seven getters below; a receiver obtained
                                            /// from the outer Instance has a different type and is
                                            /// not accepted.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// The getter slots run in alphabetical order of name:
                                            /// Height, Href, Id, Width, X, XlinkHref, Y. The layout
                                            /// depends on this exact order, not on grouping related
                                            /// values such as x with y, and a new slot must go
                                            /// where the native table places it.
                                            /// </summary>
                                            private IntPtr get_HeightPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Height(Av2foundationSvgLibrarySvgAttributesCore__Internal thiz);

                                            /// <summary>
                                            /// Even with a dimension-like name, the result is an
                                            /// IntPtr, not a number; the caller decides how to read
                                            /// the handle.
                                            /// </summary>
                                            public Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                            private IntPtr get_HrefPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Href(Av2foundationSvgLibrarySvgAttributesCore__Internal thiz);

                                            /// <summary>
                                            /// Href and XlinkHref are separate slots with separate
                                            /// getters; reading one here never reads the other.
                                            /// </summary>
                                            public Func_Get_Href Get_Href => Marshal.GetDelegateForFunctionPointer<Func_Get_Href>(get_HrefPtr);
                                            private IntPtr get_IdPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Id(Av2foundationSvgLibrarySvgAttributesCore__Internal thiz);

                                            public Func_Get_Id Get_Id => Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(get_IdPtr);
                                            private IntPtr get_WidthPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Width(Av2foundationSvgLibrarySvgAttributesCore__Internal thiz);

                                            public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                            private IntPtr get_XPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_X(Av2foundationSvgLibrarySvgAttributesCore__Internal thiz);

                                            /// <summary>
                                            /// X and Y are not adjacent, because XlinkHref falls
                                            /// between them alphabetically. Relative to the start
                                            /// of the core table in a 64-bit process, X is at
                                            /// offset 48, XlinkHref at 56 and Y at 64.
                                            /// </summary>
                                            public Func_Get_X Get_X => Marshal.GetDelegateForFunctionPointer<Func_Get_X>(get_XPtr);
                                            private IntPtr get_XlinkHrefPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_XlinkHref(Av2foundationSvgLibrarySvgAttributesCore__Internal thiz);

                                            /// <summary>
                                            /// Has the same delegate shape as Get_Href, so mixing
                                            /// up the two slots would go undetected at compile time
                                            /// and at run time.
                                            /// </summary>
                                            public Func_Get_XlinkHref Get_XlinkHref => Marshal.GetDelegateForFunctionPointer<Func_Get_XlinkHref>(get_XlinkHrefPtr);
                                            private IntPtr get_YPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Y(Av2foundationSvgLibrarySvgAttributesCore__Internal thiz);

                                            /// <summary>
                                            /// Last core slot, ending at byte 72 of the core table
                                            /// in a 64-bit process. Counting the outer fields
                                            /// declared above, the ellipse table therefore begins
                                            /// at 32 + 72 = 104.
                                            /// </summary>
                                            public Func_Get_Y Get_Y => Marshal.GetDelegateForFunctionPointer<Func_Get_Y>(get_YPtr);
                                        }
                                        /// <summary>
                                        /// Second embedded table, with seven slots: type, instance,
                                        /// and the Cx, Cy, R, Rx and Ry getters. That is 7 × 8 = 56
                                        /// bytes in a 64-bit process, all stored inline in the
                                        /// outer struct.
                                        /// </summary>
                                        public EllipseVTable ellipse;
                                        internal partial struct EllipseVTable
                                        {
                                            private IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesEllipse__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the ellipse receiver type, which differs
                                            /// from both the core and the outer receiver types.
                                            /// Each getter in this table accepts only this type.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            private IntPtr get_CxPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Cx(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);

                                            /// <summary>
                                            /// Call pattern: var e = ellipse.Instance(); IntPtr cx
                                            /// = ellipse.Get_Cx(e); The ellipse field is a copy
                                            /// inside the outer struct, so these calls read the
                                            /// slots of that copy.
                                            /// </summary>
                                            public Func_Get_Cx Get_Cx => Marshal.GetDelegateForFunctionPointer<Func_Get_Cx>(get_CxPtr);
                                            private IntPtr get_CyPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Cy(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);

                                            public Func_Get_Cy Get_Cy => Marshal.GetDelegateForFunctionPointer<Func_Get_Cy>(get_CyPtr);
                                            /// <summary>
                                            /// R comes before Rx and Ry in the slot order. All
                                            /// three delegates have one signature, so swapping
                                            /// their fields would make Get_R call the function
                                            /// meant for Rx, with no error raised.
                                            /// </summary>
                                            private IntPtr get_RPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_R(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);

                                            public Func_Get_R Get_R => Marshal.GetDelegateForFunctionPointer<Func_Get_R>(get_RPtr);
                                            private IntPtr get_RxPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Rx(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);

                                            public Func_Get_Rx Get_Rx => Marshal.GetDelegateForFunctionPointer<Func_Get_Rx>(get_RxPtr);
                                            private IntPtr get_RyPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Ry(Av2foundationSvgLibrarySvgAttributesEllipse__Internal thiz);

                                            public Func_Get_Ry Get_Ry => Marshal.GetDelegateForFunctionPointer<Func_Get_Ry>(get_RyPtr);
                                        }
                                        /// <summary>
                                        /// Third embedded table, with six slots: type, instance,
                                        /// X1, X2, Y1, Y2. They are in alphabetical order, so both
                                        /// x coordinates come before both y coordinates. The table
                                        /// takes 48 bytes in a 64-bit process and, counting the
                                        /// outer fields above, starts at offset 160.
                                        /// </summary>
                                        public LineVTable line;
                                        internal partial struct LineVTable
                                        {
                                            private IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesLine__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the line receiver type, which is the only
                                            /// type the four coordinate getters below accept.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            private IntPtr get_X1Ptr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_X1(Av2foundationSvgLibrarySvgAttributesLine__Internal thiz);

                                            /// <summary>
                                            /// Example: var ln = line.Instance(); var a =
                                            /// line.Get_X1(ln); var b = line.Get_Y1(ln); Each
                                            /// coordinate is returned as its own IntPtr from its
                                            /// own native call.
                                            /// </summary>
                                            public Func_Get_X1 Get_X1 => Marshal.GetDelegateForFunctionPointer<Func_Get_X1>(get_X1Ptr);
                                            private IntPtr get_X2Ptr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_X2(Av2foundationSvgLibrarySvgAttributesLine__Internal thiz);

                                            public Func_Get_X2 Get_X2 => Marshal.GetDelegateForFunctionPointer<Func_Get_X2>(get_X2Ptr);
                                            private IntPtr get_Y1Ptr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Y1(Av2foundationSvgLibrarySvgAttributesLine__Internal thiz);

                                            public Func_Get_Y1 Get_Y1 => Marshal.GetDelegateForFunctionPointer<Func_Get_Y1>(get_Y1Ptr);
                                            private IntPtr get_Y2Ptr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Y2(Av2foundationSvgLibrarySvgAttributesLine__Internal thiz);

                                            public Func_Get_Y2 Get_Y2 => Marshal.GetDelegateForFunctionPointer<Func_Get_Y2>(get_Y2Ptr);
                                        }
                                        /// <summary>
                                        /// Smallest embedded table: type, instance and a single
                                        /// points getter, 3 × 8 = 24 bytes in a 64-bit process.
                                        /// Counting the outer fields above, it starts at offset
                                        /// 208.
                                        /// </summary>
                                        public PolyVTable poly;
                                        internal partial struct PolyVTable
                                        {
                                            private IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesPoly__Internal Func_Instance();

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            private IntPtr get_PointsPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Points(Av2foundationSvgLibrarySvgAttributesPoly__Internal thiz);

                                            /// <summary>
                                            /// Points come back as a single IntPtr. Nothing in this
                                            /// struct says how many points the handle covers or how
                                            /// to walk them.
                                            /// </summary>
                                            public Func_Get_Points Get_Points => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);
                                        }
                                        /// <summary>
                                        /// Largest embedded table: type, instance and 52 getters,
                                        /// 54 slots in all. That is 432 bytes in a 64-bit process
                                        /// or 216 in a 32-bit one. Counting the outer fields above,
                                        /// it starts at offset 232.
                                        /// </summary>
                                        public PresentationVTable presentation;
                                        internal partial struct PresentationVTable
                                        {
                                            private IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesPresentation__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the presentation receiver type, which each
                                            /// of the 52 getters below takes as thiz.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            /// <summary>
                                            /// The slots run in alphabetical order of name from
                                            /// BaselineShift to WordSpacing. Inserting a slot
                                            /// anywhere moves every later one by a pointer's width,
                                            /// so it must go where the native table places it.
                                            /// </summary>
                                            private IntPtr get_BaselineShiftPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_BaselineShift(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_BaselineShift Get_BaselineShift => Marshal.GetDelegateForFunctionPointer<Func_Get_BaselineShift>(get_BaselineShiftPtr);
                                            /// <summary>
                                            /// Clip, ClipPath and ClipRule are three adjacent slots
                                            /// with identical delegate shapes, so only their
                                            /// position tells them apart.
                                            /// </summary>
                                            private IntPtr get_ClipPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Clip(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Clip Get_Clip => Marshal.GetDelegateForFunctionPointer<Func_Get_Clip>(get_ClipPtr);
                                            private IntPtr get_ClipPathPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_ClipPath(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_ClipPath Get_ClipPath => Marshal.GetDelegateForFunctionPointer<Func_Get_ClipPath>(get_ClipPathPtr);
                                            private IntPtr get_ClipRulePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_ClipRule(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_ClipRule Get_ClipRule => Marshal.GetDelegateForFunctionPointer<Func_Get_ClipRule>(get_ClipRulePtr);
                                            private IntPtr get_ColorPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Color(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            /// <summary>
                                            /// Color and ColorInterpolation are separate slots;
                                            /// this struct gives no fallback from one to the other.
                                            /// </summary>
                                            public Func_Get_Color Get_Color => Marshal.GetDelegateForFunctionPointer<Func_Get_Color>(get_ColorPtr);
                                            private IntPtr get_ColorInterpolationPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_ColorInterpolation(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_ColorInterpolation Get_ColorInterpolation => Marshal.GetDelegateForFunctionPointer<Func_Get_ColorInterpolation>(get_ColorInterpolationPtr);
                                            private IntPtr get_CursorPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Cursor(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Cursor Get_Cursor => Marshal.GetDelegateForFunctionPointer<Func_Get_Cursor>(get_CursorPtr);
                                            private IntPtr get_DisplayPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Display(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Display Get_Display => Marshal.GetDelegateForFunctionPointer<Func_Get_Display>(get_DisplayPtr);
                                            /// <summary>
                                            /// Worked offset: Fill is the ninth getter, so its slot
                                            /// index is 10, after type and instance. Its offset
                                            /// inside the presentation table is therefore 10 × 8 =
                                            /// 80 bytes in a 64-bit process.
                                            /// </summary>
                                            private IntPtr get_FillPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Fill(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                            /// <summary>
                                            /// FillOpacity and FillRule follow Fill directly, at
                                            /// indexes 11 and 12, which are offsets 88 and 96 in a
                                            /// 64-bit process.
                                            /// </summary>
                                            private IntPtr get_FillOpacityPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FillOpacity(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FillOpacity Get_FillOpacity => Marshal.GetDelegateForFunctionPointer<Func_Get_FillOpacity>(get_FillOpacityPtr);
                                            private IntPtr get_FillRulePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FillRule(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FillRule Get_FillRule => Marshal.GetDelegateForFunctionPointer<Func_Get_FillRule>(get_FillRulePtr);
                                            private IntPtr get_FilterPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Filter(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Filter Get_Filter => Marshal.GetDelegateForFunctionPointer<Func_Get_Filter>(get_FilterPtr);
                                            private IntPtr get_FloodColorPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FloodColor(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FloodColor Get_FloodColor => Marshal.GetDelegateForFunctionPointer<Func_Get_FloodColor>(get_FloodColorPtr);
                                            private IntPtr get_FloodOpacityPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FloodOpacity(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FloodOpacity Get_FloodOpacity => Marshal.GetDelegateForFunctionPointer<Func_Get_FloodOpacity>(get_FloodOpacityPtr);
                                            /// <summary>
                                            /// Font and the seven Font-prefixed getters after it
                                            /// (Family, Size, SizeAdjust, Stretch, Style, Variant,
                                            /// Weight) each have their own slot. This struct does
                                            /// not derive one value from another.
                                            /// </summary>
                                            private IntPtr get_FontPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Font(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Font Get_Font => Marshal.GetDelegateForFunctionPointer<Func_Get_Font>(get_FontPtr);
                                            private IntPtr get_FontFamilyPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FontFamily(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FontFamily Get_FontFamily => Marshal.GetDelegateForFunctionPointer<Func_Get_FontFamily>(get_FontFamilyPtr);
                                            private IntPtr get_FontSizePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FontSize(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FontSize Get_FontSize => Marshal.GetDelegateForFunctionPointer<Func_Get_FontSize>(get_FontSizePtr);
                                            private IntPtr get_FontSizeAdjustPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FontSizeAdjust(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FontSizeAdjust Get_FontSizeAdjust => Marshal.GetDelegateForFunctionPointer<Func_Get_FontSizeAdjust>(get_FontSizeAdjustPtr);
                                            private IntPtr get_FontStretchPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FontStretch(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FontStretch Get_FontStretch => Marshal.GetDelegateForFunctionPointer<Func_Get_FontStretch>(get_FontStretchPtr);
                                            private IntPtr get_FontStylePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FontStyle(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FontStyle Get_FontStyle => Marshal.GetDelegateForFunctionPointer<Func_Get_FontStyle>(get_FontStylePtr);
                                            private IntPtr get_FontVariantPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FontVariant(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FontVariant Get_FontVariant => Marshal.GetDelegateForFunctionPointer<Func_Get_FontVariant>(get_FontVariantPtr);
                                            private IntPtr get_FontWeightPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_FontWeight(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_FontWeight Get_FontWeight => Marshal.GetDelegateForFunctionPointer<Func_Get_FontWeight>(get_FontWeightPtr);
                                            private IntPtr get_ImageRenderingPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_ImageRendering(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_ImageRendering Get_ImageRendering => Marshal.GetDelegateForFunctionPointer<Func_Get_ImageRendering>(get_ImageRenderingPtr);
                                            private IntPtr get_LetterSpacingPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_LetterSpacing(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_LetterSpacing Get_LetterSpacing => Marshal.GetDelegateForFunctionPointer<Func_Get_LetterSpacing>(get_LetterSpacingPtr);
                                            private IntPtr get_LightingColorPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_LightingColor(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_LightingColor Get_LightingColor => Marshal.GetDelegateForFunctionPointer<Func_Get_LightingColor>(get_LightingColorPtr);
                                            /// <summary>
                                            /// Marker is followed by MarkerEnd, MarkerMid and
                                            /// MarkerStart. That is alphabetical order, not start,
                                            /// mid, end, and the slot layout depends on keeping it.
                                            /// </summary>
                                            private IntPtr get_MarkerPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Marker(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Marker Get_Marker => Marshal.GetDelegateForFunctionPointer<Func_Get_Marker>(get_MarkerPtr);
                                            private IntPtr get_MarkerEndPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_MarkerEnd(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_MarkerEnd Get_MarkerEnd => Marshal.GetDelegateForFunctionPointer<Func_Get_MarkerEnd>(get_MarkerEndPtr);
                                            private IntPtr get_MarkerMidPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_MarkerMid(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_MarkerMid Get_MarkerMid => Marshal.GetDelegateForFunctionPointer<Func_Get_MarkerMid>(get_MarkerMidPtr);
                                            private IntPtr get_MarkerStartPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_MarkerStart(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_MarkerStart Get_MarkerStart => Marshal.GetDelegateForFunctionPointer<Func_Get_MarkerStart>(get_MarkerStartPtr);
                                            private IntPtr get_MaskPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Mask(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Mask Get_Mask => Marshal.GetDelegateForFunctionPointer<Func_Get_Mask>(get_MaskPtr);
                                            /// <summary>
                                            /// Opacity is a separate slot from FillOpacity,
                                            /// FloodOpacity, StopOpacity and StrokeOpacity. Each
                                            /// one is read only through its own getter.
                                            /// </summary>
                                            private IntPtr get_OpacityPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Opacity(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Opacity Get_Opacity => Marshal.GetDelegateForFunctionPointer<Func_Get_Opacity>(get_OpacityPtr);
                                            private IntPtr get_OverflowPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Overflow(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Overflow Get_Overflow => Marshal.GetDelegateForFunctionPointer<Func_Get_Overflow>(get_OverflowPtr);
                                            private IntPtr get_PointerEventsPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_PointerEvents(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_PointerEvents Get_PointerEvents => Marshal.GetDelegateForFunctionPointer<Func_Get_PointerEvents>(get_PointerEventsPtr);
                                            private IntPtr get_ShapeRenderingPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_ShapeRendering(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_ShapeRendering Get_ShapeRendering => Marshal.GetDelegateForFunctionPointer<Func_Get_ShapeRendering>(get_ShapeRenderingPtr);
                                            private IntPtr get_StopColorPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StopColor(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StopColor Get_StopColor => Marshal.GetDelegateForFunctionPointer<Func_Get_StopColor>(get_StopColorPtr);
                                            private IntPtr get_StopOpacityPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StopOpacity(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StopOpacity Get_StopOpacity => Marshal.GetDelegateForFunctionPointer<Func_Get_StopOpacity>(get_StopOpacityPtr);
                                            /// <summary>
                                            /// Stroke is followed by seven Stroke-prefixed slots:
                                            /// Dasharray, Dashoffset, Linecap, Linejoin,
                                            /// Miterlimit, Opacity and Width, in that order.
                                            /// </summary>
                                            private IntPtr get_StrokePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Stroke(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Stroke Get_Stroke => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                            private IntPtr get_StrokeDasharrayPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeDasharray(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StrokeDasharray Get_StrokeDasharray => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDasharray>(get_StrokeDasharrayPtr);
                                            private IntPtr get_StrokeDashoffsetPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeDashoffset(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StrokeDashoffset Get_StrokeDashoffset => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashoffset>(get_StrokeDashoffsetPtr);
                                            private IntPtr get_StrokeLinecapPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeLinecap(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StrokeLinecap Get_StrokeLinecap => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLinecap>(get_StrokeLinecapPtr);
                                            private IntPtr get_StrokeLinejoinPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeLinejoin(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StrokeLinejoin Get_StrokeLinejoin => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLinejoin>(get_StrokeLinejoinPtr);
                                            private IntPtr get_StrokeMiterlimitPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeMiterlimit(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StrokeMiterlimit Get_StrokeMiterlimit => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterlimit>(get_StrokeMiterlimitPtr);
                                            private IntPtr get_StrokeOpacityPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeOpacity(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StrokeOpacity Get_StrokeOpacity => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeOpacity>(get_StrokeOpacityPtr);
                                            private IntPtr get_StrokeWidthPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_StrokeWidth(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_StrokeWidth Get_StrokeWidth => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                            private IntPtr get_TextAnchorPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_TextAnchor(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_TextAnchor Get_TextAnchor => Marshal.GetDelegateForFunctionPointer<Func_Get_TextAnchor>(get_TextAnchorPtr);
                                            private IntPtr get_TextDecorationPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_TextDecoration(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_TextDecoration Get_TextDecoration => Marshal.GetDelegateForFunctionPointer<Func_Get_TextDecoration>(get_TextDecorationPtr);
                                            private IntPtr get_TextRenderingPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_TextRendering(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_TextRendering Get_TextRendering => Marshal.GetDelegateForFunctionPointer<Func_Get_TextRendering>(get_TextRenderingPtr);
                                            /// <summary>
                                            /// Transform and TransformOrigin are adjacent slots
                                            /// with the same signature, read independently.
                                            /// </summary>
                                            private IntPtr get_TransformPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Transform(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform>(get_TransformPtr);
                                            private IntPtr get_TransformOriginPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_TransformOrigin(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_TransformOrigin Get_TransformOrigin => Marshal.GetDelegateForFunctionPointer<Func_Get_TransformOrigin>(get_TransformOriginPtr);
                                            private IntPtr get_UnicodeBidiPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_UnicodeBidi(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_UnicodeBidi Get_UnicodeBidi => Marshal.GetDelegateForFunctionPointer<Func_Get_UnicodeBidi>(get_UnicodeBidiPtr);
                                            private IntPtr get_VisibilityPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Visibility(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_Visibility Get_Visibility => Marshal.GetDelegateForFunctionPointer<Func_Get_Visibility>(get_VisibilityPtr);
                                            /// <summary>
                                            /// Last presentation slot, at index 53. In a 64-bit
                                            /// process it occupies bytes 424 to 431, the final 8
                                            /// bytes of the 432-byte table.
                                            /// </summary>
                                            private IntPtr get_WordSpacingPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_WordSpacing(Av2foundationSvgLibrarySvgAttributesPresentation__Internal thiz);

                                            public Func_Get_WordSpacing Get_WordSpacing => Marshal.GetDelegateForFunctionPointer<Func_Get_WordSpacing>(get_WordSpacingPtr);
                                        }
                                        /// <summary>
                                        /// Last embedded table: type, instance, and the Class and
                                        /// Style getters, four slots or 32 bytes in a 64-bit
                                        /// process. Counting the outer fields above, it starts at
                                        /// 32 + 72 + 56 + 48 + 24 + 432 = 664, so the outer table
                                        /// spans 696 bytes.
                                        /// </summary>
                                        public StylingVTable styling;
                                        internal partial struct StylingVTable
                                        {
                                            private IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibrarySvgAttributesStyling__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the styling receiver type, which is the only
                                            /// type the Class and Style getters take.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            private IntPtr get_ClassPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Class(Av2foundationSvgLibrarySvgAttributesStyling__Internal thiz);

                                            /// <summary>
                                            /// Takes the styling receiver by value as its only
                                            /// argument and returns a raw IntPtr for the caller to
                                            /// interpret.
                                            /// </summary>
                                            public Func_Get_Class Get_Class => Marshal.GetDelegateForFunctionPointer<Func_Get_Class>(get_ClassPtr);
                                            private IntPtr get_StylePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Get_Style(Av2foundationSvgLibrarySvgAttributesStyling__Internal thiz);

                                            public Func_Get_Style Get_Style => Marshal.GetDelegateForFunctionPointer<Func_Get_Style>(get_StylePtr);
                                        }
                                    }
                                    internal partial struct CssSelectorVTable
                                    {
                                        internal partial struct CssOrSelectorVTable
                                        {
                                            /// <summary>
                                            /// Constructor-shaped signature: it takes an int seen1,
                                            /// a KotlinCollectionsList__Internal of selectors and a
                                            /// serialization constructor marker, and returns the
                                            /// or-selector receiver type by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCssOrSelector__Internal Func_CssOrSelector(int seen1, KotlinCollectionsList__Internal selectors, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                            /// <summary>
                                            /// The trailing underscore keeps this name apart from
                                            /// the three-argument form, because nested delegate
                                            /// types cannot share a name. This form takes only the
                                            /// selectors list.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCssOrSelector__Internal Func_CssOrSelector_(KotlinCollectionsList__Internal selectors);

                                            /// <summary>
                                            /// The Match result is marshalled as UnmanagedType.U1,
                                            /// a single byte: 0 reads as false and any other value
                                            /// as true. Without this attribute, a Boolean return
                                            /// defaults to a 4-byte Win32 BOOL, and three bytes
                                            /// beyond the native one-byte value would also be read.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate System.Boolean Func_Match(Av2foundationSvgLibraryCssSelectorCssOrSelector__Internal thiz, Av2foundationSvgLibrarySvgElement__Internal element);

                                            /// <summary>
                                            /// Has the same shape as every other Func_Type here,
                                            /// but it is a separate delegate type nested in the
                                            /// or-selector table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            internal partial struct CompanionVTable
                                            {
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();

                                                /// <summary>
                                                /// Converts the companion's type slot with the same
                                                /// per-read conversion used throughout, so it throws
                                                /// if that slot is zero.
                                                /// </summary>
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// Returns the companion receiver type, which
                                                /// Func_Serializer below takes as thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationSvgLibraryCssSelectorCssOrSelectorCompanion__Internal Func_Instance();

                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                /// <summary>
                                                /// Takes the companion receiver and returns a
                                                /// KotlinxSerializationKSerializer__Internal by
                                                /// value. Call Instance first to obtain the receiver.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibraryCssSelectorCssOrSelectorCompanion__Internal thiz);

                                                /// <summary>
                                                /// Each read builds a new delegate. Typical use is
                                                /// table.Serializer(table.Instance()), which makes
                                                /// two property reads and two native calls.
                                                /// </summary>
                                                public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Not partial, so its five IntPtr fields are its whole
                                        /// layout: type, instance, match, serializer and
                                        /// serializer_, 40 bytes in a 64-bit process. Match comes
                                        /// before the serializers, so its slot is at offset 16.
                                        /// </summary>
                                        internal struct CssStarSelectorVTable
                                        {
                                            private IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCssStarSelector__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the star-selector receiver type. Every other
                                            /// delegate in this table takes that value as its first
                                            /// argument.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            private IntPtr matchPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate System.Boolean Func_Match(Av2foundationSvgLibraryCssSelectorCssStarSelector__Internal thiz, Av2foundationSvgLibrarySvgElement__Internal element);

                                            /// <summary>
                                            /// Example: bool hit = star.Match(star.Instance(),
                                            /// element); If the native function returns the byte 0,
                                            /// hit is false; if it returns 1, hit is true.
                                            /// </summary>
                                            public Func_Match Match => Marshal.GetDelegateForFunctionPointer<Func_Match>(matchPtr);
                                            private IntPtr serializerPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibraryCssSelectorCssStarSelector__Internal thiz);

                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            /// <summary>
                                            /// Differs from serializerPtr only by the trailing
                                            /// underscore. This slot holds the form that also takes
                                            /// a KotlinArray__Internal, so swapping the two fields
                                            /// would make one delegate call a function that expects
                                            /// a different argument list.
                                            /// </summary>
                                            private IntPtr serializer_Ptr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer_(Av2foundationSvgLibraryCssSelectorCssStarSelector__Internal thiz, KotlinArray__Internal typeParamsSerializers);

                                            /// <summary>
                                            /// Pass the receiver first and the array as
                                            /// typeParamsSerializers second; the result is a
                                            /// KotlinxSerializationKSerializer__Internal by value.
                                            /// </summary>
                                            public Func_Serializer_ Serializer_ => Marshal.GetDelegateForFunctionPointer<Func_Serializer_>(serializer_Ptr);
                                        }
                                        /// <summary>
                                        /// Has the same five-slot shape and order as the
                                        /// star-selector table, 40 bytes in a 64-bit process. Its
                                        /// delegates take and return the unsupported-selector
                                        /// receiver type, so the two tables are not interchangeable
                                        /// even though their layouts match.
                                        /// </summary>
                                        internal struct CssUnsupportedSelectorVTable
                                        {
                                            private IntPtr typePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            private IntPtr instancePtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate Av2foundationSvgLibraryCssSelectorCssUnsupportedSelector__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns the unsupported-selector receiver, which
                                            /// Match and both serializer delegates in this table
                                            /// expect as their first argument.
                                            /// </summary>
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            private IntPtr matchPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate System.Boolean Func_Match(Av2foundationSvgLibraryCssSelectorCssUnsupportedSelector__Internal thiz, Av2foundationSvgLibrarySvgElement__Internal element);

                                            /// <summary>
                                            /// Also uses one-byte Boolean marshalling, so a zero
                                            /// byte from native code gives false and any nonzero
                                            /// byte gives true.
                                            /// </summary>
                                            public Func_Match Match => Marshal.GetDelegateForFunctionPointer<Func_Match>(matchPtr);
                                            private IntPtr serializerPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationSvgLibraryCssSelectorCssUnsupportedSelector__Internal thiz);

                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            private IntPtr serializer_Ptr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer_(Av2foundationSvgLibraryCssSelectorCssUnsupportedSelector__Internal thiz, KotlinArray__Internal typeParamsSerializers);

                                            /// <summary>
                                            /// The two-argument serializer form for this table:
                                            /// receiver first, then a KotlinArray__Internal passed
                                            /// as typeParamsSerializers.
                                            /// </summary>
                                            public Func_Serializer_ Serializer_ => Marshal.GetDelegateForFunctionPointer<Func_Serializer_>(serializer_Ptr);
                                        }
                                        /// <summary>
                                        /// Constructor shape for the base selector: an int seen1
                                        /// plus the serialization constructor marker, returning
                                        /// Av2foundationSvgLibraryCssSelector__Internal by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibraryCssSelector__Internal Func_CssSelector(int seen1, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// The no-argument form; the underscore separates its name
                                        /// from the two-argument delegate above.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationSvgLibraryCssSelector__Internal Func_CssSelector_();

                                        /// <summary>
                                        /// The base Match takes the general selector receiver. The
                                        /// or, star and unsupported tables each declare their own
                                        /// Match delegate with a narrower receiver type, so a
                                        /// receiver of one type cannot be passed to another table's
                                        /// delegate.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate System.Boolean Func_Match(Av2foundationSvgLibraryCssSelector__Internal thiz, Av2foundationSvgLibrarySvgElement__Internal element);

                                        /// <summary>
                                        /// The base selector's own Func_Type, with the same shape
                                        /// as the nested ones but a distinct delegate type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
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
