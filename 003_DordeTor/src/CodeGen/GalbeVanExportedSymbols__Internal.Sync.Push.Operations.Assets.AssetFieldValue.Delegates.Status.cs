/*
 * Declares struct layouts that hold raw native function pointers for the asset field value Status,
 * Submittal and WarrantyEndDate types and for their serializer and companion objects, along with
 * the cdecl delegate signatures used to call those pointers. The tables keep their addresses in
 * private IntPtr fields and expose them through getters that wrap each address with
 * Marshal.GetDelegateForFunctionPointer, so a call runs from the getter to a delegate and then
 * into native code. Native objects cross the boundary as handle structs, and instance functions
 * take the receiving handle as a leading thiz argument. These are structs with default sequential
 * layout, so the order of pointer fields and embedded sub-tables fixes the offset each getter
 * reads.
 */
using System;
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

                                                internal partial struct StatusVTable {

                                                    internal partial struct SerializerVTable {

                                                        /// <summary>
                                                        /// Takes the Status serializer handle as thiz and
                                                        /// returns an array handle, not a managed array.
                                                        /// Reading its elements needs further native calls.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueStatusSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Reads one Status value from the decoder handle and
                                                        /// returns it as a Status handle. The serializer
                                                        /// handle comes first as thiz, and the decoder
                                                        /// second.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueStatus__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueStatusSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                        /// <summary>
                                                        /// Returns the descriptor handle for the Status
                                                        /// serializer. It takes only the receiver, so it does
                                                        /// no encoding or decoding.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueStatusSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Takes no arguments and returns the Status
                                                        /// serializer handle itself. Call this first to get
                                                        /// the thiz value that the other serializer delegates
                                                        /// need.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueStatusSerializer__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Writes value through the encoder handle and
                                                        /// returns nothing. The argument order is receiver,
                                                        /// encoder, then value, and it must match the native
                                                        /// entry point exactly because cdecl gives no check.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueStatusSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueStatus__Internal value);

                                                        /// <summary>
                                                        /// Returns a bare IntPtr rather than a handle struct.
                                                        /// Whatever it points at is left to the caller to
                                                        /// interpret.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();
                                                    }
                                                    /// <summary>
                                                    /// Pointer table for the Status companion object. Its
                                                    /// three private fields are read in declaration order
                                                    /// under sequential layout, so a table copied from
                                                    /// native memory must list type, instance and
                                                    /// serializer addresses in that same order.
                                                    /// </summary>
                                                    internal struct CompanionVTable {
                                                        /// <summary>
                                                        /// Address for the Type getter. This field sits at
                                                        /// offset zero of the companion table.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        /// <summary>
                                                        /// Address for the Instance getter. It sits one
                                                        /// pointer width after typePtr.
                                                        /// </summary>
                                                        private IntPtr instancePtr;
                                                        /// <summary>
                                                        /// Address for the Serializer getter and the last
                                                        /// slot of this table.
                                                        /// </summary>
                                                        private IntPtr serializerPtr;

                                                        /// <summary>
                                                        /// Runs Marshal.GetDelegateForFunctionPointer on
                                                        /// every access. If typePtr is still IntPtr.Zero,
                                                        /// that call throws instead of returning a delegate.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.StatusVTable.CompanionVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.StatusVTable.CompanionVTable.Func_Type>(typePtr);}
  

                                                        /// <summary>
                                                        /// Resolves to CompanionVTable's own Func_Instance,
                                                        /// which returns the companion handle. The fully
                                                        /// qualified generic argument keeps it apart from the
                                                        /// serializer table's delegate of the same name.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.StatusVTable.CompanionVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.StatusVTable.CompanionVTable.Func_Instance>(instancePtr);}
  

                                                        /// <summary>
                                                        /// Converts serializerPtr with the
                                                        /// CompanionVTable.Func_Serializer signature.
                                                        /// Invoking it requires a companion handle, which
                                                        /// usually comes from the Instance delegate first.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.StatusVTable.CompanionVTable.Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.StatusVTable.CompanionVTable.Func_Serializer>(serializerPtr);}
  

                                                        /// <summary>
                                                        /// Returns the companion handle with no arguments.
                                                        /// This is the value to pass as thiz to
                                                        /// Func_Serializer.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueStatusCompanion__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Given the companion handle, returns a generic
                                                        /// serializer handle rather than the Status-specific
                                                        /// serializer struct. Code that needs the typed table
                                                        /// methods has to obtain that separately.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueStatusCompanion__Internal thiz);

                                                        /// <summary>
                                                        /// A separate nested delegate type with the same
                                                        /// shape as the other Func_Type declarations. Each
                                                        /// getter binds to the one in its own table.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Returns IntPtr instead of a marshaled string. The
                                                    /// marshaler therefore does no conversion, and
                                                    /// turning the result into text is up to the caller.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueStatus__Internal thiz);

                                                    /// <summary>
                                                    /// The three-argument creation entry point. value is
                                                    /// marshaled as a null-terminated UTF-8 buffer for
                                                    /// the length of the call, and a null string goes
                                                    /// across as a null pointer. seen1 and the marker
                                                    /// handle are passed through as given.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueStatus__Internal Func_Status(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] String value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                    /// <summary>
                                                    /// The one-argument creation entry point, taking only
                                                    /// value marshaled as UTF-8. The trailing underscore
                                                    /// is the only thing that separates its name from
                                                    /// Func_Status.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueStatus__Internal Func_Status_([MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                                    /// <summary>
                                                    /// Type-pointer signature for StatusVTable itself,
                                                    /// distinct from the nested companion and serializer
                                                    /// types of the same name.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();
                                                }
                                                /// <summary>
                                                /// Table for the Submittal variant. It holds four
                                                /// function pointers, followed by the serializer and
                                                /// companion sub-tables embedded by value, and that
                                                /// whole run is one contiguous block in field order.
                                                /// </summary>
                                                internal struct SubmittalVTable {
                                                    /// <summary>
                                                    /// First slot of the Submittal table, read by the
                                                    /// Type getter.
                                                    /// </summary>
                                                    private IntPtr typePtr;
                                                    /// <summary>
                                                    /// Backs the Submittal getter, the three-argument
                                                    /// creation function.
                                                    /// </summary>
                                                    private IntPtr submittalPtr;
                                                    /// <summary>
                                                    /// Backs Submittal_, the single-argument creation
                                                    /// function. Swapping this slot with submittalPtr
                                                    /// would bind each address to the wrong signature.
                                                    /// </summary>
                                                    private IntPtr submittal_Ptr;
                                                    /// <summary>
                                                    /// Backs Get_Value. It is the last raw pointer before
                                                    /// the embedded sub-tables begin.
                                                    /// </summary>
                                                    private IntPtr get_ValuePtr;

                                                    /// <summary>
                                                    /// Embedded inline rather than held by reference, so
                                                    /// its six pointers directly follow get_ValuePtr in
                                                    /// memory. Unlike the private slots, it is a public
                                                    /// field, so callers read its getters through this
                                                    /// member.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable serializer;

                                                    /// <summary>
                                                    /// Also embedded inline, after the serializer block.
                                                    /// Its three pointers are therefore the final slots
                                                    /// of the Submittal table.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.CompanionVTable companion;
                                                    /// <summary>
                                                    /// Wraps typePtr as SubmittalVTable.Func_Type. It
                                                    /// throws rather than returning null when the slot is
                                                    /// IntPtr.Zero.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.Func_Type>(typePtr);}
  

                                                    /// <summary>
                                                    /// Binds submittalPtr to the signature that takes
                                                    /// seen1, value and the marker handle.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.Func_Submittal Submittal { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.Func_Submittal>(submittalPtr);}
  

                                                    /// <summary>
                                                    /// Binds submittal_Ptr to the value-only signature.
                                                    /// Calling it runs the native function with a UTF-8
                                                    /// copy of the string.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.Func_Submittal_ Submittal_ { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.Func_Submittal_>(submittal_Ptr);}
  

                                                    /// <summary>
                                                    /// Yields a delegate whose result is a raw pointer.
                                                    /// Converting the returned value to text is not done
                                                    /// here.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.Func_Get_Value Get_Value { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.Func_Get_Value>(get_ValuePtr);}
  

                                                    /// <summary>
                                                    /// Serializer pointer table for Submittal, with six
                                                    /// slots in the order type, instance, descriptor,
                                                    /// child serializers, deserialize and serialize. Its
                                                    /// getters expose them under the same names.
                                                    /// </summary>
                                                    internal struct SerializerVTable {
                                                        /// <summary>
                                                        /// Slot zero of the serializer table.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        /// <summary>
                                                        /// Backs Instance, the no-argument call that yields
                                                        /// the serializer handle used as thiz by the others.
                                                        /// </summary>
                                                        private IntPtr instancePtr;
                                                        /// <summary>
                                                        /// Backs Get_Descriptor.
                                                        /// </summary>
                                                        private IntPtr get_DescriptorPtr;
                                                        /// <summary>
                                                        /// Backs ChildSerializers.
                                                        /// </summary>
                                                        private IntPtr childSerializersPtr;
                                                        /// <summary>
                                                        /// Backs Deserialize.
                                                        /// </summary>
                                                        private IntPtr deserializePtr;
                                                        /// <summary>
                                                        /// Backs Serialize, the final slot of this
                                                        /// six-pointer block.
                                                        /// </summary>
                                                        private IntPtr serializePtr;

                                                        /// <summary>
                                                        /// Converts typePtr each time it is read. Callers
                                                        /// that invoke often can keep the returned delegate
                                                        /// rather than calling the getter again.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Type>(typePtr);}
  

                                                        /// <summary>
                                                        /// Produces the delegate that fetches the Submittal
                                                        /// serializer handle. This is normally the first call
                                                        /// before using the instance-taking getters below.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Instance>(instancePtr);}
  

                                                        /// <summary>
                                                        /// Binds the descriptor slot. The resulting delegate
                                                        /// needs the serializer handle as its only argument.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);}
  

                                                        /// <summary>
                                                        /// Binds the child-serializers slot to a signature
                                                        /// that returns an array handle.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);}
  

                                                        /// <summary>
                                                        /// Binds the deserialize slot. The resulting delegate
                                                        /// turns a decoder handle into a Submittal handle.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Deserialize>(deserializePtr);}
  

                                                        /// <summary>
                                                        /// Binds the serialize slot. The resulting delegate
                                                        /// writes a Submittal handle through an encoder
                                                        /// handle and returns nothing.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.SerializerVTable.Func_Serialize>(serializePtr);}
  

                                                        /// <summary>
                                                        /// Same shape as the Status serializer's
                                                        /// Func_ChildSerializers, but typed to the Submittal
                                                        /// serializer handle, so the two cannot be passed for
                                                        /// each other.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueSubmittalSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Decodes into a Submittal handle. The receiver must
                                                        /// be the Submittal serializer handle obtained from
                                                        /// Func_Instance.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSubmittal__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueSubmittalSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                        /// <summary>
                                                        /// Returns the descriptor handle for the Submittal
                                                        /// serializer.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueSubmittalSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Takes no arguments and supplies the serializer
                                                        /// handle that the neighbouring delegates take as
                                                        /// thiz.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSubmittalSerializer__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Receiver, encoder and value, in that order. A
                                                        /// mismatch with the native function is not detected
                                                        /// at the cdecl boundary.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueSubmittalSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueSubmittal__Internal value);

                                                        /// <summary>
                                                        /// Returns an untyped pointer from the Submittal
                                                        /// serializer's type slot.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();
                                                    }
                                                    /// <summary>
                                                    /// Companion table for Submittal, with the same
                                                    /// three-slot order as the Status companion: type,
                                                    /// instance and serializer.
                                                    /// </summary>
                                                    internal struct CompanionVTable {
                                                        /// <summary>
                                                        /// Slot zero, read by Type.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        /// <summary>
                                                        /// Slot one, read by Instance.
                                                        /// </summary>
                                                        private IntPtr instancePtr;
                                                        /// <summary>
                                                        /// Slot two, read by Serializer.
                                                        /// </summary>
                                                        private IntPtr serializerPtr;

                                                        /// <summary>
                                                        /// Binds typePtr to the Submittal companion's
                                                        /// Func_Type. It throws if the address was never
                                                        /// filled in.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.CompanionVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.CompanionVTable.Func_Type>(typePtr);}
  

                                                        /// <summary>
                                                        /// Binds instancePtr to the companion-returning
                                                        /// Func_Instance declared in this struct, not to the
                                                        /// serializer table's delegate of the same name.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.CompanionVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.CompanionVTable.Func_Instance>(instancePtr);}
  

                                                        /// <summary>
                                                        /// Binds serializerPtr. The delegate it yields maps a
                                                        /// companion handle to a generic serializer handle.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.CompanionVTable.Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.SubmittalVTable.CompanionVTable.Func_Serializer>(serializerPtr);}
  

                                                        /// <summary>
                                                        /// Returns the Submittal companion handle with no
                                                        /// input.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueSubmittalCompanion__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Takes the companion handle and returns a generic
                                                        /// serializer handle, not the Submittal serializer
                                                        /// struct.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueSubmittalCompanion__Internal thiz);

                                                        /// <summary>
                                                        /// Untyped pointer result for the Submittal
                                                        /// companion's type slot.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Raw pointer result, so no string marshaling
                                                    /// happens on return.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueSubmittal__Internal thiz);

                                                    /// <summary>
                                                    /// Three-argument Submittal creation. value is copied
                                                    /// to UTF-8 only for the duration of the call, and
                                                    /// seen1 and the marker handle are forwarded
                                                    /// unchanged.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueSubmittal__Internal Func_Submittal(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] String value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                    /// <summary>
                                                    /// Single-argument Submittal creation from a UTF-8
                                                    /// marshaled value.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueSubmittal__Internal Func_Submittal_([MarshalAs(UnmanagedType.LPUTF8Str)] String value);

                                                    /// <summary>
                                                    /// Type signature used by SubmittalVTable's own Type
                                                    /// getter.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate IntPtr Func_Type();
                                                }
                                                internal partial struct WarrantyEndDateVTable {
                                                    /// <summary>
                                                    /// First slot of the WarrantyEndDate table, following
                                                    /// the same four-pointer order as Submittal: type,
                                                    /// creation, underscore creation and value getter.
                                                    /// </summary>
                                                    private IntPtr typePtr;
                                                    /// <summary>
                                                    /// Backs the WarrantyEndDate getter.
                                                    /// </summary>
                                                    private IntPtr warrantyEndDatePtr;
                                                    /// <summary>
                                                    /// Backs WarrantyEndDate_. It must stay after
                                                    /// warrantyEndDatePtr so each address pairs with its
                                                    /// signature.
                                                    /// </summary>
                                                    private IntPtr warrantyEndDate_Ptr;
                                                    /// <summary>
                                                    /// Backs Get_Value and ends the raw-pointer run
                                                    /// before the embedded tables.
                                                    /// </summary>
                                                    private IntPtr get_ValuePtr;

                                                    /// <summary>
                                                    /// Embedded by value directly after get_ValuePtr, so
                                                    /// its pointer slots are part of this table's
                                                    /// contiguous block.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable serializer;

                                                    /// <summary>
                                                    /// Embedded after the serializer block, which places
                                                    /// the companion pointers last in the WarrantyEndDate
                                                    /// table.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.CompanionVTable companion;
                                                    /// <summary>
                                                    /// Wraps typePtr as WarrantyEndDateVTable.Func_Type
                                                    /// on each access.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.Func_Type>(typePtr);}
  

                                                    /// <summary>
                                                    /// Wraps warrantyEndDatePtr with the WarrantyEndDate
                                                    /// signature declared for this table.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.Func_WarrantyEndDate WarrantyEndDate { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.Func_WarrantyEndDate>(warrantyEndDatePtr);}
  

                                                    /// <summary>
                                                    /// Wraps the underscore creation slot with its own
                                                    /// signature.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.Func_WarrantyEndDate_ WarrantyEndDate_ { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.Func_WarrantyEndDate_>(warrantyEndDate_Ptr);}
  

                                                    /// <summary>
                                                    /// Wraps get_ValuePtr with this table's
                                                    /// Func_Get_Value signature.
                                                    /// </summary>
                                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.Func_Get_Value Get_Value { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.Func_Get_Value>(get_ValuePtr);}
  

                                                    internal partial struct SerializerVTable {
                                                        /// <summary>
                                                        /// Serializer table for WarrantyEndDate, with the
                                                        /// same six-slot order as the Submittal serializer
                                                        /// table.
                                                        /// </summary>
                                                        private IntPtr typePtr;
                                                        /// <summary>
                                                        /// Backs Instance, the source of the serializer
                                                        /// handle.
                                                        /// </summary>
                                                        private IntPtr instancePtr;
                                                        /// <summary>
                                                        /// Backs Get_Descriptor.
                                                        /// </summary>
                                                        private IntPtr get_DescriptorPtr;
                                                        /// <summary>
                                                        /// Backs ChildSerializers.
                                                        /// </summary>
                                                        private IntPtr childSerializersPtr;
                                                        /// <summary>
                                                        /// Backs Deserialize.
                                                        /// </summary>
                                                        private IntPtr deserializePtr;
                                                        /// <summary>
                                                        /// The sixth and final slot of this serializer block.
                                                        /// </summary>
                                                        private IntPtr serializePtr;

                                                        /// <summary>
                                                        /// Converts the type slot, and throws if it holds
                                                        /// IntPtr.Zero.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Type>(typePtr);}
  

                                                        /// <summary>
                                                        /// Gives the delegate that returns the
                                                        /// WarrantyEndDate serializer handle, used as thiz by
                                                        /// the getters that follow.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Instance>(instancePtr);}
  

                                                        /// <summary>
                                                        /// Binds the descriptor slot to the WarrantyEndDate
                                                        /// serializer signature.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);}
  

                                                        /// <summary>
                                                        /// Binds the child-serializers slot. It returns a
                                                        /// handle, not managed elements.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);}
  

                                                        /// <summary>
                                                        /// Binds the deserialize slot. A decoder handle must
                                                        /// be supplied along with the serializer handle.
                                                        /// </summary>
                                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Deserialize>(deserializePtr);}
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
