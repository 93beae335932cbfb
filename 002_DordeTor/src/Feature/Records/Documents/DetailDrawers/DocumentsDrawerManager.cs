/*
 * Opens the drawers of the documents feature in the container managed by BaseDrawerManager.
 * ShowAttachmentDetail builds a DocumentsDetail for the selection through the injected factory,
 * adds it, and logs which attachments it shows. ShowShareDetail wraps the selected attachments in
 * an export pack type and builds a StaplePackDetailViewModel that reports through the given toast
 * manager. It then adds the export drawer and mirrors the view model's IsOpen into IsExportOpen.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Ui.Toasts;
using SexyInject;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Records.Documents.DetailDrawers
{
    public class DocumentsDrawerManager : BaseDrawerManager
    {
        private readonly IApplication application;
        private readonly Constructor<DocumentsDetail> documentsDetailFactory;
        private readonly ProjectTabs projectTabs;
        private readonly Constructor<AttachmentStaplePackType> attachmentStapleTypeConstructor;
        private readonly Constructor<StaplePackDetailViewModel> staplePackDetailModelConstructor;
        /// <summary>
        /// Holds the view model of the most recent export drawer; each ShowShareDetail call
        /// replaces it.
        /// </summary>
        private StaplePackDetailViewModel exportViewModel;
        /// <summary>
        /// Fody's Reactive attribute makes this raise change notifications; its value comes only
        /// from the IsOpen binding set up in ShowShareDetail.
        /// </summary>
        [Reactive] public bool IsExportOpen { get; private set; }

        /// <summary>
        /// The optional constructors default to null and are invoked later; project and
        /// toastManager used in the methods below are not declared in this class.
        /// </summary>
        public DocumentsDrawerManager(
            Panel drawerContainer,
            ProjectTabs projectTabs,
            IApplication application = null,
            Constructor<DocumentsDetail> documentsDetailFactory = null,
            Constructor<AttachmentStaplePackType> attachmentStapleTypeConstructor = null,
            Constructor<StaplePackDetailViewModel> staplePackDetailModelConstructor = null) : base(drawerContainer,
                                                                                                   projectTabs,
                                                                                                   projectTabs.Project)
        {
            this.projectTabs = projectTabs;
            this.application = application;
            this.documentsDetailFactory = documentsDetailFactory;
            this.attachmentStapleTypeConstructor = attachmentStapleTypeConstructor;
            this.staplePackDetailModelConstructor = staplePackDetailModelConstructor;
        }

        public void ShowAttachmentDetail(IReadOnlyList<IAttachment> selectedAttachments)
        {
            // The lambda builds the detail from this manager's tabs, application and toast manager
            // plus the current selection.
            var documentsDetail = documentsDetailFactory.Invoke(_ => new DocumentsDetail(projectTabs,
                                                                                         application,
                                                                                         selectedAttachments,
                                                                                         toastManager));

            AddDrawer(documentsDetail);

            // A single item logs its Uid and Name; otherwise the count and comma-joined uids are
            // logged, e.g. "Opening DocumentsDetail drawer for 3 IAttachments a,b,c".
            if (selectedAttachments.Count == 1)
            {
                IAttachment attachment = selectedAttachments[0];
                Logger.LogInfo($"Opening {nameof(DocumentsDetail)} drawer for {nameof(IAttachment)} {attachment.Uid} {attachment.Name}");
            }
            else
            {
                Logger.LogInfo($"Opening {nameof(DocumentsDetail)} drawer for {selectedAttachments.Count} {nameof(IAttachment)}s {string.Join(",", selectedAttachments.Select(x => x.Uid))}");
            }
        }

        /// <summary>
        /// The toastManager parameter hides the member of the same name, so the toast callbacks
        /// below report through the caller's manager.
        /// </summary>
        public void ShowShareDetail(ImmutableList<Library.DataModels.Attachment> selectedAttachments, IToastManager toastManager)
        {
            var exportDetails = attachmentStapleTypeConstructor.Invoke(_ => new AttachmentStaplePackType(selectedAttachments));
            exportViewModel = staplePackDetailModelConstructor.Invoke(_ =>
                new StaplePackDetailViewModel(
                    project,
                    exportDetails,
                    toast => toastManager.ShowToast(toast),
                    (toast, path) => toastManager.MessageAndFileHyperlink(toast, path)));
            AddDrawer(new Components.StaplePack.DetailDrawers.StaplePackDetail(exportViewModel));
            // Lets observers of this manager tell whether the export drawer is currently open.
            this.WhenAnyValue(x => x.exportViewModel.IsOpen)
                .BindTo(this, x => x.IsExportOpen);

        }
    }
}
