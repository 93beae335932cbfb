using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Library.DataModels
{
    public class Folder : Attachment, IFolder
    {
        bool _isExpanded;

        public bool IsExpanded
        {
            get => _isExpanded;
            set => _isExpanded = value;
        }

        /// <summary>
        /// Only the folder whose Uid matches this fixed identifier counts as the root; the
        /// comparison is exact and case-sensitive.
        /// </summary>
        public bool IsRoot => Uid == "9942CF08-E2B6-4477-A2D6-204575244FC1";

        public Folder(Project project) : base(project)
        {
        }

        public override string ToString()
        {
            return $"Folder '{Name}'";
        }
    }
}
