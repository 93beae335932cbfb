/*
 * Makes a native library's exported functions for two enum-like types, a status and a URN type,
 * callable from C# as typed delegates, along with their serializer and companion objects. Each
 * nested struct holds raw function addresses in nint fields. A matching property turns the address
 * into a Cdecl delegate with Marshal.GetDelegateForFunctionPointer each time it is read. A caller
 * reads the property and invokes the result. Instance members take their receiver as an explicit
 * first argument named thiz, while the entry getters, Instance and Type take no arguments.
 */
using System;
namespace CodeGen {
  internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct RfiNamespace {
                                    internal partial struct RfiEnumsNamespace {
                                        internal partial struct RfiStatusVTable {
                                            internal partial struct AnsweredmanagerNamespace {
                                                    /// <summary>
                                                    /// Converts getPtr into a callable delegate on every
                                                    /// read; the struct caches nothing, so a caller
                                                    /// invoking it in a loop can keep the returned
                                                    /// delegate. If getPtr is zero,
                                                    /// Marshal.GetDelegateForFunctionPointer throws
                                                    /// ArgumentNullException instead of returning a
                                                    /// delegate.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.AnsweredmanagerNamespace.Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.AnsweredmanagerNamespace.Func_Get>(getPtr); }
                                                /// <summary>
                                                /// Cdecl must match how the native export was
                                                /// compiled, because the caller clears the stack
                                                /// afterwards. A mismatched convention corrupts the
                                                /// stack instead of failing cleanly.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Unlike the partial struct above, this one is closed.
                                            /// Its private getPtr is never assigned in its own
                                            /// body, so the field gets a value only when the
                                            /// struct's bytes are filled as a whole, and is
                                            /// otherwise zero.
                                            /// </summary>
                                            internal struct RejectedNamespace {
                                                /// <summary>
                                                /// Holds the address of a parameterless native
                                                /// function that returns the entry's status value;
                                                /// this pointer is the struct's only field.
                                                /// </summary>
                                                private nint getPtr;
                                                    /// <summary>
                                                    /// Reads getPtr and wraps it as Func_Get. Invoking
                                                    /// the result calls native code that takes no
                                                    /// arguments and yields a
                                                    /// ModelsRfiRfiEnumsRfiStatus__Internal for this
                                                    /// entry.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.RejectedNamespace.Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.RejectedNamespace.Func_Get>(getPtr); }
                                                /// <summary>
                                                /// Each entry struct declares its own Func_Get type,
                                                /// so the delegates for different entries are
                                                /// distinct types even though their signatures match.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Follows the same single-pointer pattern as
                                            /// RejectedNamespace; only the nesting name and the
                                            /// native function it is expected to point at differ.
                                            /// </summary>
                                            internal struct Rejectedrev1Namespace {
                                                private nint getPtr;
                                                    /// <summary>
                                                    /// Like the other entry getters, this yields a status
                                                    /// value from a call with no receiver, because the
                                                    /// entry is reached by its own function rather than
                                                    /// through an instance.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.Rejectedrev1Namespace.Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.Rejectedrev1Namespace.Func_Get>(getPtr); }
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Another closed single-pointer entry struct. Its
                                            /// getPtr can only be set by filling the struct's
                                            /// memory, since nothing in the struct writes to it.
                                            /// </summary>
                                            internal struct RejectedmanagerNamespace {
                                                private nint getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.RejectedmanagerNamespace.Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.RejectedmanagerNamespace.Func_Get>(getPtr); }
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Entry struct for another status value; the getter
                                            /// and delegate shape are identical to those of the
                                            /// other entries.
                                            /// </summary>
                                            internal struct ClosedNamespace {
                                                private nint getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.ClosedNamespace.Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.ClosedNamespace.Func_Get>(getPtr); }
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Last of the status entry structs shown. Its Func_Get
                                            /// returns the same
                                            /// ModelsRfiRfiEnumsRfiStatus__Internal type as every
                                            /// other entry.
                                            /// </summary>
                                            internal struct VoidNamespace {
                                                private nint getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.VoidNamespace.Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.VoidNamespace.Func_Get>(getPtr); }
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Groups the six function pointers for the status
                                            /// serializer. Structs use sequential layout by
                                            /// default, so the declaration order typePtr,
                                            /// instancePtr, get_DescriptorPtr, childSerializersPtr,
                                            /// deserializePtr, serializePtr fixes each field's
                                            /// offset, and reordering them changes which address
                                            /// each property reads when the struct is filled from
                                            /// memory.
                                            /// </summary>
                                            internal struct SerializerVTable {
                                                /// <summary>
                                                /// Holds the address of the serializer's
                                                /// parameterless Type function, which returns a
                                                /// pointer-sized value.
                                                /// </summary>
                                                private nint typePtr;
                                                    /// <summary>
                                                    /// Builds a Func_Type delegate from typePtr on each
                                                    /// access. It takes no receiver, unlike the instance
                                                    /// members that follow.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Type>(typePtr); }
                                                /// <summary>
                                                /// Holds the address of the function that hands back
                                                /// the serializer object itself. That object is what
                                                /// the thiz parameters of the instance delegates
                                                /// below expect.
                                                /// </summary>
                                                private nint instancePtr;
                                                    /// <summary>
                                                    /// Call Instance first to obtain a
                                                    /// ModelsRfiRfiEnumsRfiStatusSerializer__Internal,
                                                    /// then pass it as thiz to Get_Descriptor,
                                                    /// ChildSerializers, Serialize or Deserialize.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Instance Instance { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Instance>(instancePtr); }
                                                /// <summary>
                                                /// The name keeps the get_ prefix of a property
                                                /// accessor. The native function reads the
                                                /// serializer's descriptor from the receiver passed
                                                /// to it.
                                                /// </summary>
                                                private nint get_DescriptorPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr); }
                                                /// <summary>
                                                /// Holds the address of the function that returns the
                                                /// serializer's child serializers as a
                                                /// KotlinArray__Internal.
                                                /// </summary>
                                                private nint childSerializersPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_ChildSerializers ChildSerializers { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr); }
                                                /// <summary>
                                                /// Holds the address of the native decode routine,
                                                /// which maps a decoder to a status value.
                                                /// </summary>
                                                private nint deserializePtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Deserialize Deserialize { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Deserialize>(deserializePtr); }
                                                /// <summary>
                                                /// Holds the address of the native encode routine,
                                                /// the last pointer in this struct's layout.
                                                /// </summary>
                                                private nint serializePtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Serialize Serialize { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.SerializerVTable.Func_Serialize>(serializePtr); }
                                                /// <summary>
                                                /// Returns a KotlinArray__Internal rather than a
                                                /// typed C# array, so reading its elements has to go
                                                /// through whatever that type exposes.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiStatusSerializer__Internal thiz);
                                                /// <summary>
                                                /// Reads one status value from the given
                                                /// kotlinx.serialization decoder and returns it. The
                                                /// serializer instance travels as the first argument
                                                /// because native code receives no implicit this.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                /// <summary>
                                                /// Returns the kotlinx.serialization SerialDescriptor
                                                /// for the status type, taking the serializer
                                                /// instance as its only argument.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiStatusSerializer__Internal thiz);
                                                /// <summary>
                                                /// Takes no arguments because it yields the
                                                /// serializer instance that the other delegates need
                                                /// as thiz.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatusSerializer__Internal Func_Instance();
                                                /// <summary>
                                                /// Writes value through the encoder and returns
                                                /// nothing. Argument order is receiver, then encoder,
                                                /// then the status value, and it must match the
                                                /// native signature position by position.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiStatus__Internal value);
                                                /// <summary>
                                                /// Returns nint, a raw pointer-sized value that is
                                                /// not marshalled into any managed type.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// Holds three function pointers for the status type's
                                            /// companion object, in the order typePtr, instancePtr,
                                            /// serializerPtr. That order sets their offsets under
                                            /// the default sequential layout.
                                            /// </summary>
                                            internal struct CompanionVTable {
                                                private nint typePtr;
                                                    /// <summary>
                                                    /// Gives the companion's own Type function, which is
                                                    /// separate from the serializer's Type and the
                                                    /// enclosing table's Type.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.CompanionVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.CompanionVTable.Func_Type>(typePtr); }
                                                private nint instancePtr;
                                                    /// <summary>
                                                    /// Returns the companion object needed as thiz for
                                                    /// Serializer, so it is called before Serializer.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.CompanionVTable.Func_Instance Instance { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.CompanionVTable.Func_Instance>(instancePtr); }
                                                private nint serializerPtr;
                                                    /// <summary>
                                                    /// Wraps serializerPtr. The delegate returns the
                                                    /// general KotlinxSerializationKSerializer__Internal
                                                    /// type, not the status-specific serializer type used
                                                    /// in SerializerVTable.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.CompanionVTable.Func_Serializer Serializer { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiStatusVTable.CompanionVTable.Func_Serializer>(serializerPtr); }
                                                /// <summary>
                                                /// Returns the companion object as a
                                                /// ModelsRfiRfiEnumsRfiStatusCompanion__Internal.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiStatusCompanion__Internal Func_Instance();
                                                /// <summary>
                                                /// Takes the companion from Instance and returns a
                                                /// serializer typed as
                                                /// KotlinxSerializationKSerializer__Internal.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiStatusCompanion__Internal thiz);
                                                /// <summary>
                                                /// Parameterless Type entry for the companion; like
                                                /// the other Type delegates it returns a raw nint.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// The return attribute marshals the native result as a
                                            /// single byte, where 0 becomes false and any other
                                            /// value becomes true. Without it, bool would be
                                            /// marshalled as a four-byte value, and the upper bytes
                                            /// the native side never set could flip the result.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                            internal delegate bool Func_IsMoveForward(ModelsRfiRfiEnumsRfiStatus__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status);
                                            /// <summary>
                                            /// The status table's own Type delegate. Any pointer
                                            /// field for it sits outside the code shown, so nothing
                                            /// here reads it.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        /// <summary>
                                        /// Function table for the URN type. Unlike RfiStatusVTable,
                                        /// it is closed and holds its entry, serializer and
                                        /// companion tables as fields, laid out in declaration
                                        /// order: typePtr, dm, oss, serializer, companion.
                                        /// </summary>
                                        internal struct RfiUrnTypeVTable {
                                            /// <summary>
                                            /// The first field, so the Type function's address sits
                                            /// at offset zero of the table.
                                            /// </summary>
                                            private nint typePtr;
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.Func_Type>(typePtr); }
                                            /// <summary>
                                            /// The dm entry table is embedded by value, so its
                                            /// single getPtr occupies the next pointer-sized slot
                                            /// after typePtr instead of being reached through a
                                            /// reference.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.DmNamespace dm;
                                            /// <summary>
                                            /// Same single-pointer entry pattern as the status
                                            /// entries, but Func_Get returns a
                                            /// ModelsRfiRfiEnumsRfiUrnType__Internal.
                                            /// </summary>
                                            internal struct DmNamespace {
                                                private nint getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.DmNamespace.Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.DmNamespace.Func_Get>(getPtr); }
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiUrnType__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Embedded by value right after dm, so its getPtr
                                            /// immediately follows dm's in memory.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.OssNamespace oss;
                                            /// <summary>
                                            /// Entry struct for oss; its getter calls a
                                            /// parameterless native function returning the URN type
                                            /// value.
                                            /// </summary>
                                            internal struct OssNamespace {
                                                private nint getPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.OssNamespace.Func_Get Get { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.OssNamespace.Func_Get>(getPtr); }
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiUrnType__Internal Func_Get();
                                            }
                                            /// <summary>
                                            /// Embeds the six-pointer serializer table after the
                                            /// two entries; moving or removing this field shifts
                                            /// the offset of companion behind it.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable serializer;
                                            /// <summary>
                                            /// Has the same member set and order as the status
                                            /// serializer table, with the URN type and its
                                            /// serializer type in place of the status types.
                                            /// </summary>
                                            internal struct SerializerVTable {
                                                /// <summary>
                                                /// Holds the address of the URN type serializer's
                                                /// parameterless Type function, the first of its six
                                                /// pointers.
                                                /// </summary>
                                                private nint typePtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Type>(typePtr); }
                                                private nint instancePtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Instance Instance { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Instance>(instancePtr); }
                                                private nint get_DescriptorPtr;
                                                    /// <summary>
                                                    /// Yields the descriptor function for this
                                                    /// serializer; pass the object obtained from Instance
                                                    /// as thiz.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr); }
                                                private nint childSerializersPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_ChildSerializers ChildSerializers { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr); }
                                                private nint deserializePtr;
                                                    /// <summary>
                                                    /// Wraps deserializePtr as a delegate that decodes
                                                    /// one URN type value from a decoder.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Deserialize Deserialize { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Deserialize>(deserializePtr); }
                                                private nint serializePtr;
                                                    /// <summary>
                                                    /// Wraps serializePtr as a delegate that writes a URN
                                                    /// type value through an encoder.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Serialize Serialize { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.SerializerVTable.Func_Serialize>(serializePtr); }
                                                /// <summary>
                                                /// Returns the child serializers of the URN type
                                                /// serializer as a KotlinArray__Internal, with the
                                                /// serializer instance passed in as thiz.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiEnumsRfiUrnTypeSerializer__Internal thiz);
                                                /// <summary>
                                                /// Mirrors the status Deserialize: the serializer
                                                /// instance comes first, then the decoder, and the
                                                /// decoded URN type value is returned.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiUrnType__Internal Func_Deserialize(ModelsRfiRfiEnumsRfiUrnTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiEnumsRfiUrnTypeSerializer__Internal thiz);
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiUrnTypeSerializer__Internal Func_Instance();
                                                /// <summary>
                                                /// Receiver, encoder, then the URN type value.
                                                /// Passing arguments in another order would hand the
                                                /// native side the wrong object in each position.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsRfiRfiEnumsRfiUrnTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiEnumsRfiUrnType__Internal value);
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// Last field of the table, so its three pointers
                                            /// follow the serializer table's six.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.CompanionVTable companion;
                                            /// <summary>
                                            /// Companion table for the URN type, with the same
                                            /// three-pointer layout as the status companion: type,
                                            /// instance, serializer.
                                            /// </summary>
                                            internal struct CompanionVTable {
                                                private nint typePtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.CompanionVTable.Func_Type Type { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.CompanionVTable.Func_Type>(typePtr); }
                                                private nint instancePtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.CompanionVTable.Func_Instance Instance { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.CompanionVTable.Func_Instance>(instancePtr); }
                                                /// <summary>
                                                /// Holds the address of the native function that
                                                /// returns the companion's KSerializer for the URN
                                                /// type.
                                                /// </summary>
                                                private nint serializerPtr;
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.CompanionVTable.Func_Serializer Serializer { get => System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiEnumsNamespace.RfiUrnTypeVTable.CompanionVTable.Func_Serializer>(serializerPtr); }
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate ModelsRfiRfiEnumsRfiUrnTypeCompanion__Internal Func_Instance();
                                                /// <summary>
                                                /// Takes the companion returned by Instance and gives
                                                /// back a KotlinxSerializationKSerializer__Internal.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiEnumsRfiUrnTypeCompanion__Internal thiz);
                                                /// <summary>
                                                /// Parameterless Type function of the URN type's
                                                /// companion, returning a raw nint.
                                                /// </summary>
                                                [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();
                                            }
                                            /// <summary>
                                            /// Delegate type used by the Type property at the top
                                            /// of this table, which reads typePtr.
                                            /// </summary>
                                            [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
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
