/*
 * A string-to-object map used for integrations, traits, properties and context.
 */
using System.Collections.Generic;

namespace DaldeNex.Analytics.Wire
{
    public class WireDictionary: Dictionary<string, object>
    {
    }
}
