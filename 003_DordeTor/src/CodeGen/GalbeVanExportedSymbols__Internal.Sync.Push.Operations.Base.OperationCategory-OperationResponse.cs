/*
 * Describes, as C# structs, blocks of native function addresses for two exported groups: an
 * operation category, with Delete and Placeholder getters, a serializer and a companion, and an
 * operation response, with Error and Success variants. Each struct keeps raw addresses in private
 * IntPtr fields, in declaration order. Each address is exposed as a property that wraps it in a
 * cdecl delegate with Marshal.GetDelegateForFunctionPointer. Nested tables are held as value
 * fields, so one contiguous block can be read through the outer struct. The order and count of
 * IntPtr fields is therefore the contract with whatever memory the struct is read from. Handles
 * returned by constructor-like or Instance entries are passed back, as thiz, into the instance
 * getters of the same table.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace CodeGen
{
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
                            internal partial struct SyncNamespace
                            {
                                internal partial struct PushNamespace
                                {
                                    internal partial struct OperationsNamespace
                                    {
                                        internal partial struct BaseNamespace
                                        {
                                            internal partial struct OperationCategoryVTable
                                            {
                                                internal unsafe partial struct DeleteNamespace
                                                {
                                                    /// <summary>
                                                    /// Cdecl makes the caller pop arguments, so this
                                                    /// attribute must match how the native entry was
                                                    /// compiled. The entry takes nothing and returns a
                                                    /// category handle by value.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.SyncPushOperationsBaseOperationCategory__Internal Func_Get();
                                                    /// <summary>
                                                    /// Every read builds a fresh delegate from getPtr, so
                                                    /// a caller invoking it in a loop can read the
                                                    /// property once and keep the delegate. If getPtr is
                                                    /// IntPtr.Zero, GetDelegateForFunctionPointer throws
                                                    /// ArgumentNullException rather than returning null.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.DeleteNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.DeleteNamespace.Func_Get>(getPtr);
                                                }

                                                /// <summary>
                                                /// Same shape as DeleteNamespace: one no-argument
                                                /// getter returning a category handle. This struct is
                                                /// not partial, so its whole layout is the single
                                                /// getPtr field below.
                                                /// </summary>
                                                internal unsafe struct PlaceholderNamespace
                                                {
                                                    /// <summary>
                                                    /// Declared separately from DeleteNamespace.Func_Get
                                                    /// despite the identical signature. Delegate types
                                                    /// are nominal in C#, so one cannot be assigned to
                                                    /// the other.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.SyncPushOperationsBaseOperationCategory__Internal Func_Get();
                                                    /// <summary>
                                                    /// Only instance field here, at offset 0, so the
                                                    /// struct is exactly IntPtr.Size bytes: 8 on a 64-bit
                                                    /// process, 4 on a 32-bit one.
                                                    /// </summary>
                                                    private System.IntPtr getPtr;
                                                    /// <summary>
                                                    /// Wraps getPtr on each access. The returned handle
                                                    /// has the same type as the result of Deserialize
                                                    /// below, so either can be passed as the value
                                                    /// argument of Serialize.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.PlaceholderNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.PlaceholderNamespace.Func_Get>(getPtr);
                                                }

                                                /// <summary>
                                                /// Six address slots in field order: type, instance,
                                                /// get_Descriptor, childSerializers, deserialize,
                                                /// serialize. Delegate declarations and properties
                                                /// take no space, and structs lay out sequentially by
                                                /// default. Slot i therefore sits at i × IntPtr.Size;
                                                /// on 64-bit, deserializePtr is at 5th index × 8 =
                                                /// offset 32. Reordering or inserting a field shifts
                                                /// every later slot.
                                                /// </summary>
                                                internal unsafe struct SerializerVTable
                                                {
                                                    /// <summary>
                                                    /// Returns a bare IntPtr rather than a typed handle,
                                                    /// so callers get an untyped address with no wrapper
                                                    /// type to guard its use.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Type();
                                                    /// <summary>
                                                    /// First slot, offset 0 of this table.
                                                    /// </summary>
                                                    private System.IntPtr typePtr;
                                                    /// <summary>
                                                    /// Wraps typePtr anew on each read. Throws
                                                    /// ArgumentNullException if the slot is zero.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Type>(typePtr);
                                                    /// <summary>
                                                    /// Takes no arguments. The serializer handle it
                                                    /// returns is the thiz that the next four entries
                                                    /// expect.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.SyncPushOperationsBaseOperationCategorySerializer__Internal Func_Instance();
                                                    /// <summary>
                                                    /// Second slot; offset 8 on a 64-bit process.
                                                    /// </summary>
                                                    private System.IntPtr instancePtr;
                                                    /// <summary>
                                                    /// Call Instance first and keep its result, since
                                                    /// Get_Descriptor, ChildSerializers, Deserialize and
                                                    /// Serialize all need that handle as their first
                                                    /// argument.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Instance>(instancePtr);
                                                    /// <summary>
                                                    /// Reads a descriptor handle from a serializer
                                                    /// handle. The thiz argument must be the value
                                                    /// returned by Instance, since the delegate's type is
                                                    /// the serializer handle.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(CodeGen.SyncPushOperationsBaseOperationCategorySerializer__Internal thiz);
                                                    /// <summary>
                                                    /// Third slot; offset 16 on 64-bit.
                                                    /// </summary>
                                                    private System.IntPtr get_DescriptorPtr;
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                                    /// <summary>
                                                    /// Returns the child serializers as a single
                                                    /// KotlinArray__Internal handle. Element access goes
                                                    /// through that handle's own type.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.KotlinArray__Internal Func_ChildSerializers(CodeGen.SyncPushOperationsBaseOperationCategorySerializer__Internal thiz);
                                                    /// <summary>
                                                    /// Fourth slot; offset 24 on 64-bit.
                                                    /// </summary>
                                                    private System.IntPtr childSerializersPtr;
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                                    /// <summary>
                                                    /// Reverse of Serialize: takes the serializer handle
                                                    /// and a decoder handle, and returns a category
                                                    /// handle of the same type that the Delete and
                                                    /// Placeholder getters return.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.SyncPushOperationsBaseOperationCategory__Internal Func_Deserialize(CodeGen.SyncPushOperationsBaseOperationCategorySerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingDecoder__Internal decoder);
                                                    /// <summary>
                                                    /// Fifth slot; offset 32 on 64-bit.
                                                    /// </summary>
                                                    private System.IntPtr deserializePtr;
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                    /// <summary>
                                                    /// Returns void. Output goes only through the encoder
                                                    /// handle passed in, with the category handle as the
                                                    /// value to write.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate void Func_Serialize(CodeGen.SyncPushOperationsBaseOperationCategorySerializer__Internal thiz, CodeGen.KotlinxSerializationEncodingEncoder__Internal encoder, CodeGen.SyncPushOperationsBaseOperationCategory__Internal value);
                                                    /// <summary>
                                                    /// Sixth and last slot; offset 40 on 64-bit, so the
                                                    /// table spans 48 bytes there.
                                                    /// </summary>
                                                    private System.IntPtr serializePtr;
                                                    /// <summary>
                                                    /// Wraps serializePtr on each read, like the other
                                                    /// properties.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                }

                                                /// <summary>
                                                /// Three slots in field order: type, instance,
                                                /// serializer. On 64-bit they sit at offsets 0, 8 and
                                                /// 16, so the table is 24 bytes.
                                                /// </summary>
                                                internal unsafe struct CompanionVTable
                                                {
                                                    /// <summary>
                                                    /// Separate Func_Type per table. It has the same
                                                    /// signature as SerializerVTable.Func_Type but is a
                                                    /// distinct delegate type.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Type();
                                                    /// <summary>
                                                    /// First slot, offset 0.
                                                    /// </summary>
                                                    private System.IntPtr typePtr;
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CompanionVTable.Func_Type>(typePtr);
                                                    /// <summary>
                                                    /// Takes no arguments and returns the companion
                                                    /// handle needed as thiz by Serializer below.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.SyncPushOperationsBaseOperationCategoryCompanion__Internal Func_Instance();
                                                    /// <summary>
                                                    /// Second slot; offset 8 on 64-bit.
                                                    /// </summary>
                                                    private System.IntPtr instancePtr;
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                    /// <summary>
                                                    /// Returns a
                                                    /// KotlinxSerializationKSerializer__Internal handle.
                                                    /// That type differs from the
                                                    /// SyncPushOperationsBaseOperationCategorySerializer__Internal
                                                    /// returned by SerializerVTable.Instance, and no
                                                    /// conversion between the two appears here.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.KotlinxSerializationKSerializer__Internal Func_Serializer(CodeGen.SyncPushOperationsBaseOperationCategoryCompanion__Internal thiz);
                                                    /// <summary>
                                                    /// Third slot; offset 16 on 64-bit.
                                                    /// </summary>
                                                    private System.IntPtr serializerPtr;
                                                    /// <summary>
                                                    /// Pass the result of Instance as thiz. Each read
                                                    /// wraps serializerPtr again.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CompanionVTable.Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationCategoryVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                }

                                                /// <summary>
                                                /// Delegate type at the OperationCategoryVTable
                                                /// level, returning a bare IntPtr. It is a different
                                                /// type from the Func_Type declared inside each
                                                /// nested table.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();
                                            }

                                            /// <summary>
                                            /// Not marked unsafe, unlike its nested tables. Its
                                            /// instance fields in order are typePtr,
                                            /// operationResponsePtr, then the embedded error table
                                            /// of six slots and the success table of three. That
                                            /// makes 11 pointer-sized slots, 88 bytes on 64-bit.
                                            /// Error starts at offset 16 and success at 16 + 6 × 8
                                            /// = 64.
                                            /// </summary>
                                            internal struct OperationResponseVTable
                                            {
                                                /// <summary>
                                                /// Six slots in field order: type, error,
                                                /// get_ResponseData, get_ResponseError,
                                                /// get_Retryable, get_StatusCode. On 64-bit they fill
                                                /// offsets 0 to 40 of this struct, which itself
                                                /// begins at offset 16 of OperationResponseVTable.
                                                /// </summary>
                                                internal unsafe struct ErrorVTable
                                                {
                                                    /// <summary>
                                                    /// Returns an untyped address for the Error variant,
                                                    /// like the other Func_Type delegates.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Type();
                                                    /// <summary>
                                                    /// First slot of the error table.
                                                    /// </summary>
                                                    private System.IntPtr typePtr;
                                                    /// <summary>
                                                    /// Rebuilds the delegate from typePtr on each access.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Type>(typePtr);
                                                    /// <summary>
                                                    /// Builds an Error handle from four values. The
                                                    /// retryable flag is marshaled as one byte (U1)
                                                    /// instead of the 4-byte default for delegate bool
                                                    /// parameters, so the native side must take a
                                                    /// single-byte boolean. Each of the four values can
                                                    /// be read back by one of the getters below.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.SyncPushOperationsBaseOperationResponseError__Internal Func_Error(CodeGen.NetworkRequestNetworkError__Internal responseError, CodeGen.NetworkHttpStatusCode__Internal statusCode, CodeGen.NetworkHTTPResponseData__Internal responseData, [MarshalAsAttribute(UnmanagedType.U1)] bool retryable);
                                                    /// <summary>
                                                    /// Second slot; offset 8 within the error table.
                                                    /// </summary>
                                                    private System.IntPtr errorPtr;
                                                    /// <summary>
                                                    /// Wraps errorPtr; throws ArgumentNullException if
                                                    /// the slot is zero.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Error Error => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Error>(errorPtr);
                                                    /// <summary>
                                                    /// Reads back the responseData given to Error. The
                                                    /// thiz argument must be an Error handle, not a
                                                    /// Success one, even though SuccessVTable has a
                                                    /// getter of the same name.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.NetworkHTTPResponseData__Internal Func_Get_ResponseData(CodeGen.SyncPushOperationsBaseOperationResponseError__Internal thiz);
                                                    /// <summary>
                                                    /// Third slot; offset 16 within the error table.
                                                    /// </summary>
                                                    private System.IntPtr get_ResponseDataPtr;
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Get_ResponseData Get_ResponseData => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Get_ResponseData>(get_ResponseDataPtr);
                                                    /// <summary>
                                                    /// Reads back the responseError given to Error.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.NetworkRequestNetworkError__Internal Func_Get_ResponseError(CodeGen.SyncPushOperationsBaseOperationResponseError__Internal thiz);
                                                    /// <summary>
                                                    /// Fourth slot; offset 24 within the error table.
                                                    /// </summary>
                                                    private System.IntPtr get_ResponseErrorPtr;
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Get_ResponseError Get_ResponseError => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Get_ResponseError>(get_ResponseErrorPtr);
                                                    /// <summary>
                                                    /// The U1 return attribute makes the runtime read a
                                                    /// single byte, where zero is false and any other
                                                    /// value true. Without it, a delegate bool return
                                                    /// would be read as a 4-byte value, and stray upper
                                                    /// bytes could turn false into true.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    [return: MarshalAsAttribute(UnmanagedType.U1)]
                                                    internal delegate bool Func_Get_Retryable(CodeGen.SyncPushOperationsBaseOperationResponseError__Internal thiz);
                                                    /// <summary>
                                                    /// Fifth slot; offset 32 within the error table.
                                                    /// </summary>
                                                    private System.IntPtr get_RetryablePtr;
                                                    /// <summary>
                                                    /// Pass an Error handle; the result is the flag given
                                                    /// to Error.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Get_Retryable Get_Retryable => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Get_Retryable>(get_RetryablePtr);
                                                    /// <summary>
                                                    /// Returns the status code as the same handle type
                                                    /// that Error took as its statusCode argument.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get_StatusCode(CodeGen.SyncPushOperationsBaseOperationResponseError__Internal thiz);
                                                    /// <summary>
                                                    /// Sixth slot; offset 40 within the error table, so
                                                    /// this table spans 48 bytes on 64-bit.
                                                    /// </summary>
                                                    private System.IntPtr get_StatusCodePtr;
                                                    /// <summary>
                                                    /// Last accessor of the error table; each read wraps
                                                    /// get_StatusCodePtr anew.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Get_StatusCode Get_StatusCode => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable.Func_Get_StatusCode>(get_StatusCodePtr);
                                                }

                                                /// <summary>
                                                /// Three slots: type, success, get_ResponseData. On
                                                /// 64-bit they begin at offset 64 of
                                                /// OperationResponseVTable, directly after the six
                                                /// error slots.
                                                /// </summary>
                                                internal unsafe struct SuccessVTable
                                                {
                                                    /// <summary>
                                                    /// Delegate type for the Success variant's type
                                                    /// address.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate System.IntPtr Func_Type();
                                                    /// <summary>
                                                    /// First slot of the success table.
                                                    /// </summary>
                                                    private System.IntPtr typePtr;
                                                    /// <summary>
                                                    /// Wraps typePtr of this table, not the outer table's
                                                    /// typePtr of the same name.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.SuccessVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.SuccessVTable.Func_Type>(typePtr);
                                                    /// <summary>
                                                    /// Unlike Error, takes only the response data: there
                                                    /// is no error, status code or retryable flag for
                                                    /// this variant.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.SyncPushOperationsBaseOperationResponseSuccess__Internal Func_Success(CodeGen.NetworkHTTPResponseData__Internal responseData);
                                                    /// <summary>
                                                    /// Second slot; offset 8 within the success table.
                                                    /// </summary>
                                                    private System.IntPtr successPtr;
                                                    /// <summary>
                                                    /// Wraps successPtr on each read.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.SuccessVTable.Func_Success Success => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.SuccessVTable.Func_Success>(successPtr);
                                                    /// <summary>
                                                    /// Takes a Success handle and returns the
                                                    /// responseData that was passed to Success.
                                                    /// </summary>
                                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                    internal delegate CodeGen.NetworkHTTPResponseData__Internal Func_Get_ResponseData(CodeGen.SyncPushOperationsBaseOperationResponseSuccess__Internal thiz);
                                                    /// <summary>
                                                    /// Third slot; offset 16 within the success table,
                                                    /// ending it at 24 bytes on 64-bit.
                                                    /// </summary>
                                                    private System.IntPtr get_ResponseDataPtr;
                                                    /// <summary>
                                                    /// Same name as ErrorVTable.Get_ResponseData, but a
                                                    /// different delegate type bound to a different slot.
                                                    /// </summary>
                                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.SuccessVTable.Func_Get_ResponseData Get_ResponseData => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.SuccessVTable.Func_Get_ResponseData>(get_ResponseDataPtr);
                                                }

                                                /// <summary>
                                                /// Delegate for the base response's own type address.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate System.IntPtr Func_Type();
                                                /// <summary>
                                                /// First instance field of OperationResponseVTable,
                                                /// at offset 0. It is declared after the nested
                                                /// struct types, but nested type declarations take no
                                                /// space, so it still comes first.
                                                /// </summary>
                                                private System.IntPtr typePtr;
                                                /// <summary>
                                                /// Takes no arguments and returns a handle of the
                                                /// base response type rather than of either variant.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate CodeGen.SyncPushOperationsBaseOperationResponse__Internal Func_OperationResponse();
                                                /// <summary>
                                                /// Second field, at offset 8 on 64-bit. It must stay
                                                /// directly before error, or every error and success
                                                /// slot shifts.
                                                /// </summary>
                                                private System.IntPtr operationResponsePtr;
                                                /// <summary>
                                                /// Wraps the outer typePtr; distinct from error.Type
                                                /// and success.Type.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.Func_Type>(typePtr);
                                                /// <summary>
                                                /// Each read wraps operationResponsePtr into a new
                                                /// delegate.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.Func_OperationResponse OperationResponse => Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.Func_OperationResponse>(operationResponsePtr);
                                                /// <summary>
                                                /// Embedded by value, so its six slots sit inline
                                                /// after operationResponsePtr. Reading error.Error
                                                /// goes to the same block as the outer fields.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.ErrorVTable error;
                                                /// <summary>
                                                /// Embedded by value after error, at offset 64 on
                                                /// 64-bit. Its three slots end the block at 88 bytes.
                                                /// </summary>
                                                public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace.PushNamespace.OperationsNamespace.BaseNamespace.OperationResponseVTable.SuccessVTable success;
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
