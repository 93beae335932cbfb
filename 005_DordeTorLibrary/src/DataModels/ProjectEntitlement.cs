/*
 * Pairs an on/off flag with an EntitlementScope value, both freely settable.
 */
namespace DordeTor.Library.DataModels
{
    public class ProjectEntitlement
    {
        public bool Enabled { get; set; }
        public EntitlementScope Scope { get; set; }
    }
}
