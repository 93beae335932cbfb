/*
 * Identify action carrying user traits; WithTraits merges entries into Traits through
 * Analytic.AddRange and returns the same action for chaining.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DaldeNex.Analytics.Wire
{
    [DataContract]
    public class WireIdentify : WireBaseAction
    {
        [DataMember(Name="traits")]
        public WireDictionary Traits { get; set; }

        public WireIdentify WithTraits(IDictionary<string, object> traits)
        {
            Analytic.AddRange(Traits, traits);
            return this;
        }
    }
}
