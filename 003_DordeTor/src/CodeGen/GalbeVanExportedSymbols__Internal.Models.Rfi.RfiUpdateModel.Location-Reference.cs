namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct RfiNamespace {
                                    internal partial struct RfiUpdateModelVTable {
                                        internal partial struct LocationVTable {
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiUpdateModelLocation__Internal Func_Copy(ModelsRfiRfiUpdateModelLocation__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string location);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal unsafe delegate bool Func_Equals(ModelsRfiRfiUpdateModelLocation__Internal thiz, KotlinAny__Internal other);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr /* string */ Func_Get_Location(ModelsRfiRfiUpdateModelLocation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelLocation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate int Func_HashCode(ModelsRfiRfiUpdateModelLocation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiUpdateModelLocation__Internal Func_Location(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string location);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr /* string */ Func_ToString(ModelsRfiRfiUpdateModelLocation__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr Func_Type();
                                        }
                                        internal struct OfficialResponseVTable {
                                            IntPtr typePtr;
                                            IntPtr officialResponsePtr;
                                            IntPtr get_OfficialResponsePtr;
                                            IntPtr get_UidPtr;
                                            IntPtr component1;
                                            IntPtr component2;
                                            IntPtr copyPtr;
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_OfficialResponse OfficialResponse => Marshal.GetDelegateForFunctionPointer<Func_OfficialResponse>(officialResponsePtr);
                                            public Func_Get_OfficialResponse Get_OfficialResponse => Marshal.GetDelegateForFunctionPointer<Func_Get_OfficialResponse>(get_OfficialResponsePtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiUpdateModelOfficialResponse__Internal Func_Copy(ModelsRfiRfiUpdateModelOfficialResponse__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal unsafe delegate bool Func_Equals(ModelsRfiRfiUpdateModelOfficialResponse__Internal thiz, KotlinAny__Internal other);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr /* string */ Func_Get_OfficialResponse(ModelsRfiRfiUpdateModelOfficialResponse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelOfficialResponse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate int Func_HashCode(ModelsRfiRfiUpdateModelOfficialResponse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiUpdateModelOfficialResponse__Internal Func_OfficialResponse(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string officialResponse);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr /* string */ Func_ToString(ModelsRfiRfiUpdateModelOfficialResponse__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr Func_Type();
                                        }
                                        internal struct PriorityVTable {
                                            IntPtr typePtr;
                                            IntPtr priorityPtr;
                                            IntPtr get_PriorityPtr;
                                            IntPtr get_UidPtr;
                                            IntPtr component1;
                                            IntPtr component2;
                                            IntPtr copyPtr;
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Priority Priority => Marshal.GetDelegateForFunctionPointer<Func_Priority>(priorityPtr);
                                            public Func_Get_Priority Get_Priority => Marshal.GetDelegateForFunctionPointer<Func_Get_Priority>(get_PriorityPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiUpdateModelPriority__Internal Func_Copy(ModelsRfiRfiUpdateModelPriority__Internal thiz, RfiUid__Internal uid, ModelsRfiRfiEnumsRfiPriority__Internal priority);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal unsafe delegate bool Func_Equals(ModelsRfiRfiUpdateModelPriority__Internal thiz, KotlinAny__Internal other);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiEnumsRfiPriority__Internal Func_Get_Priority(ModelsRfiRfiUpdateModelPriority__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelPriority__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate int Func_HashCode(ModelsRfiRfiUpdateModelPriority__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiUpdateModelPriority__Internal Func_Priority(RfiUid__Internal uid, ModelsRfiRfiEnumsRfiPriority__Internal priority);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr /* string */ Func_ToString(ModelsRfiRfiUpdateModelPriority__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr Func_Type();
                                        }
                                        internal struct QuestionVTable {
                                            IntPtr typePtr;
                                            IntPtr questionPtr;
                                            IntPtr get_QuestionPtr;
                                            IntPtr get_UidPtr;
                                            IntPtr component1;
                                            IntPtr component2;
                                            IntPtr copyPtr;
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Question Question => Marshal.GetDelegateForFunctionPointer<Func_Question>(questionPtr);
                                            public Func_Get_Question Get_Question => Marshal.GetDelegateForFunctionPointer<Func_Get_Question>(get_QuestionPtr);
                                            public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiUpdateModelQuestion__Internal Func_Copy(ModelsRfiRfiUpdateModelQuestion__Internal thiz, RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string question);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal unsafe delegate bool Func_Equals(ModelsRfiRfiUpdateModelQuestion__Internal thiz, KotlinAny__Internal other);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr /* string */ Func_Get_Question(ModelsRfiRfiUpdateModelQuestion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate RfiUid__Internal Func_Get_Uid(ModelsRfiRfiUpdateModelQuestion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate int Func_HashCode(ModelsRfiRfiUpdateModelQuestion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate ModelsRfiRfiUpdateModelQuestion__Internal Func_Question(RfiUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string question);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr /* string */ Func_ToString(ModelsRfiRfiUpdateModelQuestion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal unsafe delegate System.IntPtr Func_Type();
                                        }
                                        internal partial struct ReferenceVTable {
                                            IntPtr typePtr;
                                            IntPtr referencePtr;
                                            IntPtr get_ReferencePtr;
                                            IntPtr get_UidPtr;
                                            IntPtr component1;
                                            IntPtr component2;
                                            IntPtr copyPtr;
                                            IntPtr equalsPtr;
                                            IntPtr hashCodePtr;
                                            IntPtr toStringPtr;
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
