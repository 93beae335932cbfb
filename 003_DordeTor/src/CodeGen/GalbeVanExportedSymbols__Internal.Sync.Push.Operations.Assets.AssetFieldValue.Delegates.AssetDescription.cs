/*
 * Presents tables of native function pointers for the asset-field-value kinds (asset description,
 * barcode, category) and their serializer and companion objects as C# structs, and turns stored
 * pointers into callable Cdecl delegates on demand. The tables hold raw IntPtr fields in
 * declaration order, and most entries have a property that calls
 * Marshal.GetDelegateForFunctionPointer with a matching delegate type. Handles pass from one entry
 * to the next: an Instance entry takes no arguments and returns the handle that the other
 * serializer or companion entries take as thiz. Constructor entries return the value handle that
 * Get_Value then reads. The barcode and category tables embed their serializer and companion
 * tables by value, so those pointers sit inline after the table's own entries.
 */
using System;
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
                                                internal partial struct AssetDescriptionVTable
                                                {
                                                    /// <summary>
                                                    /// Exposes the one-argument asset-description
                                                    /// constructor. The string is marshalled as a UTF-8 C
                                                    /// string that lasts only for the call, and the
                                                    /// delegate returns the asset-description handle that
                                                    /// Get_Value accepts.
                                                    /// </summary>
                                                    public Func_AssetDescription_ AssetDescription_
                                                    {
                                                        get
                                                        {
                                                            // GetDelegateForFunctionPointer throws
                                                            // ArgumentNullException when the pointer is zero, so
                                                            // reading this property before the table is filled
                                                            // throws instead of returning something callable.
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_AssetDescription_>(assetDescription_Ptr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Reads the value held by an asset-description
                                                    /// handle. The delegate returns a raw IntPtr and does
                                                    /// no string marshalling on the way back, so callers
                                                    /// must turn the pointed-to data into managed text
                                                    /// themselves.
                                                    /// </summary>
                                                    public Func_Get_Value Get_Value
                                                    {
                                                        get
                                                        {
                                                            // The pointer is converted again on every read of
                                                            // the property, so a caller that invokes this entry
                                                            // in a loop can keep the returned delegate instead
                                                            // of re-reading the property each time.
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Pointer table for the asset-description
                                                    /// serializer. A C# struct uses sequential layout by
                                                    /// default, so each field's offset comes from its
                                                    /// position. Moving or inserting a field would make a
                                                    /// property read a neighbouring pointer and call the
                                                    /// wrong native entry.
                                                    /// </summary>
                                                    internal struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// Backs Type, an entry with no parameters that
                                                        /// returns a bare IntPtr rather than a typed handle.
                                                        /// </summary>
                                                        private global::System.IntPtr typePtr;
                                                        /// <summary>
                                                        /// Backs Instance, the only entry here that needs no
                                                        /// thiz, so it is how a caller first gets the
                                                        /// serializer handle the other entries expect.
                                                        /// </summary>
                                                        private global::System.IntPtr instancePtr;
                                                        /// <summary>
                                                        /// Backs Get_Descriptor, which maps a serializer
                                                        /// handle to a kotlinx serial-descriptor handle.
                                                        /// </summary>
                                                        private global::System.IntPtr get_DescriptorPtr;
                                                        /// <summary>
                                                        /// Backs ChildSerializers, which returns a Kotlin
                                                        /// array handle rather than a managed array, so
                                                        /// reading its elements takes further native calls.
                                                        /// </summary>
                                                        private global::System.IntPtr childSerializersPtr;
                                                        /// <summary>
                                                        /// Backs Deserialize, which takes the serializer
                                                        /// handle and a decoder handle and produces an
                                                        /// asset-description handle.
                                                        /// </summary>
                                                        private global::System.IntPtr deserializePtr;
                                                        /// <summary>
                                                        /// Backs Serialize, the reverse of Deserialize: it
                                                        /// takes an encoder and an asset-description handle
                                                        /// and returns nothing, so any failure has to surface
                                                        /// on the native side.
                                                        /// </summary>
                                                        private global::System.IntPtr serializePtr;
                                                        /// <summary>
                                                        /// Wraps typePtr in the nested Func_Type declared
                                                        /// below, which shadows the outer table's Func_Type
                                                        /// of the same shape.
                                                        /// </summary>
                                                        public Func_Type Type
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Returns the delegate that yields the serializer
                                                        /// handle. Call it first, because Get_Descriptor,
                                                        /// ChildSerializers, Deserialize and Serialize all
                                                        /// take that handle as their first argument.
                                                        /// </summary>
                                                        public Func_Instance Instance
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// The descriptor handle this delegate returns is an
                                                        /// opaque struct; nothing here reads its fields.
                                                        /// </summary>
                                                        public Func_Get_Descriptor Get_Descriptor
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Gives the serializers of the value's fields as one
                                                        /// Kotlin array handle.
                                                        /// </summary>
                                                        public Func_ChildSerializers ChildSerializers
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Decoding entry. The decoder handle has to come
                                                        /// from kotlinx serialization on the native side,
                                                        /// because these delegates only pass handles through.
                                                        /// </summary>
                                                        public Func_Deserialize Deserialize
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Encoding entry. The value argument is an
                                                        /// asset-description handle, such as one returned by
                                                        /// AssetDescription_ or Deserialize.
                                                        /// </summary>
                                                        public Func_Serialize Serialize
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                            }
                                                        }


                                                        /// <summary>
                                                        /// The Cdecl attribute tells the marshaller how to
                                                        /// pass arguments and who cleans the stack. It has to
                                                        /// match the native entry, or calls go wrong on x86,
                                                        /// where Cdecl and StdCall differ.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescriptionSerializer__Internal thiz);
                                                        /// <summary>
                                                        /// Both the serializer and the decoder are passed by
                                                        /// value as handle structs, and the result is a new
                                                        /// handle struct, so no managed object crosses the
                                                        /// boundary.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescription__Internal Func_Deserialize(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescriptionSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);
                                                        /// <summary>
                                                        /// The parameter type ties this delegate to the
                                                        /// asset-description serializer handle, so a barcode
                                                        /// serializer handle cannot be passed without a
                                                        /// compile error.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescriptionSerializer__Internal thiz);
                                                        /// <summary>
                                                        /// Has no parameters, which is why Instance can be
                                                        /// called before any other handle exists.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescriptionSerializer__Internal Func_Instance();
                                                        /// <summary>
                                                        /// Returns void, so Serialize reports nothing back to
                                                        /// the managed caller.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescriptionSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescription__Internal value);
                                                        /// <summary>
                                                        /// Identical in signature to the outer Func_Type, yet
                                                        /// a distinct delegate type, so delegates of the two
                                                        /// types cannot be assigned to each other.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate System.IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Three-entry table for the asset-description
                                                    /// companion, laid out as type, instance, serializer.
                                                    /// The same field-order rule as the serializer table
                                                    /// applies.
                                                    /// </summary>
                                                    internal struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// Backs Type, which, like the other Type entries,
                                                        /// returns an untyped IntPtr.
                                                        /// </summary>
                                                        private global::System.IntPtr typePtr;
                                                        /// <summary>
                                                        /// Backs Instance, which returns the companion handle
                                                        /// that the serializer entry needs as thiz.
                                                        /// </summary>
                                                        private global::System.IntPtr instancePtr;
                                                        /// <summary>
                                                        /// Backs Serializer, which must be called with the
                                                        /// handle obtained through instancePtr.
                                                        /// </summary>
                                                        private global::System.IntPtr serializerPtr;
                                                        public Func_Type Type
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Produces the companion handle; call it before
                                                        /// Serializer, whose only argument is that handle.
                                                        /// </summary>
                                                        public Func_Instance Instance
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// The companion's Serializer returns a general
                                                        /// KSerializer handle, not the asset-description
                                                        /// serializer handle. Its result therefore does not
                                                        /// type-check as thiz for SerializerVTable's
                                                        /// delegates, which take the specific serializer
                                                        /// type.
                                                        /// </summary>
                                                        public Func_Serializer Serializer
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                            }
                                                        }


                                                        /// <summary>
                                                        /// Parameterless, like the serializer's Instance, so
                                                        /// it can start the call chain.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescriptionCompanion__Internal Func_Instance();
                                                        /// <summary>
                                                        /// Maps a companion handle to a KSerializer handle.
                                                        /// The return type is the generic serializer
                                                        /// interface, not a type specific to asset
                                                        /// descriptions.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescriptionCompanion__Internal thiz);
                                                        /// <summary>
                                                        /// A separate Func_Type for the companion scope; it
                                                        /// resolves here in place of the outer and serializer
                                                        /// versions.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate System.IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// The three-argument constructor form: an int, the
                                                    /// UTF-8 string, and a serialization
                                                    /// constructor-marker handle. The extra int and
                                                    /// marker set it apart from Func_AssetDescription_,
                                                    /// which takes only the string.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescription__Internal Func_AssetDescription(int seen1, [MarshalAs (UnmanagedType.LPUTF8Str)] string value, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                                    /// <summary>
                                                    /// A null managed string is marshalled as a null
                                                    /// pointer, and a non-null one as a temporary UTF-8
                                                    /// copy released after the call, so the native side
                                                    /// must not keep the pointer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescription__Internal Func_AssetDescription_([MarshalAs (UnmanagedType.LPUTF8Str)] string value);
                                                    /// <summary>
                                                    /// Returns IntPtr instead of string, so no
                                                    /// marshaller-driven conversion or free happens on
                                                    /// the returned pointer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Get_Value(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueAssetDescription__Internal thiz);
                                                    /// <summary>
                                                    /// Outer Func_Type, used by this table's type entry;
                                                    /// the nested tables declare their own.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Type();
                                                }

                                                /// <summary>
                                                /// Barcode table with the same shape as the
                                                /// asset-description one: four own pointers, then the
                                                /// serializer and companion tables inline. That
                                                /// totals 4 + 6 + 3 = 13 pointers, or 13 × 8 = 104
                                                /// bytes in a 64-bit process, because the properties
                                                /// and delegate types add no storage.
                                                /// </summary>
                                                internal struct BarcodeVTable
                                                {
                                                    /// <summary>
                                                    /// First of the four own entries. Each later field's
                                                    /// offset depends on this order: typePtr at 0,
                                                    /// barcodePtr at 8, barcode_Ptr at 16 and
                                                    /// get_ValuePtr at 24 in a 64-bit process.
                                                    /// </summary>
                                                    private global::System.IntPtr typePtr;
                                                    /// <summary>
                                                    /// Backs Barcode, the three-argument constructor with
                                                    /// the constructor marker.
                                                    /// </summary>
                                                    private global::System.IntPtr barcodePtr;
                                                    /// <summary>
                                                    /// Backs Barcode_, the single-string constructor; the
                                                    /// trailing underscore is the only thing setting it
                                                    /// apart from barcodePtr.
                                                    /// </summary>
                                                    private global::System.IntPtr barcode_Ptr;
                                                    /// <summary>
                                                    /// Backs Get_Value, which reads a barcode handle.
                                                    /// </summary>
                                                    private global::System.IntPtr get_ValuePtr;
                                                    /// <summary>
                                                    /// Embedded by value, so its six pointers start right
                                                    /// after get_ValuePtr, at offset 32 in a 64-bit
                                                    /// process. Changing it to a reference type would
                                                    /// break that layout.
                                                    /// </summary>
                                                    public SerializerVTable serializer;
                                                    /// <summary>
                                                    /// Also inline, after the serializer's six pointers:
                                                    /// at offset 80 in a 64-bit process, 32 + 6 × 8.
                                                    /// </summary>
                                                    public CompanionVTable companion;

                                                    /// <summary>
                                                    /// Resolves to BarcodeVTable's own Func_Type, not the
                                                    /// asset-description one, because nested type names
                                                    /// bind to the nearest enclosing struct.
                                                    /// </summary>
                                                    public Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Three-argument constructor entry; it needs a
                                                    /// constructor-marker handle, so plain callers use
                                                    /// Barcode_ instead.
                                                    /// </summary>
                                                    public Func_Barcode Barcode
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Barcode>(barcodePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// One-string constructor entry. The string goes out
                                                    /// as a temporary UTF-8 copy, and the delegate
                                                    /// returns a barcode handle.
                                                    /// </summary>
                                                    public Func_Barcode_ Barcode_
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Barcode_>(barcode_Ptr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Takes a barcode handle, not an asset-description
                                                    /// handle, so values from the two tables cannot be
                                                    /// mixed up at compile time.
                                                    /// </summary>
                                                    public Func_Get_Value Get_Value
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                                        }
                                                    }

                                                    /// <summary>
                                                    /// Serializer table for barcodes. It is a distinct
                                                    /// type from the asset-description SerializerVTable
                                                    /// because each is nested in a different parent, and
                                                    /// its delegates take barcode serializer handles.
                                                    /// </summary>
                                                    internal struct SerializerVTable
                                                    {
                                                        /// <summary>
                                                        /// Same six-pointer order as the asset-description
                                                        /// serializer table. Keep both in step if the layout
                                                        /// changes, because BarcodeVTable embeds this one
                                                        /// inline.
                                                        /// </summary>
                                                        private global::System.IntPtr typePtr;
                                                        private global::System.IntPtr instancePtr;
                                                        private global::System.IntPtr get_DescriptorPtr;
                                                        private global::System.IntPtr childSerializersPtr;
                                                        private global::System.IntPtr deserializePtr;
                                                        private global::System.IntPtr serializePtr;
                                                        /// <summary>
                                                        /// Converts typePtr through this table's own
                                                        /// Func_Type.
                                                        /// </summary>
                                                        public Func_Type Type
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Gives the barcode serializer handle needed by the
                                                        /// four entries below.
                                                        /// </summary>
                                                        public Func_Instance Instance
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Descriptor lookup for the barcode serializer
                                                        /// handle.
                                                        /// </summary>
                                                        public Func_Get_Descriptor Get_Descriptor
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Returns a Kotlin array handle of child
                                                        /// serializers; no managed array is built.
                                                        /// </summary>
                                                        public Func_ChildSerializers ChildSerializers
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Decodes a barcode handle from a decoder handle.
                                                        /// </summary>
                                                        public Func_Deserialize Deserialize
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Encodes a barcode handle through an encoder
                                                        /// handle; returns nothing.
                                                        /// </summary>
                                                        public Func_Serialize Serialize
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                            }
                                                        }


                                                        /// <summary>
                                                        /// Parameter types are barcode serializer handles,
                                                        /// which sets these delegates apart from the
                                                        /// asset-description ones of the same names.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinArray__Internal Func_ChildSerializers(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcodeSerializer__Internal thiz);
                                                        /// <summary>
                                                        /// Returns a barcode handle that Get_Value and
                                                        /// Serialize accept.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcode__Internal Func_Deserialize(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcodeSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);
                                                        /// <summary>
                                                        /// Maps the barcode serializer handle to its
                                                        /// serial-descriptor handle.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcodeSerializer__Internal thiz);
                                                        /// <summary>
                                                        /// Parameterless entry that yields the barcode
                                                        /// serializer handle.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcodeSerializer__Internal Func_Instance();
                                                        /// <summary>
                                                        /// The value argument must be a barcode handle from
                                                        /// Barcode_, Barcode or Deserialize.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate void Func_Serialize(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcodeSerializer__Internal thiz, global::CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcode__Internal value);
                                                        /// <summary>
                                                        /// Local Func_Type for the barcode serializer scope.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate System.IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Barcode companion table with the same type,
                                                    /// instance and serializer order as the
                                                    /// asset-description companion. It sits inline at the
                                                    /// end of BarcodeVTable.
                                                    /// </summary>
                                                    internal struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// Three pointers, so this table takes 24 bytes in a
                                                        /// 64-bit process, which is the last 24 of
                                                        /// BarcodeVTable's 104.
                                                        /// </summary>
                                                        private global::System.IntPtr typePtr;
                                                        private global::System.IntPtr instancePtr;
                                                        private global::System.IntPtr serializerPtr;
                                                        public Func_Type Type
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Yields the barcode companion handle, which is the
                                                        /// required argument of Serializer.
                                                        /// </summary>
                                                        public Func_Instance Instance
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                                            }
                                                        }

                                                        /// <summary>
                                                        /// Returns a generic KSerializer handle, not the
                                                        /// barcode serializer handle used by
                                                        /// SerializerVTable.
                                                        /// </summary>
                                                        public Func_Serializer Serializer
                                                        {
                                                            get
                                                            {
                                                                return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                            }
                                                        }


                                                        /// <summary>
                                                        /// Parameterless, so it starts the companion call
                                                        /// chain.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcodeCompanion__Internal Func_Instance();
                                                        /// <summary>
                                                        /// Takes the barcode companion handle and returns the
                                                        /// generic serializer handle.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate global::CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcodeCompanion__Internal thiz);
                                                        /// <summary>
                                                        /// Companion-scope Func_Type for barcodes.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate System.IntPtr Func_Type();
                                                    }

                                                    /// <summary>
                                                    /// Constructor-marker form for barcodes, matching the
                                                    /// asset-description three-argument shape but
                                                    /// returning a barcode handle.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcode__Internal Func_Barcode(int seen1, [MarshalAs (UnmanagedType.LPUTF8Str)] string value, global::CodeGen.KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                                    /// <summary>
                                                    /// Single-string barcode constructor; a null string
                                                    /// arrives on the native side as a null pointer.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcode__Internal Func_Barcode_([MarshalAs (UnmanagedType.LPUTF8Str)] string value);
                                                    /// <summary>
                                                    /// Returns the barcode value as a raw pointer; the
                                                    /// caller converts the data.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Get_Value(global::CodeGen.SyncPushOperationsAssetsAssetFieldValueBarcode__Internal thiz);
                                                    /// <summary>
                                                    /// Func_Type for the barcode table itself, used by
                                                    /// its Type property.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Type();
                                                }

                                                internal partial struct CategoryVTable
                                                {
                                                    /// <summary>
                                                    /// Category table following the barcode layout: four
                                                    /// own pointers, then the serializer and companion
                                                    /// tables inline. The order must be kept for the same
                                                    /// offset reasons.
                                                    /// </summary>
                                                    private global::System.IntPtr typePtr;
                                                    /// <summary>
                                                    /// Three-argument category constructor pointer; its
                                                    /// position is offset 8 in a 64-bit process.
                                                    /// </summary>
                                                    private global::System.IntPtr categoryPtr;
                                                    /// <summary>
                                                    /// Single-string category constructor pointer, at
                                                    /// offset 16.
                                                    /// </summary>
                                                    private global::System.IntPtr category_Ptr;
                                                    /// <summary>
                                                    /// Category value-reader pointer, at offset 24, just
                                                    /// before the embedded tables.
                                                    /// </summary>
                                                    private global::System.IntPtr get_ValuePtr;
                                                    /// <summary>
                                                    /// Embedded by value directly after get_ValuePtr, so
                                                    /// its fields are part of this struct's storage.
                                                    /// </summary>
                                                    public SerializerVTable serializer;
                                                    /// <summary>
                                                    /// Inline after the serializer table, so its position
                                                    /// shifts if the serializer table grows.
                                                    /// </summary>
                                                    public CompanionVTable companion;

                                                    /// <summary>
                                                    /// Converts typePtr on every read; a zero pointer
                                                    /// makes GetDelegateForFunctionPointer throw
                                                    /// ArgumentNullException.
                                                    /// </summary>
                                                    public Func_Type Type
                                                    {
                                                        get
                                                        {
                                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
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
}
