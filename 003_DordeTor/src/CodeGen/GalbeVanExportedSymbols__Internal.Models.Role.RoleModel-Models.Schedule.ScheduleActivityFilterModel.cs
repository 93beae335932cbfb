/*
 * Describes, as nested structs of unmanaged function pointers, the native entry points for a role
 * model and the schedule models, and turns each pointer into a callable delegate on demand. A
 * table struct such as ScheduleActivityCodeModelVTable holds one IntPtr per native function in a
 * fixed order. Each public property reads one of those pointers and wraps it with
 * Marshal.GetDelegateForFunctionPointer, using a matching Cdecl delegate type. Callers reach the
 * schedule tables through ScheduleNamespace, which embeds them by value, and pass an instance
 * handle first to every per-instance delegate. Strings go out as UTF-8 and come back as raw
 * pointers, and bools cross as single bytes.
 */
namespace CodeGen {
    using System.Runtime.InteropServices;
    
    
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal unsafe partial struct KotlinNamespace {
            internal unsafe partial struct RootNamespace {
                internal unsafe partial struct ComNamespace {
                    internal unsafe partial struct DordetorNamespace {
                        internal unsafe partial struct GalbevanNamespace {
                            internal unsafe partial struct ModelsNamespace {
                                internal unsafe partial struct RoleNamespace {
                                    internal unsafe partial struct RoleModelVTable {
                                        /// <summary>
                                        /// Takes the existing instance as thiz plus a full set of
                                        /// field values, with none optional. A caller changing one
                                        /// field must still supply the current values of the rest,
                                        /// for example converted from the pointers that
                                        /// Func_Get_Name and Func_Get_Status return. The name and
                                        /// status strings are marshaled into temporary
                                        /// null-terminated UTF-8 buffers that live only for the
                                        /// call, so the native side cannot keep those pointers. A
                                        /// null string arrives as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRoleRoleModel__Internal Func_Copy(ModelsRoleRoleModel__Internal thiz, RoleUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string status, OxygenUid__Internal memberGroupId);
                                        
                                        /// <summary>
                                        /// The U1 return attribute reads the result as one byte:
                                        /// zero means false and any other value means true. Without
                                        /// it, the default bool marshaling expects a four-byte
                                        /// value, which does not match a one-byte native result.
                                        /// The other parameter is a generic object handle, so any
                                        /// instance can be passed, not only another role model.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRoleRoleModel__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// This getter and the ones after it take only the instance
                                        /// handle and return one field. Handle-typed fields come
                                        /// back as the struct type named in the signature, while
                                        /// the string fields come back as IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsRoleRoleModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate OxygenUid__Internal Func_Get_MemberGroupId(ModelsRoleRoleModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Returns the text as a raw IntPtr rather than a string.
                                        /// With a string return type, the marshaler would copy the
                                        /// text and then free the native buffer with CoTaskMemFree.
                                        /// With IntPtr nothing is read or freed, so the caller
                                        /// converts the pointer itself, for example with
                                        /// Marshal.PtrToStringUTF8, and keeps to whatever ownership
                                        /// the native side sets.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Name(ModelsRoleRoleModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Follows the same pointer contract as Func_Get_Name.
                                        /// Marshal.PtrToStringUTF8 gives null for IntPtr.Zero
                                        /// rather than throwing, so a zero status pointer turns
                                        /// into a null string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Status(ModelsRoleRoleModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RoleUid__Internal Func_Get_Uid(ModelsRoleRoleModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsRoleRoleModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Pairs with Func_Equals because the native side decides
                                        /// both. Code that keys a managed collection on these
                                        /// instances should use the two delegates together, not mix
                                        /// one native result with one managed result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRoleRoleModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Has the same six values as Func_Copy but no thiz, and
                                        /// returns an instance handle that the getters accept. The
                                        /// order uid, name, createdAt, updatedAt, status,
                                        /// memberGroupId must be kept exactly. Swapping createdAt
                                        /// and updatedAt, or name and status, still compiles and
                                        /// marshals, but the native side then receives the wrong
                                        /// fields.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRoleRoleModel__Internal Func_RoleModel(RoleUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string status, OxygenUid__Internal memberGroupId);
                                        
                                        /// <summary>
                                        /// Returns the text form as a raw pointer that the caller
                                        /// has to convert; the marshaler neither copies nor frees
                                        /// it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsRoleRoleModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The only delegate in this table that takes no arguments
                                        /// at all, so its result is not tied to any instance. It
                                        /// also comes back as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }
                                }
                                
                                internal unsafe partial struct ScheduleNamespace {
                                    
                                    /// <summary>
                                    /// The tables are embedded by value, not referenced, so this
                                    /// declaration lays them end to end inside ScheduleNamespace.
                                    /// If one table grows by a pointer slot, every later field in
                                    /// this declaration moves by that much. Copying a
                                    /// ScheduleNamespace copies every pointer it holds.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleActivityCodeModelVTable scheduleActivityCodeModel;
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleActivityFilterModelVTable scheduleActivityFilterModel;
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleActivityLogModelVTable scheduleActivityLogModel;
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleActivityModelVTable scheduleActivityModel;
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleActivitySortModelVTable scheduleActivitySortModel;
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleActivitySortTypeVTable scheduleActivitySortType;
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleDependencyModelVTable scheduleDependencyModel;
                                    
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleModelVTable scheduleModel;
                                    
                                    /// <summary>
                                    /// Also embedded by value after the tables, so its size counts
                                    /// toward ScheduleNamespace's layout just as theirs does.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleEnumsNamespace scheduleEnums;
                                    internal unsafe partial struct ScheduleActivityCodeModelVTable {
                                        /// <summary>
                                        /// The private IntPtr fields form the table itself. A
                                        /// struct defaults to sequential layout, so within this
                                        /// declaration the fields sit in the order written, each
                                        /// one pointer wide: 8 bytes in a 64-bit process and 4 in a
                                        /// 32-bit one. Whatever fills the table must use this same
                                        /// order, because each property trusts its field to hold
                                        /// the matching function.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        private System.IntPtr scheduleActivityCodeModelPtr;
                                        
                                        /// <summary>
                                        /// The getter slots run ActivityId, DeletedAt, Name,
                                        /// ScheduleId, Uid, ValueString, ValuesList. The
                                        /// constructor's parameter order is different: uid,
                                        /// activityId, scheduleId, name, valuesList, deletedAt,
                                        /// valueString. So slot order cannot be inferred from
                                        /// parameter order.
                                        /// </summary>
                                        private System.IntPtr get_ActivityIdPtr;
                                        
                                        private System.IntPtr get_DeletedAtPtr;
                                        
                                        private System.IntPtr get_NamePtr;
                                        
                                        private System.IntPtr get_ScheduleIdPtr;
                                        
                                        private System.IntPtr get_UidPtr;
                                        
                                        private System.IntPtr get_ValueStringPtr;
                                        
                                        private System.IntPtr get_ValuesListPtr;
                                        
                                        /// <summary>
                                        /// component1 through component7 take one pointer slot
                                        /// each, seven in all, matching the seven constructor
                                        /// values in count. They keep copyPtr seven slots after
                                        /// get_ValuesListPtr, which is 56 bytes in a 64-bit
                                        /// process. Dropping one of them would make Copy and the
                                        /// three properties after it wrap the wrong functions.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        
                                        private System.IntPtr component2;
                                        
                                        private System.IntPtr component3;
                                        
                                        private System.IntPtr component4;
                                        
                                        private System.IntPtr component5;
                                        
                                        private System.IntPtr component6;
                                        
                                        private System.IntPtr component7;
                                        
                                        /// <summary>
                                        /// copyPtr, equalsPtr, hashCodePtr and toStringPtr end the
                                        /// table. In a 64-bit process, copyPtr sits 128 bytes after
                                        /// typePtr (16 slots of 8) and toStringPtr sits 152 bytes
                                        /// after it (19 slots).
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        
                                        private System.IntPtr equalsPtr;
                                        
                                        private System.IntPtr hashCodePtr;
                                        
                                        private System.IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Each property converts its pointer on every read, so a
                                        /// caller invoking the same function in a loop can store
                                        /// the returned delegate once.
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when the field is still
                                        /// IntPtr.Zero. IntPtr.Zero is the default for a table that
                                        /// has never been filled.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Exposes the constructor entry, which needs no instance
                                        /// handle. It is a way to obtain a first handle that the
                                        /// per-instance delegates can then take as thiz.
                                        /// </summary>
                                        public Func_ScheduleActivityCodeModel ScheduleActivityCodeModel {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ScheduleActivityCodeModel>(scheduleActivityCodeModelPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Yields a delegate that returns a pointer, not a string;
                                        /// the text must be read from that pointer as
                                        /// Func_Get_ActivityId describes.
                                        /// </summary>
                                        public Func_Get_ActivityId Get_ActivityId {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ActivityId>(get_ActivityIdPtr);
                                            }
                                        }
                                        
                                        public Func_Get_DeletedAt Get_DeletedAt {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DeletedAt>(get_DeletedAtPtr);
                                            }
                                        }
                                        
                                        public Func_Get_Name Get_Name {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            }
                                        }
                                        
                                        public Func_Get_ScheduleId Get_ScheduleId {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ScheduleId>(get_ScheduleIdPtr);
                                            }
                                        }
                                        
                                        public Func_Get_Uid Get_Uid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }
                                        
                                        public Func_Get_ValueString Get_ValueString {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ValueString>(get_ValueStringPtr);
                                            }
                                        }
                                        
                                        public Func_Get_ValuesList Get_ValuesList {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ValuesList>(get_ValuesListPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The Copy delegate takes the instance plus all seven
                                        /// field values. Changing one field through it therefore
                                        /// means reading the other six first and passing them back
                                        /// unchanged.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The Kotlin prefix keeps these three properties from
                                        /// hiding ValueType's Equals, GetHashCode and ToString.
                                        /// Those inherited methods still act on the table struct
                                        /// itself, while these properties call the native functions
                                        /// for a model instance.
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
                                        /// The parameters after thiz follow the constructor's
                                        /// order: three UTF-8 strings in a row (activityId,
                                        /// scheduleId, name), then the list, the deletion date-time
                                        /// and valueString. Swapping activityId and scheduleId
                                        /// compiles and marshals without error, so only the
                                        /// position tells the native side which value is which.
                                        /// Each string buffer is freed once the call returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleActivityCodeModel__Internal Func_Copy(ModelsScheduleScheduleActivityCodeModel__Internal thiz, ScheduleActivityCodeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string activityId, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal valuesList, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string valueString);
                                        
                                        /// <summary>
                                        /// Reads the native answer as a single byte through U1, so
                                        /// any nonzero byte counts as equal. The other parameter
                                        /// accepts any object handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsScheduleScheduleActivityCodeModel__Internal thiz, KotlinAny__Internal other);
                                        
                                        /// <summary>
                                        /// Returns the activity id text as a raw pointer and leaves
                                        /// conversion to the caller. With IntPtr the marshaler
                                        /// neither copies nor frees the native buffer, which a
                                        /// string return type would do.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_ActivityId(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Name(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_ScheduleId(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The uid has its own handle type,
                                        /// ScheduleActivityCodeUid__Internal, distinct from
                                        /// RoleUid__Internal. The compiler therefore rejects a role
                                        /// uid here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ScheduleActivityCodeUid__Internal Func_Get_Uid(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Has the same raw-pointer contract as
                                        /// Func_Get_ActivityId. The caller reads the text and must
                                        /// not assume the marshaler freed anything.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_ValueString(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// The values list crosses as a list handle in both
                                        /// directions, matching the valuesList parameter type of
                                        /// the constructor and of Func_Copy. A list read here can
                                        /// be passed straight back into Copy unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_ValuesList(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes the same seven values as Func_Copy, minus thiz,
                                        /// and returns the handle type that the getters above take.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleActivityCodeModel__Internal Func_ScheduleActivityCodeModel(ScheduleActivityCodeUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string activityId, [MarshalAs(UnmanagedType.LPUTF8Str)] string scheduleId, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal valuesList, DatetimeAbsoluteDateTime__Internal deletedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string valueString);
                                        
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsScheduleScheduleActivityCodeModel__Internal thiz);
                                        
                                        /// <summary>
                                        /// Takes no instance and no arguments, and returns a raw
                                        /// pointer like the other non-primitive text-like results.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }
                                    internal unsafe partial struct ScheduleActivityFilterModelVTable {
                                        /// <summary>
                                        /// Follows the same layout rule as the activity code table:
                                        /// one pointer slot per field in written order. typePtr and
                                        /// the constructor slot come first, then six getters:
                                        /// ActivityCodeValues, DateFrom, DateTo, IsCritical,
                                        /// IsMilestone, Sort.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        
                                        private System.IntPtr scheduleActivityFilterModelPtr;
                                        
                                        /// <summary>
                                        /// The getter slot order differs from the Copy parameter
                                        /// order (sort, dateFrom, dateTo, isCritical, isMilestone,
                                        /// activityCodeValues). Sort is the last getter slot here
                                        /// but the first parameter there.
                                        /// </summary>
                                        private System.IntPtr get_ActivityCodeValuesPtr;
                                        
                                        private System.IntPtr get_DateFromPtr;
                                        
                                        private System.IntPtr get_DateToPtr;
                                        
                                        private System.IntPtr get_IsCriticalPtr;
                                        
                                        private System.IntPtr get_IsMilestonePtr;
                                        
                                        private System.IntPtr get_SortPtr;
                                        
                                        /// <summary>
                                        /// Six component slots, one for each field of the filter,
                                        /// keep copyPtr six slots after get_SortPtr, which is 48
                                        /// bytes in a 64-bit process.
                                        /// </summary>
                                        private System.IntPtr component1;
                                        
                                        private System.IntPtr component2;
                                        
                                        private System.IntPtr component3;
                                        
                                        private System.IntPtr component4;
                                        
                                        private System.IntPtr component5;
                                        
                                        private System.IntPtr component6;
                                        
                                        /// <summary>
                                        /// In a 64-bit process, copyPtr sits 112 bytes after
                                        /// typePtr (14 slots of 8) and toStringPtr sits 136 bytes
                                        /// after it (17 slots).
                                        /// </summary>
                                        private System.IntPtr copyPtr;
                                        
                                        private System.IntPtr equalsPtr;
                                        
                                        private System.IntPtr hashCodePtr;
                                        
                                        private System.IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Reading this property throws ArgumentNullException if
                                        /// typePtr was never set, as with every property in this
                                        /// table.
                                        /// </summary>
                                        public Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// The constructor entry needs no thiz. It is a way to
                                        /// obtain a filter handle before any getter or Copy can be
                                        /// used.
                                        /// </summary>
                                        public Func_ScheduleActivityFilterModel ScheduleActivityFilterModel {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ScheduleActivityFilterModel>(scheduleActivityFilterModelPtr);
                                            }
                                        }
                                        
                                        public Func_Get_ActivityCodeValues Get_ActivityCodeValues {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ActivityCodeValues>(get_ActivityCodeValuesPtr);
                                            }
                                        }
                                        
                                        public Func_Get_DateFrom Get_DateFrom {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DateFrom>(get_DateFromPtr);
                                            }
                                        }
                                        
                                        public Func_Get_DateTo Get_DateTo {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_DateTo>(get_DateToPtr);
                                            }
                                        }
                                        
                                        public Func_Get_IsCritical Get_IsCritical {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsCritical>(get_IsCriticalPtr);
                                            }
                                        }
                                        
                                        public Func_Get_IsMilestone Get_IsMilestone {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsMilestone>(get_IsMilestonePtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Although it appears last among the getter properties,
                                        /// the sort value is the first field that Copy takes after
                                        /// thiz.
                                        /// </summary>
                                        public Func_Get_Sort Get_Sort {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Sort>(get_SortPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Wraps copyPtr in the Func_Copy signature declared at the
                                        /// end of this struct. Arguments must be passed in that
                                        /// signature's order, which differs from the getter order
                                        /// above.
                                        /// </summary>
                                        public Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        
                                        /// <summary>
                                        /// Calls native equality for filter instances. To compare
                                        /// two filters, use this rather than Equals, which compares
                                        /// the table structs by value.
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
                                        /// isCritical and isMilestone are each passed as a single
                                        /// byte through U1, 1 for true and 0 for false, to match a
                                        /// one-byte native bool rather than the four-byte default.
                                        /// dateFrom and dateTo are adjacent handles of the same
                                        /// type, so swapping them compiles and marshals but gives
                                        /// the native side a reversed range.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsScheduleScheduleActivityFilterModel__Internal Func_Copy(ModelsScheduleScheduleActivityFilterModel__Internal thiz, ModelsScheduleScheduleActivitySortModel__Internal sort, DatetimeAbsoluteDateTime__Internal dateFrom, DatetimeAbsoluteDateTime__Internal dateTo, [MarshalAs(UnmanagedType.U1)] bool isCritical, [MarshalAs(UnmanagedType.U1)] bool isMilestone, KotlinCollectionsList__Internal activityCodeValues);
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
