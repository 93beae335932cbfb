/*
 * Declares the unmanaged entry points for a native manifest model, its nested child model, their
 * companion objects and the child's serializer, so managed code can call them through function
 * pointers. Each delegate type fixes a Cdecl signature: the receiver goes in explicitly as a
 * "thiz" handle, strings go in as UTF-8 and come back as raw IntPtr. Each vtable struct stores one
 * IntPtr per entry and turns it into a callable delegate on every property read. The companion and
 * serializer functions that take a receiver need the handle returned by their own Instance
 * function first.
 */
namespace CodeGen {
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
                        internal partial struct ViewablesNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct BubbleManifestJsonVTable
                                {
                                    /// <summary>
                                    /// Serialization constructor: in kotlinx.serialization's
                                    /// generated constructor, seen1 is a bitmask of the properties
                                    /// found in the decoded input, and the marker argument only
                                    /// separates this overload from the plain one. Managed callers
                                    /// normally use Func_BubbleManifestJson_ instead.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsBubbleManifestJson__Internal Func_BubbleManifestJson(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string guid, [MarshalAs(UnmanagedType.LPUTF8Str)] string urn, KotlinCollectionsList__Internal children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                    /// <summary>
                                    /// Plain constructor. The trailing underscore is needed because
                                    /// two delegate types in one scope cannot share a name, even
                                    /// with different parameters. Each string is marshaled to a
                                    /// temporary null-terminated UTF-8 buffer for the duration of
                                    /// the call only.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsBubbleManifestJson__Internal Func_BubbleManifestJson_([MarshalAs(UnmanagedType.LPUTF8Str)] string guid, [MarshalAs(UnmanagedType.LPUTF8Str)] string urn, KotlinCollectionsList__Internal children);

                                    /// <summary>
                                    /// Takes the receiver plus a full set of property values and
                                    /// returns the resulting object handle. A function pointer
                                    /// carries no default arguments, so every value must be passed,
                                    /// even those meant to stay the same.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsBubbleManifestJson__Internal Func_Copy(ViewablesModelsBubbleManifestJson__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string guid, [MarshalAs(UnmanagedType.LPUTF8Str)] string urn, KotlinCollectionsList__Internal children);

                                    /// <summary>
                                    /// The U1 return attribute reads the result as one byte, where
                                    /// any nonzero value means true. Without it, bool would marshal
                                    /// as a four-byte Win32 BOOL and read three bytes the native
                                    /// side never set. The other side is typed as any native
                                    /// object, not only a manifest.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(ViewablesModelsBubbleManifestJson__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Takes only the receiver and returns an OtgManifest handle,
                                    /// which matches the type that the child's Get_OtgManifest
                                    /// returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ViewablesModelsOtgManifest__Internal Func_ExtractOtg(ViewablesModelsBubbleManifestJson__Internal thiz);

                                    /// <summary>
                                    /// Returns the list as an opaque native list handle. Its
                                    /// elements must be read through the list's own bindings.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Children(ViewablesModelsBubbleManifestJson__Internal thiz);

                                    /// <summary>
                                    /// Returns IntPtr rather than string, so the marshaler neither
                                    /// copies nor frees the native buffer. The caller decodes it,
                                    /// for example with Marshal.PtrToStringUTF8, and stays
                                    /// responsible for what happens to that memory. Get_Urn below
                                    /// follows the same rule.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Guid(ViewablesModelsBubbleManifestJson__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Urn(ViewablesModelsBubbleManifestJson__Internal thiz);

                                    /// <summary>
                                    /// Returns a 32-bit value. It is unrelated to the managed
                                    /// GetHashCode unless a wrapper forwards one to the other.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(ViewablesModelsBubbleManifestJson__Internal thiz);

                                    /// <summary>
                                    /// Same IntPtr return convention as the string getters: the
                                    /// caller decodes the UTF-8 text itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(ViewablesModelsBubbleManifestJson__Internal thiz);

