/*
 * Shows one task in a dialog by hosting a TaskDetail drawer in drawerContainer. The document
 * service and a BaseDrawerManager are built first, because the drawer is created with the
 * manager's CloseAllNoAnimation callback. The drawer's photo requests are then wired to the
 * manager and the document service. The dialog view model follows the drawer: a newly created task
 * replaces ViewModel.Task, and stamp placement is forwarded to it. While active, DataContext and
 * Status track the view model and the drawer's footer text. The drawer's view model is disposed
 * once closing finishes.
 */
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Dialogs;
using DordeTor.DetailDrawers;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Feature.Collaboration.Tasks.DetailDrawers;
using DordeTor.Feature.Collaboration.Tasks.Utils;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Library.Utils;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs {
    public partial class TaskDialog : TaskDialogBase, IDialog {
        private TaskDetail taskDrawer;
        private BaseDrawerManager drawerManager;
        private DocumentService documentService;

        /// <summary>
        /// documentServiceConstructor, taskDetailFactory and application are used without null
        /// checks, so callers must supply them despite the null defaults. Both Constructor
        /// delegates are invoked with a lambda that builds the instance from projectTabs.
        /// </summary>
        public TaskDialog(Punch task, ApplicationArea area, ProjectTabs projectTabs, TaskCreationSourceEventArgs creationSource, IApplication application = null, ISettings settings = null, ITimeService timeService = null, ICameraService cameraService = null, Constructor<DocumentService> documentServiceConstructor = null, Constructor<TaskDetail> taskDetailFactory = null) {
            InitializeComponent();

            documentService = documentServiceConstructor(_ => new DocumentService(projectTabs, projectTabs.ToastManager));
            drawerManager = new BaseDrawerManager(this.drawerContainer, projectTabs, projectTabs.Project);

            taskDrawer = taskDetailFactory(_ => new TaskDetail(task, projectTabs, area, projectTabs.ToastManager, null,
                drawerManager.CloseAllNoAnimation, true, creationSource, new TaskLogFilterViewModel(projectTabs.Project, application.Events)));
            taskDrawer.AddPhotosRequested += (sender, args) => {
                // Added photos are tagged with FromApplicationLocation.StampMarkup and handed to
                // the drawer manager along with the optional services.
                drawerManager.OnAddPhotos(taskDrawer, FromApplicationLocation.StampMarkup, args, null, application, area, settings, timeService, cameraService);
            };
            taskDrawer.PhotoClicked += (sender, args) => {
                // The clicked photo opens in the TaskLog area, with an ObservableCollectionEx
                // built from the sender collection.
                documentService.ShowPhoto(args.PhotoItem, ApplicationArea.TaskLog, true, true,
                    new DordeTor.Utils.Extensions.ObservableCollectionEx<PhotoItemViewModel>(sender as DordeTor.Utils.Collections.DerivedCollection<PhotoItemViewModel>), true);
            };

            this.drawerContainer.Children.Add(this.taskDrawer);
            ViewModel = new TaskDialogViewModel(deleteTaskFunc: punch => punch.PermanentlyDeleteTask(application.Events, area));
            this.taskDrawer.ViewModel.NewTaskCreated += newTask => ViewModel.Task = newTask;
            // Only the linked task is forwarded; sheetUid and callback are not used here.
            this.taskDrawer.ViewModel.SheetSelectedForStamp += (linkedTask, sheetUid, callback) => ViewModel.PlacingStamp(linkedTask);
            this.WhenActivated(disposables => {
                this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);
                this.WhenAnyValue(x => x.taskDrawer.Drawer.FooterText).BindTo(this, x => x.Status).AddTo(disposables);
            });
            this.ClosingFinished += (sender, args) => this.taskDrawer.ViewModel.Dispose();
        }
    }

    public class TaskDialogBase : ViewForDialog<TaskDialogViewModel, TaskDialog> {
    }
}
