/*
 * Maps tables of native function pointers onto managed structs so that C# code can call exported
 * native functions through typed delegates. Each table struct holds private IntPtr fields in the
 * order of the native table. Each public property turns one of those pointers into a delegate with
 * Marshal.GetDelegateForFunctionPointer every time it is read. Nested group structs are embedded
 * by value, so their pointers sit inline in the parent table. The delegates use the cdecl
 * convention and pass handles as the matching __Internal structs, strings as UTF-8 and booleans as
 * single bytes.
 */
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
                        internal partial struct DocumentVersionUidVTable
                        {
                            /// <summary>
                            /// Delegate for a parameterless native function that returns a raw
                            /// pointer; the IntPtr result is left for the caller to interpret.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_Type();
                        }

                        /// <summary>
                        /// Two-slot table: a type query, then a getter that takes the provider
                        /// handle and returns a repository handle.
                        /// </summary>
                        internal struct EntitlementRepositoryProviderVTable
                        {
                            /// <summary>
                            /// Struct fields use sequential layout by default, so field order is
                            /// memory order: typePtr sits at offset 0 and
                            /// get_EntitlementRepositoryPtr right after it, at offset 8 in a 64-bit
                            /// process. Reordering or inserting fields would make every later
                            /// property read the wrong slot.
                            /// </summary>
                            private System.IntPtr typePtr;
                            private System.IntPtr get_EntitlementRepositoryPtr;
                            /// <summary>
                            /// The receiver is passed explicitly as thiz, as the first argument of
                            /// the native function.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate RepositoriesEntitlementRepository__Internal Func_Get_EntitlementRepository(EntitlementRepositoryProvider__Internal thiz);
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_Type();
                            /// <summary>
                            /// Each read builds a fresh delegate from the stored pointer, and a
                            /// zero pointer makes GetDelegateForFunctionPointer throw
                            /// ArgumentNullException instead of returning null. Keep the delegate
                            /// in a local when calling it repeatedly.
                            /// </summary>
                            public unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            public unsafe Func_Get_EntitlementRepository Get_EntitlementRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_EntitlementRepository>(get_EntitlementRepositoryPtr);
                        }

                        /// <summary>
                        /// One type slot followed by fourteen single-slot groups, each exposing a
                        /// parameterless Get that returns an EntitlementType__Internal handle.
                        /// </summary>
                        internal struct EntitlementTypeVTable
                        {
                            /// <summary>
                            /// Offsets in a 64-bit process: typePtr at 0, assets at 8, documents at
                            /// 16, and so on in declaration order up to models at 112, for a
                            /// 120-byte table; nested type, delegate and property declarations add
                            /// no size.
                            /// </summary>
                            private System.IntPtr typePtr;
                            /// <summary>
                            /// Each group struct holds exactly one pointer, so embedding it by
                            /// value adds one pointer-sized slot to the parent with no extra
                            /// indirection.
                            /// </summary>
                            internal struct AssetsNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            /// <summary>
                            /// Reading assets.Get copies the one-pointer group struct out of the
                            /// table and converts its getPtr into a delegate.
                            /// </summary>
                            public AssetsNamespace assets;
                            internal struct DocumentsNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public DocumentsNamespace documents;
                            internal struct FormsNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public FormsNamespace forms;
                            internal struct MeetingsNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public MeetingsNamespace meetings;
                            internal struct IssuesNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public IssuesNamespace issues;
                            internal struct HomeNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public HomeNamespace home;
                            internal struct PhotosNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public PhotosNamespace photos;
                            internal struct ProgressNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public ProgressNamespace progress;
                            internal struct RfiNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public RfiNamespace rfi;
                            internal struct SheetsNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public SheetsNamespace sheets;
                            internal struct SubmittalsNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public SubmittalsNamespace submittals;
                            internal struct TeamNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public TeamNamespace team;
                            internal struct ScheduleNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            public ScheduleNamespace schedule;
                            internal struct ModelsNamespace 
                            {
                                private System.IntPtr getPtr;
                                [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                                internal unsafe delegate EntitlementType__Internal Func_Get();
                                public unsafe Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                            }
                            /// <summary>
                            /// Last slot of the table; a group added to the native table has to be
                            /// declared here at the matching position, or every group after it is
                            /// read one pointer off.
                            /// </summary>
                            public ModelsNamespace models;
                            /// <summary>
                            /// Declared after the groups but backed by typePtr, the first field,
                            /// because only field order shapes the layout.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_Type();
                            public unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                        }

                        /// <summary>
                        /// Eight slots in this order: type, two creators, the UID string getter,
                        /// copy, equals, hash code and to-string.
                        /// </summary>
                        internal struct EntitlementUidVTable
                        {
                            /// <summary>
                            /// With 8-byte pointers, copyPtr lands at offset 32 (typePtr 0,
                            /// entitlementUidPtr 8, entitlementUid_Ptr 16, get_UidStringPtr 24),
                            /// and toStringPtr at 56, for a 64-byte table.
                            /// </summary>
                            private System.IntPtr typePtr;
                            private System.IntPtr entitlementUidPtr;
                            /// <summary>
                            /// The trailing underscore tells the string-taking creator apart from
                            /// the parameterless one in the previous slot, since each needs its own
                            /// delegate type and property name.
                            /// </summary>
                            private System.IntPtr entitlementUid_Ptr;
                            private System.IntPtr get_UidStringPtr;
                            private System.IntPtr copyPtr;
                            private System.IntPtr equalsPtr;
                            private System.IntPtr hashCodePtr;
                            private System.IntPtr toStringPtr;
                            /// <summary>
                            /// The receiver comes first and the string second; the string is
                            /// marshalled as a null-terminated UTF-8 buffer that only lasts for the
                            /// call.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate EntitlementUid__Internal Func_Copy(EntitlementUid__Internal thiz,[MarshalAs(UnmanagedType.LPUTF8Str)] string entitlementUid);
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate EntitlementUid__Internal Func_EntitlementUid();
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate EntitlementUid__Internal Func_EntitlementUid_([MarshalAs(UnmanagedType.LPUTF8Str)] string entitlementUid);
                            /// <summary>
                            /// U1 reads the native result as one byte, zero meaning false, where
                            /// the default bool marshalling would expect four bytes. The other
                            /// argument is a KotlinAny__Internal, so any object handle can be
                            /// compared, not only another UID.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal unsafe delegate bool Func_Equals(EntitlementUid__Internal thiz, KotlinAny__Internal other);
                            /// <summary>
                            /// Returns the raw pointer rather than a marshalled string, so turning
                            /// it into a managed string is left to the caller.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_Get_UidString(EntitlementUid__Internal thiz);
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate int Func_HashCode(EntitlementUid__Internal thiz);
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_ToString(EntitlementUid__Internal thiz);
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_Type();
                            /// <summary>
                            /// Property names follow the slot names, except for the last three.
                            /// </summary>
                            public unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            public unsafe Func_EntitlementUid EntitlementUid => Marshal.GetDelegateForFunctionPointer<Func_EntitlementUid>(entitlementUidPtr);
                            public unsafe Func_EntitlementUid_ EntitlementUid_ => Marshal.GetDelegateForFunctionPointer<Func_EntitlementUid_>(entitlementUid_Ptr);
                            public unsafe Func_Get_UidString Get_UidString => Marshal.GetDelegateForFunctionPointer<Func_Get_UidString>(get_UidStringPtr);
                            public unsafe Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                            /// <summary>
                            /// The Kotlin prefix keeps these members apart from the Equals,
                            /// GetHashCode and ToString that every struct inherits; they call the
                            /// native functions, not the managed ones.
                            /// </summary>
                            public unsafe Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                            public unsafe Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                            public unsafe Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                        }

                        /// <summary>
                        /// Table for a provider that answers, for an entitlement type handle,
                        /// whether that entitlement exists.
                        /// </summary>
                        internal struct EntitlementsProviderVTable
                        {
                            private System.IntPtr typePtr;
                            private System.IntPtr entitlementExistsPtr;
                            /// <summary>
                            /// The type argument is the same EntitlementType__Internal handle that
                            /// the group Get delegates in EntitlementTypeVTable return, and the
                            /// bool result is read as one byte.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            [return: MarshalAs(UnmanagedType.U1)]
                            internal unsafe delegate bool Func_EntitlementExists(EntitlementsProvider__Internal thiz, EntitlementType__Internal type);
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_Type();
                            public unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            public unsafe Func_EntitlementExists EntitlementExists => Marshal.GetDelegateForFunctionPointer<Func_EntitlementExists>(entitlementExistsPtr);
                        }

                        /// <summary>
                        /// Factory table that takes a project UID handle and returns a
                        /// KotlinFunction0__Internal handle for that project.
                        /// </summary>
                        internal struct EntitlementsValidatorFactoryVTable
                        {
                            private System.IntPtr typePtr;
                            private System.IntPtr entitlementsValidatorForProjectPtr;
                            /// <summary>
                            /// Receiver first, project handle second; cdecl passes arguments by
                            /// position, so this order has to match the native signature.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate KotlinFunction0__Internal Func_EntitlementsValidatorForProject(EntitlementsValidatorFactory__Internal thiz, ProjectUid__Internal projectUid);
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_Type();
                            public unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            public unsafe Func_EntitlementsValidatorForProject EntitlementsValidatorForProject => Marshal.GetDelegateForFunctionPointer<Func_EntitlementsValidatorForProject>(entitlementsValidatorForProjectPtr);
                        }

                        /// <summary>
                        /// Same two-slot shape as the validator factory, but the result for each
                        /// project is a KotlinFunction1__Internal handle.
                        /// </summary>
                        internal struct EventListenerFactoryVTable
                        {
                            private System.IntPtr typePtr;
                            private System.IntPtr eventListenerForProjectPtr;
                            /// <summary>
                            /// Both arguments are handle structs passed by value, so their layout
                            /// has to match what the native function expects.
                            /// </summary>
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate KotlinFunction1__Internal Func_EventListenerForProject(EventListenerFactory__Internal thiz, ProjectUid__Internal projectUid);
                            [UnmanagedFunctionPointerAttribute(CallingConvention.Cdecl)]
                            internal unsafe delegate System.IntPtr Func_Type();
                            public unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            public unsafe Func_EventListenerForProject EventListenerForProject => Marshal.GetDelegateForFunctionPointer<Func_EventListenerForProject>(eventListenerForProjectPtr);
                        }

                        internal partial struct FakeLocalizerVTable
                        {
                            /// <summary>
                            /// Three slots in order: type, instance, get; this order is what places
                            /// instancePtr in the second slot.
                            /// </summary>
                            private System.IntPtr typePtr;
                            private System.IntPtr instancePtr;
                            private System.IntPtr getPtr;
                            /// <summary>
                            /// Type and Instance each turn one slot into a delegate on every read,
                            /// as in the other tables.
                            /// </summary>
                            public unsafe Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                            public unsafe Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                        }
                    }
                }
            }
        }
        }
    }
}