                                    /// <summary>
                                    /// Takes no receiver, so it can be called before any instance
                                    /// exists. It returns a raw pointer that these declarations do
                                    /// not interpret.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Companion functions. Call Instance first, because its result
                                    /// is the thiz that Serializer requires. C# structs default to
                                    /// sequential layout, so the field order fixes each pointer's
                                    /// offset: on a 64-bit process instancePtr is at 0,
                                    /// serializerPtr at 8 and typePtr at 16, 24 bytes in all.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Takes no arguments and returns the companion handle that
                                        /// the other receiver-taking functions here need.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsBubbleManifestJsonCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// Returns the serializer handle for the manifest type,
                                        /// taken from the companion passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsBubbleManifestJsonCompanion__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// The fields are in alphabetical order, and each one must
                                        /// line up with the matching slot of whatever table fills
                                        /// this struct. Inserting a field in the middle moves every
                                        /// later offset by one pointer size.
                                        /// </summary>
                                        private IntPtr instancePtr;

                                        private IntPtr serializerPtr;

                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Every read makes a new delegate from the stored pointer.
                                        /// Marshal.GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException when the pointer is IntPtr.Zero,
                                        /// so reading an unfilled entry fails here, before any call
                                        /// is made.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        public Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                        }
                                    }

                                    internal partial struct BubbleManifestChildVTable
                                    {
                                        /// <summary>
                                        /// Serialization constructor for a child node, with seen1
                                        /// and the marker playing the same roles as in the
                                        /// parent's. It takes seven property values, including the
                                        /// child's own nested list of children, so a tree of any
                                        /// depth can be built.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal Func_BubbleManifestChild(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string guid, [MarshalAs(UnmanagedType.LPUTF8Str)] string urn, ViewablesModelsOtgManifest__Internal otgManifest, [MarshalAs(UnmanagedType.LPUTF8Str)] string type, [MarshalAs(UnmanagedType.LPUTF8Str)] string role, [MarshalAs(UnmanagedType.LPUTF8Str)] string mime, KotlinCollectionsList__Internal children, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Plain child constructor with the seven property values
                                        /// in the same order as the serialization form, minus seen1
                                        /// and the marker. All four text values are marshaled as
                                        /// temporary UTF-8 buffers.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal Func_BubbleManifestChild_([MarshalAs(UnmanagedType.LPUTF8Str)] string guid, [MarshalAs(UnmanagedType.LPUTF8Str)] string urn, ViewablesModelsOtgManifest__Internal otgManifest, [MarshalAs(UnmanagedType.LPUTF8Str)] string type, [MarshalAs(UnmanagedType.LPUTF8Str)] string role, [MarshalAs(UnmanagedType.LPUTF8Str)] string mime, KotlinCollectionsList__Internal children);

                                        /// <summary>
                                        /// Same idea as the parent's Func_Copy, but every one of
                                        /// the seven child properties must be supplied along with
                                        /// the receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal Func_Copy(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string guid, [MarshalAs(UnmanagedType.LPUTF8Str)] string urn, ViewablesModelsOtgManifest__Internal otgManifest, [MarshalAs(UnmanagedType.LPUTF8Str)] string type, [MarshalAs(UnmanagedType.LPUTF8Str)] string role, [MarshalAs(UnmanagedType.LPUTF8Str)] string mime, KotlinCollectionsList__Internal children);

