/*
 * A viewable project object identified by bubble and lineage URNs, a GUID, a revision and a name,
 * and typed as a file or a model.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.Viewables
{
    public interface IViewable : IProjectObject
    {
        string BubbleUrn { get; }
        string LineageUrn { get; }
        string BubbleViewableGuid { get; }
        long Revision { get; }
        string ViewableName { get; }
        ViewableType ViewableType { get; }
    }
}
