/*
 * Lays out tables of native function pointers for three asset field value kinds (purchase date,
 * purchase order and serial number), together with the serializer and companion objects each one
 * carries for kotlinx.serialization. The nested partial structs follow the Kotlin package path of
 * those types. Each table keeps raw entry addresses in nint fields and exposes each address
 * through a property that wraps it in a Cdecl delegate type declared beside it. A caller reads a
 * table field, then the property, and invokes the delegate, passing the matching __Internal handle
 * as thiz wherever the function takes a receiver.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                            internal unsafe partial struct SyncNamespace
                            {
                                internal unsafe partial struct PushNamespace
                                {
                                    internal unsafe partial struct OperationsNamespace
                                    {
                                        internal unsafe partial struct AssetsNamespace
                                        {
                                            internal unsafe partial struct AssetFieldValueVTable
                                            {
                                                internal unsafe partial struct PurchaseDateVTable
                                                {
                                                    internal unsafe partial struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// The parameterless Instance entry returns the
                                                        /// serializer object's handle, so a caller can get
                                                        /// the serializer without already holding one.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseDateSerializer__Internal Func_Instance();
                                                        
                                                        /// <summary>
                                                        /// Serialize takes the serializer handle, the encoder
                                                        /// handle and the purchase date handle, and returns
                                                        /// void, so any result is visible only through the
                                                        /// encoder.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValuePurchaseDateSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValuePurchaseDate__Internal value);
                                                        
                                                        /// <summary>
                                                        /// Returns a bare nint rather than a typed handle.
                                                        /// The value is passed back untouched, so nothing in
                                                        /// this file interprets it.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate nint Func_Type();
                                                    }
                                                    
                                                    internal unsafe partial struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// Plain structs default to sequential layout, so
                                                        /// declaration order sets the offsets. With 8-byte
                                                        /// pointers, typePtr sits at offset 0, instancePtr at
                                                        /// 8 and serializerPtr at 16 among these fields.
                                                        /// Reordering them or inserting a field would make
                                                        /// every property read the wrong entry.
                                                        /// </summary>
                                                        nint typePtr;
                                                        
                                                        nint instancePtr;
                                                        
                                                        nint serializerPtr;
                                                        
                                                        /// <summary>
                                                        /// Each property read wraps whatever address the
                                                        /// field holds at that moment, so the delegate always
                                                        /// reflects the stored pointer. A zero pointer makes
                                                        /// GetDelegateForFunctionPointer throw
                                                        /// ArgumentNullException instead of returning a
                                                        /// delegate.
                                                        /// </summary>
                                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                        
                                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                        
                                                        public Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                                        
                                                        /// <summary>
                                                        /// This Func_Instance is declared inside
                                                        /// CompanionVTable, so the Instance property above
                                                        /// binds to it rather than to the serializer's
                                                        /// same-named type. It returns the companion handle,
                                                        /// not the serializer.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseDateCompanion__Internal Func_Instance();
                                                        
                                                        /// <summary>
                                                        /// Serializer goes from the companion handle to a
                                                        /// general KSerializer handle. That is the path to
                                                        /// the serializer object when only the companion is
                                                        /// at hand.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValuePurchaseDateCompanion__Internal thiz);
                                                        
                                                        /// <summary>
                                                        /// Every vtable declares its own Func_Type, and C#
                                                        /// name lookup picks the nearest enclosing one. A
                                                        /// property named Type therefore always uses the
                                                        /// delegate from its own struct, even though all of
                                                        /// them share one shape.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate nint Func_Type();
                                                    }
                                                    
                                                    /// <summary>
                                                    /// Get_Value reads the purchase date back as a
                                                    /// DatetimeRelativeDate handle. The value stays
                                                    /// native, and no conversion to a .NET date happens
                                                    /// here.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate DatetimeRelativeDate__Internal Func_Get_Value(SyncPushOperationsAssetsAssetFieldValuePurchaseDate__Internal thiz);
                                                    
                                                    /// <summary>
                                                    /// This is the form of the constructor that
                                                    /// deserialization uses. It takes seen1 as a 32-bit
                                                    /// int and a serialization constructor marker handle
                                                    /// beside the value, and all three are handed to
                                                    /// native code unchanged.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseDate__Internal Func_PurchaseDate(int seen1, DatetimeRelativeDate__Internal value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                                    
                                                    /// <summary>
                                                    /// The trailing underscore separates the plain
                                                    /// constructor, which takes only the value, from the
                                                    /// deserialization form above. Both return a new
                                                    /// purchase date handle.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseDate__Internal Func_PurchaseDate_(DatetimeRelativeDate__Internal value);
                                                    
                                                    /// <summary>
                                                    /// Purchase date's own type entry. It is distinct
                                                    /// from the Func_Type types of its nested serializer
                                                    /// and companion tables.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }
                                                
                                                internal unsafe partial struct PurchaseOrderVTable
                                                {
                                                    /// <summary>
                                                    /// Of the fields declared here, in order and with
                                                    /// 8-byte pointers: typePtr at 0, purchaseOrderPtr at
                                                    /// 8, purchaseOrder_Ptr at 16, get_ValuePtr at 24,
                                                    /// then serializer starting at 32. The serializer
                                                    /// holds six nints, 48 bytes, so companion starts at
                                                    /// 80. Changing any field shifts everything after it.
                                                    /// </summary>
                                                    nint typePtr;
                                                    
                                                    nint purchaseOrderPtr;
                                                    
                                                    nint purchaseOrder_Ptr;
                                                    
                                                    /// <summary>
                                                    /// Holds the getter's address. Its delegate returns a
                                                    /// raw pointer rather than a string, as
                                                    /// Func_Get_Value below shows.
                                                    /// </summary>
                                                    nint get_ValuePtr;
                                                    
                                                    /// <summary>
                                                    /// Embedded by value, not as a pointer, so the
                                                    /// serializer table's six entries sit inline within
                                                    /// this table's memory.
                                                    /// </summary>
                                                    public PurchaseOrderVTable.SerializerVTable serializer;
                                                    
                                                    /// <summary>
                                                    /// Also embedded inline, placing the companion's
                                                    /// three pointer slots directly after the serializer
                                                    /// block.
                                                    /// </summary>
                                                    public PurchaseOrderVTable.CompanionVTable companion;
                                                    
                                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                    
                                                    /// <summary>
                                                    /// Resolves to the deserialization constructor, which
                                                    /// takes seen1, a string and a marker; PurchaseOrder_
                                                    /// is the one taking only the value.
                                                    /// </summary>
                                                    public Func_PurchaseOrder PurchaseOrder { get => Marshal.GetDelegateForFunctionPointer<Func_PurchaseOrder>(purchaseOrderPtr); }
                                                    
                                                    public Func_PurchaseOrder_ PurchaseOrder_ { get => Marshal.GetDelegateForFunctionPointer<Func_PurchaseOrder_>(purchaseOrder_Ptr); }
                                                    
                                                    /// <summary>
                                                    /// The result stays an nint rather than a string
                                                    /// because Func_Get_Value declares no return
                                                    /// marshaling. The caller has to turn it into text,
                                                    /// for example with Marshal.PtrToStringUTF8.
                                                    /// </summary>
                                                    public Func_Get_Value Get_Value { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr); }
                                                    
                                                    internal unsafe partial struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// The six serializer slots are typePtr, instancePtr,
                                                        /// get_DescriptorPtr, childSerializersPtr,
                                                        /// deserializePtr and serializePtr, at offsets 0
                                                        /// through 40 in steps of 8 with 8-byte pointers.
                                                        /// Their order fixes which address each property
                                                        /// below reads.
                                                        /// </summary>
                                                        nint typePtr;
                                                        
                                                        nint instancePtr;
                                                        
                                                        nint get_DescriptorPtr;
                                                        
                                                        nint childSerializersPtr;
                                                        
                                                        /// <summary>
                                                        /// Holds the entry that builds a purchase order from
                                                        /// a decoder. It is the counterpart of serializePtr,
                                                        /// which sits right after it.
                                                        /// </summary>
                                                        nint deserializePtr;
                                                        
                                                        nint serializePtr;
                                                        
                                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                        
                                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                        
                                                        /// <summary>
                                                        /// Returns a SerialDescriptor handle that describes
                                                        /// the purchase order's serialized shape to
                                                        /// kotlinx.serialization.
                                                        /// </summary>
                                                        public Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }
                                                        
                                                        /// <summary>
                                                        /// ChildSerializers gives back a KotlinArray handle
                                                        /// rather than a .NET array, so its elements stay
                                                        /// native handles that the caller reads through the
                                                        /// array's own API.
                                                        /// </summary>
                                                        public Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }
                                                        
                                                        /// <summary>
                                                        /// Deserialize hands the decoder handle to native
                                                        /// code and receives a new purchase order handle in
                                                        /// return.
                                                        /// </summary>
                                                        public Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }
                                                        
                                                        public Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }
                                                        
                                                        /// <summary>
                                                        /// Takes only the serializer handle. This is the sole
                                                        /// delegate in this table besides Instance and Type
                                                        /// that needs no further arguments.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValuePurchaseOrderSerializer__Internal thiz);
                                                        
                                                        /// <summary>
                                                        /// Decoding runs entirely on the native side. The
                                                        /// only thing marshaled back is the resulting
                                                        /// purchase order handle, passed by value.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseOrder__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValuePurchaseOrderSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                        
                                                        /// <summary>
                                                        /// Shares its single thiz parameter with
                                                        /// Func_ChildSerializers but returns a descriptor
                                                        /// handle instead of an array handle.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValuePurchaseOrderSerializer__Internal thiz);
                                                        
                                                        /// <summary>
                                                        /// Like the purchase date serializer's Instance, but
                                                        /// it returns the purchase order serializer handle
                                                        /// type, so the two cannot be swapped at compile
                                                        /// time.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseOrderSerializer__Internal Func_Instance();
                                                        
                                                        /// <summary>
                                                        /// Encoder and value are passed as handle structs,
                                                        /// and the void result means that output appears only
                                                        /// through the encoder.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValuePurchaseOrderSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValuePurchaseOrder__Internal value);
                                                        
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate nint Func_Type();
                                                    }
                                                    
                                                    internal unsafe partial struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// Same three-slot companion layout as the purchase
                                                        /// date companion: typePtr at 0, instancePtr at 8 and
                                                        /// serializerPtr at 16.
                                                        /// </summary>
                                                        nint typePtr;
                                                        
                                                        nint instancePtr;
                                                        
                                                        nint serializerPtr;
                                                        
                                                        /// <summary>
                                                        /// Binds to the Func_Type declared inside this
                                                        /// CompanionVTable, so each nested table keeps its
                                                        /// own delegate type even though they share one
                                                        /// signature.
                                                        /// </summary>
                                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                        
                                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                        
                                                        public Func_Serializer Serializer { get => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr); }
                                                        
                                                        /// <summary>
                                                        /// Returns the purchase order companion handle, a
                                                        /// different struct from the purchase date
                                                        /// companion's, which stops one table's delegate from
                                                        /// being fed the other's handle.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseOrderCompanion__Internal Func_Instance();
                                                        
                                                        /// <summary>
                                                        /// Maps the companion handle to a general KSerializer
                                                        /// handle, mirroring the purchase date companion.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValuePurchaseOrderCompanion__Internal thiz);
                                                        
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate nint Func_Type();
                                                    }
                                                    
                                                    /// <summary>
                                                    /// Returns nint instead of a marshaled string, so no
                                                    /// conversion or copy happens on return.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Get_Value(SyncPushOperationsAssetsAssetFieldValuePurchaseOrder__Internal thiz);
                                                    
                                                    /// <summary>
                                                    /// LPUTF8Str makes the marshaler pass the string as a
                                                    /// null-terminated UTF-8 buffer that lives only for
                                                    /// the call. Native code must therefore copy the text
                                                    /// to keep it, and a null string arrives as a null
                                                    /// pointer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseOrder__Internal Func_PurchaseOrder(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                                    
                                                    /// <summary>
                                                    /// The plain constructor takes only the UTF-8 string
                                                    /// and returns a new purchase order handle.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValuePurchaseOrder__Internal Func_PurchaseOrder_([MarshalAs(UnmanagedType.LPUTF8Str)] string value);
                                                    
                                                    /// <summary>
                                                    /// The purchase order table's own Func_Type, used by
                                                    /// the Type property at the top of
                                                    /// PurchaseOrderVTable.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }
                                                
                                                internal unsafe partial struct SerialNumberVTable
                                                {
                                                    /// <summary>
                                                    /// Follows the purchase order field order: typePtr,
                                                    /// serialNumberPtr, serialNumber_Ptr and get_ValuePtr
                                                    /// at offsets 0, 8, 16 and 24 with 8-byte pointers,
                                                    /// then the embedded serializer and companion tables.
                                                    /// </summary>
                                                    nint typePtr;
                                                    
                                                    nint serialNumberPtr;
                                                    
                                                    nint serialNumber_Ptr;
                                                    
                                                    nint get_ValuePtr;
                                                    
                                                    /// <summary>
                                                    /// The serializer table is embedded by value, so its
                                                    /// six slots begin directly after get_ValuePtr in the
                                                    /// declared order.
                                                    /// </summary>
                                                    public SerialNumberVTable.SerializerVTable serializer;
                                                    
                                                    public SerialNumberVTable.CompanionVTable companion;
                                                    
                                                    /// <summary>
                                                    /// Each wrapper reads its field when the property is
                                                    /// read, so a slot holding zero fails only when that
                                                    /// property is used, not before.
                                                    /// </summary>
                                                    public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                    
                                                    /// <summary>
                                                    /// The unsuffixed SerialNumber property points at the
                                                    /// first constructor slot; serialNumber_Ptr holds the
                                                    /// second one.
                                                    /// </summary>
                                                    public Func_SerialNumber SerialNumber { get => Marshal.GetDelegateForFunctionPointer<Func_SerialNumber>(serialNumberPtr); }
                                                    
                                                    public Func_SerialNumber_ SerialNumber_ { get => Marshal.GetDelegateForFunctionPointer<Func_SerialNumber_>(serialNumber_Ptr); }
                                                    
                                                    /// <summary>
                                                    /// Wraps the serial number getter from get_ValuePtr,
                                                    /// the last of the four leading pointer slots.
                                                    /// </summary>
                                                    public Func_Get_Value Get_Value { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr); }
                                                    
                                                    internal unsafe partial struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// Same six-slot order as the purchase order
                                                        /// serializer, so the Type, Instance, Get_Descriptor,
                                                        /// ChildSerializers, Deserialize and Serialize
                                                        /// properties read offsets 0 through 40 in that
                                                        /// order.
                                                        /// </summary>
                                                        nint typePtr;
                                                        
                                                        nint instancePtr;
                                                        
                                                        nint get_DescriptorPtr;
                                                        
                                                        nint childSerializersPtr;
                                                        
                                                        nint deserializePtr;
                                                        
                                                        nint serializePtr;
                                                        
                                                        /// <summary>
                                                        /// Each property here binds to the delegate type of
                                                        /// the nearest enclosing declaration named that way,
                                                        /// so the serial number serializer never picks up
                                                        /// another table's delegate.
                                                        /// </summary>
                                                        public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                                        
                                                        public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr); }
                                                        
                                                        public Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr); }
                                                        
                                                        public Func_ChildSerializers ChildSerializers { get => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr); }
                                                        
                                                        public Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr); }
                                                        
                                                        public Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr); }
                                                        
                                                        /// <summary>
                                                        /// Takes the serial number serializer handle and
                                                        /// returns a KotlinArray handle holding the
                                                        /// serializers for its child elements.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueSerialNumberSerializer__Internal thiz);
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
