/*
 * Declares managed views over tables of native function pointers for three asset field value kinds
 * (expected life years, installation date, installed by) and for their serializer and companion
 * objects. Each table stores raw addresses in nint fields, and each public property turns its
 * address into a callable delegate with Marshal.GetDelegateForFunctionPointer when it is read. A
 * caller needs a table whose fields are already filled, reads a property, and then invokes the
 * delegate it gets back. Every delegate is declared Cdecl, and functions that act on an existing
 * object take that object as an explicit thiz first argument. Values cross the boundary as
 * __Internal handle types rather than managed objects.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;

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
                                                internal partial struct ExpectedLifeYearsVTable
                                                {
                                                    internal partial struct CompanionVTable
                                                    {
                                                        /// <summary>
                                                        /// The Cdecl attribute has to match the convention of
                                                        /// the native function behind the pointer, because
                                                        /// the marshaller builds the call from it, and a
                                                        /// mismatch can leave the stack unbalanced on x86.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate nint Func_Type();

                                                        /// <summary>
                                                        /// Instance takes no receiver, so it can be called
                                                        /// with no object in hand, and it returns the
                                                        /// companion handle that Serializer then expects as
                                                        /// thiz; Instance therefore comes first.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsCompanion__Internal Func_Instance();

                                                        /// <summary>
                                                        /// Gives the serializer through the companion, as the
                                                        /// general KSerializer handle rather than the
                                                        /// concrete serializer type.
                                                        /// </summary>
                                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueExpectedLifeYearsCompanion__Internal thiz);

                                                        /// <summary>
                                                        /// A property builds a new delegate from the stored
                                                        /// pointer on every read and caches nothing, so a
                                                        /// caller that invokes it often can keep the returned
                                                        /// delegate. A zero pointer makes
                                                        /// GetDelegateForFunctionPointer throw
                                                        /// ArgumentNullException rather than return null.
                                                        /// </summary>
                                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                    }

                                                    /// <summary>
                                                    /// The shape of a kotlinx.serialization
                                                    /// deserialization constructor, an int of seen flags
                                                    /// plus a constructor marker, is kept apart from the
                                                    /// plain one-argument form below.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueExpectedLifeYears__Internal Func_ExpectedLifeYears(int seen1, KotlinFloat__Internal value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                    /// <summary>
                                                    /// The trailing underscore is the only thing that
                                                    /// sets this one-value constructor apart from the
                                                    /// three-argument one above. Both return the same
                                                    /// object handle type.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueExpectedLifeYears__Internal Func_ExpectedLifeYears_(KotlinFloat__Internal value);

                                                    /// <summary>
                                                    /// Takes an object made by either constructor as thiz
                                                    /// and returns its value as a KotlinFloat__Internal
                                                    /// handle, not as a C# float, so a caller has to
                                                    /// unwrap it further.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinFloat__Internal Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueExpectedLifeYears__Internal thiz);

                                                    /// <summary>
                                                    /// This Type entry belongs to the value object and is
                                                    /// separate from the companion's Type entry, even
                                                    /// though the two have the same signature.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();
                                                }

                                            /// <summary>
                                            /// This table is not partial, so every member it has is
                                            /// declared here: four pointers of its own, then a
                                            /// nested serializer table and a nested companion table
                                            /// held by value.
                                            /// </summary>
                                            internal struct InstallationDateVTable
                                            {
                                                /// <summary>
                                                /// Instance fetches the serializer object.
                                                /// Get_Descriptor and ChildSerializers describe it.
                                                /// Deserialize reads an InstallationDate from a
                                                /// decoder, and Serialize writes one to an encoder.
                                                /// Each call after Instance needs the handle from
                                                /// Instance as thiz.
                                                /// </summary>
                                                internal struct SerializerVTable
                                                {
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueInstallationDateSerializer__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueInstallationDateSerializer__Internal thiz);

                                                    /// <summary>
                                                    /// Returns the child serializers packed in a single
                                                    /// KotlinArray__Internal handle, not as a managed
                                                    /// array.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueInstallationDateSerializer__Internal thiz);

                                                    /// <summary>
                                                    /// Takes the decoder as a handle and returns a new
                                                    /// InstallationDate handle; it does not fill in an
                                                    /// existing value.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueInstallationDate__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueInstallationDateSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                    /// <summary>
                                                    /// Returns nothing, so any output goes through the
                                                    /// encoder handle that is passed in.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueInstallationDateSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueInstallationDate__Internal value);

                                                    /// <summary>
                                                    /// The fields sit in declaration order, which is a
                                                    /// struct's default sequential layout, and each one
                                                    /// is pointer-sized. Moving a field changes which
                                                    /// address each property reads.
                                                    /// </summary>
                                                    private nint typePtr;
                                                    private nint instancePtr;
                                                    private nint get_DescriptorPtr;
                                                    private nint childSerializersPtr;
                                                    private nint deserializePtr;
                                                    private nint serializePtr;

                                                    /// <summary>
                                                    /// Each property here reads exactly one of the six
                                                    /// fields above, and the names pair them up, for
                                                    /// example Deserialize with deserializePtr.
                                                    /// </summary>
                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                    public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                    public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                    public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                    public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate nint Func_Type();

                                                /// <summary>
                                                /// Takes the value as a
                                                /// DatetimeRelativeDate__Internal handle. It has the
                                                /// same seen-flags-plus-marker shape as the
                                                /// ExpectedLifeYears constructor.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncPushOperationsAssetsAssetFieldValueInstallationDate__Internal Func_InstallationDate(int seen1, DatetimeRelativeDate__Internal value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate SyncPushOperationsAssetsAssetFieldValueInstallationDate__Internal Func_InstallationDate_(DatetimeRelativeDate__Internal value);

                                                /// <summary>
                                                /// Returns the stored date as a
                                                /// DatetimeRelativeDate__Internal handle, with thiz
                                                /// being an InstallationDate made by either
                                                /// constructor.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate DatetimeRelativeDate__Internal Func_Get_Value(SyncPushOperationsAssetsAssetFieldValueInstallationDate__Internal thiz);

                                                /// <summary>
                                                /// Same three entries as the ExpectedLifeYears
                                                /// companion, typed for InstallationDate. Call
                                                /// Instance first to get the thiz that Serializer
                                                /// needs.
                                                /// </summary>
                                                internal struct CompanionVTable
                                                {
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate nint Func_Type();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueInstallationDateCompanion__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(SyncPushOperationsAssetsAssetFieldValueInstallationDateCompanion__Internal thiz);

                                                    /// <summary>
                                                    /// Three pointer-sized fields, so this nested table
                                                    /// takes 24 bytes on a 64-bit process and 12 on a
                                                    /// 32-bit one.
                                                    /// </summary>
                                                    private nint typePtr;
                                                    private nint instancePtr;
                                                    private nint serializerPtr;

                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                    public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                                }

                                                /// <summary>
                                                /// These four pointers come before the nested tables.
                                                /// With 8-byte pointers they take offsets 0 to 31,
                                                /// the serializer table's six pointers take 32 to 79,
                                                /// and the companion table starts at 80, for 104
                                                /// bytes in all; with 4-byte pointers the companion
                                                /// starts at 40 and the total is 52.
                                                /// </summary>
                                                private nint typePtr;
                                                private nint installationDatePtr;
                                                private nint installationDate_Ptr;
                                                private nint get_ValuePtr;

                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                /// <summary>
                                                /// InstallationDate and InstallationDate_ hold two
                                                /// different addresses, so the three-argument and
                                                /// one-argument constructors are separate native
                                                /// entries.
                                                /// </summary>
                                                public Func_InstallationDate InstallationDate => Marshal.GetDelegateForFunctionPointer<Func_InstallationDate>(installationDatePtr);

                                                public Func_InstallationDate_ InstallationDate_ => Marshal.GetDelegateForFunctionPointer<Func_InstallationDate_>(installationDate_Ptr);

                                                public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                                /// <summary>
                                                /// Held by value, not by reference, so copying an
                                                /// InstallationDateVTable also copies every pointer
                                                /// of the nested serializer and companion tables.
                                                /// </summary>
                                                public SerializerVTable serializer;
                                                /// <summary>
                                                /// The last field, so its three pointers end the
                                                /// struct's layout.
                                                /// </summary>
                                                public CompanionVTable companion;
                                            }

                                            internal partial struct InstalledByVTable
                                            {
                                                internal partial struct SerializerVTable
                                                {
                                                    /// <summary>
                                                    /// Has the same serializer layout as
                                                    /// InstallationDate, with InstalledBy handle types in
                                                    /// place of the date ones.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueInstalledBySerializer__Internal Func_Instance();

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(SyncPushOperationsAssetsAssetFieldValueInstalledBySerializer__Internal thiz);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate KotlinArray__Internal Func_ChildSerializers(SyncPushOperationsAssetsAssetFieldValueInstalledBySerializer__Internal thiz);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate SyncPushOperationsAssetsAssetFieldValueInstalledBy__Internal Func_Deserialize(SyncPushOperationsAssetsAssetFieldValueInstalledBySerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate void Func_Serialize(SyncPushOperationsAssetsAssetFieldValueInstalledBySerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, SyncPushOperationsAssetsAssetFieldValueInstalledBy__Internal value);

                                                    /// <summary>
                                                    /// Six pointers in the same order as the
                                                    /// InstallationDate serializer: type, instance,
                                                    /// descriptor, child serializers, deserialize,
                                                    /// serialize.
                                                    /// </summary>
                                                    private nint typePtr;
                                                    private nint instancePtr;
                                                    private nint get_DescriptorPtr;
                                                    private nint childSerializersPtr;
                                                    private nint deserializePtr;
                                                    private nint serializePtr;

                                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                    public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                                    public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                                    public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                                    public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                                    public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                                }

                                                /// <summary>
                                                /// The same four-pointer head as
                                                /// InstallationDateVTable. The two constructor
                                                /// entries sit between the type pointer and
                                                /// get_ValuePtr.
                                                /// </summary>
                                                private nint typePtr;
                                                private nint installedByPtr;
                                                private nint installedBy_Ptr;
                                                private nint get_ValuePtr;

                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                                /// <summary>
                                                /// InstalledBy and InstalledBy_ follow the same
                                                /// pairing as the InstallationDate constructors, with
                                                /// the trailing underscore marking the second entry.
                                                /// </summary>
                                                public Func_InstalledBy InstalledBy => Marshal.GetDelegateForFunctionPointer<Func_InstalledBy>(installedByPtr);

                                                public Func_InstalledBy_ InstalledBy_ => Marshal.GetDelegateForFunctionPointer<Func_InstalledBy_>(installedBy_Ptr);

                                                public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                                /// <summary>
                                                /// Nested tables held by value again, placed after
                                                /// this struct's own four pointers, so the serializer
                                                /// table starts 32 bytes in on a 64-bit process.
                                                /// </summary>
                                                public SerializerVTable serializer;
                                                public CompanionVTable companion;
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
