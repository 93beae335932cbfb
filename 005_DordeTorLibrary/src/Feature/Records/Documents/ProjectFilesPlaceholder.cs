using System;
using System.Reactive;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.Documents {
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// Represents the fake folder at the top that allows users to learn more about the project files
    /// feature.
    /// </summary>
    public class ProjectFilesPlaceholder : Folder {
        public ReactiveCommand<Unit, Unit> ShowInfo { get; }

        /// <summary>
        /// Not a real project folder; it only carries a name and a command that shows the info
        /// dialog.
        /// </summary>
        public ProjectFilesPlaceholder(Project project, Func<Task> showInfo) : base(project) {
            Name = Resources.ProjectFiles;
            ShowInfo = ReactiveCommand.CreateFromTask(showInfo);
        }
    }
}
