namespace CodeGen
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Immutable;
    using System.Diagnostics.CodeAnalysis;
    using System.Numerics;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Runtime.InteropServices;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        // Kotlin Namespace GalbeVan
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                // Kotlin Namespace com
                internal unsafe partial struct ComNamespace
                {
                    // Kotlin Namespace dordetor
                    internal unsafe partial struct DordetorNamespace
                    {
                        // Kotlin Namespace av2foundation
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            // VTable init for Kotlin class GalbeVan:com:dordetor:av2foundation:IxnorenType
                            internal unsafe struct IxnorenTypeVTable
                            {
                                /// <summary>
                                /// The delegate declarations add no size; only the fields below set
                                /// the layout, so delegates and accessors can appear in any order.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Get_IsMeasurementAnnotationType(Av2foundationIxnorenType__Internal thiz);

                                /// <summary>
                                /// U1 reads the native boolean as one byte. Dropping it makes the
                                /// marshaller read four bytes.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Get_SupportsText(Av2foundationIxnorenType__Internal thiz);

                                /// <summary>
                                /// Returns a native handle, not a managed string or number.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Get_Value(Av2foundationIxnorenType__Internal thiz);

                                /// <summary>
                                /// Type is the only delegate in this struct that takes no instance.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate System.IntPtr Func_Type();

                                /// <summary>
                                /// The four readonly pointers fill slots 0 to 3. Their order
                                /// differs from the delegate declarations above, and it is this
                                /// field order that must match the native table.
                                /// </summary>
                                private readonly System.IntPtr typePtr;

                                /// <summary>
                                /// Slot 1, at offset 8 in a 64-bit process.
                                /// </summary>
                                private readonly System.IntPtr get_IsMeasurementAnnotationTypePtr;

                                /// <summary>
                                /// Slot 2, at offset 16.
                                /// </summary>
                                private readonly System.IntPtr get_SupportsTextPtr;

                                /// <summary>
                                /// Slot 3, at offset 24. The embedded entry structs start right
                                /// after it.
                                /// </summary>
                                private readonly System.IntPtr get_ValuePtr;

                                /// <summary>
                                /// Each embedded entry struct holds exactly one pointer, so it
                                /// takes one slot inline. arrow is slot 4, at offset 32.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.ArrowNamespace arrow;

                                /// <summary>
                                /// Slot 5, at offset 40.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.BoxArrowTextNamespace box_Arrow_Text;

                                /// <summary>
                                /// Slot 6, at offset 48.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.CloudNamespace cloud;

                                /// <summary>
                                /// Slot 7, at offset 56.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.EllipseNamespace ellipse;

                                /// <summary>
                                /// Slot 8, at offset 64.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.HighlighterNamespace highlighter;

                                /// <summary>
                                /// Slot 9, at offset 72.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.ImageNamespace image;

                                /// <summary>
                                /// Slot 10, at offset 80.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.LineNamespace line;

                                /// <summary>
                                /// Slot 11, at offset 88.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.PenNamespace pen;

                                /// <summary>
                                /// Slot 12, at offset 96.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.PhotoStampNamespace photo_Stamp;

                                /// <summary>
                                /// Slot 13, at offset 104.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.PolygonNamespace polygon;

                                /// <summary>
                                /// Slot 14, at offset 112.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.PolylineNamespace polyline;

                                /// <summary>
                                /// Slot 15, at offset 120.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.RectNamespace rect;

                                /// <summary>
                                /// Slot 16, at offset 128.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.ReviewStampNamespace review_Stamp;

                                /// <summary>
                                /// Slot 17, at offset 136.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.StampNamespace stamp;

                                /// <summary>
                                /// Slot 18, at offset 144.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.TextNamespace text;

                                /// <summary>
                                /// Slot 19, at offset 152.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.UnknownNamespace unknown;

                                /// <summary>
                                /// Slot 20, at offset 160.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.XNamespace x;

                                /// <summary>
                                /// Slot 21, at offset 168.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.CalibrationNamespace calibration;

                                /// <summary>
                                /// Slot 22, at offset 176.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.LineMeasureNamespace line_Measure;

                                /// <summary>
                                /// Slot 23, at offset 184.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.RectMeasureNamespace rect_Measure;

                                /// <summary>
                                /// Slot 24, at offset 192.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.FreeformLineMeasureNamespace freeform_Line_Measure;

                                /// <summary>
                                /// Slot 25, at offset 200. This is the last one-pointer entry.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.SvgNamespace svg;

                                /// <summary>
                                /// companion is two pointers wide, at slots 26 and 27 (offset 208
                                /// in a 64-bit process). That makes the whole table 28 pointers, or
                                /// 224 bytes.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenTypeVTable.CompanionVTable companion;

                                /// <summary>
                                /// These accessors only read the readonly slots, so reordering them
                                /// does not change the layout.
                                /// </summary>
                                public Func_Get_IsMeasurementAnnotationType Get_IsMeasurementAnnotationType => Marshal.GetDelegateForFunctionPointer<Func_Get_IsMeasurementAnnotationType>(get_IsMeasurementAnnotationTypePtr);

                                public Func_Get_SupportsText Get_SupportsText => Marshal.GetDelegateForFunctionPointer<Func_Get_SupportsText>(get_SupportsTextPtr);

                                public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);

                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                /// <summary>
                                /// Every entry struct has the same shape: one field and one
                                /// parameterless getter returning
                                /// Av2foundationIxnorenType__Internal. Adding a second field to any
                                /// of them shifts every later entry and the companion block.
                                /// </summary>
                                internal unsafe struct ArrowNamespace
                                {
                                    /// <summary>
                                    /// Func_Get is declared separately in each entry struct, so the
                                    /// delegate types are distinct even though their signatures
                                    /// match.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    /// <summary>
                                    /// This is the only field, so the struct is exactly one pointer
                                    /// wide.
                                    /// </summary>
                                    private readonly System.IntPtr getPtr;

                                    /// <summary>
                                    /// Get takes no instance argument and returns the value by
                                    /// value.
                                    /// </summary>
                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                /// <summary>
                                /// Same one-slot shape as ArrowNamespace; its position is set by
                                /// box_Arrow_Text, not by where this struct is declared.
                                /// </summary>
                                internal unsafe struct BoxArrowTextNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct CloudNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct EllipseNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct HighlighterNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct ImageNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct LineNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct PenNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct PhotoStampNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct PolygonNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct PolylineNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct RectNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct ReviewStampNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct StampNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct TextNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct UnknownNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct XNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct CalibrationNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct LineMeasureNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct RectMeasureNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct FreeformLineMeasureNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                internal unsafe struct SvgNamespace
                                {
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenType__Internal Func_Get();

                                    private readonly System.IntPtr getPtr;

                                    public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                }

                                /// <summary>
                                /// The companion block has two pointers instead of one. Its typePtr
                                /// comes first even though Instance is listed first among the
                                /// delegates and accessors.
                                /// </summary>
                                internal unsafe struct CompanionVTable
                                {
                                    /// <summary>
                                    /// Instance takes no argument and returns
                                    /// Av2foundationIxnorenTypeCompanion__Internal by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenTypeCompanion__Internal Func_Instance();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Companion slot 0, which is table slot 26.
                                    /// </summary>
                                    private readonly System.IntPtr typePtr;

                                    /// <summary>
                                    /// Companion slot 1, which is table slot 27, the final pointer
                                    /// of IxnorenTypeVTable.
                                    /// </summary>
                                    private readonly System.IntPtr instancePtr;

                                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        // Kotlin Namespace GalbeVan
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                // Kotlin Namespace com
                internal unsafe partial struct ComNamespace
                {
                    // Kotlin Namespace dordetor
                    internal unsafe partial struct DordetorNamespace
                    {
                        // Kotlin Namespace av2foundation
                        internal unsafe partial struct Av2foundationNamespace
                        {
                            // VTable init for Kotlin class GalbeVan:com:dordetor:av2foundation:PlacementLock
                            internal unsafe partial struct PlacementLockVTable
                            {
                                /// <summary>
                                /// Func_Type and Func_Get_Value here resolve to delegates declared
                                /// in another part of this partial struct. The IxnorenTypeVTable
                                /// delegates of the same names are not in scope here.
                                /// </summary>
                                private readonly System.IntPtr typePtr;

                                /// <summary>
                                /// Slot 1, at offset 8 in a 64-bit process.
                                /// </summary>
                                private readonly System.IntPtr get_ValuePtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PlacementLockVTable.UnlockedNamespace unlocked;

                                /// <summary>
                                /// The @ is needed because readonly is a C# keyword; the field's
                                /// name is readonly.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.PlacementLockVTable.ReadonlyNamespace @readonly;

                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);

                                internal unsafe partial struct UnlockedNamespace
                                {
                                    private readonly System.IntPtr getPtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
