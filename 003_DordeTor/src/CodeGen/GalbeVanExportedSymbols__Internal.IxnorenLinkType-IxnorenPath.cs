/*
 * Lays tables of native function pointers for the IxnorenLinkType and IxnorenPath entry points out
 * as C# structs, and turns each stored pointer into a callable cdecl delegate when a property is
 * read. Each pointer field is private or wrapped in a nested struct. Each public property passes
 * its field to Marshal.GetDelegateForFunctionPointer with the matching delegate type, so a caller
 * reads the property and then invokes the result. C# structs use sequential layout by default, so
 * field order fixes each pointer's offset: the link-type table flattens to 22 pointer slots and
 * the path table to 20. Serializer and companion calls take a thiz argument of the type their own
 * Instance getter returns.
 */
namespace CodeGen {
    using System;
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            /// <summary>
                            /// Holds two direct pointers, then eleven one-pointer getter structs, a
                            /// six-pointer serializer table and a three-pointer companion table,
                            /// all inline. With 8-byte pointers, acc_Sheet starts at byte 16,
                            /// serializer at byte 104 and companion at byte 152, for 176 bytes in
                            /// total. Adding, removing or reordering any field shifts every later
                            /// offset.
                            /// </summary>
                            internal struct IxnorenLinkTypeVTable {
                                /// <summary>
                                /// Slot 0. It feeds the Type property, whose delegate takes no
                                /// arguments and returns a raw pointer.
                                /// </summary>
                                private IntPtr typePtr;
                                /// <summary>
                                /// Slot 1. It feeds Get_Value, which needs a link-type value as
                                /// thiz and returns a raw pointer for it.
                                /// </summary>
                                private IntPtr get_ValuePtr;
                                /// <summary>
                                /// Each of these eleven fields is a struct holding exactly one
                                /// IntPtr, so each takes one slot in declaration order: acc_Sheet
                                /// is slot 2 and submittal is slot 12.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.AccSheetNamespace acc_Sheet;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.AccDocumentNamespace acc_Document;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.AccSheetHistoryNamespace acc_Sheet_History;
                                /// <summary>
                                /// Slot 5. The field name differs from its struct name only in
                                /// case.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.DocumentNamespace document;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.IssueNamespace issue;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SheetNamespace sheet;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.RfiNamespace rfi;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.PhotoNamespace photo;
                                /// <summary>
                                /// Slot 10. The underscore in the field name has no counterpart in
                                /// ProgressTrackingNamespace.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.ProgressTrackingNamespace progress_Tracking;
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.FormNamespace form;
                                /// <summary>
                                /// Slot 12, the last getter struct; the serializer table begins
                                /// right after it at slot 13.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SubmittalNamespace submittal;
                                /// <summary>
                                /// Embedded by value, not referenced through a pointer, so its six
                                /// pointers fill slots 13 through 18 of this table instead of
                                /// pointing to a separate block.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SerializerVTable serializer;
                                /// <summary>
                                /// Also embedded by value; it fills slots 19 through 21 and ends
                                /// the table.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.CompanionVTable companion;
                                /// <summary>
                                /// Calls GetDelegateForFunctionPointer on every read. If the slot
                                /// holds IntPtr.Zero, as in a default-initialized struct, that call
                                /// throws ArgumentNullException instead of returning a delegate.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type> (typePtr);

                                /// <summary>
                                /// Invoke the returned delegate with the link-type value to query.
                                /// The IntPtr it returns is not converted here, so the caller
                                /// decides how to read it.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value> (get_ValuePtr);

