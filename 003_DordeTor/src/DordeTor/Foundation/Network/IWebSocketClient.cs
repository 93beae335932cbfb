using System;
using System.Net.WebSockets;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.Network
{
    /// <summary>
    /// Interface to manage WebSocket connection related operations. Each implementation defines one-to-one
    /// mapping to a single connection and its associated callback.
    /// </summary>
    public interface IWebSocketClient : IDisposable
    {
        /// <summary>
        /// Open a websocket connection
        /// </summary>
        void Connect();

        /// <summary>
        /// Client-initiated close for a websocket connection
        /// </summary>
        void Close(WebSocketCloseStatus code, string reason);

        /// <summary>
        /// Sends a text frame over the connection opened by Connect.
        /// </summary>
        void Send(string text);
        /// <summary>
        /// Sends a binary payload as the byte array overload of Send.
        /// </summary>
        void Send(byte[] data);
    }

    /// <summary>
    /// Creates clients that each bind one uri to one callback, as the client interface requires.
    /// </summary>
    public interface IWebSocketClientFactory
    {
        /// <summary>
        /// Creates a websocket client instance for a specified uri
        /// </summary>
        IWebSocketClient Create(Uri uri, WebSocketClientCallback kotlinCallback);
    }
}
