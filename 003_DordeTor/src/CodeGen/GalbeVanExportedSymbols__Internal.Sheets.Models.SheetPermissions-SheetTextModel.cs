/*
 * Describes tables of native function pointers for sheet permission values and for the permission,
 * tag and text models, as structs whose fields are read straight from native memory. Each public
 * property turns its stored pointer into a managed delegate with
 * Marshal.GetDelegateForFunctionPointer at the moment it is read. The caller then invokes that
 * delegate, passing a model handle struct as thiz where one is needed. Field order and count in
 * the sequential structs fix the byte offsets, so they must follow the native table slot for slot.
 * The tables keep no managed state of their own.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections.Immutable;
    using System.Runtime.CompilerServices;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Reactive.Threading.Tasks;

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
                            internal partial struct SheetsNamespace
                            {
                                internal partial struct ModelsNamespace
                                {
                                    /// <summary>
                                    /// Sequential layout places the fields in declaration order,
                                    /// each pointer-sized. On a 64-bit process this table is 7
                                    /// pointers, or 56 bytes: typePtr at 0, then view, download,
                                    /// publish_Markup, publish, edit and control at 8 through 48.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SheetPermissionsVTable
                                    {
                                        /// <summary>
                                        /// First slot of the table. It is read only through the
                                        /// Type property below, which sits after the nested fields
                                        /// in the source, but only field order decides the offset.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Each nested struct wraps exactly one pointer. Embedding
                                        /// it as a field lays that pointer inline in the outer
                                        /// table rather than behind a reference.
                                        /// </summary>
                                        internal struct ViewNamespace
                                        {
                                            private IntPtr getPtr;
                                            /// <summary>
                                            /// A zero pointer makes GetDelegateForFunctionPointer
                                            /// throw instead of returning null, so this property
                                            /// fails if the native slot is empty.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            /// <summary>
                                            /// Cdecl must match the convention the native export
                                            /// was built with, or the stack and arguments are read
                                            /// wrongly. The call takes no arguments and returns a
                                            /// permissions handle by value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsModelsSheetPermissions__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Second slot, offset 8 on 64-bit. Renaming is harmless,
                                        /// but moving this field changes which native function
                                        /// every later Get resolves to.
                                        /// </summary>
                                        public ViewNamespace view;
                                        
                                        internal struct DownloadNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsModelsSheetPermissions__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Third slot, offset 16 on 64-bit. It follows view and
                                        /// precedes publish_Markup.
                                        /// </summary>
                                        public DownloadNamespace download;
                                        
                                        internal struct PublishMarkupNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsModelsSheetPermissions__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Fourth slot, offset 24 on 64-bit. The field name uses an
                                        /// underscore, while the wrapper type does not.
                                        /// </summary>
                                        public PublishMarkupNamespace publish_Markup;
                                        
                                        internal struct PublishNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsModelsSheetPermissions__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Fifth slot, offset 32 on 64-bit.
                                        /// </summary>
                                        public PublishNamespace publish;
                                        
                                        internal struct EditNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsModelsSheetPermissions__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Sixth slot, offset 40 on 64-bit.
                                        /// </summary>
                                        public EditNamespace edit;
                                        
                                        internal struct ControlNamespace
                                        {
                                            private IntPtr getPtr;
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate SheetsModelsSheetPermissions__Internal Func_Get();
                                        }
                                        /// <summary>
                                        /// Last slot, offset 48 on 64-bit and 24 on 32-bit. Any
                                        /// field added after it would read past the table unless
                                        /// the native side grows too.
                                        /// </summary>
                                        public ControlNamespace control;
                                        
                                        /// <summary>
                                        /// Returns a raw pointer from the native type query. The
                                        /// marshaler neither decodes nor frees it.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    internal partial struct SheetPermissionModelVTable
                                    {
                                        /// <summary>
                                        /// These properties read pointer fields declared in another
                                        /// part of this partial struct. That part's layout
                                        /// therefore decides which native function each property
                                        /// reaches.
                                        /// </summary>
                                        public Func_Get_Permission Get_Permission => Marshal.GetDelegateForFunctionPointer<Func_Get_Permission>(get_PermissionPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals, so it does not
                                        /// hide ValueType.Equals on this struct. The same holds for
                                        /// KotlinHashCode and KotlinToString.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Copy takes the current handle plus both string fields
                                        /// and returns a new handle. Each string is marshaled as a
                                        /// null-terminated UTF-8 copy that lives only for the call,
                                        /// and a null string is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetPermissionModel__Internal Func_Copy(SheetsModelsSheetPermissionModel__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string entityId, [MarshalAs(UnmanagedType.LPUTF8Str)] string permission);
                                        /// <summary>
                                        /// The U1 return marshaling reads a single byte as the
                                        /// bool. The default four-byte bool marshaling would also
                                        /// pick up whatever lies in the upper bytes of the return
                                        /// register.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsSheetPermissionModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The entity id comes back as an IntPtr rather than a
                                        /// string, so the caller decodes the text. The runtime also
                                        /// does not try to free native memory it does not own.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_EntityId(SheetsModelsSheetPermissionModel__Internal thiz);
                                        /// <summary>
                                        /// The Get_Permission property above resolves to this
                                        /// signature. Its result is likewise a raw pointer to
                                        /// native text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Permission(SheetsModelsSheetPermissionModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetPermissionModel__Internal thiz);
                                        /// <summary>
                                        /// Constructor-style entry point that builds a model from
                                        /// two UTF-8 strings without a thiz handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetPermissionModel__Internal Func_SheetPermissionModel([MarshalAs(UnmanagedType.LPUTF8Str)] string entityId, [MarshalAs(UnmanagedType.LPUTF8Str)] string permission);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(SheetsModelsSheetPermissionModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// On 64-bit this table is 10 pointers, or 80 bytes. Copy sits
                                    /// at offset 48 after the two component slots, and toString at
                                    /// 72.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SheetTagModelVTable
                                    {
                                        /// <summary>
                                        /// Slot order is type, constructor, label getter, sheet uid
                                        /// getter, two component slots, copy, equals, hashCode,
                                        /// toString.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        
                                        private IntPtr sheetTagModelPtr;
                                        
                                        private IntPtr get_LabelPtr;
                                        
                                        private IntPtr get_SheetUidPtr;
                                        
                                        /// <summary>
                                        /// The component1 and component2 slots have no accessor
                                        /// here. They still occupy 16 bytes on 64-bit, which keep
                                        /// copyPtr and the later fields at their native offsets.
                                        /// </summary>
                                        private IntPtr component1;
                                        
                                        private IntPtr component2;
                                        
                                        private IntPtr copyPtr;
                                        
                                        private IntPtr equalsPtr;
                                        
                                        private IntPtr hashCodePtr;
                                        
                                        private IntPtr toStringPtr;
                                        
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// Resolves the constructor slot. The returned delegate
                                        /// creates a tag model from a sheet uid handle and a label.
                                        /// </summary>
                                        public Func_SheetTagModel SheetTagModel => Marshal.GetDelegateForFunctionPointer<Func_SheetTagModel>(sheetTagModelPtr);
                                        public Func_Get_Label Get_Label => Marshal.GetDelegateForFunctionPointer<Func_Get_Label>(get_LabelPtr);
                                        public Func_Get_SheetUid Get_SheetUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SheetUid>(get_SheetUidPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Copy passes the sheet uid handle by value and the label
                                        /// as temporary UTF-8. It returns a separate tag model
                                        /// handle and leaves thiz unchanged only as far as the
                                        /// native copy does.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetTagModel__Internal Func_Copy(SheetsModelsSheetTagModel__Internal thiz, SheetUid__Internal sheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string label);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsSheetTagModel__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Label(SheetsModelsSheetTagModel__Internal thiz);
                                        /// <summary>
                                        /// The sheet uid comes back as a handle struct by value,
                                        /// unlike the label, which comes back as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_SheetUid(SheetsModelsSheetTagModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetTagModel__Internal thiz);
                                        /// <summary>
                                        /// The argument order, sheet uid first and then label,
                                        /// matches Copy minus thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetTagModel__Internal Func_SheetTagModel(SheetUid__Internal sheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string label);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(SheetsModelsSheetTagModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SheetTextModelVTable
                                    {
                                        private IntPtr typePtr;
                                        
                                        /// <summary>
                                        /// Constructor slot. Its delegate type is declared in
                                        /// another part of this partial struct.
                                        /// </summary>
                                        private IntPtr sheetTextModelPtr;
                                        
                                        private IntPtr get_FramePtr;
                                        
                                        private IntPtr get_SheetUidPtr;
                                        
                                        private IntPtr get_TextPtr;
                                        
                                        private IntPtr get_UidPtr;
                                        
                                        /// <summary>
                                        /// The four component slots have no accessors. Removing any
                                        /// of them would shift copyPtr, equalsPtr, hashCodePtr and
                                        /// toStringPtr onto the wrong native functions.
                                        /// </summary>
                                        private IntPtr component1;
                                        
                                        private IntPtr component2;
                                        
                                        private IntPtr component3;
                                        
                                        private IntPtr component4;
                                        
                                        /// <summary>
                                        /// Offset 80 on 64-bit: 10 preceding pointers times 8
                                        /// bytes.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        
                                        private IntPtr equalsPtr;
                                        
                                        private IntPtr hashCodePtr;
                                        
                                        private IntPtr toStringPtr;
                                        
                                        /// <summary>
                                        /// Func_Type, Func_SheetTextModel and Func_ToString are
                                        /// referenced here but declared in another part of this
                                        /// partial struct.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_SheetTextModel SheetTextModel => Marshal.GetDelegateForFunctionPointer<Func_SheetTextModel>(sheetTextModelPtr);
                                        public Func_Get_Frame Get_Frame => Marshal.GetDelegateForFunctionPointer<Func_Get_Frame>(get_FramePtr);
                                        public Func_Get_SheetUid Get_SheetUid => Marshal.GetDelegateForFunctionPointer<Func_Get_SheetUid>(get_SheetUidPtr);
                                        /// <summary>
                                        /// Get_Text returns a raw pointer, so the caller reads the
                                        /// native text itself.
                                        /// </summary>
                                        public Func_Get_Text Get_Text => Marshal.GetDelegateForFunctionPointer<Func_Get_Text>(get_TextPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Copy takes every field of the model in order: text uid,
                                        /// sheet uid, UTF-8 text and bounding box frame. The
                                        /// handles travel by value, and the text is copied for the
                                        /// duration of the call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsModelsSheetTextModel__Internal Func_Copy(SheetsModelsSheetTextModel__Internal thiz, SheetTextUid__Internal uid, SheetUid__Internal sheetUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string text, SheetsAdaptersBoundingBox__Internal frame);
                                        /// <summary>
                                        /// As with the other tables, the bool is marshaled from one
                                        /// byte.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(SheetsModelsSheetTextModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// The frame comes back as a bounding box handle struct by
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetsAdaptersBoundingBox__Internal Func_Get_Frame(SheetsModelsSheetTextModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetUid__Internal Func_Get_SheetUid(SheetsModelsSheetTextModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Text(SheetsModelsSheetTextModel__Internal thiz);
                                        /// <summary>
                                        /// The text uid is returned as its own handle type,
                                        /// distinct from the sheet uid handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate SheetTextUid__Internal Func_Get_Uid(SheetsModelsSheetTextModel__Internal thiz);
                                        /// <summary>
                                        /// The native hash is returned as a 32-bit int and can be
                                        /// used alongside KotlinEquals when comparing models by
                                        /// value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(SheetsModelsSheetTextModel__Internal thiz);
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
