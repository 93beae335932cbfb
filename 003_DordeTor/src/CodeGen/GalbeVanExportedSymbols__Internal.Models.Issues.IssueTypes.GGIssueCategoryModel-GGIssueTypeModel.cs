/*
 * Declares the function-pointer tables for two native issue models, a category and an issue type,
 * and places both tables as fields of the IssueTypes namespace struct. Each table stores one nint
 * per exported entry in declaration order and converts a slot into a Cdecl delegate when its
 * property is read. A model handle comes from the constructor entry and is then passed as thiz to
 * the getter, copy, equality, hash and string entries. Strings are passed in as UTF-8 and the name
 * and string results return as nint, and the category constructor takes a Kotlin list handle for
 * its types.
 */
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
                                
                                internal partial struct IssuesNamespace {
                                    
                                    internal partial struct IssueTypesNamespace {
                                        /// <summary>
                                        /// Field order fixes where each table sits inside this
                                        /// struct: the category table comes first and the issue
                                        /// type table follows it at an offset equal to the category
                                        /// table's size.
                                        /// </summary>
                                        public GGIssueCategoryModelVTable gGIssueCategoryModel;
                                        
                                        /// <summary>
                                        /// The category table holds 14 pointer slots, so on a
                                        /// 64-bit process this table starts 112 bytes (14 × 8)
                                        /// after the category table.
                                        /// </summary>
                                        public GGIssueTypeModelVTable gGIssueTypeModel;
                                        /// <summary>
                                        /// \ingroup Symbols
                                        /// </summary>
                                        internal struct GGIssueCategoryModelVTable {
                                            /// <summary>
                                            /// Returns the category type handle as a bare nint with
                                            /// no receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                            
                                            /// <summary>
                                            /// Builds a category from all four values; name is sent
                                            /// as a null-terminated UTF-8 string, isActive as one
                                            /// byte, and types as an existing Kotlin list handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesIssueTypesGGIssueCategoryModel__Internal Func_GGIssueCategoryModel(GGIssueCategoryUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isActive, KotlinCollectionsList__Internal types);
                                            
                                            /// <summary>
                                            /// The result is marshaled as one byte instead of the
                                            /// default four-byte Win32 BOOL; a nonzero byte reads
                                            /// as true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Get_IsActive(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the name as a raw pointer rather than a
                                            /// managed string, so the caller does the conversion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Get_Name(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Hands back the category's list as a Kotlin list
                                            /// handle; its elements are not converted here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinCollectionsList__Internal Func_Get_Types(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Returns the uid as its own handle struct, the same
                                            /// type the constructor and Copy accept.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate GGIssueCategoryUid__Internal Func_Get_Uid(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Takes thiz plus every property; the signature has no
                                            /// optional parameters, so all four values must be
                                            /// supplied even when only one should change.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsIssuesIssueTypesGGIssueCategoryModel__Internal Func_Copy(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal thiz, GGIssueCategoryUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.U1)] bool isActive, KotlinCollectionsList__Internal types);
                                            
                                            /// <summary>
                                            /// other is typed as any Kotlin object, so a category
                                            /// can be compared against a handle of any type; the
                                            /// bool result is one byte.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs(UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal thiz, KotlinAny__Internal other);
                                            
                                            /// <summary>
                                            /// Native hash of the category, distinct from any
                                            /// managed hash of the handle struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// String form as a raw pointer, converted by the
                                            /// caller like Get_Name.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_ToString(ModelsIssuesIssueTypesGGIssueCategoryModel__Internal thiz);
                                            
                                            /// <summary>
                                            /// Slot 0; with sequential layout each field's offset
                                            /// depends on every field before it, so inserting,
                                            /// removing or reordering any slot shifts all later
                                            /// pointers.
                                            /// </summary>
                                            private nint typePtr;
                                            
                                            /// <summary>
                                            /// Slot 1, the constructor entry that produces category
                                            /// handles for the other entries.
                                            /// </summary>
                                            private nint gGIssueCategoryModelPtr;
                                            
                                            /// <summary>
                                            /// Slots 2 to 5 hold the four property getters, in the
                                            /// order isActive, name, types, uid.
                                            /// </summary>
                                            private nint get_IsActivePtr;
                                            
                                            private nint get_NamePtr;
                                            
                                            private nint get_TypesPtr;
                                            
                                            private nint get_UidPtr;
                                            
                                            /// <summary>
                                            /// Slots 6 to 9 hold component entries with no
                                            /// property; they still have to stay so that copyPtr
                                            /// remains at slot 10, offset 80 on 64-bit (10 × 8).
                                            /// </summary>
                                            private nint component1;
                                            
                                            private nint component2;
                                            
                                            private nint component3;
                                            
                                            private nint component4;
                                            
                                            /// <summary>
                                            /// Slot 10; the last four slots run copy, equals,
                                            /// hashCode, toString up to slot 13.
                                            /// </summary>
                                            private nint copyPtr;
                                            
                                            /// <summary>
                                            /// Slot 11, exposed as KotlinEquals.
                                            /// </summary>
                                            private nint equalsPtr;
                                            
                                            /// <summary>
                                            /// Slot 12, exposed as KotlinHashCode.
                                            /// </summary>
                                            private nint hashCodePtr;
                                            
                                            /// <summary>
                                            /// Slot 13, the last of the category table; its end at
                                            /// 112 bytes on 64-bit sets where gGIssueTypeModel
                                            /// begins.
                                            /// </summary>
                                            private nint toStringPtr;
                                            
                                            /// <summary>
                                            /// Every property here converts its slot on each read;
                                            /// a zero slot makes GetDelegateForFunctionPointer
                                            /// throw ArgumentNullException.
                                            /// </summary>
                                            public Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Call the returned delegate to get a category handle
                                            /// before using any getter, Copy or the Kotlin
                                            /// equality, hash and string entries.
                                            /// </summary>
                                            public Func_GGIssueCategoryModel GGIssueCategoryModel {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGIssueCategoryModel>(this.gGIssueCategoryModelPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// The delegate returned expects a category handle from
                                            /// the constructor or Copy.
                                            /// </summary>
                                            public Func_Get_IsActive Get_IsActive {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(this.get_IsActivePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for the name getter; its nint result still
                                            /// needs conversion to a string.
                                            /// </summary>
                                            public Func_Get_Name Get_Name {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(this.get_NamePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for the types getter, returning the list
                                            /// handle.
                                            /// </summary>
                                            public Func_Get_Types Get_Types {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Types>(this.get_TypesPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for the uid getter.
                                            /// </summary>
                                            public Func_Get_Uid Get_Uid {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for Copy; it must be called with thiz
                                            /// followed by the four values in constructor order.
                                            /// </summary>
                                            public Func_Copy Copy {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Separate from the struct's inherited Equals: this
                                            /// calls native equality on model handles, while
                                            /// ValueType.Equals would compare the table structs
                                            /// themselves.
                                            /// </summary>
                                            public Func_Equals KotlinEquals {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Native hash delegate, kept apart from the struct's
                                            /// inherited GetHashCode in the same way.
                                            /// </summary>
                                            public Func_HashCode KotlinHashCode {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Native string delegate, kept apart from the struct's
                                            /// inherited ToString; its result is a pointer, not a
                                            /// string.
                                            /// </summary>
                                            public Func_ToString KotlinToString {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// \ingroup Symbols
                                        /// </summary>
                                        internal partial struct GGIssueTypeModelVTable {
                                            /// <summary>
                                            /// Slot 0 of the issue type table; the same
                                            /// sequential-layout rule applies, and this table has
                                            /// 16 slots, 128 bytes on 64-bit.
                                            /// </summary>
                                            private nint typePtr;
                                            
                                            /// <summary>
                                            /// Slot 1, the constructor entry that yields issue type
                                            /// handles.
                                            /// </summary>
                                            private nint gGIssueTypeModelPtr;
                                            
                                            /// <summary>
                                            /// Slots 2 to 6 hold the five property getters:
                                            /// category uid, code, isActive, name, uid.
                                            /// </summary>
                                            private nint get_CategoryUidPtr;
                                            
                                            private nint get_CodePtr;
                                            
                                            private nint get_IsActivePtr;
                                            
                                            private nint get_NamePtr;
                                            
                                            private nint get_UidPtr;
                                            
                                            /// <summary>
                                            /// Slots 7 to 11 hold five component entries with no
                                            /// property; removing them would move copyPtr away from
                                            /// slot 12, offset 96 on 64-bit.
                                            /// </summary>
                                            private nint component1;
                                            
                                            private nint component2;
                                            
                                            private nint component3;
                                            
                                            private nint component4;
                                            
                                            private nint component5;
                                            
                                            /// <summary>
                                            /// Slot 12; copy, equals, hashCode and toString fill
                                            /// slots 12 to 15, and none of them has a property in
                                            /// this table.
                                            /// </summary>
                                            private nint copyPtr;
                                            
                                            /// <summary>
                                            /// Slot 13, reserved for equality.
                                            /// </summary>
                                            private nint equalsPtr;
                                            
                                            /// <summary>
                                            /// Slot 14, reserved for hashing.
                                            /// </summary>
                                            private nint hashCodePtr;
                                            
                                            /// <summary>
                                            /// Slot 15, the final slot; toString ends at offset 128
                                            /// on 64-bit.
                                            /// </summary>
                                            private nint toStringPtr;
                                            
                                            /// <summary>
                                            /// Converts typePtr on each read, like every property
                                            /// in this table.
                                            /// </summary>
                                            public Func_Type Type {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Constructor delegate; its handle is what the issue
                                            /// type getters take as their receiver.
                                            /// </summary>
                                            public Func_GGIssueTypeModel GGIssueTypeModel {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_GGIssueTypeModel>(this.gGIssueTypeModelPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for the category uid getter; the uid
                                            /// relates an issue type to a category.
                                            /// </summary>
                                            public Func_Get_CategoryUid Get_CategoryUid {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryUid>(this.get_CategoryUidPtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for the code getter.
                                            /// </summary>
                                            public Func_Get_Code Get_Code {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Code>(this.get_CodePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for the isActive getter, at slot 4 here
                                            /// rather than slot 2 as in the category table.
                                            /// </summary>
                                            public Func_Get_IsActive Get_IsActive {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(this.get_IsActivePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for the name getter, at slot 5.
                                            /// </summary>
                                            public Func_Get_Name Get_Name {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(this.get_NamePtr);
                                                }
                                            }
                                            
                                            /// <summary>
                                            /// Delegate for the uid getter, the last property slot
                                            /// before the component entries.
                                            /// </summary>
                                            public Func_Get_Uid Get_Uid {
                                                get {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(this.get_UidPtr);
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
    }
}
