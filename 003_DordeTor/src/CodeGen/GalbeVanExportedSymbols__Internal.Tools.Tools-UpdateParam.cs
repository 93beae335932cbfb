/*
 * Wraps tables of native function pointers in typed, callable managed delegates, so that a native
 * tools object and its update-parameter entries can be used from C#. Every property reads a stored
 * IntPtr and turns it into a delegate with Marshal.GetDelegateForFunctionPointer, using the Cdecl
 * delegate type declared next to it. The tools getters take the tools value as `thiz`, while
 * `Func_Instance` and `Func_Type` take no arguments. `UpdateParamVTable` and its nested structs
 * use sequential layout, so the order of their fields has to match the order of the slots in the
 * native table they are read over.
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
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct ToolsNamespace
                            {
                                internal partial struct ToolsVTable
                                {
                                    /// <summary>
                                    /// Each read builds a new delegate from `get_IssueStampPtr`
                                    /// rather than caching one, so a caller that invokes it
                                    /// repeatedly should keep the returned delegate in a local. If
                                    /// the stored pointer is zero, GetDelegateForFunctionPointer
                                    /// throws ArgumentNullException instead of returning a
                                    /// delegate, and the same holds for every property in this
                                    /// file.
                                    /// </summary>
                                    public Func_Get_IssueStamp Get_IssueStamp => Marshal.GetDelegateForFunctionPointer<Func_Get_IssueStamp>(get_IssueStampPtr);

                                    /// <summary>
                                    /// Same pattern as `Get_IssueStamp`: call the result with the
                                    /// tools value as its only argument, and it returns whatever
                                    /// the native function returns, typed as `Func_Get_Line`
                                    /// declares.
                                    /// </summary>
                                    public Func_Get_Line Get_Line => Marshal.GetDelegateForFunctionPointer<Func_Get_Line>(get_LinePtr);

                                    public Func_Get_LineMeasurement Get_LineMeasurement => Marshal.GetDelegateForFunctionPointer<Func_Get_LineMeasurement>(get_LineMeasurementPtr);

                                    public Func_Get_MeasurementMenu Get_MeasurementMenu => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementMenu>(get_MeasurementMenuPtr);

                                    public Func_Get_Pen Get_Pen => Marshal.GetDelegateForFunctionPointer<Func_Get_Pen>(get_PenPtr);

                                    public Func_Get_PhotoStamp Get_PhotoStamp => Marshal.GetDelegateForFunctionPointer<Func_Get_PhotoStamp>(get_PhotoStampPtr);

                                    public Func_Get_Polyline Get_Polyline => Marshal.GetDelegateForFunctionPointer<Func_Get_Polyline>(get_PolylinePtr);

                                    /// <summary>
                                    /// Unlike most getters here, this one returns a
                                    /// `KotlinArray__Internal` value rather than a single tool, as
                                    /// does `Get_ToolsInOrder`.
                                    /// </summary>
                                    public Func_Get_ProgressTrackingToolsInOrder Get_ProgressTrackingToolsInOrder => Marshal.GetDelegateForFunctionPointer<Func_Get_ProgressTrackingToolsInOrder>(get_ProgressTrackingToolsInOrderPtr);

                                    public Func_Get_PtEllipse Get_PtEllipse => Marshal.GetDelegateForFunctionPointer<Func_Get_PtEllipse>(get_PtEllipsePtr);

                                    public Func_Get_PtHighlighter Get_PtHighlighter => Marshal.GetDelegateForFunctionPointer<Func_Get_PtHighlighter>(get_PtHighlighterPtr);

                                    public Func_Get_PtLine Get_PtLine => Marshal.GetDelegateForFunctionPointer<Func_Get_PtLine>(get_PtLinePtr);

                                    public Func_Get_PtPolygon Get_PtPolygon => Marshal.GetDelegateForFunctionPointer<Func_Get_PtPolygon>(get_PtPolygonPtr);

                                    public Func_Get_PtPolyline Get_PtPolyline => Marshal.GetDelegateForFunctionPointer<Func_Get_PtPolyline>(get_PtPolylinePtr);

                                    public Func_Get_PtRectangle Get_PtRectangle => Marshal.GetDelegateForFunctionPointer<Func_Get_PtRectangle>(get_PtRectanglePtr);

                                    /// <summary>
                                    /// By its delegate signature, this menu getter returns the
                                    /// bound menu type, while `Get_SelectionMenu` returns the plain
                                    /// `Av2foundationToolsToolMenu__Internal`.
                                    /// </summary>
                                    public Func_Get_PtShapesMenu Get_PtShapesMenu => Marshal.GetDelegateForFunctionPointer<Func_Get_PtShapesMenu>(get_PtShapesMenuPtr);

                                    public Func_Get_RectAreaMeasurement Get_RectAreaMeasurement => Marshal.GetDelegateForFunctionPointer<Func_Get_RectAreaMeasurement>(get_RectAreaMeasurementPtr);

                                    public Func_Get_Rectangle Get_Rectangle => Marshal.GetDelegateForFunctionPointer<Func_Get_Rectangle>(get_RectanglePtr);

                                    /// <summary>
                                    /// The two selection getters return the base tool type, not the
                                    /// annotation tool type that the drawing getters return.
                                    /// </summary>
                                    public Func_Get_RectangularSelection Get_RectangularSelection => Marshal.GetDelegateForFunctionPointer<Func_Get_RectangularSelection>(get_RectangularSelectionPtr);

                                    public Func_Get_Selection Get_Selection => Marshal.GetDelegateForFunctionPointer<Func_Get_Selection>(get_SelectionPtr);

                                    public Func_Get_SelectionMenu Get_SelectionMenu => Marshal.GetDelegateForFunctionPointer<Func_Get_SelectionMenu>(get_SelectionMenuPtr);

                                    public Func_Get_Text Get_Text => Marshal.GetDelegateForFunctionPointer<Func_Get_Text>(get_TextPtr);

                                    public Func_Get_ToolsInOrder Get_ToolsInOrder => Marshal.GetDelegateForFunctionPointer<Func_Get_ToolsInOrder>(get_ToolsInOrderPtr);

                                    /// <summary>
                                    /// `Get_X` is used as named; its delegate returns an annotation
                                    /// tool value like the other drawing getters.
                                    /// </summary>
                                    public Func_Get_X Get_X => Marshal.GetDelegateForFunctionPointer<Func_Get_X>(get_XPtr);

                                    /// <summary>
                                    /// The only property here whose delegate takes arguments beyond
                                    /// `thiz`: a tool value and a `locked` flag.
                                    /// </summary>
                                    public Func_GetToolState GetToolState => Marshal.GetDelegateForFunctionPointer<Func_GetToolState>(getToolStatePtr);

                                    /// <summary>
                                    /// The `locked` flag is marshaled as a single byte
                                    /// (UnmanagedType.U1), so it crosses as 0 or 1 rather than as a
                                    /// four-byte Win32 BOOL, and the native side must read one
                                    /// byte. Cdecl means the caller clears the arguments from the
                                    /// stack, which must match how the native function was built or
                                    /// the stack is left unbalanced.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolState__Internal Func_GetToolState(Av2foundationToolsTools__Internal thiz, Av2foundationToolsTool__Internal tool, [MarshalAs(UnmanagedType.U1)] bool locked);

                                    /// <summary>
                                    /// Each getter delegate takes only the tools value it reads
                                    /// from, passed by value as `thiz`.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Arrow(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolMenu__Internal Func_Get_BasicShapesMenu(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_BoxArrowText(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_Calibration(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsTool__Internal Func_Get_Client(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Cloud(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Ellipse(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_FreeformMeasurement(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolMenu__Internal Func_Get_FreeformMenu(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsTool__Internal Func_Get_FreeformSelection(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Highlighter(Av2foundationToolsTools__Internal thiz);

                                    /// <summary>
                                    /// Returns the bound menu type, as do
                                    /// `Func_Get_MeasurementMenu` and `Func_Get_PtShapesMenu`.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundToolMenu__Internal Func_Get_IssueMenu(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_IssueStamp(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Line(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_LineMeasurement(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundToolMenu__Internal Func_Get_MeasurementMenu(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Pen(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_PhotoStamp(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Polyline(Av2foundationToolsTools__Internal thiz);

                                    /// <summary>
                                    /// The array comes back as a `KotlinArray__Internal` value;
                                    /// reading its elements needs whatever that type exposes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_Get_ProgressTrackingToolsInOrder(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_PtEllipse(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_PtHighlighter(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_PtLine(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_PtPolygon(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_PtPolyline(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundAnnotationTool__Internal Func_Get_PtRectangle(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsBoundToolMenu__Internal Func_Get_PtShapesMenu(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_RectAreaMeasurement(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Rectangle(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsTool__Internal Func_Get_RectangularSelection(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsTool__Internal Func_Get_Selection(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsToolMenu__Internal Func_Get_SelectionMenu(Av2foundationToolsTools__Internal thiz);

                                    /// <summary>
                                    /// Returns a menu item type, which is the only such return
                                    /// among these getters; the name is used as spelled.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsMenuItem__Internal Func_Get_Seperator(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_Text(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_Get_ToolsInOrder(Av2foundationToolsTools__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsAnnotationTool__Internal Func_Get_X(Av2foundationToolsTools__Internal thiz);

                                    /// <summary>
                                    /// Takes no receiver and returns a tools value of the same type
                                    /// that the getters above accept as `thiz`.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationToolsTools__Internal Func_Instance();

                                    /// <summary>
                                    /// Returns a raw IntPtr with no conversion to a managed type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct UpdateParamVTable
                                {
                                    /// <summary>
                                    /// It is the first field, so with sequential layout it reads
                                    /// the first pointer slot of the table; moving it would shift
                                    /// every field after it.
                                    /// </summary>
                                    private IntPtr typePtr;

                                    /// <summary>
                                    /// Converts `typePtr` on each read, in the same way as the
                                    /// properties in `ToolsVTable`.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                    /// <summary>
                                    /// Embedded by value, not by reference, so its single pointer
                                    /// takes up the next slot in the table directly after
                                    /// `typePtr`.
                                    /// </summary>
                                    public StrokeColorNamespace stroke_Color;

                                    /// <summary>
                                    /// Wraps one native entry. Having a struct per entry gives
                                    /// every entry its own `Get` and `Func_Get` names without the
                                    /// names colliding.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct StrokeColorNamespace
                                    {
                                        /// <summary>
                                        /// The only field, so this struct is exactly one pointer
                                        /// wide, and the offsets of the fields that follow it in
                                        /// `UpdateParamVTable` depend on that.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// Builds a new delegate on each read; a zero `getPtr`
                                        /// throws ArgumentNullException.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        /// <summary>
                                        /// Takes no receiver, so the native function is called on
                                        /// its own and returns an
                                        /// `Av2foundationToolsUpdateParam__Internal` value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsUpdateParam__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Occupies the slot after `stroke_Color`; it has the same
                                    /// one-pointer shape and the same parameterless `Get`.
                                    /// </summary>
                                    public StrokeAlphaNamespace stroke_Alpha;

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct StrokeAlphaNamespace
                                    {
                                        /// <summary>
                                        /// One pointer, as in `StrokeColorNamespace`, so the layout
                                        /// advances by exactly one slot.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// Resolves its own delegate type,
                                        /// `StrokeAlphaNamespace.Func_Get`, which has the same
                                        /// signature as the one in `StrokeColorNamespace` but is a
                                        /// distinct type.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationToolsUpdateParam__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Follows `stroke_Alpha` in the table. Its struct is partial,
                                    /// so the delegate type that `Get` returns is declared as part
                                    /// of the same struct.
                                    /// </summary>
                                    public StrokeWidthNamespace stroke_Width;

                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct StrokeWidthNamespace
                                    {
                                        /// <summary>
                                        /// A single pointer, which keeps the size of this entry
                                        /// consistent with the stroke entries before it.
                                        /// </summary>
                                        private IntPtr getPtr;

                                        /// <summary>
                                        /// Converts `getPtr` through this struct's own `Func_Get`
                                        /// type, so the delegate's signature comes from that
                                        /// declaration.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }

                                    /// <summary>
                                    /// From here on, the fill and text entries follow in
                                    /// declaration order, and each reads the next slot in the
                                    /// native table.
                                    /// </summary>
                                    public FillColorNamespace fill_Color;

                                    /// <summary>
                                    /// Placed between `fill_Color` and `text_Color`; swapping any
                                    /// two of these fields would make each read its neighbour's
                                    /// pointer.
                                    /// </summary>
                                    public FillAlphaNamespace fill_Alpha;

                                    /// <summary>
                                    /// The first text entry, read from the slot after `fill_Alpha`.
                                    /// </summary>
                                    public TextColorNamespace text_Color;

                                    /// <summary>
                                    /// Read from the slot after `text_Color`, in sequence.
                                    /// </summary>
                                    public TextSizeNamespace text_Size;

                                    /// <summary>
                                    /// The last field, so it marks the end of the part of the
                                    /// native table that this struct reads.
                                    /// </summary>
                                    public TextAlignmentNamespace text_Alignment;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
