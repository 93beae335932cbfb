/*
 * Holds raw function pointers for ModelVersionModel and turns some of them into Cdecl delegates on
 * demand through read-only properties. The pointers cover a type function, a ModelVersionModel
 * entry, sixteen field getters, sixteen numbered component functions, and copy, equals, hash code
 * and to-string functions. Each property only converts its stored pointer when read, so the struct
 * has no other state. Correctness rests on each field holding the right pointer at the right
 * position.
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
                            internal partial struct BimModelsNamespace {
                                internal partial struct ModelsNamespace {
                                    internal unsafe partial struct ModelVersionModelVTable {
                                        /// <summary>
                                        /// These 38 pointer fields take their positions from
                                        /// declaration order under the default sequential layout.
                                        /// In a 64-bit process, get_BubbleUrnPtr lies 16 bytes
                                        /// after typePtr and get_ViewableIdPtr 136 bytes after it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// modelVersionModelPtr comes right after typePtr and ahead
                                        /// of every getter, so adding or removing a field above it
                                        /// shifts all 36 later pointers.
                                        /// </summary>
                                        private IntPtr modelVersionModelPtr;
                                        private IntPtr get_BubbleUrnPtr;
                                        private IntPtr get_BubbleViewableGuidPtr;
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByPtr;
                                        /// <summary>
                                        /// get_IsCurrentPtr is the seventh field, 48 bytes after
                                        /// typePtr in a 64-bit process. Each field is one IntPtr
                                        /// wide, so in a 32-bit process every offset is half as
                                        /// large.
                                        /// </summary>
                                        private IntPtr get_IsCurrentPtr;
                                        private IntPtr get_LineageUidPtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_SeedFileLineageUrnPtr;
                                        private IntPtr get_SeedFileNamePtr;
                                        private IntPtr get_SeedFileVersionGeneratedUidPtr;
                                        /// <summary>
                                        /// get_TypePtr is a separate slot from typePtr: typePtr
                                        /// feeds the Type property, while get_TypePtr feeds
                                        /// Get_Type.
                                        /// </summary>
                                        private IntPtr get_TypePtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UpdatedAtPtr;
                                        private IntPtr get_UpdatedByPtr;
                                        private IntPtr get_VersionCountPtr;
                                        private IntPtr get_ViewableIdPtr;
                                        /// <summary>
                                        /// The component fields are ordered as text sorts, with
                                        /// component1 first, then component10 through component16,
                                        /// and only then component2 through component9. Since
                                        /// position follows declaration order, sorting them
                                        /// numerically would move every one except component1.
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
                                        /// copyPtr, equalsPtr, hashCodePtr and toStringPtr come
                                        /// after all sixteen component slots, so in a 64-bit
                                        /// process copyPtr lies 272 bytes after typePtr.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        /// <summary>
                                        /// toStringPtr is the 38th field, 296 bytes after typePtr
                                        /// in a 64-bit process, so there the struct spans at least
                                        /// 304 bytes.
                                        /// </summary>
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Each property below reads one private pointer when
                                        /// accessed and wraps it with
                                        /// Marshal.GetDelegateForFunctionPointer; a pointer that is
                                        /// still zero makes that call throw ArgumentNullException
                                        /// instead of returning a delegate.
                                        /// </summary>
                                        public unsafe Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        public unsafe Func_ModelVersionModel ModelVersionModel {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ModelVersionModel>(modelVersionModelPtr);
                                            }
                                        }
                                        public unsafe Func_Get_BubbleUrn Get_BubbleUrn {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_BubbleUrn>(get_BubbleUrnPtr);
                                            }
                                        }
                                        public unsafe Func_Get_BubbleViewableGuid Get_BubbleViewableGuid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_BubbleViewableGuid>(get_BubbleViewableGuidPtr);
                                            }
                                        }
                                        public unsafe Func_Get_CreatedAt Get_CreatedAt {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                            }
                                        }
                                        public unsafe Func_Get_CreatedBy Get_CreatedBy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                            }
                                        }
                                        public unsafe Func_Get_IsCurrent Get_IsCurrent {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsCurrent>(get_IsCurrentPtr);
                                            }
                                        }
                                        public unsafe Func_Get_LineageUid Get_LineageUid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_LineageUid>(get_LineageUidPtr);
                                            }
                                        }
                                        public unsafe Func_Get_Name Get_Name {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            }
                                        }
                                        public unsafe Func_Get_SeedFileLineageUrn Get_SeedFileLineageUrn {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SeedFileLineageUrn>(get_SeedFileLineageUrnPtr);
                                            }
                                        }
                                        public unsafe Func_Get_SeedFileName Get_SeedFileName {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SeedFileName>(get_SeedFileNamePtr);
                                            }
                                        }
                                        public unsafe Func_Get_SeedFileVersionGeneratedUid Get_SeedFileVersionGeneratedUid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_SeedFileVersionGeneratedUid>(get_SeedFileVersionGeneratedUidPtr);
                                            }
                                        }
                                        public unsafe Func_Get_Type Get_Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                            }
                                        }
                                        public unsafe Func_Get_Uid Get_Uid {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }
                                        public unsafe Func_Get_UpdatedAt Get_UpdatedAt {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                            }
                                        }
                                        public unsafe Func_Get_UpdatedBy Get_UpdatedBy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                            }
                                        }
                                        public unsafe Func_Get_VersionCount Get_VersionCount {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_VersionCount>(get_VersionCountPtr);
                                            }
                                        }
                                        public unsafe Func_Get_ViewableId Get_ViewableId {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ViewableId>(get_ViewableIdPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Copy keeps its plain name, while the equality property
                                        /// below is named KotlinEquals, because a property called
                                        /// Equals would hide the inherited object.Equals on this
                                        /// struct.
                                        /// </summary>
                                        public unsafe Func_Copy Copy {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The returned delegate compares objects through the
                                        /// native function. This is separate from the C# Equals of
                                        /// this struct value, which compares its stored pointer
                                        /// fields.
                                        /// </summary>
                                        public unsafe Func_Equals KotlinEquals {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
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
