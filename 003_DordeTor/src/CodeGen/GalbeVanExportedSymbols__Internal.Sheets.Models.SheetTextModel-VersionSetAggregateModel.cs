/*
 * Declares three function tables, as nested partial structs, through which managed code calls
 * native entry points for sheet text, sheet view filter and version set aggregate models. Each
 * table keeps raw function pointers as private IntPtr fields in a fixed order, and each public
 * property turns one pointer into a typed delegate with Marshal.GetDelegateForFunctionPointer at
 * the moment it is read. Every delegate declaration is Cdecl, bools cross as single bytes and
 * string parameters as UTF-8, while ToString and Get_Name results come back as raw pointers.
 * Instance entries take the model handle as their first argument, named thiz, while Type and the
 * SheetTextModel and SheetViewFilter factories take no handle.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct SheetsNamespace
                            {
                                internal unsafe partial struct ModelsNamespace
                                {
                                    internal unsafe partial struct SheetTextModelVTable
                                    {
                                        /// <summary>
                                        /// Builds a model from its uid, sheet uid, text and frame,
                                        /// with no handle passed in, and returns the new handle by
                                        /// value. The text is marshaled as a null-terminated UTF-8
                                        /// buffer for the duration of the call, and a null string
                                        /// goes across as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.SheetsModelsSheetTextModel__Internal Func_SheetTextModel(SheetTextUid__Internal uid, SheetUid__Internal sheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string text, SheetsAdaptersBoundingBox__Internal frame);
                                        /// <summary>
                                        /// Returns a raw IntPtr rather than a managed string, so
                                        /// the marshaller applies no conversion to the result and
                                        /// the caller decides how to read the text behind it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(global::CodeGen.SheetsModelsSheetTextModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments at all, unlike the instance entries,
                                        /// so it can be called without any model handle; its IntPtr
                                        /// result is passed back unconverted.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    internal unsafe partial struct SheetViewFilterVTable
                                    {
                                        /// <summary>
                                        /// A C# struct lays out its fields sequentially by default,
                                        /// so field order fixes each pointer's offset: with 8-byte
                                        /// pointers typePtr sits at byte 0, sheetViewFilterPtr at
                                        /// 8, and toStringPtr, the 25th field, at 192. Inserting,
                                        /// removing or reordering a field shifts every pointer
                                        /// after it and makes a property call the wrong function.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Holds the factory entry read through the SheetViewFilter
                                        /// property; it builds a filter from eight values without
                                        /// needing an existing handle.
                                        /// </summary>
                                        private IntPtr sheetViewFilterPtr;
                                        /// <summary>
                                        /// The eleven getter slots run sorted by name, which
                                        /// differs from the parameter order of Func_SheetViewFilter
                                        /// and Func_Copy, so slot position says nothing about
                                        /// argument position.
                                        /// </summary>
                                        private IntPtr get_ExemptedAnnotationUidsPtr;
                                        private IntPtr get_HasPersonalMarkupsPtr;
                                        private IntPtr get_HasPublishedMarkupsPtr;
                                        /// <summary>
                                        /// IsFilterSet, IsIssuesFilterEnabled and
                                        /// IsProgressTrackingModeActive have getters but no
                                        /// matching parameter in the factory or Copy, so through
                                        /// this table they can only be read.
                                        /// </summary>
                                        private IntPtr get_IsFilterSetPtr;
                                        private IntPtr get_IsHideEverythingPtr;
                                        private IntPtr get_IsIssuesFilterEnabledPtr;
                                        private IntPtr get_IsProgressTrackingModeActivePtr;
                                        private IntPtr get_IssuesAnnotationFilterPtr;
                                        private IntPtr get_MarkupTypeFiltersPtr;
                                        private IntPtr get_ProgressTrackingFilterPtr;
                                        private IntPtr get_ShowCalibrationsPtr;
                                        /// <summary>
                                        /// These eight component slots have no property, yet each
                                        /// takes one pointer-sized place, so copyPtr comes after
                                        /// all eight; their count equals the number of values
                                        /// Func_Copy takes after thiz.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each property converts its stored pointer on every read
                                        /// instead of caching a delegate, so two reads mean two
                                        /// conversions; a zero pointer makes
                                        /// Marshal.GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException. Func_Type here resolves to this
                                        /// struct's own nested delegate, not the one declared in
                                        /// SheetTextModelVTable.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the factory, which takes no handle and returns a
                                        /// new filter handle by value; argument order is the one
                                        /// declared on Func_SheetViewFilter.
                                        /// </summary>
                                        public Func_SheetViewFilter SheetViewFilter {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_SheetViewFilter>(sheetViewFilterPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Yields a list handle rather than managed objects; the
                                        /// elements stay behind the KotlinCollectionsList__Internal
                                        /// value and must be read through it.
                                        /// </summary>
                                        public Func_Get_ExemptedAnnotationUids Get_ExemptedAnnotationUids {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ExemptedAnnotationUids>(get_ExemptedAnnotationUidsPtr);
                                            }
                                        }

                                        public Func_Get_HasPersonalMarkups Get_HasPersonalMarkups {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_HasPersonalMarkups>(get_HasPersonalMarkupsPtr);
                                            }
                                        }

                                        public Func_Get_HasPublishedMarkups Get_HasPublishedMarkups {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_HasPublishedMarkups>(get_HasPublishedMarkupsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Like the other boolean getters, the delegate this
                                        /// returns reads a single byte from the native side and
                                        /// turns it into a bool.
                                        /// </summary>
                                        public Func_Get_IsFilterSet Get_IsFilterSet {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsFilterSet>(get_IsFilterSetPtr);
                                            }
                                        }

                                        public Func_Get_IsHideEverything Get_IsHideEverything {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsHideEverything>(get_IsHideEverythingPtr);
                                            }
                                        }

                                        public Func_Get_IsIssuesFilterEnabled Get_IsIssuesFilterEnabled {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsIssuesFilterEnabled>(get_IsIssuesFilterEnabledPtr);
                                            }
                                        }

                                        public Func_Get_IsProgressTrackingModeActive Get_IsProgressTrackingModeActive {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsProgressTrackingModeActive>(get_IsProgressTrackingModeActivePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the issues filter of the instance passed as
                                        /// thiz, as an __Internal value of its own type.
                                        /// </summary>
                                        public Func_Get_IssuesAnnotationFilter Get_IssuesAnnotationFilter {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IssuesAnnotationFilter>(get_IssuesAnnotationFilterPtr);
                                            }
                                        }

                                        public Func_Get_MarkupTypeFilters Get_MarkupTypeFilters {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_MarkupTypeFilters>(get_MarkupTypeFiltersPtr);
                                            }
                                        }

                                        public Func_Get_ProgressTrackingFilter Get_ProgressTrackingFilter {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ProgressTrackingFilter>(get_ProgressTrackingFilterPtr);
                                            }
                                        }

                                        public Func_Get_ShowCalibrations Get_ShowCalibrations {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ShowCalibrations>(get_ShowCalibrationsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy needs the source filter plus all eight values and
                                        /// returns a new handle; every value must be supplied even
                                        /// when it should stay the same, since the delegate
                                        /// signature has no optional parameters.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals, like
                                        /// KotlinHashCode and KotlinToString below, so these
                                        /// properties do not hide the object members of the same
                                        /// names on this struct; the delegate types keep the short
                                        /// names.
                                        /// </summary>
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The int it yields is the native side's hash, unrelated
                                        /// to the GetHashCode this struct inherits from ValueType.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Yields the native text as a raw pointer; see
                                        /// Func_ToString for the result type.
                                        /// </summary>
                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Parameter order is isHideEverything, hasPersonalMarkups,
                                        /// hasPublishedMarkups, showCalibrations, then the two
                                        /// lists and two filters; swapping two bools still compiles
                                        /// but sets the wrong flags. UnmanagedType.U1 sends each
                                        /// bool as one byte instead of the four-byte default.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.SheetsModelsSheetViewFilter__Internal Func_Copy(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz, [MarshalAs(UnmanagedType.U1)] bool isHideEverything, [MarshalAs(UnmanagedType.U1)] bool hasPersonalMarkups, [MarshalAs(UnmanagedType.U1)] bool hasPublishedMarkups, [MarshalAs(UnmanagedType.U1)] bool showCalibrations, global::CodeGen.KotlinCollectionsList__Internal markupTypeFilters, global::CodeGen.KotlinCollectionsList__Internal exemptedAnnotationUids, ModelsProgressTrackingProgressTrackingFilter__Internal progressTrackingFilter, ModelsIssuesIssuesAnnotationFilter__Internal issuesAnnotationFilter);
                                        /// <summary>
                                        /// other is typed as KotlinAny__Internal, so any object
                                        /// handle can be compared, not only another filter; the
                                        /// one-byte result is read as false only when it is zero.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                        /// <summary>
                                        /// Both list getters, Copy and the factory use the same
                                        /// KotlinCollectionsList__Internal type, so the compiler
                                        /// cannot tell markupTypeFilters from
                                        /// exemptedAnnotationUids; only their position keeps them
                                        /// apart.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_ExemptedAnnotationUids(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        /// <summary>
                                        /// Without the one-byte return attribute the marshaller
                                        /// would read four bytes as a Win32 BOOL, and undefined
                                        /// upper bytes could turn a false result into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_HasPersonalMarkups(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_HasPublishedMarkups(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsFilterSet(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsHideEverything(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsIssuesFilterEnabled(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsProgressTrackingModeActive(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsIssuesIssuesAnnotationFilter__Internal Func_Get_IssuesAnnotationFilter(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinCollectionsList__Internal Func_Get_MarkupTypeFilters(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        /// <summary>
                                        /// Returns the progress tracking filter by value, the same
                                        /// type that the factory and Copy accept as
                                        /// progressTrackingFilter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsProgressTrackingProgressTrackingFilter__Internal Func_Get_ProgressTrackingFilter(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_ShowCalibrations(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        /// <summary>
                                        /// The hash is a plain 32-bit int, returned without any
                                        /// marshaling attribute.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        /// <summary>
                                        /// Takes the same eight values, in the same order, as
                                        /// Func_Copy after its thiz, and returns the handle of the
                                        /// newly built filter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.SheetsModelsSheetViewFilter__Internal Func_SheetViewFilter([MarshalAs(UnmanagedType.U1)] bool isHideEverything, [MarshalAs(UnmanagedType.U1)] bool hasPersonalMarkups, [MarshalAs(UnmanagedType.U1)] bool hasPublishedMarkups, [MarshalAs(UnmanagedType.U1)] bool showCalibrations, global::CodeGen.KotlinCollectionsList__Internal markupTypeFilters, global::CodeGen.KotlinCollectionsList__Internal exemptedAnnotationUids, ModelsProgressTrackingProgressTrackingFilter__Internal progressTrackingFilter, ModelsIssuesIssuesAnnotationFilter__Internal issuesAnnotationFilter);
                                        /// <summary>
                                        /// Like the ToString entry in SheetTextModelVTable, returns
                                        /// an unconverted pointer that the caller must read itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(global::CodeGen.SheetsModelsSheetViewFilter__Internal thiz);
                                        /// <summary>
                                        /// Takes no argument, unlike the instance entries of this
                                        /// table, and returns its result as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    internal unsafe partial struct VersionSetAggregateModelVTable
                                    {
                                        /// <summary>
                                        /// Same layout rule as the filter table: fourteen fields,
                                        /// so with 8-byte pointers get_NamePtr is at 24, copyPtr at
                                        /// 80 and toStringPtr at 104; reordering any field shifts
                                        /// the ones after it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr versionSetAggregateModelPtr;
                                        /// <summary>
                                        /// The four getter slots run sorted by name, IssuanceDate,
                                        /// Name, SheetCount, Uid, while Func_Copy takes the same
                                        /// values as uid, name, issuanceDate, sheetCount.
                                        /// </summary>
                                        private IntPtr get_IssuanceDatePtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_SheetCountPtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// Four component slots with no property, matching the four
                                        /// values Copy takes after thiz; they still occupy places,
                                        /// so copyPtr follows them.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the creation entry; like every property here it
                                        /// builds a new delegate from the stored pointer on each
                                        /// read.
                                        /// </summary>
                                        public Func_VersionSetAggregateModel VersionSetAggregateModel {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_VersionSetAggregateModel>(versionSetAggregateModelPtr);
                                            }
                                        }

                                        public Func_Get_IssuanceDate Get_IssuanceDate {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IssuanceDate>(get_IssuanceDatePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Get_Name yields a raw pointer rather than a string, even
                                        /// though Copy accepts the name as a managed string.
                                        /// </summary>
                                        public Func_Get_Name Get_Name {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            }
                                        }

                                        public Func_Get_SheetCount Get_SheetCount {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SheetCount>(get_SheetCountPtr);
                                            }
                                        }

                                        public Func_Get_Uid Get_Uid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Copy must be given the source handle and all four
                                        /// values, each of them supplied even when it should stay
                                        /// unchanged.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Same naming as in the filter table: KotlinEquals,
                                        /// KotlinHashCode and KotlinToString avoid hiding the
                                        /// object members of this struct.
                                        /// </summary>
                                        public Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        public Func_HashCode KotlinHashCode {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        public Func_ToString KotlinToString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// name is marshaled to a null-terminated UTF-8 buffer for
                                        /// the call only; uid and issuanceDate go by value as their
                                        /// __Internal structs, and sheetCount as a 32-bit int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal Func_Copy(global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal thiz, VersionSetUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DatetimeAbsoluteDateTime__Internal issuanceDate, int sheetCount);
                                        /// <summary>
                                        /// Compares with any object handle, not only another
                                        /// aggregate model, and returns a one-byte bool.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_IssuanceDate(global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal thiz);
                                        /// <summary>
                                        /// Output side of the name: the pointer is returned as it
                                        /// is, so reading it is the caller's job, unlike the input
                                        /// side in Func_Copy, which is converted automatically.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Name(global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal thiz);
                                        /// <summary>
                                        /// The sheet count is a 32-bit int, the same type Func_Copy
                                        /// takes as sheetCount.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_Get_SheetCount(global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the uid struct by value, the same
                                        /// VersionSetUid__Internal type that Func_Copy takes as
                                        /// uid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate VersionSetUid__Internal Func_Get_Uid(global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the native text as an unconverted pointer, like
                                        /// the ToString entries of the other two tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(global::CodeGen.SheetsModelsVersionSetAggregateModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no handle, so it can be called before any
                                        /// aggregate model exists; the result is a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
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
