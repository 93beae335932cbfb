/*
 * Builds a new GalbeVanWebSocketClient for each URI and callback pair, and the caller owns its
 * disposal.
 */
using System;
using DordeTor.Foundation.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Library.Network
{
    public class GalbeVanWebSocketClientFactory : IWebSocketClientFactory
    {
        public IWebSocketClient Create(Uri uri, WebSocketClientCallback kotlinCallback)
        {
            return new GalbeVanWebSocketClient(uri, kotlinCallback);
        }
    }
}
