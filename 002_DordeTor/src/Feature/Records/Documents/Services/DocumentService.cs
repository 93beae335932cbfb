/*
 * Routes documents, photos, field reports and sheets to the screen or window that displays them.
 * OpenReference dispatches on the runtime type of the chosen reference: images and gallery items
 * go to the photo gallery, attachments to OpenAttachment, and field reports and sheets to screens
 * on the shared ProjectTabs. The public OpenAttachment overloads first let the user wait for files
 * that are not yet downloaded, raising their download priority, then open one attachment in a PDF
 * viewer, photo gallery or the private per-document path, or open several in a chain of offset
 * windows. Design files must pass feature flag and connectivity checks before they open in a new
 * viewer window, and successful opens fire an AttachmentViewed event through
 * FireAttachmentViewedEvent.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CefSharp;
using DordeTor.Dialogs;
using DordeTor.Feature.Collaboration.FieldReports.Screens;
using DordeTor.Feature.Collaboration.Photos.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Screens;
using DordeTor.Feature.Records.Viewables;
using DordeTor.Feature.Records.Viewables.Screens;
using DordeTor.Foundation.Models;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Network;
using DordeTor.Library.Primitives;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using Document = DordeTor.Library.DataModels.Document;
using IApplication = DordeTor.Library.DataModels.IApplication;
using Project = DordeTor.Library.DataModels.Project;

namespace DordeTor.Feature.Records.Documents.Services
{
    /// <summary>
    /// Keeps only its injected dependencies and no per-call state; every screen it shows is pushed
    /// onto the projectTabs instance it was given.
    /// </summary>
    public class DocumentService
    {
        private readonly ProjectTabs projectTabs;
        private readonly IToastManager toastManager;
        private readonly IApplication application;
        private readonly INetworkStatus networkStatus;
        private readonly IAnalytics analytics;
        /// <summary>
        /// The Constructor&lt;T&gt; fields are SexyInject factories, and each call site passes
        /// Invoke a lambda that builds the instance from that call's arguments.
        /// </summary>
        private readonly Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory;
        private readonly Constructor<SuspendablePhotoGallery> photoGalleryFactory;
        private readonly Constructor<PdfViewer> pdfViewerConstructor;
        private readonly Constructor<PugPdfViewer> pugPdfViewerConstructor;
        private readonly Constructor<PhotoItemViewModel> photoItemViewModelFactory;
        private readonly Constructor<SuspendableAccViewerScreen> accViewerScreenFactory;
        private readonly Constructor<SuspendableFieldReportScreen> suspendableFieldReportScreen;

        /// <summary>
        /// Only projectTabs and toastManager are required. The rest default to null, so any method
        /// that dereferences one of them, such as application in OpenDesignFile or a factory passed
        /// to Invoke, needs it supplied.
        /// </summary>
        public DocumentService(ProjectTabs projectTabs, IToastManager toastManager, IApplication application = null,
            INetworkStatus networkStatus = null, IAnalytics analytics = null,
            Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory = null,
            Constructor<SuspendablePhotoGallery> photoGalleryFactory = null,
            Constructor<PdfViewer> pdfViewerConstructor = null,
            Constructor<PugPdfViewer> pugPdfViewerConstructor = null,
            Constructor<PhotoItemViewModel> photoItemViewModelFactory = null,
            Constructor<SuspendableAccViewerScreen> accViewerScreenFactory = null,
            Constructor<SuspendableFieldReportScreen> suspendableFieldReportScreen = null)
        {
            this.projectTabs = projectTabs;
            this.toastManager = toastManager;
            this.application = application;
            this.networkStatus = networkStatus;
            this.analytics = analytics;
            this.photoGalleryViewModelFactory = photoGalleryViewModelFactory;
            this.photoGalleryFactory = photoGalleryFactory;
            this.pdfViewerConstructor = pdfViewerConstructor;
            this.pugPdfViewerConstructor = pugPdfViewerConstructor;
            this.photoItemViewModelFactory = photoItemViewModelFactory;
            this.accViewerScreenFactory = accViewerScreenFactory;
            this.suspendableFieldReportScreen = suspendableFieldReportScreen;
        }

        /// <summary>
        /// references is the full set shown alongside toOpen and becomes the browsable list when a
        /// photo is opened. preventMarkup and preventEditMode only affect the photo case, and
        /// focusId only affects field reports.
        /// </summary>
        public async Task OpenReference(IReferenceTarget[] references, IReferenceTarget toOpen,
            ApplicationArea area, bool preventMarkup = false, bool preventEditMode = false, string focusId = null)
        {
            switch (toOpen)
            {
                case IPhotoGalleryItem _:
                case Document { FileType: DocumentType.Image }:
                    PhotoItemViewModel startItem = null;
                    // Maps each reference to a photo view model and, as a side effect, records the
                    // one that is toOpen by reference identity. That assignment only runs when
                    // ToArray enumerates the query, which is why startItem is read after it.
                    var items = references.Select(
                            (IReferenceTarget currentReference) =>
                            {
                                PhotoItemViewModel currentReferenceViewModel = null;

                                if (currentReference is Document doc && doc.FileType == DocumentType.Image)
                                {
                                    currentReferenceViewModel = this.photoItemViewModelFactory.Invoke(_ =>
                                        new PhotoItemViewModel(new AttachmentImage(doc)));
                                }
                                else if (currentReference is IPhotoGalleryItem galleryItem)
                                {
                                    currentReferenceViewModel =
                                        this.photoItemViewModelFactory.Invoke(_ =>
                                            new PhotoItemViewModel(galleryItem));
                                }

                                if (ReferenceEquals(currentReference, toOpen))
                                {
                                    startItem = currentReferenceViewModel;
                                }

                                return currentReferenceViewModel;
                            })
                        .Where(x => x != null)
                        .ToArray();

                    // If toOpen produced no view model, the gallery starts at the first photo. If
                    // no reference maps to a photo at all, First throws InvalidOperationException.
                    startItem ??= items.First();
                    var observableViewModels = new ObservableCollection<PhotoItemViewModel>(items);
                    // Passes true for preventDeleteMode, so photos opened from a reference can't
                    // be deleted in the gallery.
                    this.ShowPhoto(startItem, area, true, preventEditMode, observableViewModels, preventMarkup);
                    break;
                case IAttachment attachment:
                    await this.OpenAttachment(attachment, area);
                    break;
                case FieldReport report:
                    this.OpenFieldReport(report, focusId);
                    break;
                case ISheet sheet:
                    // Resolves the sheet to its current set in the project's sheet repository and
                    // tags the navigation as coming from a link.
                    this.projectTabs.OpenSheet(this.projectTabs.Project.SheetRepository.GetCurrentSet(sheet), Library.NavigationSource.Link);
                    break;
                default:
                    // Unmatched reference types are only logged, with no toast for the user.
                    Logger.LogInfo($"Unknown type of Rfi Reference {toOpen.GetType().FullName}");
                    break;
            }
        }

        /// <summary>
        /// Public wrapper over ShowPhotoGallery. Markup is prevented unless the caller passes
        /// false.
        /// </summary>
        public void ShowPhoto(PhotoItemViewModel startItem, ApplicationArea area, bool preventDeleteMode,
            bool preventEditMode, ObservableCollection<PhotoItemViewModel> photos, bool preventMarkup = true)
        {
            this.ShowPhotoGallery(startItem, area, preventDeleteMode, preventEditMode, photos, preventMarkup);
        }

        /// <summary>
        /// The checks run in a fixed order, and the first one that fails shows a toast and returns
        /// null: FDX, then the 3D viewer flag, then either local openability through
        /// ViewableChecker when offline models are on, or the live network status otherwise.
        /// </summary>
        private IContainerWindow OpenDesignFile(RalnonoDocument document, ApplicationArea area,
            IContainerWindow offsetFrom = null)
        {
            // Can't open FDX documents right now.
            if (document.IsFDX)
            {
                Logger.LogWarning($"Not opening document {document.Uid} because it's an FDX object");
                this.toastManager.ShowToast(Resources.FileErrorFDX);
                return null;
            }

            // Can't open if we don't have access
            var user = this.application.DataModel.LoggedInUser;
            if (!user.IsFeatureFlagEnabled(DordeTorUserFeatureFlag.Build3dModelViewer))
            {
                Logger.LogWarning($"Not opening document {document.Uid} because the viewer is flagged off");
                this.toastManager.ShowToast(Resources.FileCantBeViewed);
                return null;
            }

            // downloadable files
            if (user.IsFeatureFlagEnabled(DordeTorUserFeatureFlag.BuildOfflineModels))
            {
                // ViewableChecker receives the failure and still-downloading messages so it can
                // show them itself. A false result ends here without a further toast from this
                // method.
                if (ViewableChecker.IsViewableOpenable(document, this.analytics, this.toastManager, Resources.FileErrorFailed, Resources.FileErrorDownloading) == false)
                {
                    return null;
                }

                // continue opening
            }
            else
            {
                if (this.networkStatus.IsAvailable == false)
                {
                    Logger.LogWarning($"Not opening document {document.Uid} because we're offline");
                    this.toastManager.ShowToast(Resources.FileOnlyViewableOnline);
                    return null;
                }
            }

            Logger.LogInfo($"Opening document {document.Uid}");
            this.FireAttachmentViewedEvent(document, area);
            // Returns the new window so a caller opening several files can offset the next window
            // from it. The callback selects the document tab of the new window's ProjectTabs and
            // pushes the viewer screen there.
            return this.projectTabs.NewWindow(offsetFrom, newWindow =>
            {
                var projectTab = (ProjectTabs) newWindow.ScreenStack.CurrentScreen;
                projectTab.documentTab.IsSelected = true;
                projectTab.PushScreen<AccViewerScreen>(this.accViewerScreenFactory.Invoke(_ => 
                    new SuspendableAccViewerScreen(document)));
            });
        }

        /// <summary>
        /// Only design files produce a window. Every other file is handed to ProcessUtils.SafeOpen
        /// and returns null, so a multi-open chain keeps offsetting from its previous window.
        /// </summary>
        private IContainerWindow OpenAttachment(IDocument document, ApplicationArea area,
            IContainerWindow offsetFrom = null)
        {
            void FailureToast()
            {
                this.toastManager.ShowToast(UnifiedResourceMapper.GetResource("UnableToOpenDocument"));
            }
                
            if (document is RalnonoDocument { IsDesignFile: true } design)
            {
                return this.OpenDesignFile(design, area, offsetFrom);
            }

            // A file already on disk passes this check even when its download status is not
            // Completed.
            if (document.Resource.DownloadStatus != DownloadStatus.Completed && !File.Exists(document.Path))
            {
                Logger.LogWarning($"Not opening document {document.Uid} because it hasn't been deployed yet");
                FailureToast();
                return null;
            }

            var path = document.Path;
            // This check still covers the case where the download status is Completed but the file
            // is no longer on disk.
            if (!File.Exists(path))
            {
                Logger.LogWarning($"Not opening document {document.Uid} => {path} because path isn't found");
                FailureToast();
                return null;
            }

            Logger.LogInfo($"Opening document {document.Uid} => {path}");
            this.FireAttachmentViewedEvent(document, area);
            ProcessUtils.SafeOpen(path);
            return null;
        }

        public Task OpenAttachment(IAttachment attachmentToOpen, ApplicationArea applicationArea)
            => this.OpenAttachment(new[] { attachmentToOpen }, applicationArea);

        /// <summary>
        /// attachmentView is a lazy query. It is enumerated again by Any, the priority loop and
        /// ToImmutableArray, and each pass creates fresh AttachmentItemViewModel instances.
        /// Attachments that are not IDocument are dropped by OfType.
        /// </summary>
        async public Task OpenAttachment(IEnumerable<IAttachment> attachmentsToOpen,
            ApplicationArea applicationArea)
        {
            var attachmentView = attachmentsToOpen
                .OfType<IDocument>()
                .Select(x => new AttachmentItemViewModel(x));

            // Prompt only when at least one document is neither downloaded nor already present on
            // disk. A local file counts as available even if its download status is not Completed.
            if (attachmentView.Any(x => x.Attachment.Resource.DownloadStatus != DownloadStatus.Completed &&
                                        !File.Exists(x.Attachment.Path)))
            {
                // Only the primary choice continues. Any other dialog result returns without
                // opening anything.
                var yesOrNo = await DialogHelper.AttachmentNotYetDownloaded();
                if (yesOrNo == DialogResult.Primary)
                {
                    var tasks = new List<Task>();

                    // Only queued downloads are bumped to high priority. Downloads that
                    // are already running, finished or failed are left as they are.
                    foreach (var resource in attachmentView.Select(x => x.Attachment.Resource)
                                                           .Where(x => x.DownloadStatus == DownloadStatus.Pending))
                    {
                        tasks.Add(
                            resource.ChangePriority(this.application.DownloadManager, DownloadPriority.High));
                    }

                    // Priority changes for all pending resources run concurrently and are awaited
                    // together before the toast is shown.
                    await Task.WhenAll(tasks);

                    var toastHyperlinkClicked = false;

                    // After this wait, the toast's hyperlink is the only way to go on to open the
                    // files. Clicking it sets the flag and then closes the toast.
                    var toast = new Toast
                    {
                        Text = UnifiedResourceMapper.GetResource("YourDocumentHasFinishedDownloading"),
                        HyperlinkText = Resources.ClickHereToOpenIt
                    };

                    toast.HyperlinkCommand = ReactiveCommandEx.Create(() =>
                    {
                        toastHyperlinkClicked = true;
                        toast.IsOpen = false;
                    });

                    this.toastManager.ShowToast(toast);

                    // Completes when the toast closes and yields whether the hyperlink caused the
                    // close. A close by any other means returns false, so the method exits without
                    // opening the files.
                    var didClickHyperlink = await toast.WhenAnyValue(x => x.IsOpen)
                                                       .Where(x => x == false)
                                                       .Skip(1) // skip first one as IsOpen = false is emitted only the first time
                                                       .FirstAsync()
                                                       .Select(_ => toastHyperlinkClicked);

                    if (!didClickHyperlink)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // Materialised once so that the length check and the single element refer to the same
            // view model instances.
            var attachmentsToOpenCollection = attachmentView.ToImmutableArray();
            if (attachmentsToOpenCollection.Length == 1)
            {
                var attachmentToOpen = attachmentsToOpenCollection[0];
                switch (attachmentToOpen.Attachment.FileType)
                {
                    // PDFs reach the markup viewer only while MarkupDocuments is on. With the flag
                    // off they fall through to the default branch.
                    case DocumentType.Pdf when Library.Configuration.IsFeatureFlagEnabled(Library.FeatureFlag.MarkupDocuments):
                        // This cast, and the one for images, require the attachment to be a
                        // Document. Any other IDocument implementation throws
                        // InvalidCastException.
                        this.ShowPdfViewer((Document)attachmentToOpen.Attachment);
                        this.FireAttachmentViewedEvent(attachmentToOpen.Attachment, applicationArea);
                        break;
                    case DocumentType.Image:
                        var image = new AttachmentImage((Document)attachmentToOpen.Attachment);
                        // Shown as a one-photo gallery with delete and edit both prevented, and
                        // markup left at its default of prevented.
                        var item = new PhotoItemViewModel(image, this.application);
                        var items = new ObservableCollection<PhotoItemViewModel>(new[] { item });
                        this.ShowPhoto(item, applicationArea, true, true, items);
                        this.FireAttachmentViewedEvent(attachmentToOpen.Attachment, applicationArea);
                        break;
                    default:
                        // Types other than PDFs and images go through the general single-document
                        // open path.
                        this.OpenAttachment(attachmentToOpen.Attachment, applicationArea);
                        break;
                }
            }
            else
            {
                // Opens the attachments one after another, offsetting each new window from the
                // most recent one created and starting from the project tabs' own window. For
                // example, with design, PDF, design the second design window is offset from the
                // first design's window, because the PDF returns null and leaves window unchanged.
                var window = this.projectTabs.Window;
                foreach (var attachment in attachmentsToOpenCollection)
                {
                    var newWindow = this.OpenAttachment(attachment.Attachment, applicationArea, window);
                    if (newWindow != null)
                    {
                        window = newWindow;
                    }
                }
            }
        }

        private void ShowPhotoGallery(PhotoItemViewModel startPhoto, ApplicationArea applicationArea,
            bool preventDeleteMode, bool preventEditMode, ObservableCollection<PhotoItemViewModel> items = null,
            bool preventMarkup = true)
        {
            if (items == null)
            {
                // With no collection given, the gallery holds only the starting photo.
                items = new ObservableCollection<PhotoItemViewModel>(new[] { startPhoto });
            }

            // If startPhoto is not in items, IndexOf returns -1 and Math.Max clamps the starting
            // index to 0.
            var initialIndex = Math.Max(0, items.IndexOf(startPhoto));
            // The project given to the gallery comes only from startPhoto's image item.
            var photoGalleryViewModel = this.photoGalleryViewModelFactory.Invoke(_ => 
                new PhotoGalleryViewModel(items, initialIndex, applicationArea, preventDeleteMode,
                    preventEditMode, preventMarkup, startPhoto.ImageItem.Project));
            this.projectTabs.PushScreen<PhotoGalleryControl>(this.photoGalleryFactory.Invoke(_ => 
                new SuspendablePhotoGallery(photoGalleryViewModel, applicationArea)));
        }
                
        private void OpenFieldReport(FieldReport report, string focusSchemaUid)
        {
            // focusSchemaUid is passed to FieldReportScreenFocus.Question as is, including null
            // when OpenReference got no focusId.
            var suspendableReportScreen = this.suspendableFieldReportScreen.Invoke(_ => 
                new SuspendableFieldReportScreen(report, FieldReportScreenFocus.Question(focusSchemaUid)));
            this.projectTabs.PushScreen<FieldReportScreen>(suspendableReportScreen);
        }

        /// <summary>
        /// Does nothing when MarkupDocuments is off. The PugPdfViewer factory is handed to the
        /// suspendable screen instead of being invoked here.
        /// </summary>
        public void ShowPdfViewer(Document attachment)
        {
            if (Library.Configuration.IsFeatureFlagEnabled(Library.FeatureFlag.MarkupDocuments))
            {
                var pgPdfScreen = new SuspendablePugPdfViewer(attachment, this.pugPdfViewerConstructor);
                this.projectTabs.PushScreen<PugPdfViewer>(pgPdfScreen);
            }
        }

        private void FireAttachmentViewedEvent(IDocument document, ApplicationArea area)
        {
            // Extensions are lowercased, and a null or empty extension is reported as <unknown>.
            var fileExtension = document.FileExtension?.ToLower();

            if (string.IsNullOrEmpty(fileExtension))
                fileExtension = "<unknown>";

            // The reported folder path is made relative to the project's attachment root folder by
            // removing the root folder's name from the document's folder string.
            var rootFolderName = document.Project.AttachmentRepository.RootFolder.Name;

            int startOfPath;
            // Finds the first occurrence of the root name with a culture-sensitive search. A
            // missing folder string or a name that is not found reports an empty folder path.
            if (string.IsNullOrEmpty(document.FolderString) || (startOfPath = document.FolderString.IndexOf(rootFolderName, StringComparison.CurrentCulture)) < 0)
            {
                this.application.Events.AttachmentViewed.Fire(
                    new AttachmentViewedEventArgs(document, area, NavigationAction.Open, string.Empty, fileExtension));
                return;
            }

            // Example: with root "Attachments" and FolderString "Attachments/Specs", the name is
            // found at index 0 and removing 11 characters leaves "/Specs". FolderString
            // "Attachments" leaves an empty string.
            var folderPath = document.FolderString.Remove(startOfPath, rootFolderName.Length);
            if (folderPath == "")
                folderPath = "/"; // happens when trying to view a file that's in Attachments root right from the document viewer

            this.application.Events.AttachmentViewed.Fire(
                new AttachmentViewedEventArgs(document, area, NavigationAction.Open, folderPath, fileExtension));
        }
    }
}
