/*
 * Base for JSON models that record a deserialization error instead of throwing it;
 * DordeTorApiClient's error handler calls HandleSerializationError and then marks the error
 * handled.
 */
using Newtonsoft.Json.Serialization;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.WireProtocol
{
    public class JsonObjectBase
    {
        public bool SerializationFailed { get; set; }
        public string SerializationErrorMessage { get; set; }

        public virtual void HandleSerializationError(ErrorEventArgs args)
        {
            Logger.LogWarning("Serialization Error: " + args.ErrorContext.Error);
            // Keeps the full exception text, stack included, so callers can check
            // SerializationFailed later.
            SerializationErrorMessage = args.ErrorContext.Error.ToString();
            SerializationFailed = true;
        }
    }
}
