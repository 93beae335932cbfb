/*
 * Test doubles for the web socket layer. The factory ignores the URI and returns a socket that
 * only holds the callback it was given. That socket disposes the callback when it is disposed
 * itself. Connect, close and both sends do nothing, so no traffic ever happens and the callback is
 * never driven from here.
 */
using System;
using System.Net.WebSockets;

using DordeTor.Foundation.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.Mocks
{
    public class MockWebSocketClientFactory : IWebSocketClientFactory
    {
        public IWebSocketClient Create(Uri uri, WebSocketClientCallback kotlinWebSocket)
        {
            return new MockWebSocket(kotlinWebSocket);
        }
    }

    public class MockWebSocket : IWebSocketClient
    {
        private readonly WebSocketClientCallback callback;

        public MockWebSocket(WebSocketClientCallback callback)
        {
            this.callback = callback;
        }
        
        public void Dispose()
        {
            callback.Dispose();
        }

        public void Connect()
        {
            // not used in our tests
        }

        public void Close(WebSocketCloseStatus code, string reason)
        {
            // not used in our tests
        }

        public void Send(byte[] data)
        {
            // not used in our tests
        }

        public void Send(string text)
        {
            // not used in our tests
        }
    }
}
