/*
 * Lets native code call a managed IClientPushOperationDriver through five function pointers. The
 * constructor wraps each bridge method in a Cdecl delegate, keeps the delegate in a field, and
 * hands the pointers to the native factory. The factory's result is wrapped as `interop`. Commit,
 * Rollback and Delete pass straight through to the driver. PerformOperation turns the driver's
 * result into one of three native response objects, and PerformOperation and NativeOperationData
 * hand results back as stable-ref pointers. Dispose releases only the native wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CodeGen;

namespace DordeTor.Foundation
{
    internal class ClientPushOperationDriverInterop : System.IDisposable
    {
        /// <summary>
        /// Native object that holds the five callback pointers. It is released by Dispose.
        /// </summary>
        internal KotlinRef<ClientPushOperationDriverInterop__Internal> interop;
        /// <summary>
        /// Managed driver that every callback forwards to.
        /// </summary>
        private readonly DordeTor.Foundation.ClientOperationDriver.IClientPushOperationDriver impl;
        /// <summary>
        /// Each delegate is kept in a field because Marshal.GetFunctionPointerForDelegate does not
        /// keep its delegate alive. If the garbage collector reclaimed a delegate, native code
        /// would call through a dangling pointer.
        /// </summary>
        private readonly ClientPushOperationDriverInterop.Methods.Commit commit;

private readonly ClientPushOperationDriverInterop.Methods.PerformOperation performOperation;

private readonly ClientPushOperationDriverInterop.Methods.Rollback rollback;

private readonly ClientPushOperationDriverInterop.Methods.Delete delete;

private readonly ClientPushOperationDriverInterop.Methods.NativeOperationData nativeOperationData;

        public ClientPushOperationDriverInterop (DordeTor.Foundation.ClientOperationDriver.IClientPushOperationDriver clientPushOperationDriver)
        {
            impl = clientPushOperationDriver;
            commit = new ClientPushOperationDriverInterop.Methods.Commit(Commit);
performOperation = new ClientPushOperationDriverInterop.Methods.PerformOperation(PerformOperation);
rollback = new ClientPushOperationDriverInterop.Methods.Rollback(Rollback);
delete = new ClientPushOperationDriverInterop.Methods.Delete(Delete);
nativeOperationData = new ClientPushOperationDriverInterop.Methods.NativeOperationData(NativeOperationData);
            // The delegates must be assigned before their pointers are taken. The pointer order
            // must match the native factory's parameters: commit, performOperation, rollback,
            // delete, nativeOperationData.
            interop = Native.galbevan.clientPushOperationDriverInterop.ClientPushOperationDriverInterop.Invoke(Marshal.GetFunctionPointerForDelegate(commit),Marshal.GetFunctionPointerForDelegate(performOperation),Marshal.GetFunctionPointerForDelegate(rollback),Marshal.GetFunctionPointerForDelegate(delete),Marshal.GetFunctionPointerForDelegate(nativeOperationData)).Wrap<ClientPushOperationDriverInterop__Internal>();
        }

        private void Commit(string clientOperationIdentifier, string projectUid)
        {
            impl.Commit(clientOperationIdentifier, projectUid);
        }

/// <summary>
/// Picks one of three branches. A successful result gives a success response. A result with
/// NonNetworkError set gives a client error carrying its Message and Retryable. Anything else gives
/// a network error built from result.Response. In each branch the managed wrapper is disposed on
/// leaving its using block, so only the stable-ref pointer reaches the native caller.
/// </summary>
private IntPtr PerformOperation(string clientOperattionIdentifier, string projectUid)
{
    var result = impl.PerformOperation(clientOperattionIdentifier, projectUid);
    if (result.Success())
    {
        using (var response = Native.galbevan.CreateSucessPushOperationResponse.Invoke().Wrap<SyncPushOperationsBaseOperationResponse__Internal>())
        {
            return response.CreateStableRef();
        }
    }
    else if (result.NonNetworkError != null)
    {
        using (var response = Native.galbevan.CreateClientErrorPushOperationResponse.Invoke(result.NonNetworkError.Message, result.Retryable).Wrap<SyncPushOperationsBaseOperationResponse__Internal>())
        {
            return response.CreateStableRef();
        }
    }
    else
    {
        // This branch reads result.Response.StatusCode and Body, so a failed result without a
        // NonNetworkError must carry a Response. The status-code ref is disposed together with the
        // response wrapper after the stable ref is made.
        using (var statusCode = HttpStatus(result.Response.StatusCode))
        using (var response = Native.galbevan.CreateNetworkErrorPushOperationResponse.Invoke(statusCode.Ref, result.Response.Body, null, result.Retryable).Wrap<SyncPushOperationsBaseOperationResponse__Internal>())
        {
            return response.CreateStableRef();
        }
    }
}

private void Rollback(string clientOperationIdentifier, string projectUid)
{
    impl.Rollback(clientOperationIdentifier, projectUid);
}

private void Delete(string clientOperationIdentifier, string projectUid)
{
    impl.Delete(clientOperationIdentifier, projectUid);
}

/// <summary>
/// Whatever the driver returns for the push-item id is converted to a stable ref and handed to
/// native code as a raw pointer.
/// </summary>
private IntPtr NativeOperationData(string nativePushItemUid)
{
    return (impl.NativeOperationData(nativePushItemUid)).CreateStableRef();
}

        /// <summary>
        /// The delegate fields are not cleared here, so the callbacks stay valid for as long as
        /// this object is reachable.
        /// </summary>
        public void Dispose()
        {
            interop.Dispose();
        }

        /// <summary>
        /// Gets the status-code companion, builds a status code from the integer, then disposes the
        /// companion wrapper. The caller owns the returned ref and must dispose it, as the
        /// network-error branch does.
        /// </summary>
        private KotlinRef<NetworkHttpStatusCode__Internal> HttpStatus(int code)
        {
            using (var companion = Native.galbevan.network.httpStatusCode.companion.Instance.Invoke().Wrap<NetworkHttpStatusCodeCompanion__Internal>())
            {
                return Native.galbevan.network.httpStatusCode.companion.Create.Invoke(companion.Ref, code).Wrap<NetworkHttpStatusCode__Internal>();
            }
        }

        /// <summary>
        /// Signatures native code uses for the callbacks: Cdecl convention, with both string
        /// arguments marshalled as UTF-8 pointers.
        /// </summary>
        static class Methods
        {
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate void Commit([MarshalAs(UnmanagedType.LPUTF8Str)] string clientOperattionIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);

/// <summary>
/// Returns the stable-ref pointer produced by PerformOperation, not a managed object.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate IntPtr PerformOperation([MarshalAs(UnmanagedType.LPUTF8Str)] string clientOperattionIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void Rollback([MarshalAs(UnmanagedType.LPUTF8Str)] string clientOperattionIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate void Delete([MarshalAs(UnmanagedType.LPUTF8Str)] string clientOperattionIdentifier, [MarshalAs(UnmanagedType.LPUTF8Str)] string projectUid);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
internal delegate IntPtr NativeOperationData([MarshalAs(UnmanagedType.LPUTF8Str)] string nativePushItemUid);

        }
    }
}
