/*
 * Sends a serialized bulk request to a viewable repository through native code and copies the
 * native response bytes back into a managed array.
 */
using System;

using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Repositories;

using DordeTor.Foundation.Interop;
using System.Runtime.InteropServices;

namespace DordeTor.Foundation.Utils
{
    public static class ViewableRepositoryExtensions
    {
        public static byte[] GetBulkResponseForRequest(this ViewableRepository repository, byte[] request)
        {
            byte[] response = null;
            // Native code hands the response to this callback as a pointer and a length, and the
            // bytes are copied out into managed memory. If the callback is never invoked, response
            // stays null.
            NativeMethods.UseBytesImpl copyBytes = (data, length) =>
            {
                response = new byte[length];
                Marshal.Copy(data, response, 0, length);
            };

            BufferUtils.WithFixedPointer(request, pointer =>
            {
                using var requestData = Native.Interop.CreateByteArray(pointer, request.Length);
                using var responseRef = repository.GetBulkResponseForRequest(requestData.Ref);
                Native.Interop.UseBytes(responseRef.Ref, Marshal.GetFunctionPointerForDelegate(copyBytes));
            });

            // Native code received only a function pointer, so the delegate is kept reachable
            // until the native call has finished.
            GC.KeepAlive(copyBytes);

            return response;
        }
    }
}
