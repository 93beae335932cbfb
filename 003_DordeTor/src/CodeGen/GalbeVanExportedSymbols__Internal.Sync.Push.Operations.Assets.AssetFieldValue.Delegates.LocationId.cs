/*
 * Maps tables of native function pointers for the LocationId, InstalledBy and Manufacturer asset
 * field values onto C# structs and gives them callable Cdecl delegate types. Each table struct
 * keeps its pointers in private IntPtr fields, in sequential layout, so the struct can be read
 * over memory laid out in the same slot order. Public getters turn a stored pointer into a typed
 * delegate when they are read, and the delegate is then invoked with the native handles. Where
 * present, the serializer and companion sub-tables are embedded inline after the parent's own
 * pointers, so one contiguous block of pointers covers a type, its serializer and its companion.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct SyncNamespace {
                                internal partial struct PushNamespace {
                                    internal partial struct OperationsNamespace {
                                        internal partial struct AssetsNamespace {
                                            internal partial struct AssetFieldValueVTable {
                                                /// <summary>
                                                /// Sequential layout makes the field order below the
                                                /// memory order, so reordering, adding or removing an
                                                /// IntPtr field shifts every later slot. On a 64-bit
                                                /// process the four pointers sit at offsets 0, 8, 16
                                                /// and 24, serializer at 32 (six slots, 48 bytes),
                                                /// companion at 80 (three slots); 104 bytes in all,
                                                /// or 52 with 4-byte pointers. CharSet has no effect
                                                /// here because no field is a string or char.
                                                /// </summary>
                                                [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
                                                internal struct LocationIdVTable {
                                                    /// <summary>
                                                    /// Slot 0: pointer for the Type getter; it is stored
                                                    /// raw and converted only when Type is read.
                                                    /// </summary>
                                                    private IntPtr typePtr;
                                                    /// <summary>
                                                    /// Slot 1: pointer for the three-argument LocationId
                                                    /// function with the constructor-marker parameter.
                                                    /// </summary>
                                                    private IntPtr locationIdPtr;
                                                    /// <summary>
                                                    /// Slot 2: pointer for the single-string LocationId_
                                                    /// function; the trailing underscore is what
                                                    /// separates it from slot 1.
                                                    /// </summary>
                                                    private IntPtr locationId_Ptr;
                                                    /// <summary>
                                                    /// Slot 3: pointer for Get_Value, the last own slot
                                                    /// before the inline serializer table.
                                                    /// </summary>
                                                    private IntPtr get_ValuePtr;
                                                    /// <summary>
                                                    /// Each getter calls
                                                    /// Marshal.GetDelegateForFunctionPointer on every
                                                    /// read and keeps nothing; if the slot is
                                                    /// IntPtr.Zero, that call throws instead of returning
                                                    /// a delegate.
                                                    /// </summary>
                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    public Func_LocationId LocationId => Marshal.GetDelegateForFunctionPointer<Func_LocationId>(locationIdPtr);
                                                    /// <summary>
                                                    /// The delegate type must match the slot: reading
                                                    /// LocationId_ yields a Func_LocationId_, which takes
                                                    /// only the string, while LocationId needs seen1,
                                                    /// value and the marker.
                                                    /// </summary>
                                                    public Func_LocationId_ LocationId_ => Marshal.GetDelegateForFunctionPointer<Func_LocationId_>(locationId_Ptr);
                                                    /// <summary>
                                                    /// The result of invoking this delegate is a raw
                                                    /// IntPtr; this struct does not convert it to a
                                                    /// managed value.
                                                    /// </summary>
                                                    public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                                    /// <summary>
                                                    /// A public field, not a getter, so its six pointer
                                                    /// slots are part of this struct's layout and follow
                                                    /// get_ValuePtr directly.
                                                    /// </summary>
                                                    public SerializerVTable serializer;
                                                    /// <summary>
                                                    /// Placed after serializer, so its three slots are
                                                    /// the last in this table; moving it above serializer
                                                    /// would swap which pointers each sub-table reads.
                                                    /// </summary>
                                                    public CompanionVTable companion;
                                                    /// <summary>
                                                    /// Six pointer slots, read in the order type,
                                                    /// instance, descriptor, child serializers,
                                                    /// deserialize, serialize; its getters and delegates
                                                    /// take no space in the layout.
                                                    /// </summary>
                                                    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
                                                    internal struct SerializerVTable {
                                                        /// <summary>
                                                        /// Slots 0 to 5 of this sub-table; each getter below
                                                        /// pairs with exactly one of these fields by name.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        private IntPtr instancePtr;
                                                        private IntPtr get_DescriptorPtr;
                                                        private IntPtr childSerializersPtr;
                                                        private IntPtr deserializePtr;
                                                        private IntPtr serializePtr;
                                                        /// <summary>
                                                        /// Same pattern as the parent: a fresh conversion on
                                                        /// each read, throwing on a zero slot.
                                                        /// </summary>
                                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                        /// <summary>
                                                        /// Every delegate here passes the serializer handle
                                                        /// first as thiz, except Instance and Type, which
                                                        /// take no arguments.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueLocationIdSerializer__Internal thiz);
                                                        /// <summary>
                                                        /// Takes the serializer handle and a decoder handle
                                                        /// and returns a new LocationId handle; this is the
                                                        /// inverse of Func_Serialize.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueLocationId__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueLocationIdSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueLocationIdSerializer__Internal thiz);
                                                        /// <summary>
                                                        /// Takes no receiver, so it can be called to obtain a
                                                        /// serializer handle before any other serializer
                                                        /// delegate, which all need that handle as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueLocationIdSerializer__Internal Func_Instance();
                                                        /// <summary>
                                                        /// Writes value through encoder and returns nothing,
                                                        /// so any result has to be read back from the encoder
                                                        /// side.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueLocationIdSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueLocationId__Internal value);
                                                        /// <summary>
                                                        /// The serializer's own Type delegate, distinct from
                                                        /// the parent's Func_Type even though the signatures
                                                        /// match; the getters bind to the nested type.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();
                                                    }
                                                    /// <summary>
                                                    /// Three pointer slots for type, instance and
                                                    /// serializer, in that order.
                                                    /// </summary>
                                                    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
                                                    internal struct CompanionVTable {
                                                        /// <summary>
                                                        /// Order matters as in the parent: these fields must
                                                        /// stay type, instance, serializer.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        private IntPtr instancePtr;
                                                        private IntPtr serializerPtr;
                                                        /// <summary>
                                                        /// Getters convert on each read; none caches the
                                                        /// delegate.
                                                        /// </summary>
                                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                        /// <summary>
                                                        /// Returns the companion handle with no arguments;
                                                        /// that handle is the thiz needed by Func_Serializer.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueLocationIdCompanion__Internal Func_Instance();
                                                        /// <summary>
                                                        /// Returns a general KSerializer handle rather than
                                                        /// the specific LocationId serializer type used in
                                                        /// SerializerVTable.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueLocationIdCompanion__Internal thiz);
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();
                                                    }
                                                    /// <summary>
                                                    /// Takes a LocationId handle and returns its value as
                                                    /// an IntPtr, not as a marshalled string, so any text
                                                    /// conversion and lifetime handling is left to the
                                                    /// caller.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueLocationId__Internal thiz);
                                                    /// <summary>
                                                    /// The managed string is marshalled as a
                                                    /// null-terminated UTF-8 buffer for the call; seen1
                                                    /// and the marker handle are passed through
                                                    /// unchanged. A null string is passed as a null
                                                    /// pointer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueLocationId__Internal Func_LocationId(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                                    /// <summary>
                                                    /// Same UTF-8 marshalling of value, with no seen1 or
                                                    /// marker; this is the form a caller with only a
                                                    /// string uses.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueLocationId__Internal Func_LocationId_([MarshalAs(UnmanagedType.LPUTF8Str)] string value);
                                                    /// <summary>
                                                    /// Parameterless and returning a raw IntPtr, like
                                                    /// every Func_Type in this file.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();
                                                }
                                                internal partial struct InstalledByVTable {
                                                    internal partial struct SerializerVTable {
                                                        /// <summary>
                                                        /// This partial part of the InstalledBy serializer
                                                        /// adds only its Func_Type delegate type; it declares
                                                        /// no fields here, so it adds nothing to any layout.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();
                                                    }
                                                    /// <summary>
                                                    /// Same three-slot layout and slot order as the
                                                    /// LocationId companion table, with delegate types
                                                    /// bound to InstalledBy handles.
                                                    /// </summary>
                                                    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
                                                    internal struct CompanionVTable {
                                                        private IntPtr typePtr;
                                                        private IntPtr instancePtr;
                                                        private IntPtr serializerPtr;
                                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                        /// <summary>
                                                        /// Instance gives the InstalledBy companion handle
                                                        /// that Func_Serializer needs as its thiz argument.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueInstalledByCompanion__Internal Func_Instance();
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueInstalledByCompanion__Internal thiz);
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();
                                                    }
                                                    /// <summary>
                                                    /// As with LocationId, the value comes back as a raw
                                                    /// IntPtr for the caller to interpret.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueInstalledBy__Internal thiz);
                                                    /// <summary>
                                                    /// Three-argument form: seen1, a UTF-8 marshalled
                                                    /// value and a marker handle, returning an
                                                    /// InstalledBy handle.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueInstalledBy__Internal Func_InstalledBy(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                                    /// <summary>
                                                    /// Single-argument form taking only the UTF-8
                                                    /// marshalled string.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueInstalledBy__Internal Func_InstalledBy_([MarshalAs(UnmanagedType.LPUTF8Str)] string value);
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();
                                                }
                                                [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
                                                internal partial struct ManufacturerVTable {
                                                    /// <summary>
                                                    /// Same four-slot order as LocationIdVTable: type,
                                                    /// constructor with marker, string-only constructor,
                                                    /// value getter; the slot order must match the memory
                                                    /// layout just as it does there.
                                                    /// </summary>
                                                    private IntPtr typePtr;
                                                    private IntPtr manufacturerPtr;
                                                    private IntPtr manufacturer_Ptr;
                                                    private IntPtr get_ValuePtr;
                                                    /// <summary>
                                                    /// Each getter converts its slot on every read and
                                                    /// throws if the slot is zero.
                                                    /// </summary>
                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                    public Func_Manufacturer Manufacturer => Marshal.GetDelegateForFunctionPointer<Func_Manufacturer>(manufacturerPtr);
                                                    public Func_Manufacturer_ Manufacturer_ => Marshal.GetDelegateForFunctionPointer<Func_Manufacturer_>(manufacturer_Ptr);
                                                    public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                                    /// <summary>
                                                    /// Inline serializer then companion, as in
                                                    /// LocationIdVTable, so the sub-tables start right
                                                    /// after get_ValuePtr.
                                                    /// </summary>
                                                    public SerializerVTable serializer;
                                                    public CompanionVTable companion;
                                                    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
                                                    internal partial struct SerializerVTable {
                                                        /// <summary>
                                                        /// Six slots in the same order as the LocationId
                                                        /// serializer table; the delegate types below differ
                                                        /// only in taking Manufacturer handles.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        private IntPtr instancePtr;
                                                        private IntPtr get_DescriptorPtr;
                                                        private IntPtr childSerializersPtr;
                                                        private IntPtr deserializePtr;
                                                        private IntPtr serializePtr;
                                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                        /// <summary>
                                                        /// Returns a KotlinArray handle for the given
                                                        /// serializer handle; reading its elements is up to
                                                        /// the caller.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueManufacturerSerializer__Internal thiz);
                                                        /// <summary>
                                                        /// Decoder in, new Manufacturer handle out, with the
                                                        /// serializer handle as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueManufacturer__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueManufacturerSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueManufacturerSerializer__Internal thiz);
                                                        /// <summary>
                                                        /// Parameterless, so it supplies the serializer
                                                        /// handle that the other delegates in this table take
                                                        /// as thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueManufacturerSerializer__Internal Func_Instance();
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
}
