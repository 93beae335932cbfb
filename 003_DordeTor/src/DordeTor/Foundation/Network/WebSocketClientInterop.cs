/*
 * Exposes a managed WebSocket client factory to native code as five Cdecl callbacks registered on
 * a native interop object. Native code calls Create with a callback ref and a URL, gets back a
 * GCHandle pointer to the new client, and passes that pointer to Connect, Send, Close and finally
 * Destroy. Destroy disposes the client and frees the handle. The delegates are kept in instance
 * fields so they stay rooted as long as this object, since their function pointers do not root
 * them.
 */
using System;
using System.Net.WebSockets;
using System.Runtime.InteropServices;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.Network
{
    internal class WebSocketClientInterop : IDisposable
    {
        internal readonly KotlinRef<WebSocketClientInterop__Internal> interop;
        private readonly IWebSocketClientFactory factory;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate nint CreateImpl(nint kotlinWebSocketStableRef, [MarshalAs(UnmanagedType.LPUTF8Str)] string url);
        private readonly CreateImpl createImpl;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void DestroyImpl(nint cSharpWebSocketGCHandle);
        private readonly DestroyImpl destroyImpl;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ConnectImpl(nint cSharpWebSocketGCHandle);
        private readonly ConnectImpl connectImpl;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SendImpl(nint cSharpWebSocketGCHandle, nint data, int length, [MarshalAs(UnmanagedType.U1)] bool isString);
        private readonly SendImpl sendImpl;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void CloseImpl(nint cSharpWebSocketGCHandle);
        private readonly CloseImpl closeImpl;

        public WebSocketClientInterop(IWebSocketClientFactory factory)
        {
            this.factory = factory;
            createImpl = Create;
            destroyImpl = Destroy;
            connectImpl = Connect;
            sendImpl = Send;
            closeImpl = Close;
            interop = Native.galbevan.webSocketClientInterop.WebSocketClientInterop(Marshal.GetFunctionPointerForDelegate(createImpl), Marshal.GetFunctionPointerForDelegate(destroyImpl), Marshal.GetFunctionPointerForDelegate(connectImpl), Marshal.GetFunctionPointerForDelegate(sendImpl), Marshal.GetFunctionPointerForDelegate(closeImpl)).Wrap();
        }

        /// <summary>
        /// Releases only the native interop object; client handles made by Create are freed only
        /// through Destroy.
        /// </summary>
        public void Dispose()
        {
            interop.Dispose();
        }
        
        /// <summary>
        /// GCHandle.Alloc makes a strong handle, so the client stays alive until Destroy frees it,
        /// and the pointer must not be used after that.
        /// </summary>
        private IntPtr Create(IntPtr kotlinCallbackStableRef, string url)
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(factory.Create(new Uri(url), WebSocketClientCallback.FromStableRef(kotlinCallbackStableRef))));
        }

        private static void Destroy(IntPtr cSharpGCHandle)
        {
            var handle = GCHandle.FromIntPtr(cSharpGCHandle);
            ((IDisposable) handle.Target!).Dispose();
            handle.Free();
        }

        private static void Connect(IntPtr cSharpGCHandle)
        {
            var interfaceObj = (IWebSocketClient) GCHandle.FromIntPtr(cSharpGCHandle).Target!;
            interfaceObj.Connect();
        }

        private static void Send(IntPtr cSharpGCHandle, IntPtr data, int length, bool isString)
        {
            var handle = GCHandle.FromIntPtr(cSharpGCHandle);
            var target = (IWebSocketClient) handle.Target!;
            // When isString is true, data holds length bytes of UTF-8 text that need no
            // terminator. Otherwise the bytes are copied into a managed array, so the client gets
            // its own copy before Send.
            if (isString)
            {
                var text = Marshal.PtrToStringUTF8(data, length);
                target.Send(text);
                return;
            }
            var bytes = new byte[length];
            Marshal.Copy(data, bytes, 0, length);
            target.Send(bytes);
        }

        private static void Close(IntPtr cSharpGCHandle)
        {
            ((IWebSocketClient) GCHandle.FromIntPtr(cSharpGCHandle).Target!).Close(WebSocketCloseStatus.NormalClosure, "Girl, bye!");
        }
    }
}
