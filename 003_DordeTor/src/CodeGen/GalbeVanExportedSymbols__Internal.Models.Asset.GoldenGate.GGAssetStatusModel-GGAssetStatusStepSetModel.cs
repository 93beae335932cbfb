/*
 * Describes native function tables for a status model, its companion and serializer, a step-set
 * model, and three embedded calibration tables. Each entry is a Cdecl delegate signature, and
 * CompanionVTable and GGAssetStatusStepSetModelVTable also store raw IntPtr slots with get-only
 * properties. Every such property wraps its slot in a new delegate through
 * Marshal.GetDelegateForFunctionPointer on each read. Model values cross the boundary as opaque
 * __Internal handles: a caller first gets a handle from a constructor or Instance delegate, then
 * passes it back as thiz to getters, Copy, equality, hashing and ToString. Strings go out as UTF-8
 * and come back as raw pointers.
 */
#pragma warning disable CS1591, CS1573, CS0412, CS0649, CA1049, SA1402, SA1649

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
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct CalibrationNamespace
                                {
                                    /// <summary>
                                    /// Embeds the calibration-scale table by value rather than by
                                    /// pointer. Its whole size sits inside this struct and sets the
                                    /// offset of each field after it; the next two fields behave
                                    /// the same way.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.CalibrationScaleVTable calibrationScale;
                                    /// <summary>
                                    /// Comes directly after calibrationScale in declaration order.
                                    /// Under the default sequential struct layout, swapping these
                                    /// lines would make each field cover the other's bytes.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.FractionalPrecisionVTable fractionalPrecision;
                                    /// <summary>
                                    /// The last of the three embedded tables. Its offset is the
                                    /// combined size of the two before it, plus any alignment
                                    /// padding.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.CalibrationNamespace.PrecisionVTable precision;
                                }

                                internal partial struct AssetNamespace
                                {
                                    internal partial struct GoldenGateNamespace
                                    {
                                        internal partial struct GGAssetStatusModelVTable
                                        {
                                            /// <summary>
                                            /// Builds a status model from thiz with every property
                                            /// passed explicitly, because this signature carries no
                                            /// defaults. To change one property, read the others
                                            /// through the getters and pass them back. The
                                            /// marshaler makes temporary UTF-8 copies of the
                                            /// strings for the duration of the call, so the native
                                            /// side must copy any string it keeps.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetStatusModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz, AssetStatusUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs (UnmanagedType.LPUTF8Str)] string description, [MarshalAs (UnmanagedType.LPUTF8Str)] string label, [MarshalAs (UnmanagedType.LPUTF8Str)] string bucket, [MarshalAs (UnmanagedType.LPUTF8Str)] string color, [MarshalAs (UnmanagedType.LPUTF8Str)] string statusStepSetId, KotlinBoolean__Internal isActive, KotlinLong__Internal sortOrder);

                                            /// <summary>
                                            /// Compares thiz with a general handle, so other need
                                            /// not be a status model. The answer comes back through
                                            /// U1 as one byte rather than the four-byte default
                                            /// bool, and any nonzero byte reads as true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Serialization-side constructor that takes seen1 and
                                            /// a serialization constructor marker, and unlike
                                            /// Func_GGAssetStatusModel_ has no createdAt parameter.
                                            /// Under the kotlinx.serialization plugin convention,
                                            /// seen1 flags which properties were present, so its
                                            /// bits should match the values actually supplied.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetStatusModel__Internal Func_GGAssetStatusModel(int seen1, AssetStatusUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs (UnmanagedType.LPUTF8Str)] string description, [MarshalAs (UnmanagedType.LPUTF8Str)] string label, [MarshalAs (UnmanagedType.LPUTF8Str)] string bucket, [MarshalAs (UnmanagedType.LPUTF8Str)] string color, [MarshalAs (UnmanagedType.LPUTF8Str)] string statusStepSetId, KotlinBoolean__Internal isActive, KotlinLong__Internal sortOrder, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                            /// <summary>
                                            /// Plain constructor that takes every property,
                                            /// including createdAt. The trailing underscore keeps
                                            /// this nested delegate type's name distinct from the
                                            /// serialization constructor above, since two nested
                                            /// types can't share a name.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetStatusModel__Internal Func_GGAssetStatusModel_(AssetStatusUid__Internal uid, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs (UnmanagedType.LPUTF8Str)] string description, [MarshalAs (UnmanagedType.LPUTF8Str)] string label, [MarshalAs (UnmanagedType.LPUTF8Str)] string bucket, [MarshalAs (UnmanagedType.LPUTF8Str)] string color, [MarshalAs (UnmanagedType.LPUTF8Str)] string statusStepSetId, KotlinBoolean__Internal isActive, KotlinLong__Internal sortOrder);

                                            /// <summary>
                                            /// Returns a raw pointer instead of a string, so the
                                            /// marshaler neither decodes nor frees the buffer.
                                            /// Decoding the text and handling its lifetime are both
                                            /// left to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Bucket(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// Follows the same raw-pointer return contract as the
                                            /// bucket getter.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Color(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// createdAt comes back as a date-time handle rather
                                            /// than as text, so it can be passed straight into
                                            /// Func_Copy unchanged.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// Returns a raw string pointer, like the other text
                                            /// getters, and leaves decoding to the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_CreatedBy(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Description(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// Returns isActive as a KotlinBoolean__Internal
                                            /// handle, not a C# bool, so the caller has to unwrap
                                            /// it. The step-set model's isDefault, by contrast,
                                            /// crosses as a one-byte bool.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinBoolean__Internal Func_Get_IsActive(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Label(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// Returns sortOrder as a KotlinLong__Internal handle
                                            /// rather than a C# long, matching the type Func_Copy
                                            /// and the constructors take for it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinLong__Internal Func_Get_SortOrder(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// Links the status to a step set only through an id
                                            /// string, not a step-set model handle. The pointer
                                            /// needs decoding like the other text getters.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_StatusStepSetId(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the uid as its own handle type, distinct
                                            /// from AssetStatusStepSetUid__Internal, so the two
                                            /// kinds of uid can't be swapped at compile time.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate AssetStatusUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the native 32-bit hash of thiz. Use it
                                            /// together with Func_Equals when keying managed
                                            /// collections by model, not the managed hash of the
                                            /// handle struct.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// The text comes back as a raw pointer, not a managed
                                            /// string.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetStatusModel__Internal thiz);

                                            /// <summary>
                                            /// Takes no receiver, so it can be called before any
                                            /// model handle exists. The returned pointer isn't
                                            /// interpreted here.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Three pointer slots in this fixed field order:
                                            /// typePtr at offset 0, instancePtr at 8 and
                                            /// serializerPtr at 16 in a 64-bit process (0, 4 and 8
                                            /// in a 32-bit one), 24 bytes in all. The order of the
                                            /// private fields sets the layout, not the order of the
                                            /// delegate declarations.
                                            /// </summary>
                                            internal struct CompanionVTable
                                            {
                                                /// <summary>
                                                /// Takes no arguments and returns the companion
                                                /// handle that Func_Serializer expects as thiz, so it
                                                /// has to be called first.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetStatusModelCompanion__Internal Func_Instance();

                                                /// <summary>
                                                /// Turns a companion handle into a serializer handle
                                                /// for the status model.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsAssetGoldenGateGGAssetStatusModelCompanion__Internal thiz);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();

                                                /// <summary>
                                                /// C# code here never assigns this private field by
                                                /// name, so it holds a value only once the struct's
                                                /// bytes are filled as a whole. While it is zero,
                                                /// reading Type throws ArgumentNullException.
                                                /// </summary>
                                                private IntPtr typePtr;

                                                /// <summary>
                                                /// Each read wraps typePtr in a new delegate, so a
                                                /// caller making repeated calls can keep the delegate
                                                /// rather than read the property again.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.CompanionVTable.Func_Type Type
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.CompanionVTable.Func_Type>(typePtr);
                                                    }
                                                }

                                                private IntPtr instancePtr;

                                                /// <summary>
                                                /// Read this before Serializer, because Serializer
                                                /// needs the companion handle that Instance returns.
                                                /// </summary>
                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.CompanionVTable.Func_Instance Instance
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                    }
                                                }

                                                /// <summary>
                                                /// The third and last slot. A field added after it
                                                /// grows the struct, and a field added before it
                                                /// moves this slot's offset.
                                                /// </summary>
                                                private IntPtr serializerPtr;

                                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.CompanionVTable.Func_Serializer Serializer
                                                {
                                                    get
                                                    {
                                                        return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusModelVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                    }
                                                }
                                            }

                                            internal partial struct SerializerVTable
                                            {
                                                /// <summary>
                                                /// thiz is the serializer handle returned by
                                                /// Func_Instance in this table.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsAssetGoldenGateGGAssetStatusModelSerializer__Internal thiz);

                                                /// <summary>
                                                /// Returns the handle that Func_Get_Descriptor and
                                                /// Func_Serialize take as thiz.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate ModelsAssetGoldenGateGGAssetStatusModelSerializer__Internal Func_Instance();

                                                /// <summary>
                                                /// Writes value through encoder and returns void, so
                                                /// it reports no status to the caller.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(ModelsAssetGoldenGateGGAssetStatusModelSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsAssetGoldenGateGGAssetStatusModel__Internal value);

                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                            }
                                        }

                                        /// <summary>
                                        /// Eighteen pointer slots in declaration order. On a 64-bit
                                        /// process, typePtr sits at 0, the constructor at 8, the
                                        /// six getters at 16 through 56 and component1 through
                                        /// component6 at 64 through 104. copyPtr follows at 112,
                                        /// equalsPtr at 120, hashCodePtr at 128 and toStringPtr at
                                        /// 136, giving 144 bytes.
                                        /// </summary>
                                        internal struct GGAssetStatusStepSetModelVTable
                                        {
                                            /// <summary>
                                            /// Requires every property again, with no defaults.
                                            /// isDefault crosses as a one-byte bool while isActive
                                            /// crosses as a handle, so the two flags are passed
                                            /// differently. Strings are temporary UTF-8 copies that
                                            /// last only for the call.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal Func_Copy(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz, AssetStatusStepSetUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, [MarshalAs (UnmanagedType.LPUTF8Str)] string description, KotlinBoolean__Internal isActive, [MarshalAs (UnmanagedType.U1)] bool isDefault, [MarshalAs (UnmanagedType.LPUTF8Str)] string inheritedFromCategoryId);

                                            /// <summary>
                                            /// Compares thiz with any general handle. The result is
                                            /// a one-byte bool in which any nonzero byte means
                                            /// true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.U1)]
                                            internal delegate bool Func_Equals(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz, KotlinAny__Internal other);

                                            /// <summary>
                                            /// Takes the same parameters in the same order as
                                            /// Func_Copy, minus thiz. The handle it returns is what
                                            /// every getter and Copy expect.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal Func_GGAssetStatusStepSetModel(AssetStatusStepSetUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, [MarshalAs (UnmanagedType.LPUTF8Str)] string description, KotlinBoolean__Internal isActive, [MarshalAs (UnmanagedType.U1)] bool isDefault, [MarshalAs (UnmanagedType.LPUTF8Str)] string inheritedFromCategoryId);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Description(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Returns a raw pointer for the category id string,
                                            /// left for the caller to decode.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_InheritedFromCategoryId(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// isActive is a KotlinBoolean__Internal handle that
                                            /// the caller must unwrap, unlike isDefault below.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinBoolean__Internal Func_Get_IsActive(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Marshaled as one byte through U1, so any nonzero
                                            /// byte returned reads as true.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            [return: MarshalAs (UnmanagedType.U1)]
                                            internal delegate bool Func_Get_IsDefault(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Get_Name(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Returns AssetStatusStepSetUid__Internal, a type
                                            /// separate from the status model's uid type.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate AssetStatusStepSetUid__Internal Func_Get_Uid(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Returns the native hash of thiz, which is meant to
                                            /// go with Func_Equals rather than with any managed
                                            /// hash of the handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate int Func_HashCode(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_ToString(ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal thiz);

                                            /// <summary>
                                            /// Takes no receiver, so it is callable without a
                                            /// step-set handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// The first slot, at offset 0. Like every slot in this
                                            /// struct, it is set only when the struct's bytes are
                                            /// filled as a whole.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Type Type
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Type>(typePtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The constructor slot, at offset 8 on 64-bit (4 on
                                            /// 32-bit).
                                            /// </summary>
                                            private IntPtr gGAssetStatusStepSetModelPtr;

                                            /// <summary>
                                            /// Calls the native constructor. The resulting handle
                                            /// is what the getters, Copy, KotlinEquals,
                                            /// KotlinHashCode and KotlinToString take as thiz.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_GGAssetStatusStepSetModel GGAssetStatusStepSetModel
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_GGAssetStatusStepSetModel>(gGAssetStatusStepSetModelPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// The six getter slots run from description at offset
                                            /// 16 to uid at 56, in field order. This order differs
                                            /// from the order of the delegate declarations above,
                                            /// and only the fields decide the layout.
                                            /// </summary>
                                            private IntPtr get_DescriptionPtr;

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_Description Get_Description
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_Description>(get_DescriptionPtr);
                                                }
                                            }

                                            private IntPtr get_InheritedFromCategoryIdPtr;

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_InheritedFromCategoryId Get_InheritedFromCategoryId
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_InheritedFromCategoryId>(get_InheritedFromCategoryIdPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// isActive's slot sits at offset 32 on 64-bit, between
                                            /// the category id and isDefault slots.
                                            /// </summary>
                                            private IntPtr get_IsActivePtr;

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_IsActive Get_IsActive
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_IsActive>(get_IsActivePtr);
                                                }
                                            }

                                            private IntPtr get_IsDefaultPtr;

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_IsDefault Get_IsDefault
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_IsDefault>(get_IsDefaultPtr);
                                                }
                                            }

                                            private IntPtr get_NamePtr;

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_Name Get_Name
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_Name>(get_NamePtr);
                                                }
                                            }

                                            private IntPtr get_UidPtr;

                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_Uid Get_Uid
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Get_Uid>(get_UidPtr);
                                                }
                                            }

                                            /// <summary>
                                            /// component1 through component6 have no accessors, yet
                                            /// each still takes one pointer-size slot, at offsets
                                            /// 64 to 104 on 64-bit. Removing any of them would
                                            /// shift copyPtr and the three slots after it onto the
                                            /// wrong pointers.
                                            /// </summary>
                                            private IntPtr component1;

                                            private IntPtr component2;

                                            private IntPtr component3;

                                            private IntPtr component4;

                                            private IntPtr component5;

                                            private IntPtr component6;

                                            /// <summary>
                                            /// At offset 112 on 64-bit, directly after the six
                                            /// component slots.
                                            /// </summary>
                                            private IntPtr copyPtr;

                                            /// <summary>
                                            /// Like every accessor in this struct, it builds a new
                                            /// delegate from copyPtr on each read, and throws
                                            /// ArgumentNullException while the slot is zero.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Copy Copy
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Copy>(copyPtr);
                                                }
                                            }

                                            private IntPtr equalsPtr;

                                            /// <summary>
                                            /// Calls the native equality on model handles. Calling
                                            /// Equals on this table struct instead would use
                                            /// ValueType.Equals, which compares its pointer fields.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Equals KotlinEquals
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_Equals>(equalsPtr);
                                                }
                                            }

                                            private IntPtr hashCodePtr;

                                            /// <summary>
                                            /// Gives the native hash of a model handle, not
                                            /// GetHashCode of this table struct, which hashes the
                                            /// struct's own fields.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_HashCode KotlinHashCode
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_HashCode>(hashCodePtr);
                                                }
                                            }

                                            private IntPtr toStringPtr;

                                            /// <summary>
                                            /// The delegate returns a raw text pointer. ToString on
                                            /// this struct itself only yields the struct's type
                                            /// name.
                                            /// </summary>
                                            public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_ToString KotlinToString
                                            {
                                                get
                                                {
                                                    return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.AssetNamespace.GoldenGateNamespace.GGAssetStatusStepSetModelVTable.Func_ToString>(toStringPtr);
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
