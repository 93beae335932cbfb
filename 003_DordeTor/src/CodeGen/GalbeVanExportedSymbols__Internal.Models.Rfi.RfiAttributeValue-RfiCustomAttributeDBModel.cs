/*
 * Describes tables of unmanaged function pointers for several RFI model types, and the delegate
 * signatures used to call through them from managed code. Each table struct holds one
 * pointer-sized field per slot in a fixed sequential order. Each public property turns one slot
 * into a typed delegate by calling Marshal.GetDelegateForFunctionPointer on every read. Once a
 * table holds valid pointers, a caller reads a property such as Copy or Get_Body and invokes the
 * delegate, passing the model handle struct first wherever the signature has a thiz parameter.
 * Strings go in as temporary UTF-8 buffers and come back as raw IntPtr values, and booleans cross
 * as single bytes. The field order is the only thing that ties each pointer to its meaning, so it
 * is the contract the rest of the code depends on.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct RfiAttributeValueVTable
                                    {
                                        /// <summary>
                                        /// Builds an attribute value from two strings and returns
                                        /// the handle struct by value. With LPUTF8Str, each managed
                                        /// string is copied into a temporary null-terminated UTF-8
                                        /// buffer that lives only for the duration of the call, so
                                        /// the unmanaged side must copy the text if it keeps it. A
                                        /// null string arrives as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsRfiRfiAttributeValue__Internal Func_RfiAttributeValue_([MarshalAs(UnmanagedType.LPUTF8Str)] string value, [MarshalAs(UnmanagedType.LPUTF8Str)] string type);

                                        /// <summary>
                                        /// The text comes back as a raw IntPtr rather than a
                                        /// string. A string return would make the marshaler convert
                                        /// the buffer and then free it with CoTaskMemFree. The
                                        /// caller reads the text itself, for example with
                                        /// Marshal.PtrToStringUTF8, and this signature does not
                                        /// decide how the buffer is released.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(global::CodeGen.ModelsRfiRfiAttributeValue__Internal thiz);

                                        /// <summary>
                                        /// Takes no instance argument, unlike every other entry in
                                        /// this table, so its result cannot depend on any
                                        /// particular value. What the returned pointer refers to is
                                        /// left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Mirrors a table of ten function pointers. Because the layout
                                    /// is sequential and every field is an IntPtr, slot n sits at n
                                    /// × IntPtr.Size bytes. For example, toStringPtr, the tenth
                                    /// field, is at offset 9 × 8 = 72 in a 64-bit process (36 in
                                    /// 32-bit), and the struct is 80 bytes. Adding, removing or
                                    /// reordering any field shifts every later offset, and each
                                    /// getter would then call the wrong function.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
                                    internal struct RfiCategoryModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0, read by the Type property. It must stay first so
                                        /// that the constructor entry remains at slot 1.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Slot 1 holds the constructor-like entry that takes a uid
                                        /// and a category.
                                        /// </summary>
                                        private IntPtr rfiCategoryModelPtr;

                                        /// <summary>
                                        /// The getter slots are in alphabetical order, Category
                                        /// before RfiUid, while the constructor takes rfiUid first.
                                        /// Slot order follows its own rule and must not be
                                        /// rearranged to match parameter order.
                                        /// </summary>
                                        private IntPtr get_CategoryPtr;

                                        private IntPtr get_RfiUidPtr;

                                        /// <summary>
                                        /// component1 and component2 have no property in this
                                        /// struct, but they still occupy slots 4 and 5. Without
                                        /// them, copyPtr would be read from slot 4 and every later
                                        /// accessor would be off by two.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        /// <summary>
                                        /// Slot 6, offset 48 on 64-bit, read by the Copy property.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        /// <summary>
                                        /// Slots 7 to 9 hold equality, hashing and text conversion,
                                        /// in that fixed order.
                                        /// </summary>
                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Converts slot 0 into a delegate anew on each read
                                        /// instead of storing one. A table left at its default
                                        /// value holds IntPtr.Zero, and
                                        /// Marshal.GetDelegateForFunctionPointer then throws
                                        /// ArgumentNullException rather than returning null.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the constructor entry. Invoking it returns a new
                                        /// model handle struct by value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_RfiCategoryModel RfiCategoryModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_RfiCategoryModel>(this.rfiCategoryModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 2. The delegate takes the model handle and
                                        /// returns the category struct by value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Get_Category Get_Category
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Get_Category>(this.get_CategoryPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 3, which holds the uid of the model passed as
                                        /// thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Get_RfiUid Get_RfiUid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Get_RfiUid>(this.get_RfiUidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 6. Like every property here, it reads the
                                        /// pointer at the moment of the call, so it sees whatever
                                        /// the table holds at that point.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinEquals, and likewise KotlinHashCode and
                                        /// KotlinToString below, so that these properties do not
                                        /// clash with the Equals, GetHashCode and ToString members
                                        /// every struct inherits.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 8, the second-to-last field of the table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 9, the last field. Its result is an IntPtr
                                        /// that the caller must turn into text.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCategoryModelVTable.Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes the existing handle plus every field value and
                                        /// returns a new handle. Nothing is optional across this
                                        /// boundary, so to change only the category a caller still
                                        /// passes the current uid, obtained for example from
                                        /// Get_RfiUid(thiz), as rfiUid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsRfiRfiCategoryModel__Internal Func_Copy(global::CodeGen.ModelsRfiRfiCategoryModel__Internal thiz, global::CodeGen.RfiUid__Internal rfiUid, global::CodeGen.ModelsRfiRfiEnumsRfiCategory__Internal category);

                                        /// <summary>
                                        /// U1 makes the return a one-byte boolean. Default bool
                                        /// marshaling reads four bytes as a Win32 BOOL, which would
                                        /// pick up three undefined bytes and could turn a false
                                        /// result into true. Because other is a
                                        /// KotlinAny__Internal, any handle can be compared, not
                                        /// only category models.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsRfiRfiCategoryModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the category struct by value, and Cdecl leaves
                                        /// stack cleanup to the caller. A mismatched convention
                                        /// would corrupt the stack on x86.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsRfiRfiEnumsRfiCategory__Internal Func_Get_Category(global::CodeGen.ModelsRfiRfiCategoryModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.RfiUid__Internal Func_Get_RfiUid(global::CodeGen.ModelsRfiRfiCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// The hash is a 32-bit int produced on the unmanaged side,
                                        /// separate from the managed GetHashCode of the handle
                                        /// struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsRfiRfiCategoryModel__Internal thiz);

                                        /// <summary>
                                        /// Takes the same two values as Func_Copy in the same
                                        /// order, rfiUid then category, but without thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsRfiRfiCategoryModel__Internal Func_RfiCategoryModel(global::CodeGen.RfiUid__Internal rfiUid, global::CodeGen.ModelsRfiRfiEnumsRfiCategory__Internal category);

                                        /// <summary>
                                        /// Distinct from the Func_ToString declared in
                                        /// RfiAttributeValueVTable even though the names match.
                                        /// This one takes a category-model handle, so a delegate
                                        /// built for one table cannot stand in for the other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(global::CodeGen.ModelsRfiRfiCategoryModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Mirrors a table of 22 pointers: type, constructor, eight
                                    /// getters, eight components, copy, equals, hash and toString.
                                    /// On 64-bit, copyPtr is at slot 18, offset 144, and the struct
                                    /// is 176 bytes. The same no-reordering rule as the category
                                    /// table applies.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
                                    internal struct RfiCommentModelVTable
                                    {
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Slot 1, the constructor entry, which takes all eight
                                        /// field values.
                                        /// </summary>
                                        private IntPtr rfiCommentModelPtr;

                                        /// <summary>
                                        /// Slots 2 to 9 are the eight getters in alphabetical
                                        /// order: Body, ContainerId, CreatedAt, CreatedBy, RfiId,
                                        /// SyncedAt, Uid, UpdatedAt. This differs from the
                                        /// parameter order of the constructor and Func_Copy, which
                                        /// start with uid, rfiId and body.
                                        /// </summary>
                                        private IntPtr get_BodyPtr;

                                        private IntPtr get_ContainerIdPtr;

                                        private IntPtr get_CreatedAtPtr;

                                        private IntPtr get_CreatedByPtr;

                                        private IntPtr get_RfiIdPtr;

                                        private IntPtr get_SyncedAtPtr;

                                        private IntPtr get_UidPtr;

                                        private IntPtr get_UpdatedAtPtr;

                                        /// <summary>
                                        /// component1 to component8 have no properties in this
                                        /// struct but fill slots 10 to 17. Their count matches the
                                        /// eight getters, and dropping any one moves copyPtr and
                                        /// everything after it.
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
                                        /// Slot 18, directly after the last component. Equals, hash
                                        /// and toString follow in slots 19 to 21.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Reads slot 0. A zero pointer makes the getter throw
                                        /// instead of yielding a null delegate.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes slot 1. Invoking it creates a comment handle
                                        /// from the eight values and returns it by value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_RfiCommentModel RfiCommentModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_RfiCommentModel>(this.rfiCommentModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 2. The body text comes back as a raw IntPtr,
                                        /// not a string.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_Body Get_Body
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_Body>(this.get_BodyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 3. Like Body and CreatedBy, the container id
                                        /// is a string field returned as IntPtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_ContainerId Get_ContainerId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_ContainerId>(this.get_ContainerIdPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 4. The delegate returns the date-time struct
                                        /// by value.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_CreatedAt Get_CreatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_CreatedAt>(this.get_CreatedAtPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 5, the creator string, returned as a raw
                                        /// pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_CreatedBy Get_CreatedBy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_CreatedBy>(this.get_CreatedByPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 6, which returns the RFI uid that the comment
                                        /// refers to.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_RfiId Get_RfiId
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_RfiId>(this.get_RfiIdPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 7, the third of the three date-time fields.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_SyncedAt Get_SyncedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_SyncedAt>(this.get_SyncedAtPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 8. It returns the comment's own uid type, not
                                        /// the RFI uid.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_Uid>(this.get_UidPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 9, the last getter slot, before the eight
                                        /// component slots.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_UpdatedAt Get_UpdatedAt
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Get_UpdatedAt>(this.get_UpdatedAtPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 18. Skipping the component slots when
                                        /// counting would land on the wrong pointer.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Copy>(this.copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 19, which compares a comment handle with any
                                        /// other handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_Equals>(this.equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 20 and returns a 32-bit int from the
                                        /// unmanaged side.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_HashCode>(this.hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 21, the final field of this table.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCommentModelVTable.Func_ToString>(this.toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The eight values follow thiz in the order uid, rfiId,
                                        /// body, createdBy, createdAt, updatedAt, containerId,
                                        /// syncedAt. The three date-time arguments share one type,
                                        /// as do the three strings, so swapping createdAt and
                                        /// updatedAt, or body and createdBy, still compiles but
                                        /// stores the wrong values. Match the arguments by name.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsRfiRfiCommentModel__Internal Func_Copy(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz, global::CodeGen.RfiCommentUid__Internal uid, global::CodeGen.RfiUid__Internal rfiId, [MarshalAs(UnmanagedType.LPUTF8Str)] string body, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, global::CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, global::CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string containerId, global::CodeGen.DatetimeAbsoluteDateTime__Internal syncedAt);

                                        /// <summary>
                                        /// A one-byte boolean return, for the same reason as the
                                        /// category table's Func_Equals.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                        /// <summary>
                                        /// Strings cross back as IntPtr so that the marshaler
                                        /// neither converts nor frees the returned buffer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Body(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_ContainerId(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        /// <summary>
                                        /// CreatedAt, SyncedAt and UpdatedAt all return the same
                                        /// DatetimeAbsoluteDateTime__Internal struct by value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the same RfiUid__Internal type that the category
                                        /// model uses, so a value from one can be passed to the
                                        /// other.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.RfiUid__Internal Func_Get_RfiId(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_SyncedAt(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        /// <summary>
                                        /// Returns RfiCommentUid__Internal, a different type from
                                        /// RfiUid__Internal, so the compiler rejects passing one id
                                        /// where the other is expected.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.RfiCommentUid__Internal Func_Get_Uid(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        /// <summary>
                                        /// Takes the same eight values, in the same order, as
                                        /// Func_Copy but without thiz. A caller can build or copy a
                                        /// comment from one set of arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.ModelsRfiRfiCommentModel__Internal Func_RfiCommentModel(global::CodeGen.RfiCommentUid__Internal uid, global::CodeGen.RfiUid__Internal rfiId, [MarshalAs(UnmanagedType.LPUTF8Str)] string body, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, global::CodeGen.DatetimeAbsoluteDateTime__Internal createdAt, global::CodeGen.DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string containerId, global::CodeGen.DatetimeAbsoluteDateTime__Internal syncedAt);

                                        /// <summary>
                                        /// Takes a comment handle, so it is not interchangeable
                                        /// with the same-named delegates of the other tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(global::CodeGen.ModelsRfiRfiCommentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
                                    internal partial struct RfiCustomAttributeDBModelVTable
                                    {
                                        /// <summary>
                                        /// Slot 0 of a 20-slot table: type, constructor, seven
                                        /// getters, seven components, copy, equals, hash and
                                        /// toString. On 64-bit, toStringPtr is at slot 19, offset
                                        /// 152, and the table is 160 bytes.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Slot 1, read by the RfiCustomAttributeDBModel property.
                                        /// </summary>
                                        private IntPtr rfiCustomAttributeDBModelPtr;

                                        /// <summary>
                                        /// Slots 2 to 8 are the getters in alphabetical order:
                                        /// Description, MultipleChoice, Name, PossibleValues,
                                        /// Status, Type, Uid.
                                        /// </summary>
                                        private IntPtr get_DescriptionPtr;

                                        private IntPtr get_MultipleChoicePtr;

                                        private IntPtr get_NamePtr;

                                        private IntPtr get_PossibleValuesPtr;

                                        private IntPtr get_StatusPtr;

                                        /// <summary>
                                        /// Slot 7 is an instance getter, distinct from typePtr at
                                        /// slot 0, which takes no argument. Get_Type reads this
                                        /// slot and Type reads slot 0, and confusing the two would
                                        /// call a function with the wrong arguments.
                                        /// </summary>
                                        private IntPtr get_TypePtr;

                                        private IntPtr get_UidPtr;

                                        /// <summary>
                                        /// Seven component slots, 9 to 15, matching the seven
                                        /// getters. They keep the copy slot at 16.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr component4;

                                        private IntPtr component5;

                                        private IntPtr component6;

                                        private IntPtr component7;

                                        /// <summary>
                                        /// Slots 16 to 19 must stay after the components even
                                        /// though none of the properties below read them.
                                        /// </summary>
                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Reads slot 0, not get_TypePtr. The two names differ only
                                        /// by the Get_ prefix.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Exposes the constructor entry in slot 1.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_RfiCustomAttributeDBModel RfiCustomAttributeDBModel
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_RfiCustomAttributeDBModel>(this.rfiCustomAttributeDBModelPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 2, the first getter slot.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Description Get_Description
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Description>(this.get_DescriptionPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 3.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_MultipleChoice Get_MultipleChoice
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_MultipleChoice>(this.get_MultipleChoicePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 4.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Name Get_Name
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Name>(this.get_NamePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 5.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_PossibleValues Get_PossibleValues
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_PossibleValues>(this.get_PossibleValuesPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 6.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Status Get_Status
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Status>(this.get_StatusPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 7, the instance getter, unlike the Type
                                        /// property, which reads slot 0.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Type Get_Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Type>(this.get_TypePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads slot 8, the last getter slot. The component slots
                                        /// start right after it.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Uid Get_Uid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeDBModelVTable.Func_Get_Uid>(this.get_UidPtr);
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
