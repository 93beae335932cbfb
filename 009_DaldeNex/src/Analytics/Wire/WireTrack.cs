/*
 * Track action naming an event with a property map; WithProperties merges entries into Properties
 * through Analytic.AddRange and returns this instance, so calls can be chained.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DaldeNex.Analytics.Wire
{
    [DataContract]
    public class WireTrack : WireBaseAction
    {
        [DataMember(Name="event")]
        public string EventName { get; set; }

        [DataMember(Name="properties")]
        public WireDictionary Properties { get; set; }

        public WireTrack WithProperties(IDictionary<string, object> properties)
        {
            Analytic.AddRange(Properties, properties);
            return this;
        }
    }
}
