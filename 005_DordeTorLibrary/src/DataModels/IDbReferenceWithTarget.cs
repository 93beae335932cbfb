/*
 * Holds the settable uid of the object that a stored reference points at.
 */
namespace DordeTor.Library.DataModels
{
    public interface IDbReferenceWithTarget
    {
        string TargetUid { get; set; }
    }
}
