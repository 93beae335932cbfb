using System;
using System.Linq;
using System.Net.WebSockets;
using Websocket.Client;

namespace DordeTor.Library.Network
{
    /// <summary>
    /// Small wrapper around websocket response type to check if the Binary variable does not generate a GC
    /// If used a Array got from pool, we will need the size of the byte[] and then not all binary messages can be converted to Kotlin
    /// The size given by the websocket is not the data size but the buffer we used to read and fill iteratively, the message can be smaller than this
    /// then inconsistency happens with the Kotlin implementation, so the regression was undetected for a long session
    /// </summary>
    internal class WorkaroundResponseMessage
    {
        public WorkaroundResponseMessage(ResponseMessage message)
        {
            MessageType = message.MessageType;
            Text = message.Text;
            // Messages of 4096 bytes or less are copied into a new array whose Length equals the
            // data size. Larger arrays are passed through without copying.
            if (message.Binary is not null && message.Binary.Length <= 4096)
            {
                Binary = message.Binary.ToArray();
            }
            else
            {
                Binary = message.Binary;
            }
        }

        public string Text { get; }

        public byte[] Binary { get; }

        public WebSocketMessageType MessageType { get; }
    }
}
