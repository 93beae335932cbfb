/*
 * Gives managed code typed access to tables of native function pointers. Each struct keeps raw
 * addresses in nint fields and turns each address into a callable delegate through a property.
 * Every delegate type uses the Cdecl calling convention and is declared beside the table that uses
 * it. The nested partial structs only group these tables by namespace; nested tables are held as
 * value fields inside their parent. A caller reads a table, takes a property to get a delegate,
 * and invokes it, passing the __Internal handle types through unchanged.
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

                            internal partial struct TestNamespace {

                                /// <summary>
                                /// C# structs use sequential layout by default, so the order of
                                /// these fields sets each pointer's offset; swapping two fields
                                /// makes a property call a different native function through the
                                /// wrong signature.
                                /// </summary>
                                internal struct WindowsTestRouterVTable {
                                    /// <summary>
                                    /// Every table shown starts with a typePtr slot, and each one
                                    /// is exposed through a parameterless Func_Type delegate that
                                    /// returns an nint.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint windowsTestRouterPtr;
                                    private nint getWritePathForRecordPtr;
                                    private nint recordResponsePtr;
                                    private nint retrieveResponsePtr;
                                    private nint startScenarioPtr;
                                    private nint stopScenarioPtr;
                                    /// <summary>
                                    /// Each read builds a new delegate from the stored address;
                                    /// Marshal.GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException when the address is zero, so reading a
                                    /// property on an unfilled table fails at that point rather
                                    /// than at the call.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_WindowsTestRouter WindowsTestRouter => Marshal.GetDelegateForFunctionPointer<Func_WindowsTestRouter>(windowsTestRouterPtr);
                                    public Func_GetWritePathForRecord GetWritePathForRecord => Marshal.GetDelegateForFunctionPointer<Func_GetWritePathForRecord>(getWritePathForRecordPtr);
                                    public Func_RecordResponse RecordResponse => Marshal.GetDelegateForFunctionPointer<Func_RecordResponse>(recordResponsePtr);
                                    public Func_RetrieveResponse RetrieveResponse => Marshal.GetDelegateForFunctionPointer<Func_RetrieveResponse>(retrieveResponsePtr);
                                    public Func_StartScenario StartScenario => Marshal.GetDelegateForFunctionPointer<Func_StartScenario>(startScenarioPtr);
                                    public Func_StopScenario StopScenario => Marshal.GetDelegateForFunctionPointer<Func_StopScenario>(stopScenarioPtr);

                                    /// <summary>
                                    /// The thiz parameter carries the router handle the call acts
                                    /// on; the result comes back as a bare nint, and the code here
                                    /// does not convert it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_GetWritePathForRecord(TestWindowsTestRouter__Internal thiz, TestWindowsResponseRecord__Internal responseRecord);


                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_RecordResponse(TestWindowsTestRouter__Internal thiz, TestWindowsResponseRecord__Internal responseRecord);


                                    /// <summary>
                                    /// Takes a request record handle and returns a response record
                                    /// handle; the managed side treats both as opaque values.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate TestWindowsResponseRecord__Internal Func_RetrieveResponse(TestWindowsTestRouter__Internal thiz, OfflinetestsRequestRecord__Internal requestData);


                                    /// <summary>
                                    /// The scenario name is marshalled as a null-terminated UTF-8
                                    /// buffer for the call. For example, "é" becomes two bytes
                                    /// followed by a terminating zero byte.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_StartScenario(TestWindowsTestRouter__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string scenarioName, OfflinetestsCoreTestRouterMode__Internal mode);


                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_StopScenario(TestWindowsTestRouter__Internal thiz);


                                    /// <summary>
                                    /// Takes no arguments and returns an nint; the code here does
                                    /// not interpret that value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();


                                    /// <summary>
                                    /// Takes no arguments and returns a new router handle, so it
                                    /// acts as the constructor entry of this table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate TestWindowsTestRouter__Internal Func_WindowsTestRouter();
                                }

                                /// <summary>
                                /// This delegate, Func_SetCSharpTestInterop and
                                /// Func_ToWindowsResponseRecord are declared directly in
                                /// TestNamespace rather than inside WindowsTestRouterVTable.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate TestCSharpTestInterop__Internal Func_Get_TestInterop();


                                /// <summary>
                                /// Passes an interop handle to native code and returns nothing.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_SetCSharpTestInterop(TestCSharpTestInterop__Internal impl);


                                /// <summary>
                                /// Converts one record handle type into another; thiz is the record
                                /// being converted.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate TestWindowsResponseRecord__Internal Func_ToWindowsResponseRecord(OfflinetestsResponseRecord__Internal thiz);
                            }

                            internal partial struct UtilityNamespace {
                                /// <summary>
                                /// These twelve pointers lie directly in UtilityNamespace, ahead of
                                /// the nested tables. Their order, followed by the table fields
                                /// below, sets the layout of the whole struct.
                                /// </summary>
                                private nint chunkedPtr;
                                private nint getHexStringPtr;
                                private nint readStringPtr;
                                private nint readUInt16LEPtr;
                                private nint readUInt32LEPtr;
                                private nint setWindowsMockProjectFeatureFlagStorePtr;
                                private nint setWindowsMockUserFeatureFlagStorePtr;
                                private nint toStringPtr;
                                private nint windowsMockProjectFeatureFlagStorePtr;
                                private nint windowsMockUserFeatureFlagStorePtr;
                                private nint writeInt16LEPtr;
                                private nint writeInt32LEPtr;
                                /// <summary>
                                /// The delegate types for these twelve properties come from the
                                /// other partial parts of UtilityNamespace. Only their names and
                                /// pointers appear here.
                                /// </summary>
                                public Func_Chunked Chunked => Marshal.GetDelegateForFunctionPointer<Func_Chunked>(chunkedPtr);
                                public Func_GetHexString GetHexString => Marshal.GetDelegateForFunctionPointer<Func_GetHexString>(getHexStringPtr);
                                public Func_ReadString ReadString => Marshal.GetDelegateForFunctionPointer<Func_ReadString>(readStringPtr);
                                public Func_ReadUInt16LE ReadUInt16LE => Marshal.GetDelegateForFunctionPointer<Func_ReadUInt16LE>(readUInt16LEPtr);
                                public Func_ReadUInt32LE ReadUInt32LE => Marshal.GetDelegateForFunctionPointer<Func_ReadUInt32LE>(readUInt32LEPtr);
                                public Func_SetWindowsMockProjectFeatureFlagStore SetWindowsMockProjectFeatureFlagStore => Marshal.GetDelegateForFunctionPointer<Func_SetWindowsMockProjectFeatureFlagStore>(setWindowsMockProjectFeatureFlagStorePtr);
                                public Func_SetWindowsMockUserFeatureFlagStore SetWindowsMockUserFeatureFlagStore => Marshal.GetDelegateForFunctionPointer<Func_SetWindowsMockUserFeatureFlagStore>(setWindowsMockUserFeatureFlagStorePtr);
                                /// <summary>
                                /// A property named ToString would hide the ToString method every
                                /// struct inherits from object, so this one is named
                                /// KotlinToString. It still reads toStringPtr.
                                /// </summary>
                                public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                public Func_WindowsMockProjectFeatureFlagStore WindowsMockProjectFeatureFlagStore => Marshal.GetDelegateForFunctionPointer<Func_WindowsMockProjectFeatureFlagStore>(windowsMockProjectFeatureFlagStorePtr);
                                public Func_WindowsMockUserFeatureFlagStore WindowsMockUserFeatureFlagStore => Marshal.GetDelegateForFunctionPointer<Func_WindowsMockUserFeatureFlagStore>(windowsMockUserFeatureFlagStorePtr);
                                public Func_WriteInt16LE WriteInt16LE => Marshal.GetDelegateForFunctionPointer<Func_WriteInt16LE>(writeInt16LEPtr);
                                public Func_WriteInt32LE WriteInt32LE => Marshal.GetDelegateForFunctionPointer<Func_WriteInt32LE>(writeInt32LEPtr);
                                /// <summary>
                                /// The nested tables are stored inline as value fields, so their
                                /// pointers take up consecutive slots inside UtilityNamespace
                                /// rather than being reached through a further pointer.
                                /// </summary>
                                public AccessDeniedVTable accessDenied;
                                /// <summary>
                                /// Holds two slots: the shared type entry and a factory that builds
                                /// an access-denied value from a path.
                                /// </summary>
                                internal struct AccessDeniedVTable {
                                    private nint typePtr;
                                    private nint accessDeniedPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_AccessDenied AccessDenied => Marshal.GetDelegateForFunctionPointer<Func_AccessDenied>(accessDeniedPtr);

                                    /// <summary>
                                    /// Builds a handle from a UTF-8 path string. A null path is
                                    /// marshalled as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityAccessDenied__Internal Func_AccessDenied([MarshalAs(UnmanagedType.LPUTF8Str)] string path);


                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                public FileNotFoundVTable fileNotFound;
                                internal struct FileNotFoundVTable {
                                    private nint typePtr;
                                    private nint fileNotFoundPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_FileNotFound FileNotFound => Marshal.GetDelegateForFunctionPointer<Func_FileNotFound>(fileNotFoundPtr);

                                    /// <summary>
                                    /// The signature matches the access-denied factory; only the
                                    /// returned handle type differs.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityFileNotFound__Internal Func_FileNotFound([MarshalAs(UnmanagedType.LPUTF8Str)] string path);


                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                public FileTooLargeVTable fileTooLarge;
                                internal struct FileTooLargeVTable {
                                    private nint typePtr;
                                    private nint fileTooLargePtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_FileTooLarge FileTooLarge => Marshal.GetDelegateForFunctionPointer<Func_FileTooLarge>(fileTooLargePtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityFileTooLarge__Internal Func_FileTooLarge([MarshalAs(UnmanagedType.LPUTF8Str)] string path);


                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                public GenericIOExceptionVTable genericIOException;
                                internal struct GenericIOExceptionVTable {
                                    private nint typePtr;
                                    private nint genericIOExceptionPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_GenericIOException GenericIOException => Marshal.GetDelegateForFunctionPointer<Func_GenericIOException>(genericIOExceptionPtr);

                                    /// <summary>
                                    /// Unlike the single-path factories above, this one takes two
                                    /// UTF-8 strings, the path and then the message. The order of
                                    /// the arguments has to match the native function.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityGenericIOException__Internal Func_GenericIOException([MarshalAs(UnmanagedType.LPUTF8Str)] string path, [MarshalAs(UnmanagedType.LPUTF8Str)] string message);


                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                public ByteArrayExtensionsVTable byteArrayExtensions;
                                internal struct ByteArrayExtensionsVTable {
                                    private nint typePtr;
                                    private nint byteArrayExtensionsPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_ByteArrayExtensions ByteArrayExtensions => Marshal.GetDelegateForFunctionPointer<Func_ByteArrayExtensions>(byteArrayExtensionsPtr);

                                    /// <summary>
                                    /// Takes no arguments, unlike the other factories in these
                                    /// tables, and returns the extensions handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityByteArrayExtensions__Internal Func_ByteArrayExtensions();


                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                public DecompressionFailedExceptionVTable decompressionFailedException;
                                internal struct DecompressionFailedExceptionVTable {
                                    private nint typePtr;
                                    private nint decompressionFailedExceptionPtr;
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_DecompressionFailedException DecompressionFailedException => Marshal.GetDelegateForFunctionPointer<Func_DecompressionFailedException>(decompressionFailedExceptionPtr);

                                    /// <summary>
                                    /// Takes a byte array handle and a throwable handle. Both are
                                    /// passed as they are, with no marshalling attributes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityDecompressionFailedException__Internal Func_DecompressionFailedException(KotlinByteArray__Internal bytes, KotlinThrowable__Internal cause);


                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// Placed after the exception tables, so its offset depends on all
                                /// the fields declared before it.
                                /// </summary>
                                public FileSizeVTable fileSize;
                                internal partial struct FileSizeVTable {
                                    private nint typePtr;
                                    private nint fileSizePtr;
                                    /// <summary>
                                    /// The slot names suggest a gigabytes getter and setter, but
                                    /// those properties are not declared in this part. The slot
                                    /// order alone fixes where each pointer is read from.
                                    /// </summary>
                                    private nint get_BytesPtr;
                                    private nint get_GigabytesPtr;
                                    private nint set_GigabytesPtr;
                                    private nint get_KilobytesPtr;
                                    private nint get_MegabytesPtr;
                                    /// <summary>
                                    /// Named without the Ptr suffix that the other slots carry. Its
                                    /// position between get_MegabytesPtr and copyPtr is what
                                    /// matters for the layout.
                                    /// </summary>
                                    private nint component1;
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint getReadableUnitPtr;
                                    private nint hashCodePtr;
                                    private nint toStringPtr;
                                }

                                /// <summary>
                                /// These ten table fields close the struct. Their types are
                                /// declared elsewhere, and their order still decides the offsets of
                                /// every slot that follows.
                                /// </summary>
                                public GzipProviderVTable gzipProvider;
                                public WindowsGzipProviderVTable windowsGzipProvider;
                                public WindowsProjectFeatureFlagVTable windowsProjectFeatureFlag;
                                public WindowsProjectFeatureFlagStoreMockVTable windowsProjectFeatureFlagStoreMock;
                                public WindowsProjectFeatureNumberFlagVTable windowsProjectFeatureNumberFlag;
                                public WindowsProjectFeatureStringFlagVTable windowsProjectFeatureStringFlag;
                                public WindowsUserFeatureFlagVTable windowsUserFeatureFlag;
                                public WindowsUserFeatureFlagStoreMockVTable windowsUserFeatureFlagStoreMock;
                                public WindowsUserFeatureNumberFlagVTable windowsUserFeatureNumberFlag;
                                public WindowsUserFeatureStringFlagVTable windowsUserFeatureStringFlag;
                            }
                        }
                    }
                }
            }
        }
    }
}
