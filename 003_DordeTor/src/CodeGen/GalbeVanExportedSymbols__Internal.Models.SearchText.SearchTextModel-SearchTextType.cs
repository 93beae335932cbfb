/*
 * Defines native function tables for a search text model and its type as C# structs whose
 * pointer-sized fields are turned into delegates when read. Nested partial structs mirror a dotted
 * namespace path, giving each table a unique name. Each public property turns a stored function
 * pointer into a Cdecl delegate with Marshal.GetDelegateForFunctionPointer, so the pointer must
 * already hold a valid address before the property is read. The type table embeds three sub-tables
 * inline, so the field order of every struct here is part of the memory layout read through them.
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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct SearchTextNamespace
                                {
                                    internal partial struct SearchTextModelVTable
                                    {
                                        /// <summary>
                                        /// Each read calls GetDelegateForFunctionPointer again on
                                        /// get_TypePtr, so keep the returned delegate when calling
                                        /// it repeatedly. A zero pointer makes that call throw
                                        /// ArgumentNullException rather than return a delegate.
                                        /// </summary>
                                        public Func_Get_Type Get_Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);

                                        /// <summary>
                                        /// Wraps copyPtr. Func_Copy takes the receiver plus all
                                        /// four field values, so callers pass every value,
                                        /// including the ones that stay unchanged.
                                        /// </summary>
                                        public Func_Copy Copy => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// The Kotlin prefix on this and the next two properties
                                        /// keeps them apart from the Equals, GetHashCode and
                                        /// ToString that every struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        public Func_ToString KotlinToString => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Term is marshaled as a null-terminated UTF-8 buffer that
                                        /// lasts only for the call, and a null string passes a null
                                        /// pointer.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSearchTextSearchTextModel__Internal Func_Copy(ModelsSearchTextSearchTextModel__Internal thiz, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string term, ModelsSearchTextSearchTextType__Internal type, SearchSourceUid__Internal sourceUid, SearchReferredItemUid__Internal referredItemUid);

                                        /// <summary>
                                        /// U1 makes the marshaler read a single byte, where zero is
                                        /// false and anything else is true. Without it, a
                                        /// delegate's bool return is read as a four-byte BOOL.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSearchTextSearchTextModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the referred item uid held by the receiver as
                                        /// its handle struct.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SearchReferredItemUid__Internal Func_Get_ReferredItemUid(ModelsSearchTextSearchTextModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate SearchSourceUid__Internal Func_Get_SourceUid(ModelsSearchTextSearchTextModel__Internal thiz);

                                        /// <summary>
                                        /// Term comes back as a raw pointer rather than a string,
                                        /// so the caller must convert it, for example with
                                        /// Marshal.PtrToStringUTF8 to match the UTF-8 encoding used
                                        /// on the way in.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Get_Term(ModelsSearchTextSearchTextModel__Internal thiz);

                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSearchTextSearchTextType__Internal Func_Get_Type(ModelsSearchTextSearchTextModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the native side's hash as a 32-bit int.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSearchTextSearchTextModel__Internal thiz);

                                        /// <summary>
                                        /// Takes the same four values as Func_Copy but no receiver,
                                        /// and returns a new model handle built from them alone.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSearchTextSearchTextModel__Internal Func_SearchTextModel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string term, ModelsSearchTextSearchTextType__Internal type, SearchSourceUid__Internal sourceUid, SearchReferredItemUid__Internal referredItemUid);

                                        /// <summary>
                                        /// Like Func_Get_Term, returns a raw pointer that the
                                        /// caller must turn into a string.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_ToString(ModelsSearchTextSearchTextModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and returns a raw pointer. The same
                                        /// signature is declared again in each table below, so each
                                        /// struct has its own Func_Type.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Every field of this struct is declared here, and default
                                    /// sequential layout places its 11 pointer slots in order:
                                    /// typePtr, getPtr, six serializer pointers and three companion
                                    /// pointers. In a 64-bit process the serializer therefore
                                    /// starts at byte 16, the companion at byte 64, and the whole
                                    /// struct spans 88 bytes.
                                    /// </summary>
                                    internal struct SearchTextTypeVTable
                                    {
                                        /// <summary>
                                        /// First slot. Moving it, or any embedded struct below,
                                        /// shifts the offset of every later pointer.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Embedded by value rather than by reference, so its
                                        /// single getPtr takes the slot right after typePtr.
                                        /// </summary>
                                        public SheetTextNamespace sheet_Text;

                                        /// <summary>
                                        /// Also embedded by value, so its six pointers follow
                                        /// getPtr in their declaration order.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        /// <summary>
                                        /// Last embedded table. Its three pointers come after the
                                        /// serializer's six.
                                        /// </summary>
                                        public CompanionVTable companion;

                                        public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        /// <summary>
                                        /// Holds one pointer to a getter that takes no arguments
                                        /// and returns a SearchTextType handle.
                                        /// </summary>
                                        internal struct SheetTextNamespace
                                        {
                                            private nint getPtr;

                                            public Func_Get Get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSearchTextSearchTextType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// The field order here (type, instance, descriptor, child
                                        /// serializers, deserialize, serialize) fixes which slot
                                        /// each property reads, so each property must stay paired
                                        /// with its own field.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private nint typePtr;

                                            private nint instancePtr;

                                            private nint get_DescriptorPtr;

                                            private nint childSerializersPtr;

                                            private nint deserializePtr;

                                            private nint serializePtr;

                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            public Func_Get_Descriptor Get_Descriptor => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            public Func_ChildSerializers ChildSerializers => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            public Func_Deserialize Deserialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            public Func_Serialize Serialize => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Returns the receiver's child serializers as a single
                                            /// Kotlin array handle.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsSearchTextSearchTextTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads a value from the decoder and returns it.
                                            /// Func_Serialize is the reverse: it writes a value to
                                            /// an encoder and returns nothing.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSearchTextSearchTextType__Internal Func_Deserialize(ModelsSearchTextSearchTextTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsSearchTextSearchTextTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes no receiver and returns a handle of the type
                                            /// the other entries take as thiz, so it is the shown
                                            /// way to get the serializer they need.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSearchTextSearchTextTypeSerializer__Internal Func_Instance();

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsSearchTextSearchTextTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsSearchTextSearchTextType__Internal value);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Three pointers, read as type, instance and serializer.
                                        /// The same field-to-property pairing rule applies as in
                                        /// SerializerVTable.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private nint typePtr;

                                            private nint instancePtr;

                                            private nint serializerPtr;

                                            public Func_Type Type => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            public Func_Serializer Serializer => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            /// <summary>
                                            /// Returns the companion handle that Func_Serializer
                                            /// expects as thiz, and Serializer then yields a
                                            /// KSerializer handle from it.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSearchTextSearchTextTypeCompanion__Internal Func_Instance();

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsSearchTextSearchTextTypeCompanion__Internal thiz);

                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate System.IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// The outer table's own Func_Type, used by its Type
                                        /// property. It has the same shape as the nested ones but
                                        /// is a distinct delegate type, so their delegates are not
                                        /// interchangeable.
                                        /// </summary>
                                        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate System.IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Declared in the namespace struct outside both tables. It
                                    /// takes no arguments and returns a 64-bit value.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate long Func_Get_Index_Version();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
