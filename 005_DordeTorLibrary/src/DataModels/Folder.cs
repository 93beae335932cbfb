/*
 * Represents a document folder attachment that remembers whether it is expanded in the tree and
 * recognises the documents root by its Uid.
 */
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels
{
    public class Folder : Attachment, IFolder
    {
        /// <summary>
        /// Defaults to false, so a new folder starts collapsed until IsExpanded is set.
        /// </summary>
        bool _isExpanded;

        public bool IsExpanded
        {
            get => _isExpanded;
            set => _isExpanded = value;
        }

        /// <summary>
        /// True only when this folder's Uid equals Constants.DocumentsRootGuid.
        /// </summary>
        public bool IsRoot => Uid == Constants.DocumentsRootGuid;

        public Folder(Project project) : base(project)
        {
        }

        public override string ToString()
        {
            return $"Folder '{Name}'";
        }
    }
}
