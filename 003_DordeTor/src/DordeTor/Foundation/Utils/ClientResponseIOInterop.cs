/*
 * Exposes an IClientResponseIO to native test code. Its WriteResponse and FetchResponse methods
 * are bound to delegates, turned into Cdecl function pointers and passed to a native constructor,
 * whose handle is kept in interop and released by Dispose. Strings are marshalled as UTF-8, and
 * WriteResponse's result is marshalled as a one-byte bool.
 */
using System;
using System.Runtime.InteropServices;
using CodeGen;

namespace DordeTor.Foundation.Utils
{
    internal class ClientResponseIOInterop : IDisposable
    {
        /// <summary>
        /// Both delegates are held in fields so they stay reachable while native code holds the
        /// pointers made from them.
        /// </summary>
        private readonly WriteResponse writeResponseMethod;
        private readonly FetchResponse fetchResponseMethod;

        internal CodeGen.KotlinRef<CodeGen.TestClientResponseIOInterop__Internal> interop;
        public ClientResponseIOInterop(IClientResponseIO clientResponseIO)
        {
            this.writeResponseMethod = clientResponseIO.WriteResponse;
            this.fetchResponseMethod = clientResponseIO.FetchResponse;

            this.interop = Native.galbevan.test.clientResponseIOInterop.ClientResponseIOInterop.Invoke(Marshal.GetFunctionPointerForDelegate(writeResponseMethod), Marshal.GetFunctionPointerForDelegate(fetchResponseMethod)).Wrap();
        }

        public void Dispose()
        {
            interop.Dispose();
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.LPUTF8Str)]
        internal delegate string FetchResponse([MarshalAs(UnmanagedType.LPUTF8Str)] string relativeDestinationPath);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal delegate bool WriteResponse([MarshalAs(UnmanagedType.LPUTF8Str)] string relativeDestinationPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string stringifiedResponse);

    }
}
