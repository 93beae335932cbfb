/*
 * Declares the managed view of native function tables for an RFI list model, an RFI sort type and
 * an RFI status helper, nested in structs that mirror a dotted namespace path. Each table struct
 * stores raw IntPtr function pointers, and each public property turns one pointer into a typed
 * Cdecl delegate with Marshal.GetDelegateForFunctionPointer, which the caller then invokes.
 * Instance members take the model's ModelsRfiRfiListModel__Internal value as their first argument,
 * thiz. Strings go out as UTF-8 and come back as bare IntPtr values. The sort-type table groups
 * six parameterless getters that each return one sort-type value.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct RfiNamespace {
                                    internal partial struct RfiListModelVTable {
                                        /// <summary>
                                        /// Cdecl means the caller clears the stack after the call,
                                        /// so every delegate here must keep this attribute to match
                                        /// the native entry points; without it the default for the
                                        /// platform is used instead. The getter returns an IntPtr
                                        /// rather than a string, so the caller turns it into text
                                        /// itself, for example with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssignedTo(ModelsRfiRfiListModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssigneeEmail(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// Like the other text getters, this returns a raw IntPtr;
                                        /// no string marshaling is applied to a return value here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssigneeName(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// The status comes back as the
                                        /// ModelsUserUserStatus__Internal struct, by value, not as
                                        /// a pointer the caller has to read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserUserStatus__Internal Func_Get_AssigneeStatus(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// The count is typed KotlinInt__Internal, not int, so its
                                        /// value cannot be used as a number until it is converted.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinInt__Internal Func_Get_AttachmentsCount(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// Category is returned as a
                                        /// KotlinCollectionsList__Internal value, not as a managed
                                        /// array; Discipline below uses the same type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Category(ModelsRfiRfiListModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinInt__Internal Func_Get_CommentsCount(ModelsRfiRfiListModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CompanyName(ModelsRfiRfiListModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiCostImpact__Internal Func_Get_CostImpact(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// CreatedAt and DueDate share the
                                        /// DatetimeAbsoluteDateTime__Internal return type, so
                                        /// mixing up the two delegates still compiles.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsRfiRfiListModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(ModelsRfiRfiListModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Discipline(ModelsRfiRfiListModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DueDate(ModelsRfiRfiListModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Identifier(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// Each read of this property builds a delegate from
                                        /// get_IdentifierPtr; if that pointer is IntPtr.Zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException rather than returning null.
                                        /// </summary>
                                        public Func_Get_Identifier Get_Identifier => Marshal.GetDelegateForFunctionPointer<Func_Get_Identifier>(get_IdentifierPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiLocation__Internal Func_Get_Location(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// Location comes back as the ModelsRfiLocation__Internal
                                        /// struct, the same type that the constructor and Copy take
                                        /// as their location argument.
                                        /// </summary>
                                        public Func_Get_Location Get_Location => Marshal.GetDelegateForFunctionPointer<Func_Get_Location>(get_LocationPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiPriority__Internal Func_Get_Priority(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// Priority, ScheduleImpact and Status each return their
                                        /// own __Internal enum-like type, so the compiler rejects
                                        /// passing one where another is expected.
                                        /// </summary>
                                        public Func_Get_Priority Get_Priority => Marshal.GetDelegateForFunctionPointer<Func_Get_Priority>(get_PriorityPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Reference(ModelsRfiRfiListModel__Internal thiz);
                                        public Func_Get_Reference Get_Reference => Marshal.GetDelegateForFunctionPointer<Func_Get_Reference>(get_ReferencePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiScheduleImpact__Internal Func_Get_ScheduleImpact(ModelsRfiRfiListModel__Internal thiz);
                                        public Func_Get_ScheduleImpact Get_ScheduleImpact => Marshal.GetDelegateForFunctionPointer<Func_Get_ScheduleImpact>(get_ScheduleImpactPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// The status read here uses the same type as the status
                                        /// argument of Func_RfiListModel and Func_Copy, so a value
                                        /// can be read and passed straight back in.
                                        /// </summary>
                                        public Func_Get_Status Get_Status => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Title(ModelsRfiRfiListModel__Internal thiz);
                                        public Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<Func_Get_Title>(get_TitlePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// The Uid getter returns RfiUid__Internal, the type taken
                                        /// as the first argument of the constructor and the second
                                        /// argument of Copy.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UserEmail(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// UserEmail, UserName and UserStatus are read-only getters
                                        /// here; the constructor and Copy take assigneeEmail,
                                        /// assigneeName and assigneeStatus and have no user
                                        /// arguments.
                                        /// </summary>
                                        public Func_Get_UserEmail Get_UserEmail => Marshal.GetDelegateForFunctionPointer<Func_Get_UserEmail>(get_UserEmailPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UserName(ModelsRfiRfiListModel__Internal thiz);
                                        public Func_Get_UserName Get_UserName => Marshal.GetDelegateForFunctionPointer<Func_Get_UserName>(get_UserNamePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUserUserStatus__Internal Func_Get_UserStatus(ModelsRfiRfiListModel__Internal thiz);
                                        public Func_Get_UserStatus Get_UserStatus => Marshal.GetDelegateForFunctionPointer<Func_Get_UserStatus>(get_UserStatusPtr);
                                        /// <summary>
                                        /// Builds a new list model from 21 values passed by
                                        /// position in a fixed order. Swapping two arguments of the
                                        /// same type, such as title and identifier, still compiles
                                        /// and sends the wrong value. String arguments are
                                        /// marshaled as null-terminated UTF-8 (LPUTF8Str), and a
                                        /// null string goes out as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiListModel__Internal Func_RfiListModel(
                                             RfiUid__Internal uid,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string title,
                                             ModelsRfiRfiEnumsRfiStatus__Internal status,
                                             DatetimeAbsoluteDateTime__Internal dueDate,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string identifier,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,
                                             ModelsRfiRfiEnumsRfiScheduleImpact__Internal scheduleImpact,
                                             ModelsRfiRfiEnumsRfiCostImpact__Internal costImpact,
                                             KotlinCollectionsList__Internal category,
                                             KotlinCollectionsList__Internal discipline,
                                             ModelsRfiRfiEnumsRfiPriority__Internal priority,
                                             DatetimeAbsoluteDateTime__Internal createdAt,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy,
                                             ModelsRfiLocation__Internal location,
                                             KotlinInt__Internal commentsCount,
                                             KotlinInt__Internal attachmentsCount,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string reference,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string assigneeName,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string companyName,
                                             ModelsUserUserStatus__Internal assigneeStatus,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string assigneeEmail
                                        );
                                        /// <summary>
                                        /// Takes an existing model as thiz, followed by the same 21
                                        /// arguments in the same order as Func_RfiListModel, and
                                        /// returns a new model value. The signature has no optional
                                        /// arguments, so the caller has to pass every field, even
                                        /// the ones it keeps unchanged.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiListModel__Internal Func_Copy(ModelsRfiRfiListModel__Internal thiz,
                                             RfiUid__Internal uid,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string title,
                                             ModelsRfiRfiEnumsRfiStatus__Internal status,
                                             DatetimeAbsoluteDateTime__Internal dueDate,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string identifier,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,
                                             ModelsRfiRfiEnumsRfiScheduleImpact__Internal scheduleImpact,
                                             ModelsRfiRfiEnumsRfiCostImpact__Internal costImpact,
                                             KotlinCollectionsList__Internal category,
                                             KotlinCollectionsList__Internal discipline,
                                             ModelsRfiRfiEnumsRfiPriority__Internal priority,
                                             DatetimeAbsoluteDateTime__Internal createdAt,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy,
                                             ModelsRfiLocation__Internal location,
                                             KotlinInt__Internal commentsCount,
                                             KotlinInt__Internal attachmentsCount,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string reference,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string assigneeName,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string companyName,
                                             ModelsUserUserStatus__Internal assigneeStatus,
                                             [MarshalAs(UnmanagedType.LPUTF8Str)] string assigneeEmail
                                        );
                                        /// <summary>
                                        /// The delegate is created again from copyPtr on every
                                        /// read. Callers that invoke Copy in a loop can store the
                                        /// delegate once and reuse it.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The U1 return attribute reads the native result as one
                                        /// byte, where zero means false and any other value means
                                        /// true. Without it, the default bool marshaling is four
                                        /// bytes wide and would read bytes the native side never
                                        /// set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiRfiListModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The property is named KotlinEquals, not Equals, so it
                                        /// does not clash with or hide object.Equals on the struct.
                                        /// The other argument is typed KotlinAny__Internal, so the
                                        /// comparison goes through the native side, not through the
                                        /// managed equality of the structs.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiRfiListModel__Internal thiz);
                                        /// <summary>
                                        /// The hash is returned as a plain int, so unlike the
                                        /// counts it needs no conversion.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        /// <summary>
                                        /// Like the text getters, the string form of the model
                                        /// comes back as an IntPtr that the caller must convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsRfiRfiListModel__Internal thiz);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Takes no arguments, so it describes the model type as a
                                        /// whole rather than any one instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// This struct is not partial, and C# structs use sequential
                                    /// layout by default. Its fields therefore sit in declaration
                                    /// order: typePtr first, then the six nested entries, each
                                    /// holding one getPtr. Reordering fields shifts the offset at
                                    /// which each pointer is read when the struct is filled from a
                                    /// block of memory.
                                    /// </summary>
                                    internal struct RfiSortTypeVTable {
                                        /// <summary>
                                        /// typePtr is private and is reached only through the Type
                                        /// property below.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Each public field is a one-pointer struct whose Get
                                        /// delegate returns a ModelsRfiRfiSortType__Internal value,
                                        /// so the six entries have the same shape and differ only
                                        /// in position.
                                        /// </summary>
                                        public ImportanceNamespace importance;
                                        public IdNamespace id;
                                        public StatusNamespace status;
                                        public TitleNamespace title;
                                        /// <summary>
                                        /// The field names ball_In_Court and due_Date keep their
                                        /// underscores; only their position among the fields
                                        /// decides which pointer each one reads.
                                        /// </summary>
                                        public BallInCourtNamespace ball_In_Court;
                                        public DueDateNamespace due_Date;
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Func_Type here is the RfiSortTypeVTable's own nested
                                        /// delegate, distinct from the identically named delegate
                                        /// in RfiListModelVTable.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Every nested getter struct wraps a single private
                                        /// getPtr. Get takes no thiz argument, so it returns a
                                        /// fixed sort-type value rather than reading an instance.
                                        /// </summary>
                                        internal struct ImportanceNamespace {
                                            private IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiSortType__Internal Func_Get();
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Same shape as ImportanceNamespace; only its slot in the
                                        /// enclosing struct differs.
                                        /// </summary>
                                        internal struct IdNamespace {
                                            private IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiSortType__Internal Func_Get();
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Same shape as ImportanceNamespace; only its slot in the
                                        /// enclosing struct differs.
                                        /// </summary>
                                        internal struct StatusNamespace {
                                            private IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiSortType__Internal Func_Get();
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Same shape as ImportanceNamespace; only its slot in the
                                        /// enclosing struct differs.
                                        /// </summary>
                                        internal struct TitleNamespace {
                                            private IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiSortType__Internal Func_Get();
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Same shape as ImportanceNamespace; only its slot in the
                                        /// enclosing struct differs.
                                        /// </summary>
                                        internal struct BallInCourtNamespace {
                                            private IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiSortType__Internal Func_Get();
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                        /// <summary>
                                        /// Same shape as ImportanceNamespace, and the last of the
                                        /// six entries in the enclosing struct.
                                        /// </summary>
                                        internal struct DueDateNamespace {
                                            private IntPtr getPtr;
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiSortType__Internal Func_Get();
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                        }
                                    }
                                    internal partial struct RfiStatusHelperVTable {
                                        /// <summary>
                                        /// The helper table starts with typePtr, as
                                        /// RfiSortTypeVTable does, and the Type property below
                                        /// turns it into a delegate.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// rfiStatusHelperPtr is private and is turned into a
                                        /// Func_RfiStatusHelper delegate by the RfiStatusHelper
                                        /// property.
                                        /// </summary>
                                        private IntPtr rfiStatusHelperPtr;
                                        /// <summary>
                                        /// Unlike the two pointer fields, companion is embedded by
                                        /// value as a whole CompanionVTable struct, so its fields
                                        /// lie inline after the two pointers rather than behind a
                                        /// further pointer.
                                        /// </summary>
                                        public CompanionVTable companion;
                                        /// <summary>
                                        /// As with every property in this file, a zero typePtr
                                        /// makes this read throw ArgumentNullException instead of
                                        /// returning null.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// A new delegate is built from rfiStatusHelperPtr on each
                                        /// read; callers that invoke it repeatedly can store the
                                        /// delegate once and reuse it.
                                        /// </summary>
                                        public Func_RfiStatusHelper RfiStatusHelper => Marshal.GetDelegateForFunctionPointer<Func_RfiStatusHelper>(rfiStatusHelperPtr);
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
