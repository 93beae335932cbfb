/*
 * Declares managed views of native function tables for a submittal custom response model, its
 * property descriptors and a submittal custom type model. Each table stores raw function pointers,
 * and each property turns one pointer into a typed Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer, so managed code can call the native constructor, getter,
 * copy, equality, hash, string and type functions. Instances cross the boundary as the __Internal
 * handle structs, strings go in as UTF-8 and come back as raw pointers, and the one bool result is
 * read as a single byte. The nesting of partial structs only scopes names. Because these structs
 * use the default sequential layout, their field order fixes the offset of every pointer.
 */
using System;
using System.Reactive;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct ModelsNamespace
                            {
                                internal unsafe partial struct SubmittalNamespace
                                {
                                    internal unsafe partial struct GGSubmittalCustomResponseModelVTable
                                    {
                                        /// <summary>
                                        /// Takes the receiver as thiz, then all ten property values
                                        /// in the same order as
                                        /// Func_GGSubmittalCustomResponseModel, so a caller must
                                        /// pass every value and not only the changed ones. Each
                                        /// string argument is marshaled as a null-terminated UTF-8
                                        /// buffer that lasts only for the call, and a managed null
                                        /// string arrives as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalCustomResponseModel__Internal Func_Copy(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz, GGSubmittalCustomResponseUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)]string value, [MarshalAs(UnmanagedType.LPUTF8Str)]string platformId, KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.LPUTF8Str)]string categoryId, KotlinBoolean__Internal isApproval, [MarshalAs(UnmanagedType.LPUTF8Str)]string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)]string updatedBy);
                                        /// <summary>
                                        /// The U1 return attribute reads the native result as one
                                        /// byte. Without it the marshaler expects a four-byte Win32
                                        /// BOOL, and stray upper bytes could turn a false result
                                        /// into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Has the same ten parameters as Func_Copy without the
                                        /// thiz receiver and returns a response model handle built
                                        /// from them. It is the only delegate here that creates an
                                        /// instance from raw values rather than from an existing
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalCustomResponseModel__Internal Func_GGSubmittalCustomResponseModel(GGSubmittalCustomResponseUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)]string value, [MarshalAs(UnmanagedType.LPUTF8Str)]string platformId, KotlinBoolean__Internal isActive, [MarshalAs(UnmanagedType.LPUTF8Str)]string categoryId, KotlinBoolean__Internal isApproval, [MarshalAs(UnmanagedType.LPUTF8Str)]string createdBy, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)]string updatedBy);
                                        /// <summary>
                                        /// Returns the string as an IntPtr rather than a string, so
                                        /// the marshaler neither decodes the buffer nor tries to
                                        /// free it. The caller decodes it, for example with
                                        /// Marshal.PtrToStringUTF8, and handles a null pointer
                                        /// itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CategoryId(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        /// <summary>
                                        /// The date-time comes back by value as the same
                                        /// DatetimeAbsoluteDateTime__Internal type that Func_Copy
                                        /// and the constructor delegate accept, so a value read
                                        /// here can be passed straight back in.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        /// <summary>
                                        /// The flag comes back as KotlinBoolean__Internal, the same
                                        /// type the constructor and Func_Copy take for isActive. It
                                        /// is not the one-byte bool that Func_Equals returns, so
                                        /// the two must not be swapped.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_IsActive(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinBoolean__Internal Func_Get_IsApproval(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_PlatformId(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        /// <summary>
                                        /// Returns the uid handle type that Func_Copy and the
                                        /// constructor delegate take as their first value, so a uid
                                        /// read from one instance can seed a copy or a new
                                        /// instance.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalCustomResponseUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UpdatedBy(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Value(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        /// <summary>
                                        /// Returns a 32-bit int computed natively from the handle;
                                        /// managed code reaches it only through KotlinHashCode, not
                                        /// through the struct's own GetHashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        /// <summary>
                                        /// Like the string getters, this returns a raw IntPtr so
                                        /// the managed side decodes the text and the marshaler does
                                        /// not free the native buffer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsSubmittalGGSubmittalCustomResponseModel__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver, so its result comes from the table
                                        /// alone and not from any instance; every table in this
                                        /// file that exposes a Type property is declared with this
                                        /// signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Each read calls Marshal.GetDelegateForFunctionPointer on
                                        /// the stored pointer again. A caller that invokes the
                                        /// getter many times can keep the returned delegate in a
                                        /// local. A zero pointer makes the call throw
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                // The generic overload checks the pointer against
                                                // the Func_Get_Uid signature and its Cdecl
                                                // convention. If the native function's real
                                                // signature differs, the call goes through unchecked
                                                // and corrupts arguments or the stack.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the same date-time struct type as Get_CreatedAt
                                        /// on the type model table.
                                        /// </summary>
                                        public Func_Get_UpdatedAt Get_UpdatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The returned delegate yields an IntPtr to a UTF-8
                                        /// string, not a managed string, so it must be decoded
                                        /// before use.
                                        /// </summary>
                                        public Func_Get_UpdatedBy Get_UpdatedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// As with Get_UpdatedBy, the result is a raw string
                                        /// pointer that the caller decodes and must check for null.
                                        /// </summary>
                                        public Func_Get_Value Get_Value
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reading Copy only builds the delegate. The native copy
                                        /// runs when that delegate is invoked, as Copy(thiz, uid,
                                        /// value, ...) with all eleven arguments.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The Kotlin prefix keeps this property apart from the
                                        /// Equals and ToString methods that every struct inherits,
                                        /// so calls to the native equality do not clash with them.
                                        /// The other argument is a KotlinAny__Internal handle, not
                                        /// a response model handle.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The native hash is reached through this delegate. Using
                                        /// the struct's inherited GetHashCode instead would hash
                                        /// the handle's own fields, not the model.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The returned delegate yields a raw pointer to the native
                                        /// string form of the model.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                    }
                                    /// <summary>
                                    /// Holds one type pointer followed by ten single-pointer
                                    /// descriptor tables, one per model property. With eight-byte
                                    /// pointers, typePtr sits at offset 0, uid at 8, and each later
                                    /// field is 8 bytes further on, so updated_By lands at offset
                                    /// 80 and the whole struct is 88 bytes.
                                    /// </summary>
                                    internal unsafe struct GGSubmittalCustomResponseModelFieldVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Every nested struct below has this same shape: one
                                        /// private pointer and a Get property whose parameterless
                                        /// delegate returns a field descriptor handle.
                                        /// </summary>
                                        internal unsafe struct UidNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            /// <summary>
                                            /// This is the struct's only field, so its size is
                                            /// exactly one pointer. That keeps every sibling field
                                            /// in the outer table on a pointer-sized step.
                                            /// </summary>
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// Takes no receiver, so the descriptor it returns
                                            /// belongs to the property and not to any single
                                            /// instance.
                                            /// </summary>
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    // A zero getPtr makes this throw
                                                    // ArgumentNullException when the property is read,
                                                    // before any native call is made.
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// value property.
                                        /// </summary>
                                        internal unsafe struct ValueNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// platformId property.
                                        /// </summary>
                                        internal unsafe struct PlatformIdNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// isActive property.
                                        /// </summary>
                                        internal unsafe struct IsActiveNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// categoryId property.
                                        /// </summary>
                                        internal unsafe struct CategoryIdNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// isApproval property.
                                        /// </summary>
                                        internal unsafe struct IsApprovalNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// createdBy property.
                                        /// </summary>
                                        internal unsafe struct CreatedByNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// createdAt property.
                                        /// </summary>
                                        internal unsafe struct CreatedAtNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// updatedAt property.
                                        /// </summary>
                                        internal unsafe struct UpdatedAtNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// Same layout and Get contract as UidNamespace, for the
                                        /// updatedBy property.
                                        /// </summary>
                                        internal unsafe struct UpdatedByNamespace
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalGGSubmittalCustomResponseModelField__Internal Func_Get();
                                            private IntPtr getPtr;
                                            public Func_Get Get
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                }
                                            }
                                        }
                                        /// <summary>
                                        /// As the first field, this pointer is at offset 0.
                                        /// Inserting any field before it shifts every descriptor
                                        /// after it.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// The descriptor tables are public fields, so callers
                                        /// reach a descriptor through a chain such as
                                        /// table.uid.Get(). Their order, not their names, decides
                                        /// which native slot each one reads.
                                        /// </summary>
                                        public UidNamespace uid;
                                        public ValueNamespace value;
                                        /// <summary>
                                        /// The underscore-split field names differ from the nested
                                        /// type names, such as PlatformIdNamespace, but this only
                                        /// affects how the fields are named in code, not the
                                        /// layout.
                                        /// </summary>
                                        public PlatformIdNamespace platform_Id;
                                        public IsActiveNamespace is_Active;
                                        public CategoryIdNamespace category_Id;
                                        public IsApprovalNamespace is_Approval;
                                        public CreatedByNamespace created_By;
                                        public CreatedAtNamespace created_At;
                                        public UpdatedAtNamespace updated_At;
                                        public UpdatedByNamespace updated_By;
                                        /// <summary>
                                        /// Exposes the same parameterless Func_Type signature as
                                        /// the response model table, read here from this table's
                                        /// own typePtr.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                    }
                                    internal unsafe partial struct GGSubmittalCustomTypeModelVTable
                                    {
                                        /// <summary>
                                        /// Starts a table of 22 pointer fields with no padding
                                        /// between them. With eight-byte pointers, typePtr is at 0,
                                        /// get_CreatedAtPtr at 16, component1 at 80, copyPtr at 144
                                        /// and toStringPtr at 168, for 176 bytes in all. With
                                        /// four-byte pointers every offset is halved.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// This pointer sits directly after typePtr and is read
                                        /// only by the GGSubmittalCustomTypeModel property.
                                        /// </summary>
                                        private IntPtr gGSubmittalCustomTypeModelPtr;
                                        /// <summary>
                                        /// The eight getter pointers run alphabetically by property
                                        /// name, from createdAt to value, and fill slots 2 to 9.
                                        /// </summary>
                                        private IntPtr get_CreatedAtPtr;
                                        private IntPtr get_CreatedByPtr;
                                        private IntPtr get_IsActivePtr;
                                        private IntPtr get_PlatformIdPtr;
                                        private IntPtr get_UidPtr;
                                        private IntPtr get_UpdatedAtPtr;
                                        private IntPtr get_UpdatedByPtr;
                                        private IntPtr get_ValuePtr;
                                        /// <summary>
                                        /// No property in this struct reads component1 to
                                        /// component8, but these eight slots sit between the
                                        /// getters and copyPtr. Removing or reordering them would
                                        /// move copyPtr, equalsPtr, hashCodePtr and toStringPtr
                                        /// onto the wrong native functions.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        private IntPtr component8;
                                        /// <summary>
                                        /// This pointer is in slot 18, after the eight component
                                        /// slots, which is why those slots must stay in place even
                                        /// though nothing here reads them.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// Each read builds a fresh delegate from typePtr. A zero
                                        /// typePtr throws ArgumentNullException.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The property is named after the model type and wraps the
                                        /// pointer stored right after typePtr. The delegate it
                                        /// returns is invoked like any other one here, with its
                                        /// arguments supplied at call time.
                                        /// </summary>
                                        public Func_GGSubmittalCustomTypeModel GGSubmittalCustomTypeModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalCustomTypeModel>(gGSubmittalCustomTypeModelPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Reads slot 2, the first getter pointer. The delegate
                                        /// type it returns takes the model handle and returns the
                                        /// date-time by value.
                                        /// </summary>
                                        public Func_Get_CreatedAt Get_CreatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The returned delegate yields a raw UTF-8 string pointer
                                        /// that the caller decodes and must check for null.
                                        /// </summary>
                                        public Func_Get_CreatedBy Get_CreatedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// The returned delegate yields KotlinBoolean__Internal
                                        /// rather than a marshaled bool, so the caller converts the
                                        /// flag itself.
                                        /// </summary>
                                        public Func_Get_IsActive Get_IsActive
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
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
