namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// ConnectionLost is 0 and the default; Other is last at 5.
    /// </summary>
    public enum WebSocketCloseReason
    {
        ConnectionLost,
        Timeout,
        Error,
        ByUser,
        ByServer,
        Other
    }
}
