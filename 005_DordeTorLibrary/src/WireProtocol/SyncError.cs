/*
 * Pairs the id of an object that failed to sync with the HTTP status and server error returned for
 * it. ToString joins all three into one readable message.
 */
using System.Net;

namespace DordeTor.Library.WireProtocol
{
  public class SyncError
  {
    public string ObjectId { get; set; }

    public HttpStatusCode StatusCode { get; set; }

    public WireError Error { get; set; }

    public SyncError(string objectId, HttpStatusCode statusCode, WireError error)
    {
      ObjectId = objectId;
      StatusCode = statusCode;
      Error = error;
    }

    public override string ToString()
    {
      return $"SyncError {Error} with HTTP status code {StatusCode} on object {ObjectId}";
    }
  }
}
