/*
 * Lays out the table of native function pointers for the Open status model and wraps the callable
 * slots as typed delegates. The private nint fields mirror the native table slot by slot, and each
 * public property reads one slot and converts it with Marshal.GetDelegateForFunctionPointer. A
 * caller builds an Open value through Open or Copy, reads its seven values back through the Get_
 * delegates, and compares, hashes or prints it through the Kotlin delegates. String results come
 * back as raw nint pointers and have to be converted separately; string arguments are sent as
 * UTF-8.
 */
namespace CodeGen
{
    using global::System.Runtime;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;

    internal unsafe partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct RfiNamespace {
                                    internal partial struct RfiUpdateStatusModelVTable {
                                        /// <summary>
                                        /// A C# struct defaults to sequential layout, so the order
                                        /// of the fields below is the binary layout of the native
                                        /// table; adding, removing or reordering any field shifts
                                        /// every slot after it.
                                        /// </summary>
                                        internal struct OpenVTable {
                                            /// <summary>
                                            /// Slot 0, read through the Type property.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// Slot 1 holds the constructor; slots 2 to 8 hold the
                                            /// seven getters in alphabetical order, not in the
                                            /// constructor's parameter order.
                                            /// </summary>
                                            private nint openPtr;
                                            private nint get_AssignedToPtr;
                                            private nint get_CoReviewersPtr;
                                            private nint get_CustomIdentifierPtr;
                                            private nint get_DistributionListPtr;
                                            private nint get_DueDatePtr;
                                            private nint get_StatusPtr;
                                            private nint get_UidPtr;
                                            /// <summary>
                                            /// Seven component slots, one for each constructor
                                            /// parameter, occupy slots 9 to 15; there is no
                                            /// property for them, but they still have to stay so
                                            /// that the slots after them sit at the right offsets.
                                            /// </summary>
                                            private nint component1;
                                            private nint component2;
                                            private nint component3;
                                            private nint component4;
                                            private nint component5;
                                            private nint component6;
                                            private nint component7;
                                            /// <summary>
                                            /// With an 8-byte nint this is slot 16, at byte offset
                                            /// 16 × 8 = 128, and slot 16 at offset 64 with a 4-byte
                                            /// nint; that offset holds only while all seven
                                            /// component slots above stay in place.
                                            /// </summary>
                                            private nint copyPtr;
                                            private nint equalsPtr;
                                            private nint hashCodePtr;
                                            private nint toStringPtr;
                                            /// <summary>
                                            /// Every property returns a fresh delegate on each read
                                            /// and throws ArgumentNullException if its slot is
                                            /// zero.
                                            /// </summary>
                                            public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            /// <summary>
                                            /// Gives the constructor delegate, which takes no thiz
                                            /// because it creates the value.
                                            /// </summary>
                                            public Func_Open Open { get => Marshal.GetDelegateForFunctionPointer<Func_Open>(openPtr); }
                                            /// <summary>
                                            /// The delegate returns a raw pointer to the assignee
                                            /// text, not a managed string.
                                            /// </summary>
                                            public Func_Get_AssignedTo Get_AssignedTo { get => Marshal.GetDelegateForFunctionPointer<Func_Get_AssignedTo>(get_AssignedToPtr); }
                                            public Func_Get_CoReviewers Get_CoReviewers { get => Marshal.GetDelegateForFunctionPointer<Func_Get_CoReviewers>(get_CoReviewersPtr); }
                                            public Func_Get_CustomIdentifier Get_CustomIdentifier { get => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomIdentifier>(get_CustomIdentifierPtr); }
                                            public Func_Get_DistributionList Get_DistributionList { get => Marshal.GetDelegateForFunctionPointer<Func_Get_DistributionList>(get_DistributionListPtr); }
                                            public Func_Get_DueDate Get_DueDate { get => Marshal.GetDelegateForFunctionPointer<Func_Get_DueDate>(get_DueDatePtr); }
                                            public Func_Get_Status Get_Status { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Status>(get_StatusPtr); }
                                            public Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                            /// <summary>
                                            /// Copy takes the existing value and all seven fields
                                            /// and returns a new Open handle; the getters can
                                            /// supply the fields that are not meant to change.
                                            /// </summary>
                                            public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                            /// <summary>
                                            /// Calls the native equality of the Kotlin object, not
                                            /// the managed ValueType.Equals of the wrapper struct.
                                            /// </summary>
                                            public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                            public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                            public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                            /// <summary>
                                            /// Returns a raw nint, as the Type slot in the
                                            /// companion table does.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            /// <summary>
                                            /// The strings are copied into UTF-8 buffers that last
                                            /// only for the call, so the native constructor has to
                                            /// copy any text it keeps.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelOpen__Internal Func_Open(
                                                RfiUid__Internal uid,
                                                ModelsRfiRfiEnumsRfiStatus__Internal status,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string customIdentifier,
                                                KotlinCollectionsList__Internal coReviewers,
                                                KotlinCollectionsList__Internal distributionList,
                                                DatetimeAbsoluteDateTime__Internal dueDate
                                            );
                                            /// <summary>
                                            /// The result is a native string pointer, and the
                                            /// caller converts it to text.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_AssignedTo(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
                                            /// <summary>
                                            /// Returns the co-reviewer list as a Kotlin list
                                            /// handle, not a managed collection.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_CoReviewers(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
                                            /// <summary>
                                            /// Returns a raw pointer like Func_Get_AssignedTo, so
                                            /// it also needs a separate conversion step.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_CustomIdentifier(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
                                            /// <summary>
                                            /// The distribution list comes back as a Kotlin list
                                            /// handle of the same type that the constructor takes.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_DistributionList(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
                                            /// <summary>
                                            /// The due date is returned as the native
                                            /// AbsoluteDateTime handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DueDate(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
                                            /// <summary>
                                            /// Returns the status handle that was passed to Open or
                                            /// Copy.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
                                            /// <summary>
                                            /// Returns the uid handle of type RfiUid__Internal.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
                                            /// <summary>
                                            /// The parameter order after thiz matches Func_Open
                                            /// exactly, so both delegates can be called with the
                                            /// same argument list.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelOpen__Internal Func_Copy(
                                                ModelsRfiRfiUpdateStatusModelOpen__Internal thiz,
                                                RfiUid__Internal uid,
                                                ModelsRfiRfiEnumsRfiStatus__Internal status,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string customIdentifier,
                                                KotlinCollectionsList__Internal coReviewers,
                                                KotlinCollectionsList__Internal distributionList,
                                                DatetimeAbsoluteDateTime__Internal dueDate
                                            );
                                            /// <summary>
                                            /// U1 marshals the result as a one-byte boolean instead
                                            /// of the default four-byte Win32 BOOL; without it, the
                                            /// upper bytes read back would be undefined.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz, KotlinAny__Internal other);
                                            /// <summary>
                                            /// Returns the 32-bit hash computed on the native side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
                                            /// <summary>
                                            /// Returns a raw pointer to the text form of the value;
                                            /// like the getters, it is not marshaled to a string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_ToString(ModelsRfiRfiUpdateStatusModelOpen__Internal thiz);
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
}
