/*
 * Declares, inside nested partial structs, native function-pointer tables for three schedule
 * activity models and the Cdecl delegate signatures used to call through them.
 * ScheduleActivityLogModelVTable and ScheduleActivityModelVTable are plain runs of IntPtr fields,
 * so their declaration order fixes the memory layout that a native table must match. The log-model
 * table also has read-only properties that turn a stored pointer into a typed delegate on every
 * read. The getter, Equals, HashCode, ToString and Copy delegates take the model handle as their
 * first argument, thiz, while the constructor and Type delegates do not. Booleans cross as single
 * bytes and string arguments as UTF-8, while string results come back as raw pointers.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Runtime.InteropServices;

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
                                internal partial struct ScheduleNamespace
                                {
                                    internal partial struct ScheduleActivityFilterModelVTable
                                    {
                                        /// <summary>
                                        /// Compares the filter handle with another object handle in
                                        /// native code. The U1 attribute reads the result as a
                                        /// single byte, where zero is false and any other value is
                                        /// true, instead of the default four-byte BOOL, whose upper
                                        /// bytes would not be set by a one-byte return.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsScheduleScheduleActivityFilterModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Gives back the activity code values as a
                                        /// KotlinCollectionsList__Internal handle and not as a
                                        /// managed collection, so nothing is copied into .NET
                                        /// memory at this point.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_ActivityCodeValues(ModelsScheduleScheduleActivityFilterModel__Internal thiz);

                                        /// <summary>
                                        /// DateFrom and DateTo return the two bounds as separate
                                        /// date handles, in the same form as the dateFrom and
                                        /// dateTo arguments of the constructor delegate below.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DateFrom(ModelsScheduleScheduleActivityFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DateTo(ModelsScheduleScheduleActivityFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Single-byte boolean return, as for Equals. IsCritical
                                        /// and IsMilestone are two independent flags, and neither
                                        /// one is derived from the other here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsCritical(ModelsScheduleScheduleActivityFilterModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsMilestone(ModelsScheduleScheduleActivityFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the sort settings as their own model handle,
                                        /// which is the same type the constructor takes as its
                                        /// first argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleActivitySortModel__Internal Func_Get_Sort(ModelsScheduleScheduleActivityFilterModel__Internal thiz);

                                        /// <summary>
                                        /// The native hash comes back as a 32-bit int, which fits
                                        /// the int that GetHashCode returns in .NET.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsScheduleScheduleActivityFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Builds a filter from six values in a fixed positional
                                        /// order. dateFrom and dateTo share a type, so swapping
                                        /// them still compiles but hands reversed bounds to native
                                        /// code. The same is true of isCritical and isMilestone.
                                        /// Each bool argument is passed as one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleActivityFilterModel__Internal Func_ScheduleActivityFilterModel(ModelsScheduleScheduleActivitySortModel__Internal sort, DatetimeAbsoluteDateTime__Internal dateFrom, DatetimeAbsoluteDateTime__Internal dateTo, [MarshalAs(UnmanagedType.U1)] bool isCritical, [MarshalAs(UnmanagedType.U1)] bool isMilestone, KotlinCollectionsList__Internal activityCodeValues);

                                        /// <summary>
                                        /// Returns the text as a bare pointer. Reading it as a .NET
                                        /// string, and any release of its memory, are left to
                                        /// whoever calls this.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsScheduleScheduleActivityFilterModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no model handle, so the pointer it returns belongs
                                        /// to the model type as a whole and not to any one
                                        /// instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Table of native entry points for the activity log model,
                                    /// with one IntPtr per operation. C# structs use sequential
                                    /// layout by default, so every field's offset comes from its
                                    /// position. With 8-byte pointers, the field at index i sits at
                                    /// byte i × 8. Inserting, removing or reordering a field moves
                                    /// every pointer after it, and the properties would then build
                                    /// delegates from the wrong entry points.
                                    /// </summary>
                                    internal struct ScheduleActivityLogModelVTable
                                    {
                                        /// <summary>
                                        /// First slot, at offset 0, so a pointer to the table is
                                        /// also a pointer to this entry.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Constructor entry point, in the second slot. That is
                                        /// offset 8 on a 64-bit process and offset 4 on a 32-bit
                                        /// one.
                                        /// </summary>
                                        private IntPtr scheduleActivityLogModelPtr;
                                        /// <summary>
                                        /// The sixteen getter slots run in alphabetical order, from
                                        /// index 2 to index 17. With 8-byte pointers that is offset
                                        /// 16 for ActualFinish through offset 136 for WbsPath.
                                        /// </summary>
                                        private IntPtr get_ActualFinishPtr;
                                        private IntPtr get_ActualStartPtr;
                                        private IntPtr get_CompletionPercentagePtr;
                                        private IntPtr get_EndDatePtr;
                                        private IntPtr get_FinishPtr;
                                        private IntPtr get_IsCriticalPathPtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_PlannedFinishPtr;
                                        private IntPtr get_PlannedStartPtr;
                                        private IntPtr get_SequentialIdPtr;
                                        private IntPtr get_StartPtr;
                                        private IntPtr get_StartDatePtr;
                                        private IntPtr get_TypePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UniqueIdPtr;
                                        private IntPtr get_WbsPathPtr;
                                        /// <summary>
                                        /// The sixteen component slots, at indices 18 to 33, are in
                                        /// string order (1, 10 to 16, then 2 to 9), and that order,
                                        /// not the numeric one, sets their offsets. No property
                                        /// reads them here, but each still takes one pointer-sized
                                        /// slot, so copyPtr and the fields after it are placed
                                        /// behind them.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component10;
                                        private IntPtr component11;
                                        private IntPtr component12;
                                        private IntPtr component13;
                                        private IntPtr component14;
                                        private IntPtr component15;
                                        private IntPtr component16;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// Index 34 is 2 named slots, plus 16 getters, plus 16
                                        /// components. That puts it at byte 272 with 8-byte
                                        /// pointers and byte 136 with 4-byte pointers.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        /// <summary>
                                        /// equalsPtr, hashCodePtr and toStringPtr follow at 280,
                                        /// 288 and 296. That makes the 38-field table 304 bytes on
                                        /// a 64-bit process and 152 bytes on a 32-bit one.
                                        /// </summary>
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Each read calls GetDelegateForFunctionPointer again, so
                                        /// a caller who invokes the same entry point many times can
                                        /// keep the returned delegate and not read the property
                                        /// each time.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // If typePtr holds IntPtr.Zero, this call throws
                                                // ArgumentNullException rather than returning a
                                                // delegate.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the constructor delegate. It takes the sixteen
                                        /// field values and no existing handle.
                                        /// </summary>
                                        public Func_ScheduleActivityLogModel ScheduleActivityLogModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ScheduleActivityLogModel>(scheduleActivityLogModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// All sixteen getter properties follow this pattern. Each
                                        /// one reads only the pointer field whose name matches it
                                        /// and wraps that pointer in the nested delegate of the
                                        /// same suffix.
                                        /// </summary>
                                        public Func_Get_ActualFinish Get_ActualFinish
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ActualFinish>(get_ActualFinishPtr);
                                            }
                                        }

                                        public Func_Get_ActualStart Get_ActualStart
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ActualStart>(get_ActualStartPtr);
                                            }
                                        }

                                        public Func_Get_CompletionPercentage Get_CompletionPercentage
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CompletionPercentage>(get_CompletionPercentagePtr);
                                            }
                                        }

                                        public Func_Get_EndDate Get_EndDate
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_EndDate>(get_EndDatePtr);
                                            }
                                        }

                                        public Func_Get_Finish Get_Finish
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Finish>(get_FinishPtr);
                                            }
                                        }

                                        public Func_Get_IsCriticalPath Get_IsCriticalPath
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsCriticalPath>(get_IsCriticalPathPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The delegate this returns gives the name back as a raw
                                        /// IntPtr, not a string, so the caller does the UTF-8 read.
                                        /// </summary>
                                        public Func_Get_Name Get_Name
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            }
                                        }

                                        public Func_Get_PlannedFinish Get_PlannedFinish
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_PlannedFinish>(get_PlannedFinishPtr);
                                            }
                                        }

                                        public Func_Get_PlannedStart Get_PlannedStart
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_PlannedStart>(get_PlannedStartPtr);
                                            }
                                        }

                                        public Func_Get_SequentialId Get_SequentialId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SequentialId>(get_SequentialIdPtr);
                                            }
                                        }

                                        public Func_Get_Start Get_Start
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Start>(get_StartPtr);
                                            }
                                        }

                                        public Func_Get_StartDate Get_StartDate
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_StartDate>(get_StartDatePtr);
                                            }
                                        }

                                        public Func_Get_Type Get_Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                            }
                                        }

                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }

                                        public Func_Get_UniqueId Get_UniqueId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UniqueId>(get_UniqueIdPtr);
                                            }
                                        }

                                        public Func_Get_WbsPath Get_WbsPath
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_WbsPath>(get_WbsPathPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps copyPtr. The delegate it returns takes an existing
                                        /// handle together with a complete set of replacement
                                        /// values.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// A property named Equals would hide the inherited
                                        /// object.Equals. With the prefixed name, both the native
                                        /// comparison and the managed one can be reached.
                                        /// KotlinHashCode and KotlinToString follow the same rule.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the native hash delegate. It is separate from
                                        /// the struct's own GetHashCode, which hashes the table's
                                        /// pointer fields and not a model.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns the native text delegate, whose result is an
                                        /// unconverted pointer, as the Func_ToString signature
                                        /// shows.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes thiz and then all sixteen values, in the same
                                        /// order as the constructor, and none of them is optional.
                                        /// For example, to change only name, the caller still
                                        /// passes the other fifteen, usually read back through the
                                        /// matching getters first. Both string arguments are copied
                                        /// to UTF-8 only for the length of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleActivityLogModel__Internal Func_Copy(ModelsScheduleScheduleActivityLogModel__Internal thiz, ScheduleActivityUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isCriticalPath, float completionPercentage, DatetimeAbsoluteDateTime__Internal start, DatetimeAbsoluteDateTime__Internal finish, KotlinLong__Internal sequentialId, DatetimeAbsoluteDateTime__Internal plannedStart, DatetimeAbsoluteDateTime__Internal plannedFinish, DatetimeAbsoluteDateTime__Internal actualStart, DatetimeAbsoluteDateTime__Internal actualFinish, KotlinCollectionsList__Internal wbsPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string uniqueId, DatetimeAbsoluteDateTime__Internal startDate, DatetimeAbsoluteDateTime__Internal endDate, ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal type);

                                        /// <summary>
                                        /// Its name matches the filter table's Func_Equals, but
                                        /// this one is nested in a different struct and takes a
                                        /// log-model handle. Inside this struct, the KotlinEquals
                                        /// property refers to this version.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsScheduleScheduleActivityLogModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Each date getter returns a
                                        /// DatetimeAbsoluteDateTime__Internal handle and not a .NET
                                        /// DateTime, so the time value is not converted here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_ActualFinish(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_ActualStart(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// Completion comes back as a 32-bit float, the same type
                                        /// the constructor and Copy take for completionPercentage.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_CompletionPercentage(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_EndDate(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_Finish(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsCriticalPath(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// The name comes back as a pointer, while the constructor
                                        /// takes it as an LPUTF8Str string. A value written as
                                        /// UTF-8 therefore has to be read back from this pointer as
                                        /// UTF-8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_PlannedFinish(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_PlannedStart(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a KotlinLong__Internal handle, the same type
                                        /// passed in as sequentialId, and not a plain .NET long.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_SequentialId(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_Start(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_StartDate(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// The activity type comes back as an enum handle. Its
                                        /// values are not mapped to a .NET enum here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal Func_Get_Type(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the uid as a ScheduleActivityUid__Internal
                                        /// handle, matching the constructor's first parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ScheduleActivityUid__Internal Func_Get_Uid(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// Like Name, the unique id is returned as a raw pointer,
                                        /// although it goes in through the constructor and Copy as
                                        /// a UTF-8 string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UniqueId(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// The WBS path is a list handle, so its entries are not
                                        /// copied into managed memory.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_WbsPath(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the native hash of the log model as a 32-bit
                                        /// int.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// Creates a log model from sixteen values, one for each
                                        /// component slot. The marshaler passes a temporary
                                        /// null-terminated UTF-8 copy of name and uniqueId and
                                        /// frees it when the call returns, and a null string is
                                        /// passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleActivityLogModel__Internal Func_ScheduleActivityLogModel(ScheduleActivityUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isCriticalPath, float completionPercentage, DatetimeAbsoluteDateTime__Internal start, DatetimeAbsoluteDateTime__Internal finish, KotlinLong__Internal sequentialId, DatetimeAbsoluteDateTime__Internal plannedStart, DatetimeAbsoluteDateTime__Internal plannedFinish, DatetimeAbsoluteDateTime__Internal actualStart, DatetimeAbsoluteDateTime__Internal actualFinish, KotlinCollectionsList__Internal wbsPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string uniqueId, DatetimeAbsoluteDateTime__Internal startDate, DatetimeAbsoluteDateTime__Internal endDate, ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal type);

                                        /// <summary>
                                        /// The result is a raw pointer to text, with no conversion
                                        /// applied.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsScheduleScheduleActivityLogModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments, so it can be called before any
                                        /// log-model handle exists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    internal partial struct ScheduleActivityModelVTable
                                    {
                                        /// <summary>
                                        /// Table layout for the full activity model, with 54
                                        /// pointer fields in total: 2 named slots, 24 getters, 24
                                        /// components and 4 trailing slots. With 8-byte pointers it
                                        /// is 432 bytes, and index i sits at byte i × 8. As with
                                        /// the log table, declaration order is what places each
                                        /// entry point.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Constructor slot at offset 8, directly after typePtr, in
                                        /// the same spot as in the log table.
                                        /// </summary>
                                        private IntPtr scheduleActivityModelPtr;
                                        /// <summary>
                                        /// The twenty-four getter slots are in alphabetical order
                                        /// at indices 2 to 25. With 8-byte pointers that is offset
                                        /// 16 for ActualDurationDays through offset 200 for
                                        /// WbsPath. Adding a getter in alphabetical position shifts
                                        /// every slot after it.
                                        /// </summary>
                                        private IntPtr get_ActualDurationDaysPtr;
                                        private IntPtr get_ActualFinishPtr;
                                        private IntPtr get_ActualStartPtr;
                                        private IntPtr get_CompletionPercentagePtr;
                                        private IntPtr get_DurationDaysPtr;
                                        private IntPtr get_FileActivityIdPtr;
                                        private IntPtr get_FinishPtr;
                                        private IntPtr get_FreeSlackDaysPtr;
                                        private IntPtr get_IsCriticalPathPtr;
                                        private IntPtr get_IsWbsPtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_ParentIdPtr;
                                        private IntPtr get_PlannedFinishPtr;
                                        private IntPtr get_PlannedStartPtr;
                                        private IntPtr get_RemainingDurationDaysPtr;
                                        private IntPtr get_ScheduleIdPtr;
                                        private IntPtr get_SequentialIdPtr;
                                        private IntPtr get_StartPtr;
                                        private IntPtr get_TotalSlackDaysPtr;
                                        private IntPtr get_TypePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UniqueIdPtr;
                                        private IntPtr get_WbsCodePtr;
                                        private IntPtr get_WbsPathPtr;
                                        /// <summary>
                                        /// The twenty-four component slots, at indices 26 to 49,
                                        /// are in string order (1, 10 to 19, 2, 20 to 24, then 3 to
                                        /// 9). That puts component1 at byte 208 and component9 at
                                        /// byte 392 with 8-byte pointers.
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
                                        private IntPtr component2;
                                        private IntPtr component20;
                                        private IntPtr component21;
                                        private IntPtr component22;
                                        private IntPtr component23;
                                        private IntPtr component24;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        private IntPtr component9;
                                        /// <summary>
                                        /// Index 50 is 2 + 24 + 24, so copyPtr is at byte 400.
                                        /// equalsPtr, hashCodePtr and toStringPtr follow at 408,
                                        /// 416 and 424.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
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
