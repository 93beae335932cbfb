/*
 * Declares managed views over native function tables for two exported model types, a submittal
 * comment and a submittal custom response, nested inside structs whose names trace the exported
 * package path. Each table keeps raw function pointers in IntPtr fields, and public properties
 * turn a pointer into a typed Cdecl delegate through Marshal.GetDelegateForFunctionPointer when
 * they are read, so a caller runs native code by reading a property and invoking the result. Model
 * instances travel as __Internal handle structs, strings go in as UTF-8 and come back as raw
 * IntPtr values, and a separate field table offers one parameterless getter per model property.
 * These are structs with default sequential layout, so the order of their fields fixes each
 * pointer's offset.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using objc_bool = System.SByte;

namespace CodeGen {
    internal unsafe partial struct GalbeVanExportedSymbols__Internal {

        internal partial struct KotlinNamespace {

            internal partial struct RootNamespace {

                internal partial struct ComNamespace {

                    internal partial struct DordetorNamespace {

                        internal partial struct GalbevanNamespace {

                            internal partial struct ModelsNamespace {

                                internal partial struct SubmittalNamespace {

                                    internal partial struct GGSubmittalCommentModelVTable {
                                        /// <summary>
                                        /// Reads typePtr on every access with no caching; a zero
                                        /// pointer makes GetDelegateForFunctionPointer throw
                                        /// instead of returning a null delegate.
                                        /// </summary>
                                        public Func_Type Type { get {return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);}}

                                        /// <summary>
                                        /// Constructor entry: the returned delegate takes no
                                        /// receiver and builds a new comment model from seven
                                        /// values in Func_GGSubmittalCommentModel's parameter
                                        /// order.
                                        /// </summary>
                                        public Func_GGSubmittalCommentModel GGSubmittalCommentModel { get {return Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCommentModel>(gGSubmittalCommentModelPtr);}}

                                        /// <summary>
                                        /// Body, CreatedBy and UpdatedBy getters return a native
                                        /// pointer, not a string, so the caller must decode it; the
                                        /// delegate signature does not say who owns or frees that
                                        /// memory.
                                        /// </summary>
                                        public Func_Get_Body Get_Body { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_Body>(get_BodyPtr);}}

                                        public Func_Get_CreatedAt Get_CreatedAt { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);}}

                                        public Func_Get_CreatedBy Get_CreatedBy { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);}}

                                        public Func_Get_ItemId Get_ItemId { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_ItemId>(get_ItemIdPtr);}}

                                        public Func_Get_Uid Get_Uid { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);}}

                                        public Func_Get_UpdatedAt Get_UpdatedAt { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);}}

                                        public Func_Get_UpdatedBy Get_UpdatedBy { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);}}

                                        /// <summary>
                                        /// Copy takes the existing instance plus a full set of
                                        /// replacement values and returns a new handle; the
                                        /// signature has no optional parameters, so every field
                                        /// must be supplied even when only one changes.
                                        /// </summary>
                                        public Func_Copy Copy { get {return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);}}

                                        /// <summary>
                                        /// The Kotlin prefix keeps these properties apart from the
                                        /// Equals, GetHashCode and ToString methods inherited from
                                        /// object; a property named Equals would hide the inherited
                                        /// method.
                                        /// </summary>
                                        public Func_Equals KotlinEquals { get {return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);}}

                                        public Func_HashCode KotlinHashCode { get {return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);}}

                                        public Func_ToString KotlinToString { get {return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);}}


                                        /// <summary>
                                        /// Arguments are passed by position under Cdecl, so uid,
                                        /// itemId, body, createdBy, createdAt, updatedAt, updatedBy
                                        /// must match the native function exactly; swapping two
                                        /// string parameters would still compile and put values
                                        /// into the wrong fields. Each string is marshaled into a
                                        /// temporary UTF-8 buffer for the duration of the call, and
                                        /// a null string becomes a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalCommentModel__Internal Func_Copy(ModelsSubmittalGGSubmittalCommentModel__Internal thiz, GGSubmittalCommentUid__Internal uid, GGSubmittalItemUid__Internal itemId, [MarshalAs(UnmanagedType.LPUTF8Str)] string body, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);

                                        /// <summary>
                                        /// U1 marshals the native result as a single byte, zero
                                        /// meaning false and any other value true, instead of the
                                        /// default four-byte Win32 BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalCommentModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Same parameter list as Func_Copy minus thiz; each binds
                                        /// to its own native entry, so the two must be kept in step
                                        /// by hand.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalCommentModel__Internal Func_GGSubmittalCommentModel(GGSubmittalCommentUid__Internal uid, GGSubmittalItemUid__Internal itemId, [MarshalAs(UnmanagedType.LPUTF8Str)] string body, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy);

                                        /// <summary>
                                        /// A string return type would make the marshaler decode the
                                        /// buffer and then free it with CoTaskMemFree; IntPtr
                                        /// leaves the buffer untouched and decoding, for example
                                        /// with Marshal.PtrToStringUTF8, to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Body(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        /// <summary>
                                        /// Timestamps come back by value as the
                                        /// DatetimeAbsoluteDateTime__Internal handle struct, not as
                                        /// a managed DateTime.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_CreatedBy(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        /// <summary>
                                        /// Item ids and comment uids are distinct handle types, so
                                        /// passing one where the other is expected fails at compile
                                        /// time.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalItemUid__Internal Func_Get_ItemId(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalCommentUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_UpdatedBy(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        /// <summary>
                                        /// The native hash is taken as a 32-bit int, the same width
                                        /// as C# int on every platform.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsSubmittalGGSubmittalCommentModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no receiver, so the result cannot depend on any
                                        /// one instance; it comes back as an untyped pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    internal partial struct GGSubmittalCommentModelFieldVTable {
                                        /// <summary>
                                        /// First field, so the type accessor sits at offset zero
                                        /// ahead of the seven field structs.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        /// <summary>
                                        /// Each nested field struct holds exactly one pointer, so
                                        /// embedding them keeps the table flat: uid takes the
                                        /// second slot, item_Id the third, and so on through
                                        /// updated_By in the eighth.
                                        /// </summary>
                                        public UidNamespace uid;

                                        public ItemIdNamespace item_Id;

                                        public BodyNamespace body;

                                        public CreatedByNamespace created_By;

                                        public CreatedAtNamespace created_At;

                                        public UpdatedAtNamespace updated_At;

                                        public UpdatedByNamespace updated_By;

                                        /// <summary>
                                        /// Belongs to the field table and resolves through this
                                        /// struct's own typePtr, not the model table's.
                                        /// </summary>
                                        public Func_Type Type { get {return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);}}



                                        internal partial struct UidNamespace {
                                            /// <summary>
                                            /// Holds the native entry for the uid descriptor; the
                                            /// six sibling structs below repeat the same
                                            /// one-pointer shape.
                                            /// </summary>
                                            private System.IntPtr getPtr;

                                            /// <summary>
                                            /// Converts getPtr on every read, like the table-level
                                            /// properties.
                                            /// </summary>
                                            public Func_Get Get { get {return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);}}


                                            /// <summary>
                                            /// No model handle is passed, so the returned field
                                            /// object describes the uid property itself rather than
                                            /// a value read from a particular model.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCommentModelField__Internal Func_Get();
                                        }

                                        internal partial struct ItemIdNamespace {
                                            private System.IntPtr getPtr;

                                            public Func_Get Get { get {return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);}}


                                            /// <summary>
                                            /// Every field struct declares its own Func_Get, so
                                            /// these delegate types are distinct even though their
                                            /// signatures match, and a delegate of one type cannot
                                            /// be assigned where another is expected.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCommentModelField__Internal Func_Get();
                                        }

                                        internal partial struct BodyNamespace {
                                            private System.IntPtr getPtr;

                                            public Func_Get Get { get {return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);}}


                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCommentModelField__Internal Func_Get();
                                        }

                                        internal partial struct CreatedByNamespace {
                                            private System.IntPtr getPtr;

                                            public Func_Get Get { get {return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);}}


                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCommentModelField__Internal Func_Get();
                                        }

                                        internal partial struct CreatedAtNamespace {
                                            private System.IntPtr getPtr;

                                            public Func_Get Get { get {return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);}}


                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCommentModelField__Internal Func_Get();
                                        }

                                        internal partial struct UpdatedAtNamespace {
                                            private System.IntPtr getPtr;

                                            public Func_Get Get { get {return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);}}


                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCommentModelField__Internal Func_Get();
                                        }

                                        internal partial struct UpdatedByNamespace {
                                            private System.IntPtr getPtr;

                                            public Func_Get Get { get {return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);}}


                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCommentModelField__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// A separate type from the model table's Func_Type despite
                                        /// the identical signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    internal partial struct GGSubmittalCustomResponseModelVTable {
                                        /// <summary>
                                        /// Pointer slots in declaration order; with sequential
                                        /// layout each field's position is its offset, eight bytes
                                        /// apart in a 64-bit process.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        private System.IntPtr gGSubmittalCustomResponseModelPtr;

                                        private System.IntPtr get_CategoryIdPtr;

                                        private System.IntPtr get_CreatedAtPtr;

                                        private System.IntPtr get_CreatedByPtr;

                                        private System.IntPtr get_IsActivePtr;

                                        private System.IntPtr get_IsApprovalPtr;

                                        private System.IntPtr get_PlatformIdPtr;

                                        private System.IntPtr get_UidPtr;

                                        private System.IntPtr get_UpdatedAtPtr;

                                        private System.IntPtr get_UpdatedByPtr;

                                        private System.IntPtr get_ValuePtr;

                                        /// <summary>
                                        /// Component slots are listed in string order, so
                                        /// component10 sits between component1 and component2; its
                                        /// offset follows from this listing, not from the numeric
                                        /// suffix, and re-sorting or renumbering them would shift
                                        /// every later pointer.
                                        /// </summary>
                                        private System.IntPtr component1;

                                        private System.IntPtr component10;

                                        private System.IntPtr component2;

                                        private System.IntPtr component3;

                                        private System.IntPtr component4;

                                        private System.IntPtr component5;

                                        private System.IntPtr component6;

                                        private System.IntPtr component7;

                                        private System.IntPtr component8;

                                        private System.IntPtr component9;

                                        /// <summary>
                                        /// Copy, equals, hashCode and toString follow the ten
                                        /// component slots, in that order.
                                        /// </summary>
                                        private System.IntPtr copyPtr;

                                        private System.IntPtr equalsPtr;

                                        private System.IntPtr hashCodePtr;

                                        private System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// As in the comment table, each property converts its
                                        /// stored pointer on every read.
                                        /// </summary>
                                        public Func_Type Type { get {return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);}}

                                        public Func_GGSubmittalCustomResponseModel GGSubmittalCustomResponseModel { get {return Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCustomResponseModel>(gGSubmittalCustomResponseModelPtr);}}

                                        public Func_Get_CategoryId Get_CategoryId { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_CategoryId>(get_CategoryIdPtr);}}

                                        public Func_Get_CreatedAt Get_CreatedAt { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);}}

                                        public Func_Get_CreatedBy Get_CreatedBy { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);}}

                                        public Func_Get_IsActive Get_IsActive { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);}}

                                        public Func_Get_IsApproval Get_IsApproval { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_IsApproval>(get_IsApprovalPtr);}}

                                        /// <summary>
                                        /// GetDelegateForFunctionPointer does not check the
                                        /// target's signature, so reading the wrong pointer field
                                        /// here would still compile and yield a delegate bound to
                                        /// the wrong native function.
                                        /// </summary>
                                        public Func_Get_PlatformId Get_PlatformId { get {return Marshal.GetDelegateForFunctionPointer<Func_Get_PlatformId>(get_PlatformIdPtr);}}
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
