/*
 * Describes the native function table for the OpenRev2 status model, which carries only a uid, an
 * assignee and a co-reviewer list. Its private nint fields are laid out in native slot order, and
 * each public property converts one slot into a delegate through
 * Marshal.GetDelegateForFunctionPointer. The struct is partial, so these properties also use
 * delegate types declared outside this file.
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
                                        internal partial struct OpenRev2VTable {
                                            /// <summary>
                                            /// Sequential layout puts these twelve fields at slots
                                            /// 0 to 11, so any change in order moves every later
                                            /// slot.
                                            /// </summary>
                                            private nint typePtr;
                                            /// <summary>
                                            /// Slot 1 holds the constructor; slots 2 to 4 hold the
                                            /// three getters.
                                            /// </summary>
                                            private nint openRev2Ptr;
                                            private nint get_AssignedToPtr;
                                            private nint get_CoReviewersPtr;
                                            private nint get_UidPtr;
                                            /// <summary>
                                            /// Three component slots, one per Copy parameter after
                                            /// thiz, sit at slots 5 to 7 and have no property; they
                                            /// are what place copyPtr at slot 8.
                                            /// </summary>
                                            private nint component1;
                                            private nint component2;
                                            private nint component3;
                                            /// <summary>
                                            /// Slot 8, at byte offset 8 × 8 = 64 with an 8-byte
                                            /// nint, or 32 with a 4-byte nint.
                                            /// </summary>
                                            private nint copyPtr;
                                            private nint equalsPtr;
                                            private nint hashCodePtr;
                                            private nint toStringPtr;
                                            /// <summary>
                                            /// Every property builds a new delegate on each read
                                            /// and throws ArgumentNullException on a zero slot.
                                            /// </summary>
                                            public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                            /// <summary>
                                            /// Resolves the constructor slot with the Func_OpenRev2
                                            /// signature.
                                            /// </summary>
                                            public Func_OpenRev2 OpenRev2 { get => Marshal.GetDelegateForFunctionPointer<Func_OpenRev2>(openRev2Ptr); }
                                            public Func_Get_AssignedTo Get_AssignedTo { get => Marshal.GetDelegateForFunctionPointer<Func_Get_AssignedTo>(get_AssignedToPtr); }
                                            public Func_Get_CoReviewers Get_CoReviewers { get => Marshal.GetDelegateForFunctionPointer<Func_Get_CoReviewers>(get_CoReviewersPtr); }
                                            public Func_Get_Uid Get_Uid { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr); }
                                            public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr); }
                                            public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr); }
                                            public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr); }
                                            /// <summary>
                                            /// Resolves the native toString; its result is handled
                                            /// like any other raw native string pointer.
                                            /// </summary>
                                            public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr); }
                                            /// <summary>
                                            /// Returns the assignee as a raw native string pointer,
                                            /// not as a managed string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_AssignedTo(ModelsRfiRfiUpdateStatusModelOpenRev2__Internal thiz);
                                            /// <summary>
                                            /// Returns the co-reviewers as a Kotlin list handle,
                                            /// the same type that Copy accepts.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_CoReviewers(ModelsRfiRfiUpdateStatusModelOpenRev2__Internal thiz);
                                            /// <summary>
                                            /// Takes thiz plus the three fields in the order uid,
                                            /// assignedTo, coReviewers, and returns a new OpenRev2
                                            /// handle; assignedTo goes across as a temporary UTF-8
                                            /// buffer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiUpdateStatusModelOpenRev2__Internal Func_Copy(
                                                ModelsRfiRfiUpdateStatusModelOpenRev2__Internal thiz,
                                                RfiUid__Internal uid,
                                                [MarshalAs(UnmanagedType.LPUTF8Str)] string assignedTo,
                                                KotlinCollectionsList__Internal coReviewers
                                            );
                                            /// <summary>
                                            /// U1 reads the native result as a single byte, so only
                                            /// that byte decides the returned bool.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsRfiRfiUpdateStatusModelOpenRev2__Internal thiz, KotlinAny__Internal other);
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
