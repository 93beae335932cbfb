/*
 * Describes native entry tables for a custom-attribute value wrapper (with its serializer and
 * companion), a custom-attributes helper and two asset models, and turns each table slot into a
 * managed delegate that can be called. Each table struct is read over a native block whose
 * function pointers sit in the same order as its private IntPtr fields, because C# structs use
 * sequential layout by default. Each public property passes its slot to
 * Marshal.GetDelegateForFunctionPointer with the matching Cdecl delegate type, so a call goes
 * straight into native code. Object handles come back as return values and go in again as the thiz
 * argument.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    /// <summary>
    /// Contains types and information describing the ordering of virtual functions for various Kotlin types from the original project
    /// </summary>
    unsafe partial struct GalbeVanExportedSymbols__Internal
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
                            internal partial struct AssetsNamespace
                            {
                                internal partial struct CustomAttributeValueWrapperVTable
                                {
                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Every delegate here except Func_Instance and Func_Type
                                        /// takes the serializer handle as thiz, so get a handle,
                                        /// for example from Func_Instance, before calling them;
                                        /// this one returns the child serializers as a Kotlin array
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(AssetsCustomAttributeValueWrapperSerializer__Internal thiz);
                                        /// <summary>
                                        /// Reads a wrapper from the decoder handle it is given and
                                        /// returns the new wrapper as a handle, not as a managed
                                        /// object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetsCustomAttributeValueWrapper__Internal Func_Deserialize(AssetsCustomAttributeValueWrapperSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(AssetsCustomAttributeValueWrapperSerializer__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments and returns a serializer handle,
                                        /// which can then be passed as thiz to the other delegates
                                        /// in this table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetsCustomAttributeValueWrapperSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns nothing, so any output can only go through the
                                        /// encoder handle it is given, along with the wrapper to
                                        /// write.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(AssetsCustomAttributeValueWrapperSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, AssetsCustomAttributeValueWrapper__Internal value);
                                        /// <summary>
                                        /// Returns a raw pointer that is not read or checked
                                        /// anywhere in these tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Each read calls GetDelegateForFunctionPointer on the
                                        /// serialize slot again. If the slot holds zero, it throws
                                        /// ArgumentNullException, so keep the delegate in a local
                                        /// when you call it in a loop.
                                        /// </summary>
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    }
                                    /// <summary>
                                    /// Three slots read in field order: type, instance, then
                                    /// serializer.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetsCustomAttributeValueWrapperCompanion__Internal Func_Instance();
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(AssetsCustomAttributeValueWrapperCompanion__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// The three fields must stay in this order. If you swap
                                        /// two of them, the Instance property would call the native
                                        /// serializer entry, and the mismatched signatures would
                                        /// corrupt the stack.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr serializerPtr;
                                        /// <summary>
                                        /// Like every property in this file, this one wraps the
                                        /// slot when it is read and does not check that the pointer
                                        /// is non-zero.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                    }
                                    /// <summary>
                                    /// One of two construction entries: besides the three values it
                                    /// takes an Int32 and a constructor-marker handle. The string
                                    /// is marshalled as a null-terminated UTF-8 copy that lasts
                                    /// only for the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate AssetsCustomAttributeValueWrapper__Internal Func_CustomAttributeValueWrapper(Int32 seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinCollectionsList__Internal values, KotlinBoolean__Internal boolean, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// The three-value entry: the flag travels as a KotlinBoolean
                                    /// handle, not a marshalled bool, so pass a handle here and not
                                    /// a C# bool.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate AssetsCustomAttributeValueWrapper__Internal Func_CustomAttributeValueWrapper_([MarshalAs(UnmanagedType.LPUTF8Str)] string value, KotlinCollectionsList__Internal values, KotlinBoolean__Internal boolean);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinBoolean__Internal Func_Get_Boolean(AssetsCustomAttributeValueWrapper__Internal thiz);
                                    /// <summary>
                                    /// Unlike the constructors, which take a managed string, this
                                    /// returns a raw pointer, and the caller must decode it, for
                                    /// example with Marshal.PtrToStringUTF8.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Value(AssetsCustomAttributeValueWrapper__Internal thiz);
                                    /// <summary>
                                    /// Returns the list as a handle; reading its elements needs the
                                    /// list's own entry points.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Values(AssetsCustomAttributeValueWrapper__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }
                                /// <summary>
                                /// Five slots. The delegates are declared in a different order from
                                /// the fields, but only the field order decides which native
                                /// pointer each property wraps.
                                /// </summary>
                                internal struct CustomAttributesHelperVTable
                                {
                                    /// <summary>
                                    /// Takes the attribute name as UTF-8 plus handles for the new
                                    /// value, the current values map and the attribute list. It
                                    /// returns the JSON text as a raw pointer, not a managed
                                    /// string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_BuildNewJsonString(AssetsCustomAttributesHelper__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string customAttributeName, KotlinAny__Internal newValue, KotlinCollectionsMap__Internal valuesMap, KotlinCollectionsList__Internal customAttributes);
                                    /// <summary>
                                    /// Parses the UTF-8 JSON text against the given attribute list
                                    /// and returns the result as a map handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsMap__Internal Func_ParseValuesOfAttributes(AssetsCustomAttributesHelper__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string valuesJson, KotlinCollectionsList__Internal customAttributes);
                                    /// <summary>
                                    /// Returns its text as a raw pointer, in the same form as
                                    /// BuildNewJsonString.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_SerializeMap(AssetsCustomAttributesHelper__Internal thiz, KotlinCollectionsMap__Internal map, KotlinCollectionsList__Internal customAttributes);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Takes the map, one custom attribute model handle and a value
                                    /// handle, and returns a map handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsMap__Internal Func_UpdateMapWithNewCAValue(AssetsCustomAttributesHelper__Internal thiz, KotlinCollectionsMap__Internal map, ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal customAttribute, KotlinAny__Internal newValue);
                                    /// <summary>
                                    /// Slot order: type first, then the four operations in
                                    /// alphabetical order.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr buildNewJsonStringPtr;
                                    private IntPtr parseValuesOfAttributesPtr;
                                    private IntPtr serializeMapPtr;
                                    private IntPtr updateMapWithNewCAValuePtr;
                                    /// <summary>
                                    /// Each property maps to the field of the same stem. Adding a
                                    /// property means adding its IntPtr in the exact slot position
                                    /// the native table uses.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_BuildNewJsonString BuildNewJsonString => Marshal.GetDelegateForFunctionPointer<Func_BuildNewJsonString>(buildNewJsonStringPtr);
                                    public Func_ParseValuesOfAttributes ParseValuesOfAttributes => Marshal.GetDelegateForFunctionPointer<Func_ParseValuesOfAttributes>(parseValuesOfAttributesPtr);
                                    public Func_SerializeMap SerializeMap => Marshal.GetDelegateForFunctionPointer<Func_SerializeMap>(serializeMapPtr);
                                    public Func_UpdateMapWithNewCAValue UpdateMapWithNewCAValue => Marshal.GetDelegateForFunctionPointer<Func_UpdateMapWithNewCAValue>(updateMapWithNewCAValuePtr);
                                }
                                internal partial struct ModelsNamespace
                                {
                                    /// <summary>
                                    /// Both tables are embedded by value, one after the other. The
                                    /// info table's fourteen slots come first, so the status set
                                    /// table starts at offset 14 * IntPtr.Size, which is 112 bytes
                                    /// in a 64-bit process.
                                    /// </summary>
                                    public CompleteAssetInfoVTable completeAssetInfo;
                                    public CompleteAssetStatusSetVTable completeAssetStatusSet;
                                    /// <summary>
                                    /// Fourteen pointer-sized slots, read in declaration order.
                                    /// </summary>
                                    internal struct CompleteAssetInfoVTable
                                    {
                                        /// <summary>
                                        /// The boolean is marshalled as a single byte (U1) to match
                                        /// a one-byte native boolean, instead of the default
                                        /// four-byte marshalling.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetsModelsCompleteAssetInfo__Internal Func_CompleteAssetInfo(ModelsAssetGoldenGateGGAssetDetailModel__Internal assetDetail, AssetsModelsCompleteAssetStatusSet__Internal statusStepSet, KotlinCollectionsList__Internal customAttributes, [MarshalAs(UnmanagedType.U1)] bool isStatusInvalid);
                                        /// <summary>
                                        /// Takes the existing instance as thiz plus all four field
                                        /// values, and returns an instance handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetsModelsCompleteAssetInfo__Internal Func_Copy(AssetsModelsCompleteAssetInfo__Internal thiz, ModelsAssetGoldenGateGGAssetDetailModel__Internal assetDetail, AssetsModelsCompleteAssetStatusSet__Internal statusStepSet, KotlinCollectionsList__Internal customAttributes, [MarshalAs(UnmanagedType.U1)] bool isStatusInvalid);
                                        /// <summary>
                                        /// Both the Kotlin argument and the U1 byte result are
                                        /// exchanged without any managed object comparison.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(AssetsModelsCompleteAssetInfo__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsAssetGoldenGateGGAssetDetailModel__Internal Func_Get_AssetDetail(AssetsModelsCompleteAssetInfo__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_CustomAttributes(AssetsModelsCompleteAssetInfo__Internal thiz);
                                        /// <summary>
                                        /// Also returns a one-byte boolean, the same marshalling as
                                        /// the constructor parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsStatusInvalid(AssetsModelsCompleteAssetInfo__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate AssetsModelsCompleteAssetStatusSet__Internal Func_Get_StatusStepSet(AssetsModelsCompleteAssetInfo__Internal thiz);
                                        /// <summary>
                                        /// Returns the native hash as an Int32 and does not use the
                                        /// managed GetHashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(AssetsModelsCompleteAssetInfo__Internal thiz);
                                        /// <summary>
                                        /// Returns a raw string pointer, which the caller must
                                        /// decode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(AssetsModelsCompleteAssetInfo__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Layout: slot 0 type, 1 constructor, 2 to 5 the four
                                        /// getters in alphabetical order, 6 to 9 the component
                                        /// entries, then copy, equals, hashCode and toString at 10
                                        /// to 13.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr completeAssetInfoPtr;
                                        private IntPtr get_AssetDetailPtr;
                                        private IntPtr get_CustomAttributesPtr;
                                        private IntPtr get_IsStatusInvalidPtr;
                                        private IntPtr get_StatusStepSetPtr;
                                        /// <summary>
                                        /// These four slots have no property and are never read,
                                        /// but they keep copyPtr at slot 10. Removing them would
                                        /// make Copy wrap the equals pointer: at 8 bytes per slot,
                                        /// copyPtr's offset would drop from 80 to 48, the offset of
                                        /// slot 6.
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
                                        /// Every accessor builds a fresh delegate from its slot on
                                        /// each read. None of them check for a zero pointer.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_CompleteAssetInfo CompleteAssetInfo => Marshal.GetDelegateForFunctionPointer<Func_CompleteAssetInfo>(completeAssetInfoPtr);
                                        public Func_Get_AssetDetail Get_AssetDetail => Marshal.GetDelegateForFunctionPointer<Func_Get_AssetDetail>(get_AssetDetailPtr);
                                        public Func_Get_CustomAttributes Get_CustomAttributes => Marshal.GetDelegateForFunctionPointer<Func_Get_CustomAttributes>(get_CustomAttributesPtr);
                                        public Func_Get_IsStatusInvalid Get_IsStatusInvalid => Marshal.GetDelegateForFunctionPointer<Func_Get_IsStatusInvalid>(get_IsStatusInvalidPtr);
                                        public Func_Get_StatusStepSet Get_StatusStepSet => Marshal.GetDelegateForFunctionPointer<Func_Get_StatusStepSet>(get_StatusStepSetPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these names apart from the
                                        /// Equals, GetHashCode and ToString that every struct
                                        /// inherits.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }
                                    internal partial struct CompleteAssetStatusSetVTable
                                    {
                                        /// <summary>
                                        /// Twenty slots: type, constructor, seven getters in
                                        /// alphabetical order, seven component entries, then copy,
                                        /// equals, hashCode and toString. Copy is therefore slot
                                        /// 16, at byte 128 in a 64-bit process.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr completeAssetStatusSetPtr;
                                        private IntPtr get_DescriptionPtr;
                                        private IntPtr get_InheritedFromCategoryIdPtr;
                                        private IntPtr get_IsActivePtr;
                                        private IntPtr get_IsDefaultPtr;
                                        private IntPtr get_NamePtr;
                                        private IntPtr get_StatusesPtr;
                                        private IntPtr get_UidPtr;
                                        /// <summary>
                                        /// As in the info table, each getter has a component slot
                                        /// that no property reads. All seven must stay so that
                                        /// every later slot keeps its offset.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr component3;
                                        private IntPtr component4;
                                        private IntPtr component5;
                                        private IntPtr component6;
                                        private IntPtr component7;
                                        /// <summary>
                                        /// These four trailing slots sit after all the component
                                        /// slots, in the same order as in the info table.
                                        /// </summary>
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        /// <summary>
                                        /// These properties cover only the type, constructor and
                                        /// getter slots. The delegate types they use are not
                                        /// declared inside this struct's body here.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_CompleteAssetStatusSet CompleteAssetStatusSet => Marshal.GetDelegateForFunctionPointer<Func_CompleteAssetStatusSet>(completeAssetStatusSetPtr);
                                        public Func_Get_Description Get_Description => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                        public Func_Get_InheritedFromCategoryId Get_InheritedFromCategoryId => Marshal.GetDelegateForFunctionPointer<Func_Get_InheritedFromCategoryId>(get_InheritedFromCategoryIdPtr);
                                        public Func_Get_IsActive Get_IsActive => Marshal.GetDelegateForFunctionPointer<Func_Get_IsActive>(get_IsActivePtr);
                                        public Func_Get_IsDefault Get_IsDefault => Marshal.GetDelegateForFunctionPointer<Func_Get_IsDefault>(get_IsDefaultPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Statuses Get_Statuses => Marshal.GetDelegateForFunctionPointer<Func_Get_Statuses>(get_StatusesPtr);
                                        /// <summary>
                                        /// Last wrapped slot, index 8. Any slot added to the native
                                        /// table must be added as a field in its native position,
                                        /// not appended after toStringPtr unless the table ends
                                        /// there too.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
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
