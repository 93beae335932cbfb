/*
 * Declares managed views of native function tables for schedule models, nested inside partial
 * structs that spell out a dotted package path. Each table struct keeps raw function pointers as
 * nint fields and exposes properties that turn a pointer into a typed delegate through
 * Marshal.GetDelegateForFunctionPointer. The delegate types fix the call shape: Cdecl convention,
 * strings passed as UTF-8 pointers, bools as one byte, and model instances passed as __Internal
 * handle structs. Struct fields use sequential layout by default, so the order of the nint fields
 * decides which slot each accessor reads. A caller takes a delegate from a property and invokes
 * it, passing an instance handle as thiz where the signature asks for one.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    partial struct GalbeVanExportedSymbols__Internal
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
                                internal partial struct ScheduleNamespace
                                {
                                    internal partial struct ScheduleActivityModelVTable
                                    {
                                        /// <summary>
                                        /// Builds an activity model from 24 positional arguments
                                        /// and returns its handle. Cdecl matches arguments by
                                        /// position only, so swapping two parameters of the same
                                        /// type, such as plannedStart and plannedFinish, would
                                        /// compile and run but pass the wrong values. Each string
                                        /// parameter is marshaled as a UTF-8 copy that lives only
                                        /// for the call, and a null string is passed as a null
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  ModelsScheduleScheduleActivityModel__Internal
                                        Func_ScheduleActivityModel(ScheduleActivityUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId, KotlinLong__Internal sequentialId, [MarshalAs(UnmanagedType.LPUTF8Str)] string uniqueId, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentId, [MarshalAs(UnmanagedType.U1)] bool isWbs, [MarshalAs(UnmanagedType.LPUTF8Str)] string wbsCode, ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isCriticalPath, float completionPercentage, DatetimeAbsoluteDateTime__Internal plannedStart, DatetimeAbsoluteDateTime__Internal plannedFinish, DatetimeAbsoluteDateTime__Internal actualStart, DatetimeAbsoluteDateTime__Internal actualFinish, KotlinFloat__Internal durationDays, KotlinFloat__Internal actualDurationDays, KotlinFloat__Internal remainingDurationDays, KotlinFloat__Internal freeSlackDays, KotlinFloat__Internal totalSlackDays, DatetimeAbsoluteDateTime__Internal start, DatetimeAbsoluteDateTime__Internal finish, KotlinCollectionsList__Internal wbsPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string fileActivityId);
                                        /// <summary>
                                        /// The text comes back as a raw nint, not a managed string.
                                        /// No return marshaling is applied, so the caller has to
                                        /// convert the pointer itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint
                                        Func_ToString(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments, so its result cannot depend on any
                                        /// instance. Like ToString, it returns an unconverted
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint
                                        Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Function table for the sort model: ten pointer slots in a
                                    /// fixed order, eight of which have typed accessors below.
                                    /// </summary>
                                    internal struct ScheduleActivitySortModelVTable
                                    {
                                        /// <summary>
                                        /// typePtr must stay the first field. Under sequential
                                        /// layout each field's offset follows from the fields
                                        /// before it, so inserting or reordering a field makes
                                        /// every later accessor read another function's pointer.
                                        /// </summary>
                                        nint typePtr;
                                        nint scheduleActivitySortModelPtr;
                                        nint get_IsAscendingPtr;
                                        nint get_TypePtr;
                                        /// <summary>
                                        /// component1 and component2 have no typed accessor, but
                                        /// each still takes a pointer-sized slot. Removing them
                                        /// would shift copyPtr and every field after it back by two
                                        /// slots.
                                        /// </summary>
                                        nint component1;
                                        nint component2;
                                        /// <summary>
                                        /// copyPtr is the seventh pointer, after six earlier slots,
                                        /// so on a 64-bit process it sits at byte offset 6 × 8 =
                                        /// 48.
                                        /// </summary>
                                        nint copyPtr;
                                        nint equalsPtr;
                                        nint hashCodePtr;
                                        nint toStringPtr;
                                        /// <summary>
                                        /// Each read of these properties creates a new delegate
                                        /// from the stored pointer.
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException for a zero pointer, so an unfilled
                                        /// slot fails here rather than inside native code.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_ScheduleActivitySortModel ScheduleActivitySortModel => Marshal.GetDelegateForFunctionPointer<Func_ScheduleActivitySortModel>(scheduleActivitySortModelPtr);
                                        public Func_Get_IsAscending Get_IsAscending => Marshal.GetDelegateForFunctionPointer<Func_Get_IsAscending>(get_IsAscendingPtr);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// A property named Equals, GetHashCode or ToString would
                                        /// hide the member every struct inherits from object. The
                                        /// Kotlin prefix keeps both the inherited members and these
                                        /// accessors usable.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Copy takes the existing instance followed by a complete
                                        /// new set of values, in the constructor's order: type,
                                        /// then isAscending. The delegate has no optional
                                        /// parameters, so a caller that wants to change only one
                                        /// value must pass the other one as well.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  ModelsScheduleScheduleActivitySortModel__Internal
                                        Func_Copy(ModelsScheduleScheduleActivitySortModel__Internal thiz, ModelsScheduleScheduleActivitySortType__Internal type, [MarshalAs(UnmanagedType.U1)] bool isAscending);
                                        /// <summary>
                                        /// The U1 return attribute reads the result as a single
                                        /// byte, where zero is false and any other value is true.
                                        /// Default bool marshaling would instead read a four-byte
                                        /// value, so removing the attribute changes how the result
                                        /// is read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate  bool
                                        Func_Equals(ModelsScheduleScheduleActivitySortModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate  bool
                                        Func_Get_IsAscending(ModelsScheduleScheduleActivitySortModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  ModelsScheduleScheduleActivitySortType__Internal
                                        Func_Get_Type(ModelsScheduleScheduleActivitySortModel__Internal thiz);
                                        /// <summary>
                                        /// The hash is a plain 32-bit int, which needs no
                                        /// marshaling attribute.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  int
                                        Func_HashCode(ModelsScheduleScheduleActivitySortModel__Internal thiz);
                                        /// <summary>
                                        /// Constructor form of Copy: the same type and isAscending
                                        /// parameters in the same order, but with no thiz, and it
                                        /// returns a new handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  ModelsScheduleScheduleActivitySortModel__Internal
                                        Func_ScheduleActivitySortModel(ModelsScheduleScheduleActivitySortType__Internal type, [MarshalAs(UnmanagedType.U1)] bool isAscending);
                                        /// <summary>
                                        /// As with the activity model, the string form is returned
                                        /// as a raw pointer that the caller converts itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint
                                        Func_ToString(ModelsScheduleScheduleActivitySortModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint
                                        Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Function table for the sort type. It is two pointers wide:
                                    /// typePtr, followed directly by the getPtr held inside
                                    /// start_Date.
                                    /// </summary>
                                    internal struct ScheduleActivitySortTypeVTable
                                    {
                                        nint typePtr;
                                        /// <summary>
                                        /// start_Date is a value-type field, so its pointer is
                                        /// stored inline in this struct rather than referenced.
                                        /// Changing StartDateNamespace to a class would break the
                                        /// two-pointer layout.
                                        /// </summary>
                                        public StartDateNamespace start_Date;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Holds the accessor for a single sort-type value.
                                        /// Func_Get takes no handle, so every call returns the
                                        /// value without needing any instance.
                                        /// </summary>
                                        internal struct StartDateNamespace
                                        {
                                            nint getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate  ModelsScheduleScheduleActivitySortType__Internal
                                            Func_Get();
                                        }
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint
                                        Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Function table for dependency models: eighteen pointer
                                    /// slots, made up of type, constructor, six getters, six
                                    /// component slots, then copy, equals, hash and toString.
                                    /// Twelve of these slots have typed accessors.
                                    /// </summary>
                                    internal struct ScheduleDependencyModelVTable
                                    {
                                        nint typePtr;
                                        nint scheduleDependencyModelPtr;
                                        nint get_IsDrivingPtr;
                                        nint get_ScheduleIdPtr;
                                        nint get_SourcePtr;
                                        nint get_TargetPtr;
                                        nint get_TypeLabelPtr;
                                        nint get_UidPtr;
                                        /// <summary>
                                        /// The six component slots have no accessors but hold their
                                        /// positions. Because of them, copyPtr is the fifteenth
                                        /// pointer, at byte offset 14 × 8 = 112 on a 64-bit
                                        /// process.
                                        /// </summary>
                                        nint component1;
                                        nint component2;
                                        nint component3;
                                        nint component4;
                                        nint component5;
                                        nint component6;
                                        nint copyPtr;
                                        nint equalsPtr;
                                        nint hashCodePtr;
                                        nint toStringPtr;
                                        /// <summary>
                                        /// These accessors follow the same field order as the
                                        /// pointers they wrap. A new pointer field needs both a
                                        /// slot at the right position and its own property.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_ScheduleDependencyModel ScheduleDependencyModel => Marshal.GetDelegateForFunctionPointer<Func_ScheduleDependencyModel>(scheduleDependencyModelPtr);
                                        public Func_Get_IsDriving Get_IsDriving => Marshal.GetDelegateForFunctionPointer<Func_Get_IsDriving>(get_IsDrivingPtr);
                                        public Func_Get_ScheduleId Get_ScheduleId => Marshal.GetDelegateForFunctionPointer<Func_Get_ScheduleId>(get_ScheduleIdPtr);
                                        public Func_Get_Source Get_Source => Marshal.GetDelegateForFunctionPointer<Func_Get_Source>(get_SourcePtr);
                                        public Func_Get_Target Get_Target => Marshal.GetDelegateForFunctionPointer<Func_Get_Target>(get_TargetPtr);
                                        public Func_Get_TypeLabel Get_TypeLabel => Marshal.GetDelegateForFunctionPointer<Func_Get_TypeLabel>(get_TypeLabelPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Copy takes thiz, then the constructor's six values in
                                        /// the same order: uid, source, target, typeLabel,
                                        /// isDriving, scheduleId. Strings go in as UTF-8 copies,
                                        /// while the matching getters return raw pointers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  ModelsScheduleScheduleDependencyModel__Internal
                                        Func_Copy(ModelsScheduleScheduleDependencyModel__Internal thiz, ScheduleDependenciesUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string source, [MarshalAs(UnmanagedType.LPUTF8Str)] string target, [MarshalAs(UnmanagedType.LPUTF8Str)] string typeLabel, [MarshalAs(UnmanagedType.U1)] bool isDriving, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId);
                                        /// <summary>
                                        /// Equality takes KotlinAny__Internal as the other side, so
                                        /// any handle type can be compared. The result is read as
                                        /// one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate  bool
                                        Func_Equals(ModelsScheduleScheduleDependencyModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate  bool
                                        Func_Get_IsDriving(ModelsScheduleScheduleDependencyModel__Internal thiz);
                                        /// <summary>
                                        /// ScheduleId, Source, Target and TypeLabel all return nint
                                        /// rather than string, although the constructor and Copy
                                        /// accept managed strings. Reading a value back therefore
                                        /// needs a manual pointer-to-string conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  nint
                                        Func_Get_ScheduleId(ModelsScheduleScheduleDependencyModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  nint
                                        Func_Get_Source(ModelsScheduleScheduleDependencyModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  nint
                                        Func_Get_Target(ModelsScheduleScheduleDependencyModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  nint
                                        Func_Get_TypeLabel(ModelsScheduleScheduleDependencyModel__Internal thiz);
                                        /// <summary>
                                        /// The uid is returned as the
                                        /// ScheduleDependenciesUid__Internal struct itself. It can
                                        /// be passed straight into the constructor or Copy without
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  ScheduleDependenciesUid__Internal
                                        Func_Get_Uid(ModelsScheduleScheduleDependencyModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  int
                                        Func_HashCode(ModelsScheduleScheduleDependencyModel__Internal thiz);
                                        /// <summary>
                                        /// Constructor taking the same six values as Copy, without
                                        /// thiz. Each string is marshaled for the length of the
                                        /// call, and the isDriving flag is passed as one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate  ModelsScheduleScheduleDependencyModel__Internal
                                        Func_ScheduleDependencyModel(ScheduleDependenciesUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string source, [MarshalAs(UnmanagedType.LPUTF8Str)] string target, [MarshalAs(UnmanagedType.LPUTF8Str)] string typeLabel, [MarshalAs(UnmanagedType.U1)] bool isDriving, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId);
                                        /// <summary>
                                        /// Returns the textual form as a raw pointer, unconverted.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint
                                        Func_ToString(ModelsScheduleScheduleDependencyModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments, so its result does not depend on any
                                        /// dependency instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint
                                        Func_Type();
                                    }
                                    
                                    internal partial struct ScheduleModelVTable
                                    {
                                        /// <summary>
                                        /// Of these slots, the typed accessors below cover only
                                        /// typePtr, scheduleModelPtr, get_CreatedAtPtr and
                                        /// get_CreatedByPtr. Every other field still fixes the
                                        /// position of the fields after it.
                                        /// </summary>
                                        nint typePtr;
                                        nint scheduleModelPtr;
                                        nint get_CreatedAtPtr;
                                        nint get_CreatedByPtr;
                                        nint get_DataDatePtr;
                                        nint get_FileUrnPtr;
                                        nint get_FolderUrnPtr;
                                        nint get_ImportStatusPtr;
                                        nint get_IsPublicPtr;
                                        nint get_LastViewSyncVersionPtr;
                                        nint get_NamePtr;
                                        nint get_ProjectIdPtr;
                                        nint get_SyncVersionPtr;
                                        nint get_TypePtr;
                                        nint get_UidPtr;
                                        nint get_UpdatedAtPtr;
                                        nint get_UpdatedByPtr;
                                        nint get_ValidPtr;
                                        /// <summary>
                                        /// The component fields appear in text order: component1,
                                        /// then component10 through component16, then component2
                                        /// through component9. Sequential layout follows that text
                                        /// order, not the numeric suffix. For example, component10
                                        /// is the second component slot, and component2 is the
                                        /// ninth.
                                        /// </summary>
                                        nint component1;
                                        nint component10;
                                        nint component11;
                                        nint component12;
                                        nint component13;
                                        nint component14;
                                        nint component15;
                                        nint component16;
                                        nint component2;
                                        nint component3;
                                        nint component4;
                                        nint component5;
                                        nint component6;
                                        nint component7;
                                        nint component8;
                                        nint component9;
                                        /// <summary>
                                        /// copyPtr follows eighteen leading slots (type,
                                        /// constructor and sixteen getters) and sixteen component
                                        /// slots. That makes it the thirty-fifth pointer, at byte
                                        /// offset 34 × 8 = 272 on a 64-bit process, or 136 on a
                                        /// 32-bit one.
                                        /// </summary>
                                        nint copyPtr;
                                        nint equalsPtr;
                                        nint hashCodePtr;
                                        nint toStringPtr;
                                        /// <summary>
                                        /// As in the other tables, each read allocates a new
                                        /// delegate. A caller invoking the same function in a loop
                                        /// can read the property once and keep the delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Wraps the constructor slot, which is the second pointer
                                        /// in the table, directly after typePtr.
                                        /// </summary>
                                        public Func_ScheduleModel ScheduleModel => Marshal.GetDelegateForFunctionPointer<Func_ScheduleModel>(scheduleModelPtr);
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        /// <summary>
                                        /// Get_CreatedBy reads the fourth slot. Its pointer is only
                                        /// correct while get_CreatedAtPtr and the two fields before
                                        /// it stay in place.
                                        /// </summary>
                                        public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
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
