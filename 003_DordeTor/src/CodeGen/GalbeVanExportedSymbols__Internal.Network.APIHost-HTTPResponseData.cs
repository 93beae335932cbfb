/*
 * Mirrors a block of native function pointers for the network-related exported symbols as nested
 * sequential-layout structs, so the block can be read field by field from C#. Each private IntPtr
 * field holds one native entry point. The property beside it turns that pointer into a Cdecl
 * delegate with Marshal.GetDelegateForFunctionPointer on every read. Nested structs are embedded
 * by value, so their slots sit inline in the parent and field order alone sets every offset.
 * Handles returned by one entry, such as a serializer instance or a response-data value, go back
 * as the thiz argument of the entries that act on them.
 */
namespace CodeGen
{

    [global::System.Runtime.CompilerServices.CompilerGenerated]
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
                                /// <summary>
                                /// Embedded by value, so every pointer slot of APIHostVTable lies
                                /// inline at the start of this struct rather than behind a
                                /// reference. Because the layout is sequential, the declaration
                                /// order of these fields fixes where each sub-table begins. Moving,
                                /// adding or removing one shifts every table after it, and later
                                /// slots would then read the wrong native pointers.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.APIHostVTable aPIHost;

                                /// <summary>
                                /// Occupies the slots right after the whole APIHostVTable block.
                                /// With the fields declared below, that is a type slot followed by
                                /// two single-pointer entries.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.FileUploadTypeVTable fileUploadType;

                                /// <summary>
                                /// A type slot plus three single-pointer entries, placed after
                                /// fileUploadType. Any change to the size of the tables before it
                                /// moves this one as well.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.ForgeAPIEnvironmentVTable forgeAPIEnvironment;

                                /// <summary>
                                /// Unlike the tables before it, ForgeRegionVTable holds two
                                /// instance getters between its type slot and its nested entries.
                                /// Its width is five pointers, counting the fields declared below.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.ForgeRegionVTable forgeRegion;

                                /// <summary>
                                /// The response-data table. It holds a type slot, an entry that
                                /// builds a value from a UTF-8 string, and a to-string entry that
                                /// takes that value back. Its offset is the sum of the widths of
                                /// every field declared above it.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HTTPResponseDataVTable hTTPResponseData;

                                /// <summary>
                                /// Its layout is not declared in this block, yet its position still
                                /// depends on the width of every table before it in this struct.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable httpStatusCode;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.InvalidEnvironmentRegionExceptionVTable invalidEnvironmentRegionException;

                                /// <summary>
                                /// Sits in declaration order like the rest. The native block must
                                /// list its entries in this same sequence for the managed read to
                                /// line up.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.NetworkVTable network;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.NetworkDisposableVTable networkDisposable;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.RequestVTable request;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.UploadRequestVTable uploadRequest;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketClientVTable webSocketClient;

                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketCloseReasonVTable webSocketCloseReason;

                                /// <summary>
                                /// The last field in this declaration. Nothing follows it here, so
                                /// its width ends this struct's layout as declared in this block.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.WebSocketProtocolErrorVTable webSocketProtocolError;