                                /// <summary>
                                /// Wraps one getter pointer. Both the struct and its field are
                                /// readonly, so a copy cannot be repointed once filled. Invoking
                                /// Get takes no arguments and yields an
                                /// Av2foundationIxnorenLinkType__Internal value.
                                /// </summary>
                                internal readonly struct AccSheetNamespace {
                                    /// <summary>
                                    /// This is the only field, so the struct is exactly one pointer
                                    /// wide, which is why the outer table counts it as a single
                                    /// slot.
                                    /// </summary>
                                    private readonly IntPtr getPtr;

                                    /// <summary>
                                    /// Get is the delegate, not the value: read Get first, then
                                    /// invoke it with no arguments.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.AccSheetNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    /// <summary>
                                    /// The native function must also use cdecl. On 32-bit x86 a
                                    /// mismatch leaves the stack unbalanced after the call, while
                                    /// x64 has a single convention and ignores this setting.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// Same one-pointer shape as AccSheetNamespace, at slot 3. Its
                                /// Func_Get is a separate nested delegate type, so the two
                                /// delegates cannot be assigned to each other even though their
                                /// signatures match.
                                /// </summary>
                                internal readonly struct AccDocumentNamespace {
                                    private readonly IntPtr getPtr;

                                    /// <summary>
                                    /// Converts slot 3 into its own Func_Get, which is invoked with
                                    /// no arguments.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.AccDocumentNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 4, following the same
                                /// read-then-invoke pattern.
                                /// </summary>
                                internal readonly struct AccSheetHistoryNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.AccSheetHistoryNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 5.
                                /// </summary>
                                internal readonly struct DocumentNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.DocumentNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 6; its Get returns a link-type
                                /// value with no input.
                                /// </summary>
                                internal readonly struct IssueNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.IssueNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 7.
                                /// </summary>
                                internal readonly struct SheetNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SheetNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 8.
                                /// </summary>
                                internal readonly struct RfiNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.RfiNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 9.
                                /// </summary>
                                internal readonly struct PhotoNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.PhotoNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 10.
                                /// </summary>
                                internal readonly struct ProgressTrackingNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.ProgressTrackingNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 11.
                                /// </summary>
                                internal readonly struct FormNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.FormNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// One-pointer getter struct at slot 12, the last before the
                                /// serializer table.
                                /// </summary>
                                internal readonly struct SubmittalNamespace {
                                    private readonly IntPtr getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SubmittalNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get> (getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Get();
                                }

                                /// <summary>
                                /// Six pointers, in the order type, instance, descriptor, child
                                /// serializers, deserialize, serialize. Every delegate except Type
                                /// and Instance takes a serializer value as thiz, so Instance is
                                /// called first and its result is passed to the other four.
                                /// </summary>
                                internal readonly struct SerializerVTable {
                                    /// <summary>
                                    /// Slot 13 of the outer table. Type takes no serializer value
                                    /// and returns a raw pointer.
                                    /// </summary>
                                    private readonly IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 14. Besides Type it is the only entry needing no
                                    /// argument, so it supplies the thiz value the remaining four
                                    /// calls require.
                                    /// </summary>
                                    private readonly IntPtr instancePtr;
                                    /// <summary>
                                    /// Slot 15; the delegate returns a
                                    /// KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                    /// for the given serializer.
                                    /// </summary>
                                    private readonly IntPtr get_DescriptorPtr;
                                    /// <summary>
                                    /// Slot 16; the delegate returns a KotlinArray__Internal for
                                    /// the given serializer.
                                    /// </summary>
                                    private readonly IntPtr childSerializersPtr;
                                    /// <summary>
                                    /// Slot 17; the delegate reads through a decoder.
                                    /// </summary>
                                    private readonly IntPtr deserializePtr;
                                    /// <summary>
                                    /// Slot 18, the last pointer of this table and of the
                                    /// serializer block.
                                    /// </summary>
                                    private readonly IntPtr serializePtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type> (typePtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance> (instancePtr);

                                    /// <summary>
                                    /// Needs the serializer from Instance as its only argument.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor> (get_DescriptorPtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers> (childSerializersPtr);

                                    /// <summary>
                                    /// Pass the serializer from Instance and a decoder. The
                                    /// link-type value comes back as the return value.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize> (deserializePtr);

                                    /// <summary>
                                    /// The delegate returns void, so whatever Serialize produces
                                    /// can only come through the encoder it receives, alongside the
                                    /// serializer and the link-type value.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize> (serializePtr);

                                    /// <summary>
                                    /// The array comes back as a KotlinArray__Internal wrapper; its
                                    /// elements are not typed at this level.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationIxnorenLinkTypeSerializer__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkType__Internal Func_Deserialize(Av2foundationIxnorenLinkTypeSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                    /// <summary>
                                    /// Like every delegate here, this declares the native
                                    /// signature, so argument order and types must match the
                                    /// exported function exactly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationIxnorenLinkTypeSerializer__Internal thiz);

                                    /// <summary>
                                    /// Takes no arguments and is the source of the
                                    /// Av2foundationIxnorenLinkTypeSerializer__Internal used as
                                    /// thiz above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkTypeSerializer__Internal Func_Instance();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Serialize(Av2foundationIxnorenLinkTypeSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationIxnorenLinkType__Internal value);

                                    /// <summary>
                                    /// Shares its name with the Func_Type in the outer struct and
                                    /// in CompanionVTable, but each is a distinct nested type,
                                    /// which is why every property spells out the full path.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Three pointers in slots 19 to 21. Serializer needs the companion
                                /// value that Instance returns, and yields a
                                /// KotlinxSerializationKSerializer__Internal. That is a different
                                /// type from the Av2foundationIxnorenLinkTypeSerializer__Internal
                                /// that SerializerVTable.Instance returns, so neither can be passed
                                /// where the other is expected.
                                /// </summary>
                                internal readonly struct CompanionVTable {
                                    /// <summary>
                                    /// Slot 19.
                                    /// </summary>
                                    private readonly IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 20; its delegate takes no arguments and returns the
                                    /// companion value.
                                    /// </summary>
                                    private readonly IntPtr instancePtr;
                                    /// <summary>
                                    /// Slot 21, the last slot of the whole link-type table.
                                    /// </summary>
                                    private readonly IntPtr serializerPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type> (typePtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance> (instancePtr);

                                    /// <summary>
                                    /// Read Instance first and pass its result to the delegate
                                    /// obtained here.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenLinkTypeVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer> (serializerPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationIxnorenLinkTypeCompanion__Internal Func_Instance();

                                    /// <summary>
                                    /// The thiz argument is the companion value, not a link-type
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationIxnorenLinkTypeCompanion__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Declared on the outer struct because the outer Get_Value
                                /// property uses it. The thiz argument is the link-type value, and
                                /// the IntPtr result stays raw.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Get_Value(Av2foundationIxnorenLinkType__Internal thiz);

                                /// <summary>
                                /// Used only by the outer Type property; the nested tables declare
                                /// their own Func_Type.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate IntPtr Func_Type();
                            }

                            internal partial struct IxnorenPathVTable {
                                /// <summary>
                                /// Slot 0 of a 20-slot table, 160 bytes with 8-byte pointers. The
                                /// struct is partial, and each property here converts its field to
                                /// a Func_* delegate type of this struct. A new slot therefore
                                /// needs a field in the right position and a matching delegate.
                                /// </summary>
                                private readonly IntPtr typePtr;
                                /// <summary>
                                /// ixnorenPathPtr is the constructor entry. The five getters that
                                /// follow read back the values a path was built with.
                                /// </summary>
                                private readonly IntPtr ixnorenPathPtr;
                                /// <summary>
                                /// Slots 2 through 7 hold the getters in the order D, Fill, Key,
                                /// Path, StrokeParams, Transform, which matches the order of the
                                /// Get_ properties below.
                                /// </summary>
                                private readonly IntPtr get_DPtr;
                                /// <summary>
                                /// Slot 3.
                                /// </summary>
                                private readonly IntPtr get_FillPtr;
                                /// <summary>
                                /// Slot 4.
                                /// </summary>
                                private readonly IntPtr get_KeyPtr;
                                /// <summary>
                                /// Slot 5.
                                /// </summary>
                                private readonly IntPtr get_PathPtr;
                                /// <summary>
                                /// Slot 6.
                                /// </summary>
                                private readonly IntPtr get_StrokeParamsPtr;
                                /// <summary>
                                /// Slot 7, the last getter slot.
                                /// </summary>
                                private readonly IntPtr get_TransformPtr;
                                /// <summary>
                                /// Slot 8, directly after the getters.
                                /// </summary>
                                private readonly IntPtr checkHitPtr;
                                /// <summary>
                                /// Slot 9.
                                /// </summary>
                                private readonly IntPtr checkIntersectsPtr;
                                /// <summary>
                                /// The five component slots, 10 through 14, keep their place in the
                                /// sequence, so copyPtr lands at slot 15, byte 120 with 8-byte
                                /// pointers.
                                /// </summary>
                                private readonly IntPtr component1;
                                private readonly IntPtr component2;
                                private readonly IntPtr component3;
                                private readonly IntPtr component4;
                                private readonly IntPtr component5;
                                /// <summary>
                                /// Slot 15.
                                /// </summary>
                                private readonly IntPtr copyPtr;
                                /// <summary>
                                /// Slot 16; exposed as KotlinEquals below.
                                /// </summary>
                                private readonly IntPtr equalsPtr;
                                /// <summary>
                                /// Slot 17; exposed as KotlinHashCode below.
                                /// </summary>
                                private readonly IntPtr hashCodePtr;
                                /// <summary>
                                /// Slot 18.
                                /// </summary>
                                private readonly IntPtr roundPtr;
                                /// <summary>
                                /// Slot 19, the final slot; the table ends at byte 160 with 8-byte
                                /// pointers.
                                /// </summary>
                                private readonly IntPtr toStringPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type> (typePtr);

                                /// <summary>
                                /// Reads slot 1, the entry that builds a path, so its result is
                                /// what the getters and other calls below operate on.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_IxnorenPath IxnorenPath => Marshal.GetDelegateForFunctionPointer<Func_IxnorenPath> (ixnorenPathPtr);

                                /// <summary>
                                /// Each Get_ property converts its own slot on every read; holding
                                /// the returned delegate avoids repeating the conversion for
                                /// repeated calls.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Get_D Get_D => Marshal.GetDelegateForFunctionPointer<Func_Get_D> (get_DPtr);

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Get_Fill Get_Fill => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill> (get_FillPtr);

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Get_Key Get_Key => Marshal.GetDelegateForFunctionPointer<Func_Get_Key> (get_KeyPtr);

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Get_Path Get_Path => Marshal.GetDelegateForFunctionPointer<Func_Get_Path> (get_PathPtr);

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Get_StrokeParams Get_StrokeParams => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeParams> (get_StrokeParamsPtr);

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Get_Transform Get_Transform => Marshal.GetDelegateForFunctionPointer<Func_Get_Transform> (get_TransformPtr);

                                /// <summary>
                                /// Converts slot 8 into a Func_CheckHit delegate.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_CheckHit CheckHit => Marshal.GetDelegateForFunctionPointer<Func_CheckHit> (checkHitPtr);

                                /// <summary>
                                /// Converts slot 9 into a Func_CheckIntersects delegate.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_CheckIntersects CheckIntersects => Marshal.GetDelegateForFunctionPointer<Func_CheckIntersects> (checkIntersectsPtr);

                                /// <summary>
                                /// Reads slot 15, which is why the five component slots before it
                                /// must stay in place.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy> (copyPtr);

                                /// <summary>
                                /// A property named Equals would hide the ValueType.Equals this
                                /// struct inherits. Under this name, comparing two table structs in
                                /// C# still uses value equality, while KotlinEquals reaches the
                                /// native entry in slot 16.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals> (equalsPtr);

                                /// <summary>
                                /// Same naming pattern as KotlinEquals: GetHashCode on the struct
                                /// stays the ValueType version, and this property reaches the
                                /// native entry in slot 17.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode> (hashCodePtr);

                                /// <summary>
                                /// Reads slot 18. Like every property here, it throws
                                /// ArgumentNullException if that slot is IntPtr.Zero.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.IxnorenPathVTable.Func_Round Round => Marshal.GetDelegateForFunctionPointer<Func_Round> (roundPtr);
                            }
                        }
                    }
                }
            }
        }
    }
}
