/*
 * Six environments numbered 0 to 5; Last aliases Custom, so it is the inclusive upper bound.
 */
namespace DordeTor.Library.WireProtocol
{
    public enum DordeTorEnvironmentType
    {
        Production = 0,
        Dev = 1,
        Test = 2,
        AuProduction = 3,
        EmeaProduction = 4,
        Custom = 5,

        Last = Custom
    }
}
