/*
 * How binary data is downloaded: over HTTP or over a websocket.
 */
namespace DordeTor.Foundation.Models
{
    public enum BinaryDataTransportType
    {
        HttpDownload,
        WebsocketDownload
    }
}
