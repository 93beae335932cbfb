#pragma warning disable CS1591
#nullable enable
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
                            internal partial struct SyncNamespace
                            {
                                internal partial struct PushNamespace
                                {
                                    internal partial struct OperationsNamespace
                                    {
                                        internal partial struct AssetsNamespace
                                        {
                                            internal partial struct AssetFieldValueVTable
                                            {
                                                internal partial struct WarrantyEndDateVTable
                                                {
                                                    internal partial struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// Exposes the native serialize entry as a delegate
                                                        /// that writes a WarrantyEndDate value into the given
                                                        /// encoder handle. The native call returns nothing,
                                                        /// so whatever it produces ends up in the encoder.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Serialize Serialize
                                                        {
                                                            get
                                                            {
                                                                // A zero serializePtr makes
                                                                // GetDelegateForFunctionPointer throw rather than
                                                                // return a delegate, so this getter is usable only
                                                                // after the table has been filled in. The conversion
                                                                // takes Func_Serialize's signature on trust and does
                                                                // not compare it with the native function.
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Takes the serializer handle as thiz and returns
                                                        /// one KotlinArray handle. The element type of that
                                                        /// array is not expressed on the C# side, so callers
                                                        /// must know what each element is before using it.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Reads a WarrantyEndDate from the decoder handle
                                                        /// and returns a handle to the result. The serializer
                                                        /// comes first as thiz because a native function has
                                                        /// no implicit receiver.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDate__Internal Func_Deserialize(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                                        /// <summary>
                                                        /// Returns a SerialDescriptor handle for the
                                                        /// serializer passed as thiz. It takes no other
                                                        /// input, so repeated calls differ only in which
                                                        /// serializer handle is supplied.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Takes no receiver, which makes it the way to
                                                        /// obtain the serializer handle that every other
                                                        /// delegate in this table requires as its thiz
                                                        /// argument.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateSerializer__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Needs three handles in this order: serializer,
                                                        /// encoder, value. Swapping encoder and value would
                                                        /// not compile, because they are distinct wrapper
                                                        /// types.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDate__Internal value);

                                                        /// <summary>
                                                        /// Returns a bare IntPtr with no arguments, so the
                                                        /// caller gets an untyped handle rather than one of
                                                        /// the __Internal wrappers.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::System.IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Holds three pointers for the companion: its type,
                                                    /// its instance getter and its serializer getter.
                                                    /// Call Instance first, because Serializer requires
                                                    /// the companion handle that Instance returns.
                                                    /// </summary>
                                                    internal struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// C# lays struct fields out sequentially by default,
                                                        /// so these three pointers are read at successive
                                                        /// pointer-sized offsets. Reordering them would bind
                                                        /// each property to a different native function.
                                                        /// </summary>
                                                        private global::System.IntPtr typePtr;
                                                        private global::System.IntPtr instancePtr;
                                                        private global::System.IntPtr serializerPtr;
                                                        /// <summary>
                                                        /// Converts typePtr on each read, so callers that
                                                        /// need the delegate repeatedly can hold on to the
                                                        /// returned value rather than reading the property
                                                        /// each time.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.CompanionVTable.Func_Type Type
                                                        {
                                                            get
                                                            {
                                                                // The generic argument fixes the delegate shape used
                                                                // for the call. A Func_Type from another table has
                                                                // the same signature but is a different type, so it
                                                                // cannot be assigned here.
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.CompanionVTable.Func_Type>(typePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Wraps instancePtr. The resulting delegate takes no
                                                        /// arguments and yields the companion handle that
                                                        /// Serializer needs.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.CompanionVTable.Func_Instance Instance
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Wraps serializerPtr. The resulting delegate
                                                        /// expects the companion handle from Instance as
                                                        /// thiz, so invoking it needs that earlier call.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.CompanionVTable.Func_Serializer Serializer
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyEndDateVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Returns the companion handle with no input. It is
                                                        /// the only delegate in this table that produces a
                                                        /// companion, and Func_Serializer consumes that
                                                        /// handle.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateCompanion__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Returns a KSerializer handle, which is the general
                                                        /// serializer interface, not the concrete
                                                        /// WarrantyEndDateSerializer handle that
                                                        /// SerializerVTable's Instance gives back. Callers
                                                        /// holding this handle use the general interface's
                                                        /// operations.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDateCompanion__Internal thiz);

                                                        /// <summary>
                                                        /// Same signature as the other Func_Type delegates in
                                                        /// this file, but nested in the companion table. It
                                                        /// applies only to the companion's typePtr.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::System.IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Takes a WarrantyEndDate handle and returns its
                                                    /// value as a DatetimeRelativeDate handle. This is
                                                    /// the read side that pairs with the one-argument
                                                    /// constructor below.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.DatetimeRelativeDate__Internal Func_Get_Value(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDate__Internal thiz);

                                                    /// <summary>
                                                    /// Parameterless type accessor at the WarrantyEndDate
                                                    /// level. It is distinct from the serializer and
                                                    /// companion type accessors nested above.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::System.IntPtr Func_Type();

                                                    /// <summary>
                                                    /// Follows the shape of kotlinx.serialization's
                                                    /// generated deserializing constructor: an int of
                                                    /// seen-property bits, the property value, then the
                                                    /// marker object. Callers building a value by hand
                                                    /// normally use the one-argument form below instead.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDate__Internal Func_WarrantyEndDate(int seen1, global::CodeGen.DatetimeRelativeDate__Internal value, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                    /// <summary>
                                                    /// Builds a WarrantyEndDate from a
                                                    /// DatetimeRelativeDate handle alone. Get_Value
                                                    /// returns a handle of that same type, so a value can
                                                    /// be copied into a new instance through these two
                                                    /// calls.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyEndDate__Internal Func_WarrantyEndDate_(global::CodeGen.DatetimeRelativeDate__Internal value);
                                                }

                                                /// <summary>
                                                /// Same layout as the WarrantyEndDate table: a type
                                                /// accessor, two constructors, a value getter, and
                                                /// then inline serializer and companion tables.
                                                /// </summary>
                                                internal struct WarrantyStartDateVTable
                                                {
                                                    /// <summary>
                                                    /// Pointer order here sets the offsets: typePtr is
                                                    /// slot 0, warrantyStartDatePtr slot 1,
                                                    /// warrantyStartDate_Ptr slot 2 and get_ValuePtr slot
                                                    /// 3. Each property below reads the slot whose name
                                                    /// matches.
                                                    /// </summary>
                                                    private global::System.IntPtr typePtr;
                                                    private global::System.IntPtr warrantyStartDatePtr;
                                                    private global::System.IntPtr warrantyStartDate_Ptr;
                                                    private global::System.IntPtr get_ValuePtr;
                                                    /// <summary>
                                                    /// Embedded by value, so its six pointers follow
                                                    /// get_ValuePtr directly. With 8-byte pointers, the
                                                    /// four slots above take bytes 0 to 31 and the
                                                    /// serializer table takes bytes 32 to 79.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable serializer;
                                                    /// <summary>
                                                    /// Also embedded by value and placed after the
                                                    /// serializer table. With 8-byte pointers its three
                                                    /// slots sit at bytes 80 to 103, and on a 4-byte
                                                    /// platform every one of these offsets halves.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.CompanionVTable companion;
                                                    /// <summary>
                                                    /// Reads slot 0 and returns a delegate with no
                                                    /// parameters that yields an untyped IntPtr.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.Func_Type>(typePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Wraps the three-argument constructor that takes
                                                    /// seen1, value and the marker. It reads
                                                    /// warrantyStartDatePtr, not the underscored pointer
                                                    /// below.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.Func_WarrantyStartDate WarrantyStartDate
                                                    {
                                                        get
                                                        {
                                                            // The pointer and the delegate type must describe
                                                            // the same native function. Pairing
                                                            // warrantyStartDatePtr with Func_WarrantyStartDate_
                                                            // would call a three-argument function with a single
                                                            // argument.
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.Func_WarrantyStartDate>(warrantyStartDatePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Wraps the one-argument constructor, which needs
                                                    /// only a DatetimeRelativeDate handle to produce a
                                                    /// WarrantyStartDate handle.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.Func_WarrantyStartDate_ WarrantyStartDate_
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.Func_WarrantyStartDate_>(warrantyStartDate_Ptr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Wraps the value getter. It needs a
                                                    /// WarrantyStartDate handle as thiz, which one of the
                                                    /// constructor delegates above can supply.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.Func_Get_Value Get_Value
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.Func_Get_Value>(get_ValuePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Six pointers for the WarrantyStartDate serializer,
                                                    /// in the order type, instance, descriptor, child
                                                    /// serializers, deserialize and serialize. The
                                                    /// properties below map one to one onto these fields.
                                                    /// </summary>
                                                    internal struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// These occupy slots 0 to 5 of this table. For
                                                        /// example, serializePtr is the sixth slot, 40 bytes
                                                        /// past the table's start with 8-byte pointers.
                                                        /// </summary>
                                                        private global::System.IntPtr typePtr;
                                                        private global::System.IntPtr instancePtr;
                                                        private global::System.IntPtr get_DescriptorPtr;
                                                        private global::System.IntPtr childSerializersPtr;
                                                        private global::System.IntPtr deserializePtr;
                                                        private global::System.IntPtr serializePtr;
                                                        /// <summary>
                                                        /// Returns a parameterless delegate whose IntPtr
                                                        /// result has no wrapper type on this side.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Type Type
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Type>(typePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Produces the serializer handle. Get_Descriptor,
                                                        /// ChildSerializers, Deserialize and Serialize all
                                                        /// expect that handle as thiz.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Instance Instance
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Wraps get_DescriptorPtr. The delegate needs the
                                                        /// serializer handle from Instance and returns a
                                                        /// SerialDescriptor handle.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Wraps childSerializersPtr and returns a
                                                        /// KotlinArray handle for the serializer given as
                                                        /// thiz.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Wraps deserializePtr. Calling the delegate needs
                                                        /// both the serializer handle and a decoder handle,
                                                        /// and it returns a WarrantyStartDate handle.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Deserialize Deserialize
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Wraps serializePtr. This SerializerVTable belongs
                                                        /// to WarrantyStartDate, so its delegate takes
                                                        /// WarrantyStartDate handles, never WarrantyEndDate
                                                        /// ones.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Serialize Serialize
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Cdecl tells the marshaller that the caller cleans
                                                        /// up the stack after the call. Every delegate in
                                                        /// this file declares it, so each must match a cdecl
                                                        /// native function.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Decoder in, WarrantyStartDate handle out; this is
                                                        /// the read counterpart of Func_Serialize below.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDate__Internal Func_Deserialize(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);

                                                        /// <summary>
                                                        /// Returns the descriptor handle for the serializer
                                                        /// given as thiz.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateSerializer__Internal thiz);

                                                        /// <summary>
                                                        /// Has no parameters because it supplies the receiver
                                                        /// that the other serializer delegates require.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateSerializer__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Writes the value into the encoder and returns
                                                        /// void. Argument order is serializer, encoder,
                                                        /// value.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDate__Internal value);

                                                        /// <summary>
                                                        /// Type accessor scoped to the serializer table; it
                                                        /// is invoked through the Type property above, which
                                                        /// reads typePtr.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::System.IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Companion table for WarrantyStartDate with the
                                                    /// same three slots as the WarrantyEndDate companion.
                                                    /// </summary>
                                                    internal struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// Slot order is type, instance, serializer, and each
                                                        /// property below reads its same-named pointer.
                                                        /// </summary>
                                                        private global::System.IntPtr typePtr;
                                                        private global::System.IntPtr instancePtr;
                                                        private global::System.IntPtr serializerPtr;
                                                        /// <summary>
                                                        /// Returns the companion-level type accessor as a
                                                        /// delegate; the delegate takes no arguments.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.CompanionVTable.Func_Type Type
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.CompanionVTable.Func_Type>(typePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Produces the companion handle that the Serializer
                                                        /// delegate takes as thiz.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.CompanionVTable.Func_Instance Instance
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// The resulting delegate returns a general
                                                        /// KSerializer handle, not the concrete serializer
                                                        /// type exposed by SerializerVTable.Instance.
                                                        /// </summary>
                                                        public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.CompanionVTable.Func_Serializer Serializer
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.AssetsNamespace.AssetFieldValueVTable.WarrantyStartDateVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Needs no input and returns the WarrantyStartDate
                                                        /// companion handle.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateCompanion__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Takes the companion handle from Func_Instance and
                                                        /// returns a KSerializer handle.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDateCompanion__Internal thiz);

                                                        /// <summary>
                                                        /// Companion-scoped copy of the parameterless IntPtr
                                                        /// accessor.
                                                        /// </summary>
                                                        [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                        internal delegate global::System.IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Reads the DatetimeRelativeDate value out of a
                                                    /// WarrantyStartDate handle.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.DatetimeRelativeDate__Internal Func_Get_Value(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDate__Internal thiz);

                                                    /// <summary>
                                                    /// Parameterless accessor for the WarrantyStartDate
                                                    /// type itself, wrapped by the Type property near the
                                                    /// top of this struct.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::System.IntPtr Func_Type();

                                                    /// <summary>
                                                    /// Same seen1, value and marker shape as the
                                                    /// WarrantyEndDate constructor, but it returns a
                                                    /// WarrantyStartDate handle.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDate__Internal Func_WarrantyStartDate(int seen1, global::CodeGen.DatetimeRelativeDate__Internal value, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                    /// <summary>
                                                    /// One-argument constructor, wrapped by the
                                                    /// WarrantyStartDate_ property.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueWarrantyStartDate__Internal Func_WarrantyStartDate_(global::CodeGen.DatetimeRelativeDate__Internal value);
                                                }

                                                /// <summary>
                                                /// Unlike the warranty date constructors, this one
                                                /// takes no property value, only the seen1 int and
                                                /// the marker. The AssetFieldValue it builds carries
                                                /// no field passed through this call.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValue__Internal Func_AssetFieldValue(int seen1, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                /// <summary>
                                                /// Builds an AssetFieldValue with no arguments at
                                                /// all.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValue__Internal Func_AssetFieldValue_();

                                                /// <summary>
                                                /// Type accessor at the AssetFieldValue level,
                                                /// outside both warranty date tables.
                                                /// </summary>
                                                [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                internal delegate global::System.IntPtr Func_Type();
                                            }
                                        }

                                        internal partial struct BaseNamespace
                                        {
                                            /// <summary>
                                            /// Each of these five fields is a struct, so every
                                            /// nested table is stored inline in declaration order.
                                            /// Adding a pointer to OperationCategoryVTable would
                                            /// shift the offsets of operationResponse and every
                                            /// field after it.
                                            /// </summary>
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable operationCategory;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable operationResponse;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationTypeVTable operationType;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.PushOperationVTable pushOperation;
                                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.RollbackReasonVTable rollbackReason;

                                            internal partial struct OperationCategoryVTable
                                            {
                                                /// <summary>
                                                /// First slot of the operation category table, read
                                                /// by the Type property below.
                                                /// </summary>
                                                private global::System.IntPtr typePtr;
                                                /// <summary>
                                                /// Inline table for the Create entry; its one
                                                /// pointer, getPtr, directly follows typePtr.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CreateNamespace create;
                                                /// <summary>
                                                /// Inline table for the Modify entry, placed after
                                                /// Create's single pointer.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.ModifyNamespace modify;
                                                /// <summary>
                                                /// Inline table for the Delete entry, placed after
                                                /// Modify.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.DeleteNamespace delete;
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.PlaceholderNamespace placeholder;
                                                /// <summary>
                                                /// Serializer table for the category, stored after
                                                /// the four entry tables.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable serializer;
                                                /// <summary>
                                                /// Companion table, the last field, so its offset
                                                /// depends on the size of every table declared above
                                                /// it.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CompanionVTable companion;
                                                /// <summary>
                                                /// Wraps typePtr and yields a delegate that returns
                                                /// an untyped IntPtr.
                                                /// </summary>
                                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.Func_Type>(typePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// Holds one pointer whose function returns the
                                                /// Create category handle.
                                                /// </summary>
                                                internal struct CreateNamespace
                                                {
                                                    private global::System.IntPtr getPtr;
                                                    /// <summary>
                                                    /// Converts getPtr on each read. Invoking the
                                                    /// resulting delegate takes no arguments and returns
                                                    /// an OperationCategory handle.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CreateNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CreateNamespace.Func_Get>(getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// The call takes no receiver, so the category handle
                                                    /// can be fetched without holding any other object
                                                    /// first.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsBaseOperationCategory__Internal Func_Get();
                                                }

                                                /// <summary>
                                                /// One-pointer table for the Modify category, laid
                                                /// out like CreateNamespace.
                                                /// </summary>
                                                internal struct ModifyNamespace
                                                {
                                                    private global::System.IntPtr getPtr;
                                                    /// <summary>
                                                    /// Wraps getPtr. The delegate returns the Modify
                                                    /// category as an OperationCategory handle.
                                                    /// </summary>
                                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.ModifyNamespace.Func_Get Get
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.ModifyNamespace.Func_Get>(getPtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Same signature as Create's Func_Get, but declared
                                                    /// separately in this struct, so the two delegate
                                                    /// types are not interchangeable.
                                                    /// </summary>
                                                    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsBaseOperationCategory__Internal Func_Get();
                                                }

                                                internal partial struct DeleteNamespace
                                                {
                                                    /// <summary>
                                                    /// Single pointer for the Delete entry, at the same
                                                    /// relative position as getPtr in CreateNamespace and
                                                    /// ModifyNamespace.
                                                    /// </summary>
                                                    private global::System.IntPtr getPtr;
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
