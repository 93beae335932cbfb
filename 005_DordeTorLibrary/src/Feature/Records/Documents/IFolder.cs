/*
 * An attachment that holds others: its children, its child folders, and whether it is the root.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Feature.Records.Documents
{
    public interface IFolder : IAttachment
    {
        bool IsRoot { get; }
        IReadOnlyList<IAttachment> Children { get; }
        IReadOnlyList<IFolder> ChildFolders { get; }
    }
}
