/*
 * Lays out the function-pointer tables through which .NET calls a native library for two asset
 * bulk-operation types, a custom attribute value, and that value's serializer and companion. Each
 * table is a sequential struct of IntPtr slots filled on the native side. A read-only property
 * turns one slot into a typed Cdecl delegate with Marshal.GetDelegateForFunctionPointer, and most
 * delegates then take the object's opaque __Internal handle as their first argument, thiz. Nested
 * tables are embedded inline, so every struct's field order and field count must match the native
 * layout exactly. Strings go in as UTF-8 copies and come back as raw pointers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.InteropServices;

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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct AssetNamespace
                                {
                                    internal partial struct GoldenGateNamespace
                                    {
                                        internal partial struct AssetBulkOperationVTable
                                        {
                                            internal partial struct AssetEditableOperationVTable
                                            {
                                                /// <summary>
                                                /// Like every accessor here, this builds a delegate
                                                /// each time it is read.
                                                /// Marshal.GetDelegateForFunctionPointer throws
                                                /// ArgumentNullException if the slot is still
                                                /// IntPtr.Zero, so the table must be filled before
                                                /// any accessor is touched.
                                                /// </summary>
                                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                
                                                /// <summary>
                                                /// The hash is computed on the native side from the
                                                /// object behind thiz and returned as a 32-bit int.
                                                /// </summary>
                                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                
                                                /// <summary>
                                                /// The text comes back as a raw pointer because
                                                /// Func_ToString returns IntPtr, so the caller has to
                                                /// read the string itself.
                                                /// </summary>
                                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                
                                                /// <summary>
                                                /// Constructor entry: takes description, updatedField
                                                /// and assetUid in that order and returns a handle to
                                                /// the new object. The marshaller passes description
                                                /// as a null-terminated UTF-8 copy that is valid only
                                                /// for the call, and a null string arrives as a null
                                                /// pointer.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal Func_AssetEditableOperation([MarshalAs(UnmanagedType.LPUTF8Str)] string description, SyncPushOperationsAssetsAssetFieldValue__Internal updatedField, AssetUid__Internal assetUid);
                                                
                                                /// <summary>
                                                /// Takes the receiver first and then the same three
                                                /// values as the constructor, in the same order.
                                                /// Every value must be supplied again, because
                                                /// delegates have no optional parameters.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal Func_Copy(ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, SyncPushOperationsAssetsAssetFieldValue__Internal updatedField, AssetUid__Internal assetUid);
                                                
                                                /// <summary>
                                                /// U1 makes the marshaller read the result as one
                                                /// byte, where zero is false and anything else is
                                                /// true. Without it, a delegate's bool return
                                                /// defaults to a four-byte BOOL and would include
                                                /// whatever sits in the other three bytes. The other
                                                /// parameter is typed as the general KotlinAny
                                                /// handle, so any object handle can be compared.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Equals(ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal thiz, KotlinAny__Internal other);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate AssetUid__Internal Func_Get_AssetUid(ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Returns IntPtr rather than string so the
                                                /// marshaller neither decodes the buffer nor frees
                                                /// it. A string return type would make it release the
                                                /// pointer with CoTaskMemFree. Decoding, and any
                                                /// release, are left to the caller.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Get_Description(ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Hands back updatedField as the same handle type
                                                /// the constructor and Func_Copy accept.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncPushOperationsAssetsAssetFieldValue__Internal Func_Get_UpdatedField(ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal thiz);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate int Func_HashCode(ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Returns a raw pointer for the same ownership
                                                /// reason as Func_Get_Description.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_ToString(ModelsAssetGoldenGateAssetBulkOperationAssetEditableOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Takes no thiz, so it is a type-level call that
                                                /// needs no instance, and it returns an opaque
                                                /// pointer.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                            
                                            /// <summary>
                                            /// With sequential layout, each field is one
                                            /// pointer-sized slot in declaration order, so field n
                                            /// sits at offset n × IntPtr.Size. There are 14 slots,
                                            /// which is 112 bytes on 64-bit, and toStringPtr at
                                            /// index 13 sits at offset 104. Adding, removing or
                                            /// reordering a field shifts every later slot, and the
                                            /// accessors would then call the wrong native
                                            /// functions.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct AssetReferenceOperationVTable
                                            {
                                                /// <summary>
                                                /// Slot 0 is the type function and slot 1 is the
                                                /// constructor. The same opening order appears in
                                                /// every table in this file.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                
                                                private IntPtr assetReferenceOperationPtr;
                                                
                                                /// <summary>
                                                /// The four getters fill slots 2 to 5 in the order
                                                /// assetUid, description, forge, targets. That is not
                                                /// the constructor's parameter order (description,
                                                /// targets, assetUid, forge), so match slots to
                                                /// values by name, not by position.
                                                /// </summary>
                                                private IntPtr get_AssetUidPtr;
                                                
                                                private IntPtr get_DescriptionPtr;
                                                
                                                private IntPtr get_ForgePtr;
                                                
                                                private IntPtr get_TargetsPtr;
                                                
                                                /// <summary>
                                                /// The four componentN slots have no delegate
                                                /// accessor here but still occupy indices 6 to 9.
                                                /// That places copyPtr at index 10, which is offset
                                                /// 80 on 64-bit.
                                                /// </summary>
                                                private IntPtr component1;
                                                
                                                private IntPtr component2;
                                                
                                                private IntPtr component3;
                                                
                                                private IntPtr component4;
                                                
                                                private IntPtr copyPtr;
                                                
                                                private IntPtr equalsPtr;
                                                
                                                private IntPtr hashCodePtr;
                                                
                                                private IntPtr toStringPtr;
                                                
                                                /// <summary>
                                                /// Inside this struct, Func_Type, Func_Get_AssetUid
                                                /// and Func_Get_Description resolve to the delegates
                                                /// nested here. These hide the same-named delegates
                                                /// of the enclosing AssetBulkOperationVTable, which
                                                /// are typed to the base handle.
                                                /// </summary>
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                
                                                /// <summary>
                                                /// Exposes the constructor slot under the name
                                                /// AssetReferenceOperation; its delegate type is
                                                /// declared below.
                                                /// </summary>
                                                public Func_AssetReferenceOperation AssetReferenceOperation => Marshal.GetDelegateForFunctionPointer<Func_AssetReferenceOperation>(assetReferenceOperationPtr);
                                                
                                                public Func_Get_AssetUid Get_AssetUid => Marshal.GetDelegateForFunctionPointer<Func_Get_AssetUid>(get_AssetUidPtr);
                                                
                                                public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                                
                                                /// <summary>
                                                /// Returns the environment handle the object was
                                                /// built with, the same type the constructor's forge
                                                /// parameter takes.
                                                /// </summary>
                                                public Func_Get_Forge Get_Forge => Marshal.GetDelegateForFunctionPointer<Func_Get_Forge>(get_ForgePtr);
                                                
                                                /// <summary>
                                                /// The targets come back as a Kotlin list handle, not
                                                /// a .NET collection, so nothing is enumerated or
                                                /// copied at this point.
                                                /// </summary>
                                                public Func_Get_Targets Get_Targets => Marshal.GetDelegateForFunctionPointer<Func_Get_Targets>(get_TargetsPtr);
                                                
                                                /// <summary>
                                                /// Reads slot 10. The four componentN slots in front
                                                /// of it are what give it that index.
                                                /// </summary>
                                                public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                                
                                                public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                                
                                                public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                                
                                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                                
                                                /// <summary>
                                                /// Builds a new object. Targets is passed as a list
                                                /// handle and forge as an environment handle, while
                                                /// description is marshalled to UTF-8 only for the
                                                /// duration of the call.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal Func_AssetReferenceOperation([MarshalAs(UnmanagedType.LPUTF8Str)] string description, KotlinCollectionsList__Internal targets, AssetUid__Internal assetUid, NetworkForgeAPIEnvironment__Internal forge);
                                                
                                                /// <summary>
                                                /// Takes the receiver, then the constructor's four
                                                /// values in the constructor's order, not in
                                                /// getter-slot order.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal Func_Copy(ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, KotlinCollectionsList__Internal targets, AssetUid__Internal assetUid, NetworkForgeAPIEnvironment__Internal forge);
                                                
                                                /// <summary>
                                                /// Uses the same one-byte bool return as the editable
                                                /// operation's Func_Equals, and other may again be
                                                /// any object handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                [return: MarshalAs(UnmanagedType.U1)]
                                                internal delegate bool Func_Equals(ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal thiz, KotlinAny__Internal other);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate AssetUid__Internal Func_Get_AssetUid(ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal thiz);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Get_Description(ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal thiz);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate NetworkForgeAPIEnvironment__Internal Func_Get_Forge(ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Returns a handle, not elements. The list's
                                                /// contents stay on the native side.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinCollectionsList__Internal Func_Get_Targets(ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal thiz);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate int Func_HashCode(ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal thiz);
                                                
                                                /// <summary>
                                                /// Returns a raw pointer; reading and releasing the
                                                /// text is up to the caller, as with
                                                /// Func_Get_Description.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_ToString(ModelsAssetGoldenGateAssetBulkOperationAssetReferenceOperation__Internal thiz);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                            
                                            /// <summary>
                                            /// Constructor of the base type. It takes only
                                            /// description and assetUid, the two values that both
                                            /// nested operation constructors also take.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateAssetBulkOperation__Internal Func_AssetBulkOperation([MarshalAs(UnmanagedType.LPUTF8Str)] string description, AssetUid__Internal assetUid);
                                            
                                            /// <summary>
                                            /// The getters here take the base handle type. The
                                            /// nested tables declare their own versions typed to
                                            /// their subtype handles, so a handle must be used with
                                            /// the matching table's delegates.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate AssetUid__Internal Func_Get_AssetUid(ModelsAssetGoldenGateAssetBulkOperation__Internal thiz);
                                            
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Description(ModelsAssetGoldenGateAssetBulkOperation__Internal thiz);
                                            
                                            /// <summary>
                                            /// A type-level call on the base type, with no
                                            /// receiver.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                                        }
                                        
                                        [StructLayout(LayoutKind.Sequential)]
                                        internal partial struct CustomAttributeValueVTable
                                        {
                                            /// <summary>
                                            /// Five pointer slots come first, followed by the
                                            /// serializer table (6 slots) and the companion table
                                            /// (3 slots), both laid out inline. That makes 14
                                            /// pointer-sized slots in all. The serializer table
                                            /// starts at index 5, offset 40 on 64-bit, and the
                                            /// companion table starts at index 11, offset 88.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            
                                            private IntPtr customAttributeValuePtr;
                                            
                                            /// <summary>
                                            /// A second constructor slot, separate from
                                            /// customAttributeValuePtr and read through its own
                                            /// delegate type, Func_CustomAttributeValue_.
                                            /// </summary>
                                            private IntPtr customAttributeValue_Ptr;
                                            
                                            private IntPtr get_DisplayNamePtr;
                                            
                                            private IntPtr get_IdPtr;
                                            
                                            /// <summary>
                                            /// Embedded by value, not held as a pointer, so its six
                                            /// slots are part of this struct's own layout. It is
                                            /// public so callers can reach its accessors directly,
                                            /// for example serializer.Deserialize.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            
                                            /// <summary>
                                            /// Also embedded by value, and it sits last in the
                                            /// layout. Any field added after it would not line up
                                            /// with the native table.
                                            /// </summary>
                                            public CompanionVTable companion;
                                            
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            
                                            /// <summary>
                                            /// The two constructor accessors read adjacent slots 1
                                            /// and 2 and differ only by the trailing underscore on
                                            /// both the property name and the delegate type.
                                            /// </summary>
                                            public Func_CustomAttributeValue CustomAttributeValue => Marshal.GetDelegateForFunctionPointer<Func_CustomAttributeValue>(customAttributeValuePtr);
                                            
                                            public Func_CustomAttributeValue_ CustomAttributeValue_ => Marshal.GetDelegateForFunctionPointer<Func_CustomAttributeValue_>(customAttributeValue_Ptr);
                                            
                                            public Func_Get_DisplayName Get_DisplayName => Marshal.GetDelegateForFunctionPointer<Func_Get_DisplayName>(get_DisplayNamePtr);
                                            
                                            public Func_Get_Id Get_Id => Marshal.GetDelegateForFunctionPointer<Func_Get_Id>(get_IdPtr);
                                            
                                            /// <summary>
                                            /// Six slots in this order: type, instance, descriptor,
                                            /// child serializers, deserialize, serialize. Its
                                            /// position inside CustomAttributeValueVTable is fixed
                                            /// by where the serializer field is declared.
                                            /// </summary>
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal struct SerializerVTable
                                            {
                                                private IntPtr typePtr;
                                                
                                                /// <summary>
                                                /// Instance takes no receiver and returns the
                                                /// serializer handle that Get_Descriptor,
                                                /// ChildSerializers, Deserialize and Serialize all
                                                /// take as thiz. It therefore has to be called before
                                                /// any of them.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                
                                                private IntPtr get_DescriptorPtr;
                                                
                                                private IntPtr childSerializersPtr;
                                                
                                                private IntPtr deserializePtr;
                                                
                                                private IntPtr serializePtr;
                                                
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                
                                                /// <summary>
                                                /// Returns a single Kotlin array handle rather than a
                                                /// .NET array, so its elements stay on the native
                                                /// side.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsAssetGoldenGateCustomAttributeValueSerializer__Internal thiz);
                                                
                                                /// <summary>
                                                /// Reads one value from the decoder handle and
                                                /// returns it as a new CustomAttributeValue handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateCustomAttributeValue__Internal Func_Deserialize(ModelsAssetGoldenGateCustomAttributeValueSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                                
                                                /// <summary>
                                                /// Returns the serial descriptor as a handle in
                                                /// kotlinx.serialization's descriptor type.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsAssetGoldenGateCustomAttributeValueSerializer__Internal thiz);
                                                
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateCustomAttributeValueSerializer__Internal Func_Instance();
                                                
                                                /// <summary>
                                                /// Writes value through the encoder and returns
                                                /// nothing, so the output exists only in whatever the
                                                /// encoder writes to.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsAssetGoldenGateCustomAttributeValueSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsAssetGoldenGateCustomAttributeValue__Internal value);
                                                
                                                /// <summary>
                                                /// A type-level call for the serializer itself,
                                                /// separate from the outer table's type slot.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                            
                                            [StructLayout(LayoutKind.Sequential)]
                                            internal partial struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Three slots: type, instance and serializer. Only
                                                /// Type has an accessor here, but instancePtr and
                                                /// serializerPtr still hold their positions in the
                                                /// native layout.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                
                                                private IntPtr instancePtr;
                                                
                                                private IntPtr serializerPtr;
                                                
                                                /// <summary>
                                                /// Reads slot 0 of the companion table, which is
                                                /// offset 88 from the start of
                                                /// CustomAttributeValueVTable on 64-bit, not the
                                                /// outer table's typePtr.
                                                /// </summary>
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