                                [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                [global::System.Runtime.CompilerServices.CompilerGenerated]
                                internal unsafe partial struct APIHostVTable
                                {
                                    /// <summary>
                                    /// First slot of the table and the entry behind the Type
                                    /// property. It is private so callers reach it only through the
                                    /// delegate wrapper.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// A one-pointer struct placed right after typePtr. On a 64-bit
                                    /// process typePtr sits at offset 0 and this slot at 8. Capi
                                    /// follows at 16 and forge at 24. The serializer's six slots
                                    /// then run 32 to 80 and the companion's three run 80 to 104,
                                    /// giving this table 104 bytes counting the fields here (52 on
                                    /// 32-bit).
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.APIHostVTable.CacahueteNamespace cacahuete;

                                    /// <summary>
                                    /// Same one-slot shape as cacahuete, at the next pointer
                                    /// offset. Its Get returns the same handle type, so the two
                                    /// differ only in which native pointer fills the slot.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.APIHostVTable.CapiNamespace capi;

                                    /// <summary>
                                    /// A third one-slot entry that returns a
                                    /// NetworkAPIHost__Internal. It is the last single-pointer
                                    /// member before the wider serializer table.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.APIHostVTable.ForgeNamespace forge;

                                    /// <summary>
                                    /// Takes six pointer slots inline, so it occupies more of the
                                    /// table than any other member declared here.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.APIHostVTable.SerializerVTable serializer;

                                    /// <summary>
                                    /// Placed after all six serializer slots. Its three slots are
                                    /// the last ones in this table.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.APIHostVTable.CompanionVTable companion;

                                    /// <summary>
                                    /// The delegate takes no arguments and gives the result back as
                                    /// a raw IntPtr. Nothing here converts or interprets the
                                    /// returned pointer.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Each read builds a new delegate from typePtr, so callers
                                    /// that invoke it often can keep the delegate themselves. If
                                    /// the slot holds IntPtr.Zero, GetDelegateForFunctionPointer
                                    /// throws ArgumentNullException. The Func_Type signature and
                                    /// calling convention must match the native function, because
                                    /// this wrapper does not check them.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct CacahueteNamespace
                                    {
                                        /// <summary>
                                        /// The struct's only field, which makes it exactly one
                                        /// pointer wide. That width is what keeps the parent
                                        /// table's offsets in step.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        /// <summary>
                                        /// The delegate takes no parameters and returns a
                                        /// NetworkAPIHost__Internal by value. The native entry
                                        /// needs no instance to produce it.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkAPIHost__Internal Func_Get();

                                        /// <summary>
                                        /// Wraps getPtr on every access. Invoking the result calls
                                        /// the native function with the Cdecl convention declared
                                        /// on Func_Get.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct CapiNamespace
                                    {
                                        /// <summary>
                                        /// The single slot of this entry, at the pointer offset
                                        /// right after cacahuete.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkAPIHost__Internal Func_Get();

                                        /// <summary>
                                        /// Builds a fresh delegate from getPtr each time it is
                                        /// read, the same way as the other one-slot entries. It
                                        /// throws if the slot is zero.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct ForgeNamespace
                                    {
                                        /// <summary>
                                        /// The single slot of this entry. It is the last one before
                                        /// the serializer table begins.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkAPIHost__Internal Func_Get();

                                        /// <summary>
                                        /// Returns a delegate over getPtr. Calling it yields a
                                        /// NetworkAPIHost__Internal with no argument needed.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// The serializer table's six slots are declared in this
                                        /// exact order: type, instance, descriptor, child
                                        /// serializers, deserialize, serialize. Each property below
                                        /// reads exactly one of them.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Holds the entry that produces the serializer instance.
                                        /// The instance it returns is the thiz that the descriptor,
                                        /// child-serializer, deserialize and serialize entries
                                        /// require.
                                        /// </summary>
                                        private global::System.IntPtr instancePtr;

                                        /// <summary>
                                        /// Entry for the descriptor getter, the third slot of this
                                        /// table.
                                        /// </summary>
                                        private global::System.IntPtr get_DescriptorPtr;

                                        /// <summary>
                                        /// Entry that returns the child-serializer array for a
                                        /// given serializer instance.
                                        /// </summary>
                                        private global::System.IntPtr childSerializersPtr;

                                        /// <summary>
                                        /// Entry that decodes a host value. Its position between
                                        /// childSerializersPtr and serializePtr is part of the
                                        /// layout.
                                        /// </summary>
                                        private global::System.IntPtr deserializePtr;

                                        /// <summary>
                                        /// Last slot of the serializer table. Anything placed after
                                        /// it in the parent starts one pointer later.
                                        /// </summary>
                                        private global::System.IntPtr serializePtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();

                                        /// <summary>
                                        /// Delegate over typePtr. Like the other Type entries it
                                        /// returns a raw IntPtr that this code leaves
                                        /// uninterpreted.
                                        /// </summary>
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes no parameters and returns the serializer handle.
                                        /// Call this first, because every later entry in this table
                                        /// takes its result as thiz.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkAPIHostSerializer__Internal Func_Instance();

                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Needs the handle from Instance as thiz. Returns the
                                        /// descriptor as a
                                        /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                        /// value.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(NetworkAPIHostSerializer__Internal thiz);

                                        public Func_Get_Descriptor Get_Descriptor
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Also takes the serializer handle. It returns a
                                        /// KotlinArray__Internal, so the array elements are reached
                                        /// through that handle and are not marshalled here.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(NetworkAPIHostSerializer__Internal thiz);

                                        public Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes the serializer handle and a decoder handle and
                                        /// returns the decoded host value. Both arguments are
                                        /// passed to the native function by value as declared.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkAPIHost__Internal Func_Deserialize(NetworkAPIHostSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                        public Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns nothing. It passes the serializer handle, an
                                        /// encoder handle and the host value to encode, in that
                                        /// argument order, which must match the native function.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(NetworkAPIHostSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, NetworkAPIHost__Internal value);

                                        /// <summary>
                                        /// A delegate over serializePtr. The encoder receives the
                                        /// output, since the delegate itself yields no value.
                                        /// </summary>
                                        public Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                            }
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// The companion table has three slots: type, instance and
                                        /// serializer. Their order here must match the native
                                        /// block.
                                        /// </summary>
                                        private global::System.IntPtr typePtr;

                                        /// <summary>
                                        /// Entry that yields the companion handle. The Serializer
                                        /// entry needs that handle as its thiz.
                                        /// </summary>
                                        private global::System.IntPtr instancePtr;

                                        /// <summary>
                                        /// Entry that returns a serializer for the companion passed
                                        /// in. It is the last slot of this table and of
                                        /// APIHostVTable.
                                        /// </summary>
                                        private global::System.IntPtr serializerPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate global::System.IntPtr Func_Type();

                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes no arguments and returns the companion handle used
                                        /// by Serializer below.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkAPIHostCompanion__Internal Func_Instance();

                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes the companion handle from Instance and returns a
                                        /// KotlinxSerializationKSerializer__Internal. So the call
                                        /// order is Instance first, then Serializer with its
                                        /// result.
                                        /// </summary>
                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(NetworkAPIHostCompanion__Internal thiz);

                                        public Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                            }
                                        }
                                    }
                                }

