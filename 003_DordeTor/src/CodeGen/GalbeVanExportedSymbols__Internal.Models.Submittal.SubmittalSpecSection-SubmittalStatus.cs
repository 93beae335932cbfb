/*
 * Gives managed code a way to call functions exposed by a native library for two model types, a
 * spec section and a status, and for the serializer and companion objects tied to them. Each table
 * is a struct of private IntPtr fields, and each public property turns one field into a Cdecl
 * delegate through Marshal.GetDelegateForFunctionPointer when it is read. Calls pass handle
 * structs around: an Instance entry that takes no receiver returns a serializer or companion
 * handle, and that handle goes back in as thiz to the other entries. These fields are never
 * assigned in this code, and structs lay out fields in declaration order by default, so that order
 * is the table layout.
 */
using System;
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
                                    internal partial struct SubmittalSpecSectionVTable
                                    {
                                        /// <summary>
                                        /// The callee is called with the Cdecl convention, so the
                                        /// caller clears the stack; this has to match how the
                                        /// native function was built, or arguments and the stack
                                        /// are corrupted after the call. The result is a raw
                                        /// pointer, not a string, so the caller must turn it into
                                        /// text, for example with Marshal.PtrToStringUTF8.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Name(ModelsSubmittalSubmittalSpecSection__Internal thiz);

                                        /// <summary>
                                        /// Each read builds a delegate from the stored pointer
                                        /// again, so a caller that invokes it in a loop can keep
                                        /// the delegate in a local. If the pointer is IntPtr.Zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException rather than returning a delegate
                                        /// that fails later.
                                        /// </summary>
                                        public Func_Get_Name Get_Name
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Same shape as Func_Get_Name: it takes the section handle
                                        /// as thiz and returns an unconverted pointer for the
                                        /// caller to read.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Get_Num(ModelsSubmittalSubmittalSpecSection__Internal thiz);

                                        public Func_Get_Num Get_Num
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Num>(get_NumPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Both strings are marshaled as null-terminated UTF-8
                                        /// buffers that last only for the call and are freed
                                        /// afterwards, so the native side must copy any text it
                                        /// keeps. A null string is passed as a null pointer. The
                                        /// result is a new section handle, not the one passed as
                                        /// thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalSpecSection__Internal Func_Copy(ModelsSubmittalSubmittalSpecSection__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string num);

                                        /// <summary>
                                        /// Wraps the pointer for the entry that takes a handle plus
                                        /// name and num and returns a section handle.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The return is marshaled as a one-byte value, where zero
                                        /// is false and any other value is true. Without U1 the
                                        /// default bool marshaling reads a four-byte BOOL, which
                                        /// would pick up junk from the upper bytes. The other
                                        /// argument is a general object handle, so any object can
                                        /// be compared, not only another section.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        [return: MarshalAsAttribute(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalSubmittalSpecSection__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Named KotlinEquals so it does not hide or clash with the
                                        /// Equals that every .NET struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a plain 32-bit int, so no conversion is needed.
                                        /// The value comes from the native side and is unrelated to
                                        /// the struct's own GetHashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalSubmittalSpecSection__Internal thiz);

                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Like the getters, this returns a pointer to text, not a
                                        /// managed string, so the caller does the UTF-8 conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_ToString(ModelsSubmittalSubmittalSpecSection__Internal thiz);

                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Pointer table for the serializer object of a spec
                                        /// section. Obtain the serializer handle through Instance
                                        /// first; Get_Descriptor, ChildSerializers, Deserialize and
                                        /// Serialize all need it as thiz.
                                        /// </summary>
                                        internal unsafe struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// The six fields below fix the layout in the order
                                            /// type, instance, descriptor, child serializers,
                                            /// deserialize, serialize. The properties further down
                                            /// are declared in a different order, but properties
                                            /// take no space, so only this field order counts.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            private global::System.IntPtr instancePtr;

                                            private global::System.IntPtr get_DescriptorPtr;

                                            private global::System.IntPtr childSerializersPtr;

                                            private global::System.IntPtr deserializePtr;

                                            private global::System.IntPtr serializePtr;

                                            /// <summary>
                                            /// Returns an array handle, not a managed array; the
                                            /// caller reads its elements through whatever wraps
                                            /// KotlinArray__Internal.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsSubmittalSubmittalSpecSectionSerializer__Internal thiz);

                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Decodes from the given decoder handle and returns a
                                            /// new section handle. Both handles must be live for
                                            /// the whole call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalSpecSection__Internal Func_Deserialize(ModelsSubmittalSubmittalSpecSectionSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            public Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns a descriptor handle for the serializer
                                            /// passed as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsSubmittalSubmittalSpecSectionSerializer__Internal thiz);

                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes no arguments, so it is the entry point that
                                            /// gives the thiz handle for the other entries in this
                                            /// table.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalSpecSectionSerializer__Internal Func_Instance();

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns nothing. The encoded output goes through the
                                            /// encoder handle, which the caller keeps and reads
                                            /// afterwards.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsSubmittalSubmittalSpecSectionSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsSubmittalSubmittalSpecSection__Internal value);

                                            public Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Takes no receiver and returns a raw pointer that
                                            /// identifies the type; the caller does not read it as
                                            /// text.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Table for the companion object. The usual path is
                                        /// Instance, then Serializer with that handle, which gives
                                        /// a KSerializer handle for generic serialization code.
                                        /// </summary>
                                        internal unsafe struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Three pointers in the order type, instance,
                                            /// serializer. The status companion table later in this
                                            /// code uses the same order.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            private global::System.IntPtr instancePtr;

                                            private global::System.IntPtr serializerPtr;

                                            /// <summary>
                                            /// Needs no receiver, like the serializer's Instance,
                                            /// and returns the companion handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalSpecSectionCompanion__Internal Func_Instance();

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the general KSerializer handle type, not the
                                            /// concrete serializer handle that
                                            /// SerializerVTable.Instance returns.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsSubmittalSubmittalSpecSectionCompanion__Internal thiz);

                                            public Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Same signature as the serializer's Func_Type: no
                                            /// receiver, raw pointer result.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Builds a section straight from its two strings. Like
                                        /// Copy, both strings are UTF-8 buffers valid only for the
                                        /// call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalSpecSection__Internal Func_SubmittalSpecSection_([MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string num);

                                        /// <summary>
                                        /// Matches the constructor shape kotlinx.serialization uses
                                        /// when decoding. seen1 is a bit mask of the properties
                                        /// that were read, in declaration order: bit 0 for name and
                                        /// bit 1 for num, so 3 means both were present and 1 means
                                        /// only name. The marker handle only tells this overload
                                        /// apart from the two-string one.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalSubmittalSpecSection__Internal Func_SubmittalSpecSection(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string num, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// The type-handle signature used by the section table
                                        /// itself; it has no receiver, like the one in the
                                        /// serializer table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();
                                    }

                                    internal partial struct SubmittalStatusVTable
                                    {
                                        /// <summary>
                                        /// This order is the table layout. Counting pointers: 15
                                        /// fields down to toStringPtr, then the 6-pointer
                                        /// serializer table, then the 3-pointer companion table, 24
                                        /// in all. With 8-byte pointers the serializer starts at
                                        /// byte 120, the companion at 168, and the whole struct is
                                        /// 192 bytes; with 4-byte pointers these are 60, 84 and 96.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Two constructor entries sit next to each other, one with
                                        /// and one without the trailing underscore. Keep them in
                                        /// this order, because SubmittalStatus and SubmittalStatus_
                                        /// read them by field name.
                                        /// </summary>
                                        private global::System.IntPtr submittalStatusPtr;

                                        private global::System.IntPtr submittalStatus_Ptr;

                                        /// <summary>
                                        /// The four property getters come next, in the order
                                        /// bucket, is-published, review, review response.
                                        /// </summary>
                                        private global::System.IntPtr get_BucketPtr;

                                        private global::System.IntPtr get_IsPublishedPtr;

                                        private global::System.IntPtr get_ReviewPtr;

                                        private global::System.IntPtr get_ReviewResponsePtr;

                                        /// <summary>
                                        /// Four component entries follow the getters. Their names
                                        /// have no Ptr suffix, but they still take one pointer slot
                                        /// each, and removing one would move copyPtr and every
                                        /// later entry.
                                        /// </summary>
                                        private global::System.IntPtr component1;

                                        private global::System.IntPtr component2;

                                        private global::System.IntPtr component3;

                                        private global::System.IntPtr component4;

                                        /// <summary>
                                        /// Copy, equals, hash code and to-string come last among
                                        /// the direct pointers, the same order the spec section
                                        /// table uses for its matching properties.
                                        /// </summary>
                                        private global::System.IntPtr copyPtr;

                                        private global::System.IntPtr equalsPtr;

                                        private global::System.IntPtr hashCodePtr;

                                        private global::System.IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded by value, not by reference, so its six pointers
                                        /// follow toStringPtr directly in the same block of memory.
                                        /// If it were a reference or pointer, the layout would
                                        /// shrink to one slot and every read would be off.
                                        /// </summary>
                                        public SubmittalStatusVTable.SerializerVTable serializer;

                                        /// <summary>
                                        /// Also embedded by value, so its three pointers end the
                                        /// block. Keep it after serializer.
                                        /// </summary>
                                        public SubmittalStatusVTable.CompanionVTable companion;

                                        /// <summary>
                                        /// Every property below reads one private field and turns
                                        /// it into a delegate when accessed, so a zero field fails
                                        /// only when that property is read.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads the first constructor slot.
                                        /// </summary>
                                        public Func_SubmittalStatus SubmittalStatus
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_SubmittalStatus>(submittalStatusPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Reads the second constructor slot, which is next to the
                                        /// first in memory.
                                        /// </summary>
                                        public Func_SubmittalStatus_ SubmittalStatus_
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_SubmittalStatus_>(submittalStatus_Ptr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the bucket getter slot.
                                        /// </summary>
                                        public Func_Get_Bucket Get_Bucket
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Bucket>(get_BucketPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the is-published getter slot.
                                        /// </summary>
                                        public Func_Get_IsPublished Get_IsPublished
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_IsPublished>(get_IsPublishedPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the review getter slot.
                                        /// </summary>
                                        public Func_Get_Review Get_Review
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Review>(get_ReviewPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the review-response getter slot, the last getter
                                        /// before the component entries.
                                        /// </summary>
                                        public Func_Get_ReviewResponse Get_ReviewResponse
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_ReviewResponse>(get_ReviewResponsePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the copy slot that follows component4.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinEquals, as in the spec section table, so it
                                        /// does not hide object.Equals on this struct.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Wraps the hash code slot.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Last of the direct pointer properties. The serializer
                                        /// and companion tables are reached through their public
                                        /// fields, not through a property.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Serializer table for the status type. Its fields use the
                                        /// same order as the spec section serializer, so code that
                                        /// walks both by position sees the same shape.
                                        /// </summary>
                                        internal unsafe struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Field order here is type, instance, descriptor,
                                            /// child serializers, deserialize, serialize, and it
                                            /// sets the offsets inside the embedded serializer
                                            /// field.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            private global::System.IntPtr instancePtr;

                                            private global::System.IntPtr get_DescriptorPtr;

                                            private global::System.IntPtr childSerializersPtr;

                                            private global::System.IntPtr deserializePtr;

                                            private global::System.IntPtr serializePtr;

                                            /// <summary>
                                            /// Needs no receiver and returns a raw type pointer.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate global::System.IntPtr Func_Type();

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns the status serializer handle that the other
                                            /// entries in this table take as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalStatusSerializer__Internal Func_Instance();

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Needs the serializer handle from Instance as thiz.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsSubmittalSubmittalStatusSerializer__Internal thiz);

                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Returns an array handle of child serializers, not a
                                            /// managed array.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsSubmittalSubmittalStatusSerializer__Internal thiz);

                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Decodes a status from the decoder handle and returns
                                            /// a new status handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate ModelsSubmittalSubmittalStatus__Internal Func_Deserialize(ModelsSubmittalSubmittalStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            public Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// Writes value through the encoder handle and returns
                                            /// nothing.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsSubmittalSubmittalStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsSubmittalSubmittalStatus__Internal value);

                                            public Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }
                                        }

                                        internal unsafe partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Type, instance, serializer, in the same order as the
                                            /// spec section companion table. These three fields are
                                            /// the end of the embedded block in
                                            /// SubmittalStatusVTable, so adding a field here makes
                                            /// the whole struct larger.
                                            /// </summary>
                                            private global::System.IntPtr typePtr;

                                            private global::System.IntPtr instancePtr;

                                            private global::System.IntPtr serializerPtr;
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
