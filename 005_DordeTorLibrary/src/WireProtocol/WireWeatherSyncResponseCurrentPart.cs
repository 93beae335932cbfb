/*
 * Wrapper for the "current" part of a weather sync page that holds the weather records in Data;
 * Accept routes to VisitWeatherSyncResponseCurrentPart.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWeatherSyncResponseCurrentPart : WireBaseObject
    {
        [DataMember(Name = "data")]
        public WireWeather[] Data { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWeatherSyncResponseCurrentPart(this);
        }
    }
}
