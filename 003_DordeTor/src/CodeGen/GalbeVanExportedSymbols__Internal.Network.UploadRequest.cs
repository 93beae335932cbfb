/*
 * Exposes native entry points for an upload request, its serializer and its companion as typed
 * managed delegates. Each nested struct keeps raw function addresses in IntPtr fields. Each
 * property passes one of those addresses to Marshal.GetDelegateForFunctionPointer with a matching
 * Cdecl delegate type, and the caller invokes the delegate it gets back. Handles such as
 * NetworkUploadRequest__Internal move in and out as opaque values: UploadRequest_, UploadRequest,
 * Copy and Deserialize produce one, and the accessor, Equals, HashCode, ToString and Serialize
 * delegates take one. Strings go to native code as UTF-8 and come back as raw IntPtr values.
 */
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
                            internal partial struct NetworkNamespace
                            {
                                internal partial struct UploadRequestVTable
                                {
                                    /// <summary>
                                    /// Takes the receiver handle plus a file name, action and
                                    /// fields map, and returns a request handle. Each string is
                                    /// marshalled into a temporary null-terminated UTF-8 buffer
                                    /// that is freed when the call returns, so native code must not
                                    /// keep those pointers. A null C# string arrives as a null
                                    /// pointer.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.NetworkUploadRequest__Internal Func_Copy(global::CodeGen.NetworkUploadRequest__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string action, global::CodeGen.KotlinCollectionsMap__Internal fields);

                                    /// <summary>
                                    /// U1 reads the return as a single byte, where any nonzero
                                    /// value means true. Without it, the default bool marshalling
                                    /// expects a four-byte BOOL and would read three bytes the
                                    /// native side never wrote. The other argument is typed
                                    /// KotlinAny__Internal, so it is not limited to upload-request
                                    /// handles.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(global::CodeGen.NetworkUploadRequest__Internal thiz, global::CodeGen.KotlinAny__Internal other);

                                    /// <summary>
                                    /// Returns IntPtr instead of string, so the marshaller neither
                                    /// decodes nor frees the native text. Callers must convert it
                                    /// themselves, for example with Marshal.PtrToStringUTF8.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_Action(global::CodeGen.NetworkUploadRequest__Internal thiz);

                                    /// <summary>
                                    /// Returns the map as a KotlinCollectionsMap__Internal handle,
                                    /// not as a managed dictionary, so no entries are copied during
                                    /// the call.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.KotlinCollectionsMap__Internal Func_Get_Fields(global::CodeGen.NetworkUploadRequest__Internal thiz);

                                    /// <summary>
                                    /// Like Func_Get_Action, it returns the raw address of the
                                    /// text, which the caller decodes.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_FileName(global::CodeGen.NetworkUploadRequest__Internal thiz);

                                    /// <summary>
                                    /// The 32-bit int returns in a register, so no marshalling
                                    /// conversion happens. Equal requests under Func_Equals are not
                                    /// checked against this value here.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(global::CodeGen.NetworkUploadRequest__Internal thiz);

                                    /// <summary>
                                    /// Returns raw text as an IntPtr, which the caller decodes like
                                    /// the other string getters.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(global::CodeGen.NetworkUploadRequest__Internal thiz);

                                    /// <summary>
                                    /// Takes no receiver, so it answers for the type rather than
                                    /// for one instance. The returned IntPtr is passed through
                                    /// without interpretation.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    /// <summary>
                                    /// This constructor form puts an int ahead of the same three
                                    /// values and adds a serialization-constructor-marker handle.
                                    /// Like UploadRequest_, it returns a request handle, and its
                                    /// two strings are marshalled the same way as in Func_Copy.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.NetworkUploadRequest__Internal Func_UploadRequest(int seen1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string action, global::CodeGen.KotlinCollectionsMap__Internal fields, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                    /// <summary>
                                    /// The plain constructor form, which needs only a file name,
                                    /// action and fields map. The trailing underscore keeps its
                                    /// delegate type name apart from Func_UploadRequest, because
                                    /// two nested types in one struct cannot share a name.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.NetworkUploadRequest__Internal Func_UploadRequest_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string action, global::CodeGen.KotlinCollectionsMap__Internal fields);

                                    /// <summary>
                                    /// Converts uploadRequest_Ptr on every read, so each access
                                    /// pays for the conversion again. Keeping the delegate in a
                                    /// local avoids that cost in a loop. If the field is
                                    /// IntPtr.Zero, GetDelegateForFunctionPointer throws instead of
                                    /// returning a delegate.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_UploadRequest_ UploadRequest_ => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_UploadRequest_>(this.uploadRequest_Ptr);

                                    /// <summary>
                                    /// Wraps get_ActionPtr. Invoke it with a request handle, such
                                    /// as one returned by UploadRequest_, Copy or Deserialize.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Get_Action Get_Action => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Get_Action>(this.get_ActionPtr);

                                    /// <summary>
                                    /// Wraps get_FieldsPtr. The map handle it yields can be passed
                                    /// straight back into UploadRequest_ or Copy.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Get_Fields Get_Fields => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Get_Fields>(this.get_FieldsPtr);

                                    /// <summary>
                                    /// Wraps get_FileNamePtr, which returns the same raw-pointer
                                    /// string form as Get_Action.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Get_FileName Get_FileName => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Get_FileName>(this.get_FileNamePtr);

                                    /// <summary>
                                    /// Wraps copyPtr. The receiver passed as thiz is an input, and
                                    /// the request comes back as the return value.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Copy Copy => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Copy>(this.copyPtr);

                                    /// <summary>
                                    /// Exposed as KotlinEquals and read from equalsPtr. Because of
                                    /// that name, the struct's inherited object.Equals keeps its
                                    /// meaning, and this delegate compares native handles instead.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Equals KotlinEquals => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_Equals>(this.equalsPtr);

                                    /// <summary>
                                    /// Exposed as KotlinHashCode, so object.GetHashCode on this
                                    /// struct stays separate from the native hash.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_HashCode KotlinHashCode => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_HashCode>(this.hashCodePtr);

                                    /// <summary>
                                    /// Exposed as KotlinToString, which keeps object.ToString on
                                    /// the struct separate from the native text pointer.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_ToString KotlinToString => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.Func_ToString>(this.toStringPtr);

                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Takes the serializer handle and returns the child
                                        /// serializers as one KotlinArray__Internal handle, not as
                                        /// a managed array.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.NetworkUploadRequestSerializer__Internal thiz);

                                        /// <summary>
                                        /// Turns a decoder handle into a request handle. It is the
                                        /// only serializer delegate that produces a
                                        /// NetworkUploadRequest__Internal.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkUploadRequest__Internal Func_Deserialize(global::CodeGen.NetworkUploadRequestSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                        /// <summary>
                                        /// Returns the descriptor as an opaque handle for the same
                                        /// serializer handle.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.NetworkUploadRequestSerializer__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments. The other serializer delegates need
                                        /// a NetworkUploadRequestSerializer__Internal as thiz, and
                                        /// within this struct only Instance returns one, so it has
                                        /// to be called first.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkUploadRequestSerializer__Internal Func_Instance();

                                        /// <summary>
                                        /// Takes the serializer, an encoder handle and the request
                                        /// to write, and returns nothing. Any effect of the call
                                        /// shows only through what native code does with the
                                        /// encoder.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(global::CodeGen.NetworkUploadRequestSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.NetworkUploadRequest__Internal value);

                                        /// <summary>
                                        /// Per-type entry with no receiver, declared separately
                                        /// from UploadRequestVTable.Func_Type because each struct
                                        /// needs its own nested delegate type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Raw addresses for the serializer entry points.
                                        /// Declaration order fixes this struct's sequential layout,
                                        /// which is the C# default for structs, so reordering these
                                        /// fields shifts the offset of every later pointer.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Must hold a valid address before Instance is read,
                                        /// because every other serializer delegate depends on the
                                        /// handle it produces.
                                        /// </summary>
                                        private global::System.IntPtr instancePtr;

                                        /// <summary>
                                        /// Backs Get_Descriptor.
                                        /// </summary>
                                        private global::System.IntPtr get_DescriptorPtr;

                                        /// <summary>
                                        /// Backs ChildSerializers.
                                        /// </summary>
                                        private global::System.IntPtr childSerializersPtr;

                                        /// <summary>
                                        /// Backs Deserialize, the decode direction.
                                        /// </summary>
                                        private global::System.IntPtr deserializePtr;

                                        /// <summary>
                                        /// Backs Serialize, the encode direction.
                                        /// </summary>
                                        private global::System.IntPtr serializePtr;

                                        /// <summary>
                                        /// Every property here converts its field with
                                        /// GetDelegateForFunctionPointer on each read, and throws
                                        /// if that field is IntPtr.Zero.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Call this first and keep the returned serializer handle
                                        /// as thiz for the calls below.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Instance Instance => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Instance>(this.instancePtr);

                                        /// <summary>
                                        /// Requires the serializer handle from Instance.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);

                                        /// <summary>
                                        /// Requires the serializer handle from Instance, and
                                        /// returns an array handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);

                                        /// <summary>
                                        /// Pair this with a decoder handle. The request handle it
                                        /// returns works with every request accessor in
                                        /// UploadRequestVTable.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Deserialize Deserialize => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);

                                        /// <summary>
                                        /// Pair this with an encoder handle and a request handle.
                                        /// It returns void, so the call produces no result value.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Serialize Serialize => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                    }

                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Takes no arguments and returns the companion handle that
                                        /// Func_Serializer needs as its receiver.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.NetworkUploadRequestCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// Returns the serializer typed as the general
                                        /// KotlinxSerializationKSerializer__Internal handle. That
                                        /// is a different type from the
                                        /// NetworkUploadRequestSerializer__Internal that
                                        /// SerializerVTable.Instance returns.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.NetworkUploadRequestCompanion__Internal thiz);

                                        /// <summary>
                                        /// Per-type entry for the companion, with no receiver.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Declaration order fixes the sequential layout of the
                                        /// companion's three pointers.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Must be valid before Instance is read, because
                                        /// Serializer needs the handle it yields.
                                        /// </summary>
                                        private global::System.IntPtr instancePtr;

                                        /// <summary>
                                        /// Backs Serializer.
                                        /// </summary>
                                        private global::System.IntPtr serializerPtr;

                                        /// <summary>
                                        /// Converts typePtr on each read.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.CompanionVTable.Func_Type Type => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.CompanionVTable.Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Call this before Serializer to obtain the companion
                                        /// handle.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.CompanionVTable.Func_Instance Instance => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.CompanionVTable.Func_Instance>(this.instancePtr);

                                        /// <summary>
                                        /// Invoke it with the handle from Instance. The result is a
                                        /// general serializer handle, not the
                                        /// SerializerVTable-typed one.
                                        /// </summary>
                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.CompanionVTable.Func_Serializer Serializer => global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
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
