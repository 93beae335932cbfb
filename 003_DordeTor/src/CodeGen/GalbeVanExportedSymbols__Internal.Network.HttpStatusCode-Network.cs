/*
 * Wraps tables of unmanaged function pointers as plain structs so that managed code can call into
 * native code through typed delegates. Each nested struct stores raw IntPtr fields. Each public
 * property turns one of those pointers into a delegate with Marshal.GetDelegateForFunctionPointer,
 * using a matching Cdecl delegate type declared beside it. Because C# structs default to
 * sequential layout, the field order of each table must match the native table it is read from.
 * Calls that take a thiz argument need a handle first, and the Instance entries are the handle
 * sources shown here.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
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
                                internal partial struct HttpStatusCodeVTable
                                {
                                    /// <summary>
                                    /// Holds exactly one pointer, so the struct is pointer-sized: 8
                                    /// bytes in a 64-bit process, 4 in a 32-bit one. It can
                                    /// therefore stand in a larger native table as a single slot.
                                    /// </summary>
                                    internal struct RequestHeaderFieldsTooLargeNamespace
                                    {
                                        /// <summary>
                                        /// Stays IntPtr.Zero unless the struct is filled from
                                        /// unmanaged memory. A zero pointer makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException, so Get fails on a
                                        /// default-constructed value.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        /// <summary>
                                        /// Builds a fresh delegate on every read of the property.
                                        /// Code that calls the getter in a loop can read Get once
                                        /// and keep the delegate.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Trusts getPtr to point at a function whose
                                                // signature and calling convention match Func_Get.
                                                // The marshaller cannot check this, and a mismatch
                                                // shows up only when the delegate is invoked.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes no arguments and returns the status value
                                        /// directly, with no receiver. The native side needs no
                                        /// handle to produce it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Same single-slot shape as the RequestHeaderFieldsTooLarge
                                    /// entry, which keeps every per-status entry the same size.
                                    /// </summary>
                                    internal struct UnavailableForLegalReasonsNamespace
                                    {
                                        /// <summary>
                                        /// Raw entry point for this status; Get turns it into a
                                        /// callable delegate.
                                        /// </summary>
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Fails with ArgumentNullException when getPtr is
                                                // zero, before any native code runs.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Cdecl means the caller pops the arguments. With no
                                        /// arguments the stack effect is small, but the declared
                                        /// convention must still match the native function.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Another one-pointer entry, read and invoked the same way as
                                    /// the others in HttpStatusCodeVTable.
                                    /// </summary>
                                    internal struct InternalServerErrorNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Each call returns a new delegate wrapping the same
                                                // native address held in getPtr.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns NetworkHttpStatusCode__Internal by value, so the
                                        /// struct's layout must match what the native function
                                        /// returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// One-pointer entry; its size and usage equal the neighbouring
                                    /// status entries.
                                    /// </summary>
                                    internal struct NotImplementedNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Converts getPtr lazily. The pointer is not checked
                                                // until Get is first read.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Single getter slot for this status, following the pattern of
                                    /// the other entries.
                                    /// </summary>
                                    internal struct BadGatewayNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Gets its result purely from getPtr. No other field
                                                // or shared state takes part.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// One-pointer entry; invoking Get().Invoke() yields the value
                                    /// with no handle needed.
                                    /// </summary>
                                    internal struct ServiceUnavailableNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // A zero getPtr throws here rather than at
                                                // invocation.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Same layout as the other status entries: a single IntPtr.
                                    /// </summary>
                                    internal struct GatewayTimeoutNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // A new delegate is produced per read; holding it
                                                // avoids repeated marshalling setup.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Pointer-sized entry whose Get delegate returns
                                    /// NetworkHttpStatusCode__Internal.
                                    /// </summary>
                                    internal struct HTTPVersionNotSupportedNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Relies on getPtr having been set by whatever
                                                // filled this struct from unmanaged memory.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Single-slot entry; reading Get performs the
                                    /// pointer-to-delegate conversion.
                                    /// </summary>
                                    internal struct VariantAlsoNegotiatesNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // The generic overload needs Func_Get to be a
                                                // non-generic delegate type, which the declaration
                                                // below satisfies.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// One IntPtr entry with the same Get pattern as its siblings.
                                    /// </summary>
                                    internal struct InsufficientStorageNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Throws ArgumentNullException on a zero getPtr;
                                                // otherwise wraps the address.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Pointer-sized entry for this status.
                                    /// </summary>
                                    internal struct LoopDetectedNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Reads only getPtr, so the entry is independent of
                                                // the other entries in the table.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Single getter slot, identical in size to the neighbouring
                                    /// entries.
                                    /// </summary>
                                    internal struct NotExtendedNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Converted on demand; nothing is cached in the
                                                // struct.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// One-pointer entry whose delegate returns
                                    /// NetworkHttpStatusCode__Internal.
                                    /// </summary>
                                    internal struct NetworkAuthenticationRequiredNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // A mismatch between this delegate type and the
                                                // native function is not detected until the call.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Last of the per-status entries in this file; it follows the
                                    /// same one-pointer shape.
                                    /// </summary>
                                    internal struct UnknownNamespace
                                    {
                                        private IntPtr getPtr;
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                // Like every Get here, this yields a delegate for a
                                                // no-argument Cdecl function.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Get();
                                    }
                                    /// <summary>
                                    /// Six pointer slots in a fixed order: type, instance,
                                    /// descriptor, child serializers, deserialize, serialize. On
                                    /// 64-bit this is 48 bytes, with serializePtr at offset 40.
                                    /// Moving a field shifts every later offset and would bind the
                                    /// wrong native function.
                                    /// </summary>
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// First slot, at offset 0. Type reads it and returns an
                                        /// IntPtr, not a delegate for a method on a handle.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        /// <summary>
                                        /// Entry point that yields a
                                        /// NetworkHttpStatusCodeSerializer__Internal with no
                                        /// arguments. That value is what the thiz-taking entries
                                        /// expect.
                                        /// </summary>
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// Third slot (offset 16 on 64-bit). The field name keeps
                                        /// the get_ prefix and the property drops the lowercase
                                        /// form.
                                        /// </summary>
                                        private IntPtr get_DescriptorPtr;
                                        private IntPtr childSerializersPtr;
                                        private IntPtr deserializePtr;
                                        /// <summary>
                                        /// Last slot, at offset 40 on 64-bit and 20 on 32-bit.
                                        /// </summary>
                                        private IntPtr serializePtr;
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                // Converts the first slot. A zero typePtr throws
                                                // instead of returning.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                // Call the returned delegate before the thiz-taking
                                                // members, since they need the handle it produces.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        public Func_Get_Descriptor Get_Descriptor
                                        {
                                            get
                                            {
                                                // Returns a delegate that takes the serializer
                                                // handle and yields a
                                                // KotlinxSerializationDescriptorsSerialDescriptor__Internal.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                        }

                                        public Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                        }

                                        public Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                // Wraps deserializePtr. The resulting delegate needs
                                                // both a serializer handle and a decoder handle.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                        }

                                        public Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                // Wraps serializePtr. The delegate returns nothing,
                                                // so the encoder argument is the only place the
                                                // result can go.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Delegate types are declared in a different order from
                                        /// the fields. That is harmless because only field order
                                        /// decides the struct's layout.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(NetworkHttpStatusCodeSerializer__Internal thiz);
                                        /// <summary>
                                        /// Takes the serializer handle plus a decoder and returns a
                                        /// status code value. It is the reading counterpart of
                                        /// Func_Serialize.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Deserialize(NetworkHttpStatusCodeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(NetworkHttpStatusCodeSerializer__Internal thiz);
                                        /// <summary>
                                        /// Has no thiz parameter, unlike the other serializer
                                        /// calls, which is why it can run first.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCodeSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Passes the status code value in by value alongside the
                                        /// encoder. The void return means failures cannot come back
                                        /// as a result value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(NetworkHttpStatusCodeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, NetworkHttpStatusCode__Internal value);
                                        /// <summary>
                                        /// Returns a raw IntPtr; the delegate does not interpret
                                        /// it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Four pointer slots (32 bytes on 64-bit): type, instance,
                                    /// create, serializer. Instance supplies the
                                    /// NetworkHttpStatusCodeCompanion__Internal handle that Create
                                    /// and Serializer take as thiz, so it is called first.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        /// <summary>
                                        /// Third slot, at offset 16 on 64-bit. Its delegate
                                        /// converts an int into a status code value.
                                        /// </summary>
                                        private IntPtr createPtr;
                                        /// <summary>
                                        /// Fourth slot, at offset 24 on 64-bit. Its delegate
                                        /// returns a KotlinxSerializationKSerializer__Internal
                                        /// handle.
                                        /// </summary>
                                        private IntPtr serializerPtr;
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
                                                // A zero instancePtr throws here, before any
                                                // companion handle can be obtained.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        public Func_Create Create
                                        {
                                            get
                                            {
                                                // The delegate built here marshals the int code as a
                                                // 32-bit value with no conversion.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Create>(createPtr);
                                            }
                                        }

                                        public Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                // Produces a delegate that needs the companion
                                                // handle obtained through Instance.
                                                return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes the companion handle and an int, for example 500,
                                        /// and returns a NetworkHttpStatusCode__Internal by value.
                                        /// How the native side treats an int it does not recognise
                                        /// is decided there, not here.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCode__Internal Func_Create(NetworkHttpStatusCodeCompanion__Internal thiz, int code);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate NetworkHttpStatusCodeCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns a different handle type from SerializerVTable's
                                        /// Instance: a KotlinxSerializationKSerializer__Internal
                                        /// rather than a NetworkHttpStatusCodeSerializer__Internal.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(NetworkHttpStatusCodeCompanion__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// Goes the opposite way from CompanionVTable.Func_Create: it
                                    /// takes a status code value as thiz and returns an int.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_Code(NetworkHttpStatusCode__Internal thiz);
                                    /// <summary>
                                    /// Has the same shape as the Func_Type delegates nested in the
                                    /// tables above, but is declared at the HttpStatusCodeVTable
                                    /// level.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Holds one slot only, so the struct is pointer-sized and exposes
                                /// nothing but Type.
                                /// </summary>
                                internal struct InvalidEnvironmentRegionExceptionVTable
                                {
                                    private IntPtr typePtr;
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            // Throws ArgumentNullException when typePtr is zero.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                internal partial struct NetworkVTable
                                {
                                    /// <summary>
                                    /// First of nine slots (72 bytes on 64-bit, 36 on 32-bit). The
                                    /// order below fixes each offset; for example, makeRequestPtr
                                    /// sits at index 7, offset 56 on 64-bit.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    /// <summary>
                                    /// Read-only accessor slot; the Get_ prefix on its property
                                    /// mirrors the get_ field name.
                                    /// </summary>
                                    private IntPtr get_AuthTokenPtr;
                                    private IntPtr get_ForgeEnvironmentPtr;
                                    private IntPtr get_ForgeRegionPtr;
                                    /// <summary>
                                    /// Fifth slot, at offset 32 on 64-bit.
                                    /// </summary>
                                    private IntPtr get_IsAvailablePtr;
                                    /// <summary>
                                    /// Sixth slot, at offset 40 on 64-bit. Its delegate is declared
                                    /// in this struct as Func_CreateWebsocketClient.
                                    /// </summary>
                                    private IntPtr createWebsocketClientPtr;
                                    private IntPtr downloadAssetPtr;
                                    private IntPtr makeRequestPtr;
                                    /// <summary>
                                    /// Ninth and last slot, at offset 64 on 64-bit.
                                    /// </summary>
                                    private IntPtr uploadRequestPtr;
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            // Like every accessor here, it converts on each read
                                            // and throws on a zero pointer.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_Get_AuthToken Get_AuthToken
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_AuthToken>(get_AuthTokenPtr);
                                        }
                                    }

                                    public Func_Get_ForgeEnvironment Get_ForgeEnvironment
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ForgeEnvironment>(get_ForgeEnvironmentPtr);
                                        }
                                    }

                                    public Func_Get_ForgeRegion Get_ForgeRegion
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_ForgeRegion>(get_ForgeRegionPtr);
                                        }
                                    }

                                    public Func_Get_IsAvailable Get_IsAvailable
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_IsAvailable>(get_IsAvailablePtr);
                                        }
                                    }

                                    public Func_CreateWebsocketClient CreateWebsocketClient
                                    {
                                        get
                                        {
                                            // Binds createWebsocketClientPtr to the delegate
                                            // declared below, so argument marshalling follows that
                                            // declaration.
                                            return Marshal.GetDelegateForFunctionPointer<Func_CreateWebsocketClient>(createWebsocketClientPtr);
                                        }
                                    }

                                    public Func_DownloadAsset DownloadAsset
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DownloadAsset>(downloadAssetPtr);
                                        }
                                    }

                                    public Func_MakeRequest MakeRequest
                                    {
                                        get
                                        {
                                            // Wraps the eighth slot. The delegate type is
                                            // referenced here by name as Func_MakeRequest.
                                            return Marshal.GetDelegateForFunctionPointer<Func_MakeRequest>(makeRequestPtr);
                                        }
                                    }

                                    public Func_UploadRequest UploadRequest
                                    {
                                        get
                                        {
                                            // Wraps the ninth slot through Func_UploadRequest.
                                            return Marshal.GetDelegateForFunctionPointer<Func_UploadRequest>(uploadRequestPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The url is marshalled as a null-terminated UTF-8 buffer that
                                    /// exists only for the duration of the call, so the native side
                                    /// must copy it to keep it. The four callback handles are
                                    /// passed in order: receive-string, receive-bytes, connected,
                                    /// disconnected. Swapping two KotlinFunction2__Internal
                                    /// arguments still compiles, because they share a type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate NetworkWebSocketClient__Internal Func_CreateWebsocketClient(NetworkNetwork__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] String url, KotlinFunction2__Internal onReceiveString, KotlinFunction2__Internal onReceiveBytes, KotlinFunction1__Internal onConnected, KotlinFunction2__Internal onDisconnected);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
