/*
 * Lists three endpoint resolution choices: Extend, Extrude and Merge.
 */
namespace DordeTor.Foundation.Models
{
    public enum EndpointResolution
    {
        Extend,
        Extrude,
        Merge
    }
}
