/*
 * Builds a read-only project object from a root-cause model: the constructor copies the model's
 * Uid string, title, category title and category Uid, and maps its active flag to a status. Name,
 * group and status are fixed after construction; CategoryUid can be reassigned.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Utils;

namespace DordeTor.Library.DataModels
{
    public class GGRootCauseDataModel : ProjectObject
    {
        readonly string _name;
        readonly GroupInfo _groupInfo;
        readonly RootCauseStatus _status;
        readonly bool _isDefault;
        string _categoryUid;

        public string Name => _name;

        public GroupInfo GroupInfo => _groupInfo;

        public RootCauseStatus Status => _status;

        public bool IsDefault => _isDefault;

        public GGRootCauseDataModel(Project project, GGRootCauseModel pgfModel) : base(project)
        {
            Uid = pgfModel.Uid.UidString;
            _name = pgfModel.Title;
            // The category title becomes the group name, so root causes group by category.
            _groupInfo = new GroupInfo(pgfModel.CategoryTitle);
            // IsActive true gives Active, and false gives Inactive.
            _status = pgfModel.IsActive ? RootCauseStatus.Active : RootCauseStatus.Inactive;
            // Assigned through the property setter, which is the only writable member.
            CategoryUid = pgfModel.CategoryUid.UidString;
        }

        public string CategoryUid
        {
            get => _categoryUid;
            set => _categoryUid = value;
        }
    }
}