                                [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                [global::System.Runtime.CompilerServices.CompilerGenerated]
                                internal unsafe partial struct FileUploadTypeVTable
                                {
                                    /// <summary>
                                    /// Type slot of a three-slot table. On a 64-bit process it sits
                                    /// at offset 0, multipartStream at 8 and oSSResumable at 16,
                                    /// for 24 bytes.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// A one-slot entry whose Get returns a
                                    /// NetworkFileUploadType__Internal without taking an instance.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.FileUploadTypeVTable.MultipartStreamNamespace multipartStream;

                                    /// <summary>
                                    /// The second and last one-slot entry in this table. It returns
                                    /// the same handle type as multipartStream.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.FileUploadTypeVTable.OSSResumableNamespace oSSResumable;

                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Rebuilds the delegate over typePtr on each read. It throws
                                    /// ArgumentNullException when the slot is zero.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct MultipartStreamNamespace
                                    {
                                        /// <summary>
                                        /// The only field, which keeps this entry one pointer wide.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkFileUploadType__Internal Func_Get();

                                        /// <summary>
                                        /// Invoking the returned delegate calls the native getter
                                        /// with Cdecl and hands back a
                                        /// NetworkFileUploadType__Internal.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct OSSResumableNamespace
                                    {
                                        /// <summary>
                                        /// Single slot, read only through Get below.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkFileUploadType__Internal Func_Get();

                                        /// <summary>
                                        /// Same wrapping as multipartStream. Only the pointer
                                        /// stored in getPtr differs.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                }

                                [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                [global::System.Runtime.CompilerServices.CompilerGenerated]
                                internal unsafe partial struct ForgeAPIEnvironmentVTable
                                {
                                    /// <summary>
                                    /// Type slot of a four-slot table. The three entries that
                                    /// follow are one pointer each, at offsets 8, 16 and 24 on a
                                    /// 64-bit process.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// First of three one-slot entries that each return a
                                    /// NetworkForgeAPIEnvironment__Internal.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.ForgeAPIEnvironmentVTable.QaNamespace qa;

                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.ForgeAPIEnvironmentVTable.StgNamespace stg;

                                    /// <summary>
                                    /// The last slot of this table. Its offset depends on qa and
                                    /// stg each staying one pointer wide.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.ForgeAPIEnvironmentVTable.ProdNamespace prod;

                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct QaNamespace
                                    {
                                        /// <summary>
                                        /// The sole field, so this struct is one pointer wide.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkForgeAPIEnvironment__Internal Func_Get();

                                        /// <summary>
                                        /// Returns a delegate over getPtr. Calling it needs no
                                        /// argument.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct StgNamespace
                                    {
                                        /// <summary>
                                        /// One pointer wide, placed between qa and prod.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkForgeAPIEnvironment__Internal Func_Get();

                                        /// <summary>
                                        /// Wraps this entry's getPtr like the other environment
                                        /// getters.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct ProdNamespace
                                    {
                                        /// <summary>
                                        /// Single slot holding the third environment getter.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkForgeAPIEnvironment__Internal Func_Get();

                                        /// <summary>
                                        /// Builds the delegate on each access. A zero slot makes
                                        /// the read throw before any native call happens.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                }

                                [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                [global::System.Runtime.CompilerServices.CompilerGenerated]
                                internal unsafe partial struct ForgeRegionVTable
                                {
                                    /// <summary>
                                    /// Here the two instance getters come before the nested
                                    /// entries. On a 64-bit process typePtr is at 0, the
                                    /// header-value getter at 8, path segments at 16, americas at
                                    /// 24 and emea at 32, for 40 bytes.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// Entry for the header-value getter. It takes a
                                    /// NetworkForgeRegion__Internal, such as one returned by
                                    /// americas or emea.
                                    /// </summary>
                                    private global::System.IntPtr get_ForgeRegionHeaderValuePtr;

                                    /// <summary>
                                    /// Entry for the path-segments getter. Like the header-value
                                    /// getter, it needs a region handle as thiz.
                                    /// </summary>
                                    private global::System.IntPtr get_PathSegmentsPtr;

                                    /// <summary>
                                    /// Embedded after both getter slots, so reordering those fields
                                    /// would move these entries too.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.ForgeRegionVTable.AmericasNamespace americas;

                                    /// <summary>
                                    /// The final slot of ForgeRegionVTable.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.ForgeRegionVTable.EmeaNamespace emea;

                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Delegate over typePtr, wrapped the same way as in the other
                                    /// tables.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes a region handle and returns a raw IntPtr. The result
                                    /// is not marshalled to a string here, so the caller must read
                                    /// whatever that pointer refers to.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_ForgeRegionHeaderValue(NetworkForgeRegion__Internal thiz);

                                    /// <summary>
                                    /// Each read creates the delegate from
                                    /// get_ForgeRegionHeaderValuePtr. Pass it a handle from
                                    /// americas or emea.
                                    /// </summary>
                                    public Func_Get_ForgeRegionHeaderValue Get_ForgeRegionHeaderValue
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_ForgeRegionHeaderValue>(get_ForgeRegionHeaderValuePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Also returns a raw IntPtr for the given region. No
                                    /// conversion into managed values happens in this code.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Get_PathSegments(NetworkForgeRegion__Internal thiz);

                                    /// <summary>
                                    /// Wraps get_PathSegmentsPtr. Like every property here, it
                                    /// throws if the slot is zero.
                                    /// </summary>
                                    public Func_Get_PathSegments Get_PathSegments
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_PathSegments>(get_PathSegmentsPtr);
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct AmericasNamespace
                                    {
                                        /// <summary>
                                        /// The only field of this entry, one pointer wide.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkForgeRegion__Internal Func_Get();

                                        /// <summary>
                                        /// Calling the delegate returns a region handle that can
                                        /// then be passed as thiz to the two getters above.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }

                                    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                    [global::System.Runtime.CompilerServices.CompilerGenerated]
                                    internal unsafe partial struct EmeaNamespace
                                    {
                                        /// <summary>
                                        /// Single slot holding the second region getter.
                                        /// </summary>
                                        private global::System.IntPtr getPtr;

                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                        internal delegate NetworkForgeRegion__Internal Func_Get();

                                        /// <summary>
                                        /// Wraps getPtr. The handle it returns also fits the
                                        /// header-value and path-segments entries.
                                        /// </summary>
                                        public Func_Get Get
                                        {
                                            get
                                            {
                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                            }
                                        }
                                    }
                                }

                                [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
                                [global::System.Runtime.CompilerServices.CompilerGenerated]
                                internal unsafe partial struct HTTPResponseDataVTable
                                {
                                    /// <summary>
                                    /// Three slots in this order: type, the entry that builds a
                                    /// response value from a string, and the to-string entry.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;

                                    /// <summary>
                                    /// Entry that builds a NetworkHTTPResponseData__Internal from
                                    /// string data. Its result is the thiz that ToKString expects.
                                    /// </summary>
                                    private global::System.IntPtr hTTPResponseDataPtr;

                                    /// <summary>
                                    /// Entry that takes a response-data handle and returns a raw
                                    /// pointer.
                                    /// </summary>
                                    private global::System.IntPtr toKStringPtr;

                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_Type();

                                    /// <summary>
                                    /// Delegate over typePtr that returns a raw IntPtr, matching
                                    /// the other Type entries.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The MarshalAs attribute sends the managed string as a
                                    /// null-terminated UTF-8 buffer, so non-ASCII characters become
                                    /// multi-byte sequences. A null string arrives on the native
                                    /// side as a null pointer. The buffer is made by the marshaller
                                    /// for this call only.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate NetworkHTTPResponseData__Internal Func_HTTPResponseData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string stringData);

                                    /// <summary>
                                    /// Invoking the returned delegate converts stringData to UTF-8,
                                    /// calls the native entry with Cdecl and returns the
                                    /// response-data handle it produces.
                                    /// </summary>
                                    public Func_HTTPResponseData HTTPResponseData
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_HTTPResponseData>(hTTPResponseDataPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Takes a handle from HTTPResponseData and returns an IntPtr
                                    /// rather than a managed string. Any text conversion is left to
                                    /// the caller.
                                    /// </summary>
                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate global::System.IntPtr Func_ToKString(NetworkHTTPResponseData__Internal thiz);

                                    /// <summary>
                                    /// Builds the delegate over toKStringPtr on each read. Pass it
                                    /// a value returned by HTTPResponseData.
                                    /// </summary>
                                    public Func_ToKString ToKString
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ToKString>(toKStringPtr);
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
