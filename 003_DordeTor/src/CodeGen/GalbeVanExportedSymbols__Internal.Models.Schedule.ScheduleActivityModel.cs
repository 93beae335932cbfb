/*
 * Turns a table of native function pointers for a schedule activity model into typed managed
 * delegates. Through them, managed code can read each property of a native model instance, build a
 * copy with chosen values, and call the model's equality, hash and text routines. Each property
 * reads one pointer field of this struct and wraps it with Marshal.GetDelegateForFunctionPointer
 * when read, so the pointer fields must be filled before any property is used. Every getter takes
 * the model handle, thiz, as its only argument. Values cross the boundary as plain numbers,
 * one-byte booleans, raw pointers, or the internal wrapper structs for floats, longs, date-times,
 * lists and identifiers.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen {
    #pragma warning disable 1591

    unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            internal unsafe partial struct RootNamespace {
                internal unsafe partial struct ComNamespace {
                    internal unsafe partial struct DordetorNamespace {
                        internal unsafe partial struct GalbevanNamespace {
                            internal unsafe partial struct ModelsNamespace {
                                internal unsafe partial struct ScheduleNamespace {
                                    internal unsafe partial struct ScheduleActivityModelVTable {
                                        /// <summary>
                                        /// Wraps typePtr each time the property is read; if the
                                        /// pointer is zero, GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of returning a null
                                        /// delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Same pattern as Type, applied to
                                        /// scheduleActivityModelPtr.
                                        /// </summary>
                                        public Func_ScheduleActivityModel ScheduleActivityModel => Marshal.GetDelegateForFunctionPointer<Func_ScheduleActivityModel>(scheduleActivityModelPtr);

                                        /// <summary>
                                        /// Every delegate in this table is marked Cdecl, so each
                                        /// call uses that convention, and the exported native
                                        /// functions must use it too.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_ActualDurationDays(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Day counts such as this one come back as a
                                        /// KotlinFloat__Internal wrapper struct, not as a raw
                                        /// float, so the caller has to unpack the number itself.
                                        /// </summary>
                                        public Func_Get_ActualDurationDays Get_ActualDurationDays => Marshal.GetDelegateForFunctionPointer<Func_Get_ActualDurationDays>(get_ActualDurationDaysPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_ActualFinish(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Date getters return a DatetimeAbsoluteDateTime__Internal
                                        /// struct by value, and each date has its own pointer.
                                        /// </summary>
                                        public Func_Get_ActualFinish Get_ActualFinish => Marshal.GetDelegateForFunctionPointer<Func_Get_ActualFinish>(get_ActualFinishPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_ActualStart(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_ActualStart Get_ActualStart => Marshal.GetDelegateForFunctionPointer<Func_Get_ActualStart>(get_ActualStartPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_CompletionPercentage(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Unlike the day counts, this returns a plain float, so no
                                        /// wrapper has to be unpacked.
                                        /// </summary>
                                        public Func_Get_CompletionPercentage Get_CompletionPercentage => Marshal.GetDelegateForFunctionPointer<Func_Get_CompletionPercentage>(get_CompletionPercentagePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_DurationDays(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the same wrapper type that Copy takes for
                                        /// durationDays, so a value read here can be passed back
                                        /// unchanged.
                                        /// </summary>
                                        public Func_Get_DurationDays Get_DurationDays => Marshal.GetDelegateForFunctionPointer<Func_Get_DurationDays>(get_DurationDaysPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_FileActivityId(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Returned as a raw IntPtr, not as a marshalled string, so
                                        /// nothing here converts or frees the native text; the
                                        /// caller reads it from the pointer.
                                        /// </summary>
                                        public Func_Get_FileActivityId Get_FileActivityId => Marshal.GetDelegateForFunctionPointer<Func_Get_FileActivityId>(get_FileActivityIdPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_Finish(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_Finish Get_Finish => Marshal.GetDelegateForFunctionPointer<Func_Get_Finish>(get_FinishPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_FreeSlackDays(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_FreeSlackDays Get_FreeSlackDays => Marshal.GetDelegateForFunctionPointer<Func_Get_FreeSlackDays>(get_FreeSlackDaysPtr);

                                        /// <summary>
                                        /// The U1 attribute reads the native boolean as a single
                                        /// byte; without it, the default four-byte BOOL marshalling
                                        /// would read bytes the native side never set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsCriticalPath(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_IsCriticalPath Get_IsCriticalPath => Marshal.GetDelegateForFunctionPointer<Func_Get_IsCriticalPath>(get_IsCriticalPathPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsWbs(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Also a one-byte boolean, as with IsCriticalPath; the WBS
                                        /// code and path come from their own getters.
                                        /// </summary>
                                        public Func_Get_IsWbs Get_IsWbs => Marshal.GetDelegateForFunctionPointer<Func_Get_IsWbs>(get_IsWbsPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Returned as an IntPtr like FileActivityId, while Copy
                                        /// takes name as a managed string, so the text must be
                                        /// converted before it is passed back.
                                        /// </summary>
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ParentId(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_ParentId Get_ParentId => Marshal.GetDelegateForFunctionPointer<Func_Get_ParentId>(get_ParentIdPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_PlannedFinish(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Planned, actual and plain start and finish are six
                                        /// separate getters, and Copy takes all six in that same
                                        /// order.
                                        /// </summary>
                                        public Func_Get_PlannedFinish Get_PlannedFinish => Marshal.GetDelegateForFunctionPointer<Func_Get_PlannedFinish>(get_PlannedFinishPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_PlannedStart(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_PlannedStart Get_PlannedStart => Marshal.GetDelegateForFunctionPointer<Func_Get_PlannedStart>(get_PlannedStartPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_RemainingDurationDays(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_RemainingDurationDays Get_RemainingDurationDays => Marshal.GetDelegateForFunctionPointer<Func_Get_RemainingDurationDays>(get_RemainingDurationDaysPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ScheduleId(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_ScheduleId Get_ScheduleId => Marshal.GetDelegateForFunctionPointer<Func_Get_ScheduleId>(get_ScheduleIdPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_SequentialId(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// The KotlinLong__Internal wrapper returned here is the
                                        /// same type Copy expects for sequentialId.
                                        /// </summary>
                                        public Func_Get_SequentialId Get_SequentialId => Marshal.GetDelegateForFunctionPointer<Func_Get_SequentialId>(get_SequentialIdPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_Start(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_Start Get_Start => Marshal.GetDelegateForFunctionPointer<Func_Get_Start>(get_StartPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinFloat__Internal Func_Get_TotalSlackDays(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_TotalSlackDays Get_TotalSlackDays => Marshal.GetDelegateForFunctionPointer<Func_Get_TotalSlackDays>(get_TotalSlackDaysPtr);

                                        /// <summary>
                                        /// This reads the activity's type as an enum wrapper; the
                                        /// Type property above wraps typePtr instead of
                                        /// get_TypePtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal Func_Get_Type(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ScheduleActivityUid__Internal Func_Get_Uid(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the ScheduleActivityUid__Internal wrapper, the
                                        /// same type that Copy takes as its second argument.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UniqueId(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_UniqueId Get_UniqueId => Marshal.GetDelegateForFunctionPointer<Func_Get_UniqueId>(get_UniqueIdPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_WbsCode(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        public Func_Get_WbsCode Get_WbsCode => Marshal.GetDelegateForFunctionPointer<Func_Get_WbsCode>(get_WbsCodePtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_WbsPath(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// The WBS path comes back as a
                                        /// KotlinCollectionsList__Internal handle; its elements are
                                        /// read through that wrapper, not through this table.
                                        /// </summary>
                                        public Func_Get_WbsPath Get_WbsPath => Marshal.GetDelegateForFunctionPointer<Func_Get_WbsPath>(get_WbsPathPtr);

                                        /// <summary>
                                        /// Copy takes the receiver, then every field in a fixed
                                        /// order, and returns a new model handle. Arguments bind by
                                        /// position, so if either side reorders them, fields of the
                                        /// same type get mixed without any error. The six
                                        /// date-times and five float wrappers are most at risk. The
                                        /// marshaller turns each of the six string arguments into a
                                        /// null-terminated UTF-8 buffer that lasts only for the
                                        /// call, and a null string is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleActivityModel__Internal Func_Copy(ModelsScheduleScheduleActivityModel__Internal thiz, ScheduleActivityUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId, KotlinLong__Internal sequentialId, [MarshalAs(UnmanagedType.LPUTF8Str)] string uniqueId, [MarshalAs(UnmanagedType.LPUTF8Str)] string parentId, [MarshalAs(UnmanagedType.U1)] bool isWbs, [MarshalAs(UnmanagedType.LPUTF8Str)] string wbsCode, ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal type, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isCriticalPath, float completionPercentage, DatetimeAbsoluteDateTime__Internal plannedStart, DatetimeAbsoluteDateTime__Internal plannedFinish, DatetimeAbsoluteDateTime__Internal actualStart, DatetimeAbsoluteDateTime__Internal actualFinish, KotlinFloat__Internal durationDays, KotlinFloat__Internal actualDurationDays, KotlinFloat__Internal remainingDurationDays, KotlinFloat__Internal freeSlackDays, KotlinFloat__Internal totalSlackDays, DatetimeAbsoluteDateTime__Internal start, DatetimeAbsoluteDateTime__Internal finish, KotlinCollectionsList__Internal wbsPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string fileActivityId);
                                        /// <summary>
                                        /// To change just the name, pass every other field as read
                                        /// from its getter. The uid comes from Get_Uid and the six
                                        /// dates from their date getters. Each IntPtr string, such
                                        /// as Get_ScheduleId's result, must be converted to a
                                        /// managed string first.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The other argument is a KotlinAny__Internal, so the
                                        /// native side may be handed any wrapped object, not only
                                        /// another activity model; the result is read as one byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsScheduleScheduleActivityModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The Kotlin prefix keeps this property apart from the
                                        /// Equals method every .NET struct inherits from object, so
                                        /// both stay callable without hiding one another.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsScheduleScheduleActivityModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a plain 32-bit int from the native side; it is
                                        /// not connected to the struct's own GetHashCode.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// Wraps toStringPtr the same way as the other properties;
                                        /// like KotlinEquals and KotlinHashCode, it is a delegate
                                        /// the caller invokes and not an override of
                                        /// object.ToString.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
