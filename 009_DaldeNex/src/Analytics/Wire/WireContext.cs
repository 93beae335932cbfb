/*
 * A string-keyed map sent as an action's context field.
 */
namespace DaldeNex.Analytics.Wire
{
    public class WireContext : WireDictionary
    {
    }
}
