/*
 * Base window that binds three routed commands (feedback, go offline, go online) to per-window
 * handlers and exposes bool dependency properties that bindings can use to show which actions are
 * available. The feedback path saves a JPG of the window first, then fills a
 * FeedbackDialogViewModel from global app state and shows the dialog. CanProvideFeedback is false
 * while that dialog is open. The offline and online handlers flip a pair of flags and override the
 * application's network state. The window also records when a close was not cancelled, and swaps
 * in a disabled automation peer when automation is off.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using DordeTor.Feature.Frameworks.Feedback;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Frameworks.Feedback;
using DordeTor.Library.Sync;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;

namespace DordeTor.Windows
{
    public class DordeTorWindow : WindowBase
    {
        /// <summary>
        /// These command objects are static and shared by every window; GetCommands attaches this
        /// instance's handlers to them.
        /// </summary>
        public static RoutedUICommand FeedbackCommand = new RoutedUICommand();
        public static RoutedUICommand GoOfflineCommand = new RoutedUICommand();
        public static RoutedUICommand GoOnlineCommand = new RoutedUICommand();

        /// <summary>
        /// Registered with a default of true, but the constructor sets CanGoOffline and CanGoOnline
        /// to false, so only CanProvideFeedback starts true on a new window.
        /// </summary>
        public static readonly DependencyProperty CanProvideFeedbackProperty =
            DependencyProperty.Register("CanProvideFeedback", typeof(bool), typeof(DordeTorWindow), new PropertyMetadata(true));

        public static readonly DependencyProperty CanGoOfflineProperty =
            DependencyProperty.Register("CanGoOffline", typeof(bool), typeof(DordeTorWindow), new PropertyMetadata(true));

        public static readonly DependencyProperty CanGoOnlineProperty =
            DependencyProperty.Register("CanGoOnline", typeof(bool), typeof(DordeTorWindow), new PropertyMetadata(true));

        protected readonly IApplication application;

        public virtual ApplicationArea ActiveArea { get; set; }

        public bool IsClosing
        {
            get;
            private set;
        }

        /// <summary>
        /// Both network flags start false and only become true through GoOffline or GoOnline.
        /// </summary>
        public DordeTorWindow(IApplication application)
        {
            this.application = application;

            CanGoOffline = false;
            CanGoOnline = false;
        }

        protected override CommandBindingCollection GetCommands()
        {
            var collection = base.GetCommands();

            // The async lambda runs inside the command's executed handler, so command execution
            // returns to its caller before the dialog closes.
            collection.Add(new CommandBinding(
                FeedbackCommand,
                async (o, e) => await OpenFeedbackDialog(isFullFeedback: true),
                (o, e) => e.CanExecute = CanOpenFeedbackForm()));

            // CanExecute is always true here; CanGoOffline and CanGoOnline do not gate these two
            // commands, they are only values for bindings to read.
            collection.Add(new CommandBinding(
                GoOfflineCommand,
                (o, e) => GoOffline(),
                (o, e) => e.CanExecute = true));

            collection.Add(new CommandBinding(
                GoOnlineCommand,
                (o, e) => GoOnline(),
                (o, e) => e.CanExecute = true));
            
            return collection;
        }

        /// <summary>
        /// The Shortcut event is fired only when SafeExecute returns true, and never when
        /// application is null.
        /// </summary>
        public override void FireShortcutEventAndCommandImpl(string shortcut, ICommand command)
        {
            if (command.SafeExecute(null, false))
            {
                application?.Events.Shortcut.Fire(new ShorcutEventArgs(ActiveArea, shortcut));
            }
        }

        /// <summary>
        /// Static, so it reads global state (App.Current and DebugState.Instance) rather than this
        /// window's application field.
        /// </summary>
        private static bool CanOpenFeedbackForm()
        {
            return FeedbackDialogViewModel.CanOpenFeedbackForm(
                App.Current.DordeTorApplication,
                DebugState.Instance.LoggedInUser,
                DebugState.Instance.Project);
        }

        public async Task OpenFeedbackDialog(ApplicationArea applicationAreaOverride, bool isFullFeedback = true)
        {
            // The screenshot is saved before the dialog is created, so the image shows the window
            // without the dialog.
            string imagePath =  FileManager.GenerateTempFileName("jpg");
            ImageService.SaveVisualToJpgFile(this, imagePath, 85);
            var model = new FeedbackDialogViewModel(App.Current.DordeTorApplication, DebugState.Instance.LoggedInUser, DebugState.Instance.Project, isFullFeedback);
            // An Undefined override falls back to ActiveArea. If that is also Undefined, SourceArea
            // gets the concrete window type name instead, for example a subclass's class name.
            model.ApplicationArea = applicationAreaOverride == ApplicationArea.Undefined ? ActiveArea : applicationAreaOverride;
            if (model.ApplicationArea == ApplicationArea.Undefined)
            {
                model.SourceArea = GetType().Name;
            }
            else
            {
                model.SourceArea = model.ApplicationArea.ToString();
            }
            model.ScreenShotPath = imagePath;
            var dialog = new FeedbackDialog(application?.Events, model);
            // While the dialog is awaited, CanProvideFeedback is false; it is set back to true
            // after ShowDialog completes.
            CanProvideFeedback = false;
            await DialogManager.ShowDialog(this, dialog);
            CanProvideFeedback = true;
        }

        /// <summary>
        /// Passes ActiveArea as the override; if that is Undefined too, the other overload labels
        /// SourceArea with the window's type name.
        /// </summary>
        public Task OpenFeedbackDialog(bool isFullFeedback = true)
        {
            return OpenFeedbackDialog(ActiveArea, isFullFeedback);
        }

        public bool CanProvideFeedback
        {
            get { return (bool)GetValue(CanProvideFeedbackProperty); }
            set { SetValue(CanProvideFeedbackProperty, value); }
        }

        public bool CanGoOffline
        {
            get { return (bool)GetValue(CanGoOfflineProperty); }
            set { SetValue(CanGoOfflineProperty, value); }
        }

        public bool CanGoOnline
        {
            get { return (bool)GetValue(CanGoOnlineProperty); }
            set { SetValue(CanGoOnlineProperty, value); }
        }


        /// <summary>
        /// GoOffline and GoOnline are mirror images: each enables the opposite action, disables its
        /// own, and passes true (offline) or false (online) to OverrideNetworkState.
        /// </summary>
        private void GoOffline()
        {
            CanGoOnline = true;
            CanGoOffline = false;
            application.NetworkStatus.OverrideNetworkState(true);
        }

        private void GoOnline()
        {
            CanGoOnline = false;
            CanGoOffline = true;
            application.NetworkStatus.OverrideNetworkState(false);
        }

        /// <summary>
        /// IsClosing becomes true only when no handler cancelled the close; this class never resets
        /// it.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            if (!e.Cancel)
            {
                IsClosing = true;
            }
        }

        public void TryHideKeyboard()
        {
            TouchKeyboardManager.TryHideKeyboard();
        }

        /// <summary>
        /// When automation is disabled, a DisabledAutomationPeer is returned in place of the
        /// default peer.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            if (!App.Current.IsAutomationEnabled)
            {
                return new DisabledAutomationPeer(this);
            }
            return base.OnCreateAutomationPeer();
        }
    }
}
