/*
 * Adds the resolved Target object and its NewReferenceType to a stored reference uid.
 */
namespace DordeTor.Library.DataModels
{
    public interface IReferenceWithTarget : IDbReferenceWithTarget
    {
        IReferenceTarget Target { get; }

        NewReferenceType Type { get; }
    }
}
