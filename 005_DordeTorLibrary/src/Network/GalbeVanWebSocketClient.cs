/*
 * Wraps a Websocket.Client connection and forwards its traffic and state changes to a single
 * callback object. The constructor subscribes to the client's message, reconnection and
 * disconnection streams. It moves each stream onto the task pool and serializes all three on one
 * lock, so the callback sees one event at a time. Connect, Close and the Send overloads pass
 * straight through to the wrapped client. Dispose tears down the subscriptions, then the client,
 * then the callback, all held in one composite.
 */
using System;
using System.Net.WebSockets;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Network;
using DordeTor.Foundation.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using Websocket.Client;
using DisconnectionType = Websocket.Client.DisconnectionType;

namespace DordeTor.Library.Network
{
    public class GalbeVanWebSocketClient : IWebSocketClient
    {
        /// <summary>
        /// Automatic reconnection is turned off, so a dropped connection is reported once through
        /// OnDisconnected and is not retried by the library.
        /// </summary>
        private readonly WebsocketClient webSocketClientImpl;
        private readonly WebSocketClientCallback kotlinCallback;
        /// <summary>
        /// Holds every subscription plus the client and the callback; CompositeDisposable disposes
        /// them in the order they were added, so handlers stop before the client and callback go
        /// away.
        /// </summary>
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        /// <summary>
        /// Shared gate for Synchronize, so the three streams never call into the callback at the
        /// same time even though each is observed on the task pool.
        /// </summary>
        private readonly object locker = new object();

        public GalbeVanWebSocketClient(Uri uri, WebSocketClientCallback kotlinCallback)
        {
            // Reconnect is set to false because we don't support it by default in GalbeVan integration
            webSocketClientImpl = new WebsocketClient(uri)
            {
                IsReconnectionEnabled = false
            };

            // Each message is wrapped before the thread hop, so a binary payload of up to 4096
            // bytes becomes a fresh array before the handler runs on another thread.
            webSocketClientImpl.MessageReceived.Select(x => new WorkaroundResponseMessage(x)).ObserveOn(TaskPoolScheduler.Default)
                .Synchronize(locker).Subscribe(HandleMessage).AddTo(disposables);
            // In Websocket.Client this stream also fires for the initial start, which is why it
            // drives OnConnected.
            webSocketClientImpl.ReconnectionHappened.ObserveOn(TaskPoolScheduler.Default).Synchronize(locker)
                .Subscribe(_ => OnConnected()).AddTo(disposables);
            webSocketClientImpl.DisconnectionHappened.ObserveOn(TaskPoolScheduler.Default).Synchronize(locker)
                .Subscribe(OnDisconnected).AddTo(disposables);

            // Added last
            webSocketClientImpl.AddTo(disposables);

            // Queue callback from kotlin for disposal along the other resources
            this.kotlinCallback = kotlinCallback.AddTo(disposables);
        }

        public void Dispose()
        {
            disposables.Dispose();
        }

        public void Connect()
        {
            webSocketClientImpl.Start();
        }

        public void Close(WebSocketCloseStatus code, string reason)
        {
            webSocketClientImpl.Stop(code, reason);
        }

        public void Send(byte[] data)
        {
            webSocketClientImpl.Send(data);
        }

        public void Send(string text)
        {
            webSocketClientImpl.Send(text);
        }

        private void HandleMessage(WorkaroundResponseMessage message)
        {
            if (message.MessageType == WebSocketMessageType.Text)
            {
                kotlinCallback.OnStringReceived(message.Text);
            }
            else if (message.MessageType == WebSocketMessageType.Binary)
            {
                // PATCH: The .Net(01/11/2022) update decreased the size of a binary message from 4096 (size of a buffer) according to the message size
                // wich broken the implicit synchronization with the Kotlin client side
                // added the implicit size required to sync with Kotlin client to prevent the regression
                BufferUtils.WithFixedPointer(message.Binary, (pointer) => kotlinCallback.OnBinaryReceived(pointer, message.Binary.Length));
            }
        }

        private void OnConnected()
        {
            kotlinCallback.OnConnected();
        }

        private void OnDisconnected(DisconnectionInfo info)
        {
            // Maps the library's disconnection kinds onto the callback's reasons; any kind not
            // listed, such as Exit, becomes Other.
            var disconnectionReason = info.Type switch
            {
                DisconnectionType.Lost => WebSocketCloseReason.ConnectionLost,
                DisconnectionType.NoMessageReceived => WebSocketCloseReason.Timeout,
                DisconnectionType.Error => WebSocketCloseReason.Error,
                DisconnectionType.ByServer => WebSocketCloseReason.ByServer,
                DisconnectionType.ByUser => WebSocketCloseReason.ByUser,
                _ => WebSocketCloseReason.Other
            };
            kotlinCallback.OnDisconnected(disconnectionReason);
        }
    }
}
