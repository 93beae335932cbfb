/*
 * Describes tables of native function pointers as plain C# structs: one set for a photo type, one
 * for a photo tag model, and nested tables for their serializer and companion objects. Each table
 * keeps private IntPtr fields whose declared order fixes their offsets, so a block read from
 * native memory lines up field by field. Most pointers have a matching property that wraps them
 * with Marshal.GetDelegateForFunctionPointer each time it is read. Calls chain by handle: an
 * Instance delegate returns the object that later delegates take as their thiz argument.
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
                                internal partial struct PhotoNamespace {
                                    internal partial struct PhotoTypeVTable {
                                        internal partial struct LogoNamespace {
                                            /// <summary>
                                            /// Calls GetDelegateForFunctionPointer on every read,
                                            /// so a caller that invokes Get many times can read the
                                            /// property once and keep the delegate. If getPtr is
                                            /// zero, the call throws ArgumentNullException instead
                                            /// of returning a delegate.
                                            /// </summary>
                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            /// <summary>
                                            /// The Cdecl attribute must match the way the native
                                            /// function is exported. On 32-bit x86, caller and
                                            /// callee disagree about who cleans the stack when the
                                            /// conventions differ, which corrupts the call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Holds a single pointer to a no-argument function that
                                        /// returns a photo type handle. With only one IntPtr field,
                                        /// the struct is exactly one pointer wide: 8 bytes in a
                                        /// 64-bit process.
                                        /// </summary>
                                        internal struct RfiNamespace {
                                            private IntPtr getPtr;

                                            public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(this.getPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoType__Internal Func_Get();
                                        }

                                        /// <summary>
                                        /// Holds six pointers in fixed order. Four of its delegates
                                        /// take as thiz the serializer handle that Instance
                                        /// returns, so Instance runs first and its result is passed
                                        /// to Get_Descriptor, ChildSerializers, Deserialize or
                                        /// Serialize.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr get_DescriptorPtr;

                                            private IntPtr childSerializersPtr;

                                            /// <summary>
                                            /// deserializePtr is the fifth pointer, so in a 64-bit
                                            /// process it sits at offset 32 (0, 8, 16, 24, 32).
                                            /// Moving any field above it would make Deserialize
                                            /// call a different native function.
                                            /// </summary>
                                            private IntPtr deserializePtr;

                                            private IntPtr serializePtr;

                                            /// <summary>
                                            /// Inside this struct, Func_Type resolves to the nested
                                            /// delegate declared below rather than the one on the
                                            /// enclosing table. Both take no arguments and return
                                            /// IntPtr.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);

                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);

                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);

                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsPhotoPhotoTypeSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes the serializer handle from Instance plus a
                                            /// decoder handle and returns the decoded value as a
                                            /// photo type handle. It is the reverse direction of
                                            /// Serialize below.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoType__Internal Func_Deserialize(ModelsPhotoPhotoTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsPhotoPhotoTypeSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoTypeSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Returns nothing, so the serialized result is
                                            /// reachable only through the encoder handle passed in.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsPhotoPhotoTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsPhotoPhotoType__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Holds three pointers. Serializer needs the companion
                                        /// handle that Instance returns, so reaching a serializer
                                        /// takes two calls: Instance, then Serializer with that
                                        /// result.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);

                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoPhotoTypeCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsPhotoPhotoTypeCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Takes a photo type handle as thiz and returns a raw
                                        /// IntPtr, which this code hands back without interpreting
                                        /// it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Type(ModelsPhotoPhotoType__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }

                                internal partial struct PhotoTagNamespace {
                                    /// <summary>
                                    /// Each table is embedded by value, so its pointers lie inline
                                    /// in this struct in declared order. The namespace struct grows
                                    /// by the full size of each table rather than by one pointer
                                    /// per table.
                                    /// </summary>
                                    public GGPhotoTagModelVTable gGPhotoTagModel;

                                    public GGTagModelVTable gGTagModel;

                                    public PGPhotoTagModelVTable pGPhotoTagModel;

                                    public PGTagModelVTable pGTagModel;

                                    public PhotoTagTypeVTable photoTagType;

                                    internal partial struct GGPhotoTagModelVTable {
                                        /// <summary>
                                        /// These thirteen pointers, followed by the embedded
                                        /// serializer and companion tables, form the table layout.
                                        /// Inserting, removing or reordering any field shifts the
                                        /// offset of every later one.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Two constructor pointers sit side by side.
                                        /// GGPhotoTagModel maps to the delegate that also takes
                                        /// seen1 and a serialization constructor marker, while
                                        /// GGPhotoTagModel_ uses its own delegate type.
                                        /// </summary>
                                        private IntPtr gGPhotoTagModelPtr;

                                        private IntPtr gGPhotoTagModel_Ptr;

                                        private IntPtr get_PhotoUidPtr;

                                        private IntPtr get_TagNamePtr;

                                        private IntPtr get_TagTypePtr;

                                        /// <summary>
                                        /// These three slots still take pointer space. Keeping them
                                        /// holds copyPtr at the offset just after them, even though
                                        /// no property reads them.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr component3;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// serializer follows toStringPtr directly, so its six
                                        /// pointers begin right after this struct's own pointers.
                                        /// companion then follows serializer's last pointer.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        public CompanionVTable companion;

                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                        /// <summary>
                                        /// Like the other properties, this wraps the pointer anew
                                        /// on each read and throws if the pointer is zero.
                                        /// </summary>
                                        public Func_GGPhotoTagModel GGPhotoTagModel => Marshal.GetDelegateForFunctionPointer<Func_GGPhotoTagModel>(this.gGPhotoTagModelPtr);

                                        public Func_GGPhotoTagModel_ GGPhotoTagModel_ => Marshal.GetDelegateForFunctionPointer<Func_GGPhotoTagModel_>(this.gGPhotoTagModel_Ptr);

                                        public Func_Get_PhotoUid Get_PhotoUid => Marshal.GetDelegateForFunctionPointer<Func_Get_PhotoUid>(this.get_PhotoUidPtr);

                                        public Func_Get_TagName Get_TagName => Marshal.GetDelegateForFunctionPointer<Func_Get_TagName>(this.get_TagNamePtr);

                                        public Func_Get_TagType Get_TagType => Marshal.GetDelegateForFunctionPointer<Func_Get_TagType>(this.get_TagTypePtr);

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(this.copyPtr);

                                        /// <summary>
                                        /// The Kotlin prefix keeps these property names apart from
                                        /// the struct's inherited Equals and ToString methods,
                                        /// which a property of the same name would hide.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(this.equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(this.hashCodePtr);

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);

                                        /// <summary>
                                        /// Has the same six-pointer shape as the photo type
                                        /// serializer, but its delegates are typed for the tag
                                        /// model. Type sits at offset 0 and serializePtr at offset
                                        /// 40 in a 64-bit process.
                                        /// </summary>
                                        internal struct SerializerVTable {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr get_DescriptorPtr;

                                            private IntPtr childSerializersPtr;

                                            private IntPtr deserializePtr;

                                            private IntPtr serializePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);

                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);

                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);

                                            /// <summary>
                                            /// Pass the handle from Instance as thiz. A handle of a
                                            /// different serializer type will not compile here,
                                            /// because the delegate signature names the tag model
                                            /// serializer type.
                                            /// </summary>
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsPhotoTagGGPhotoTagModelSerializer__Internal thiz);

                                            /// <summary>
                                            /// Returns a tag model handle read through the decoder.
                                            /// It pairs with Func_Serialize below, which writes the
                                            /// same type to an encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoTagGGPhotoTagModel__Internal Func_Deserialize(ModelsPhotoTagGGPhotoTagModelSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsPhotoTagGGPhotoTagModelSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoTagGGPhotoTagModelSerializer__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsPhotoTagGGPhotoTagModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsPhotoTagGGPhotoTagModel__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// Mirrors the photo type companion table. Instance yields
                                        /// the companion handle, and Serializer turns it into a
                                        /// KSerializer handle.
                                        /// </summary>
                                        internal struct CompanionVTable {
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);

                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsPhotoTagGGPhotoTagModelCompanion__Internal Func_Instance();

                                            /// <summary>
                                            /// The result is typed as a general KSerializer handle,
                                            /// not the tag model serializer struct. Calls that need
                                            /// the specific serializer take its handle from
                                            /// SerializerVTable.Instance instead.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsPhotoTagGGPhotoTagModelCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }

                                        /// <summary>
                                        /// tagName is marshaled as a NUL-terminated UTF-8 buffer
                                        /// that lives only for the call, so "café" crosses as 5
                                        /// bytes plus the terminator. A null string passes a null
                                        /// pointer. photoUid and tagType pass as handle structs.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsPhotoTagGGPhotoTagModel__Internal Func_Copy(ModelsPhotoTagGGPhotoTagModel__Internal thiz, GGPhotoUid__Internal photoUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, ModelsPhotoTagPhotoTagType__Internal tagType);

                                        /// <summary>
                                        /// Without U1, the runtime would read the return as a
                                        /// four-byte BOOL. U1 reads a single byte, treating 0 as
                                        /// false and any nonzero value as true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsPhotoTagGGPhotoTagModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Unlike Copy, this delegate takes no thiz handle and also
                                        /// takes the seen1 integer and the serialization
                                        /// constructor marker. The string argument uses the same
                                        /// UTF-8 marshaling as Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsPhotoTagGGPhotoTagModel__Internal Func_GGPhotoTagModel(int seen1, GGPhotoUid__Internal photoUid, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, ModelsPhotoTagPhotoTagType__Internal tagType, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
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