                                        /// <summary>
                                        /// The one-byte boolean return rule of the parent's
                                        /// Func_Equals applies here as well.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// These declarations reuse the parent's delegate names but
                                        /// take the child's handle type. Inside this struct the
                                        /// inner names hide the outer ones, so Func_Get_Children
                                        /// here refers to this signature and not the parent's.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Children(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Guid(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        /// <summary>
                                        /// Mime, Role, Type, Guid and Urn all come back as unowned
                                        /// UTF-8 pointers that the caller decodes.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Mime(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        /// <summary>
                                        /// Returns the embedded OtgManifest handle, the same type
                                        /// the parent's ExtractOtg produces.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ViewablesModelsOtgManifest__Internal Func_Get_OtgManifest(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Role(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Type(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Urn(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        /// <summary>
                                        /// Returns the child's native 32-bit hash.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Mirrors the parent's companion table with the child's
                                        /// handle types. The three pointers take 24 bytes on a
                                        /// 64-bit process and 12 on a 32-bit one.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Must be called before Serializer, because Serializer
                                            /// needs this handle as its receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsBubbleManifestJsonBubbleManifestChildCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ViewablesModelsBubbleManifestJsonBubbleManifestChildCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Same alphabetical slot order as the parent
                                            /// companion: instance, serializer, type.
                                            /// </summary>
                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            private IntPtr typePtr;

                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            public Func_Serializer Serializer
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Serializer functions for the child type. Call Instance
                                        /// first to get the serializer handle, then pass it as thiz
                                        /// to the rest. Its six pointers, in alphabetical order,
                                        /// fill 48 bytes on a 64-bit process: childSerializers at
                                        /// 0, then deserialize, get_Descriptor, instance and
                                        /// serialize, with typePtr at 40.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Returns a native array handle holding one serializer
                                            /// per property, which is the usual role of
                                            /// childSerializers in kotlinx.serialization.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ViewablesModelsBubbleManifestJsonBubbleManifestChildSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads one child from the given decoder handle and
                                            /// returns a new child handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal Func_Deserialize(ViewablesModelsBubbleManifestJsonBubbleManifestChildSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ViewablesModelsBubbleManifestJsonBubbleManifestChildSerializer__Internal thiz);

                                            /// <summary>
                                            /// Takes no arguments and returns the serializer handle
                                            /// used as thiz by the functions around it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ViewablesModelsBubbleManifestJsonBubbleManifestChildSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Writes the given child through the encoder handle.
                                            /// It returns nothing, so any result is visible only
                                            /// through the encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ViewablesModelsBubbleManifestJsonBubbleManifestChildSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ViewablesModelsBubbleManifestJsonBubbleManifestChild__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Reordering these fields would make the properties
                                            /// below call the wrong native function without any
                                            /// error, since every slot has the same IntPtr type.
                                            /// </summary>
                                            private IntPtr childSerializersPtr;

                                            private IntPtr deserializePtr;

                                            private IntPtr get_DescriptorPtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializePtr;

                                            private IntPtr typePtr;

                                            /// <summary>
                                            /// Each property converts its pointer on every read.
                                            /// Holding on to the returned delegate avoids redoing
                                            /// the conversion before each call.
                                            /// </summary>
                                            public Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The delegate returned here expects the serializer
                                            /// handle obtained from Instance.
                                            /// </summary>
                                            public Func_ChildSerializers ChildSerializers
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The resulting child handle can be read with the
                                            /// child getters declared above.
                                            /// </summary>
                                            public Func_Deserialize Deserialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                }
                                            }

                                            public Func_Get_Descriptor Get_Descriptor
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                }
                                            }

                                            public Func_Instance Instance
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                }
                                            }

                                            public Func_Serialize Serialize
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }
                                            }
                                        }

                                        /// <summary>
                                        /// Getter for the child's text property. Decode the
                                        /// returned pointer as UTF-8, as with the parent getters.
                                        /// </summary>
                                        public Func_Get_Guid Get_Guid
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Guid>(get_GuidPtr);
                                            }
                                        }

                                        public Func_Get_Mime Get_Mime
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Mime>(get_MimePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Unlike the text getters, this returns a structured
                                        /// handle, so it needs no string decoding.
                                        /// </summary>
                                        public Func_Get_OtgManifest Get_OtgManifest
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_OtgManifest>(get_OtgManifestPtr);
                                            }
                                        }

                                        public Func_Get_Role Get_Role
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Role>(get_RolePtr);
                                            }
                                        }

                                        public Func_Get_Type Get_Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);
                                            }
                                        }

                                        public Func_Get_Urn Get_Urn
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Urn>(get_UrnPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The returned delegate needs the receiver plus all seven
                                        /// child property values, in the order Func_Copy declares
                                        /// them.
                                        /// </summary>
                                        public Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals so that it does
                                        /// not hide the managed Equals inherited from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinHashCode for the same reason: it sits
                                        /// alongside the managed GetHashCode instead of replacing
                                        /// it.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinToString so it does not clash with the
                                        /// managed ToString. The delegate returns a UTF-8 pointer
                                        /// rather than a managed string.
                                        /// </summary>
                                        public Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
