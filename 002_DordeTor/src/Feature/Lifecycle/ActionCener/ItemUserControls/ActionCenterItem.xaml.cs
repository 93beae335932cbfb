/*
 * Renders one action center event: its date, formatted text, unseen marker and a type-specific
 * icon. A click reports the event, navigates the enclosing drawer's window to the event's URL and
 * then closes the drawer. The view model comes from DataContext on each activation, and state
 * watching and the click handler both end on deactivation.
 */
using System;
using DordeTor.Feature.Lifecycle.ActionCener.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.EventData;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.Events;
using DordeTor.Library.Navigation;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Library.Feature.Lifecycle.ActionCenter;

namespace DordeTor.Feature.Lifecycle.ActionCener.ItemUserControls
{
    /// <summary>
    /// Interaction logic for ActionCenterItem.xaml
    /// </summary>
    public partial class ActionCenterItem : ActionCenterItemBase
    {
        public ActionCenterItem()
        {
            InitializeComponent();
            this.WhenActivated(WhenActivated);
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            ViewModel = DataContext as UserEvent;

            // Items whose DataContext is not a UserEvent stay blank and get no click handler.
            if (ViewModel is null) { return; }

            OnStateUpdated();

            // The helper can return null, hence the null-conditional. Otherwise OnStateUpdated
            // reruns on each state change until deactivation.
            ViewModel.
                AddStateWatcherIfMutable(OnStateUpdated)?
                .AddTo(disposables);

            actionItem.Click += ActionItem_Click;
            // The handler is detached on deactivation, so repeated activations never attach it
            // twice.
            Disposable.Create(() => actionItem.Click -= ActionItem_Click).AddTo(disposables);
        }

        private async void ActionItem_Click(object sender, RoutedEventArgs e)
        {
            var app = App.Current.Registry.Get<IApplication>();
            // If the registry yields no application, the event is not fired, but navigation still
            // goes ahead.
            app?.Events.ActionCenterListEventClicked.Fire(new ActionCenterItemEvent(ViewModel.Project.Uid, ViewModel.EventData.ActionCenterUpdateType));

            var detail = this.FindAncestorOrSelf<ActionCenterDetail>();
            if (detail != null)
            {
                // The drawer is closed only after navigation completes. If Open throws, the drawer
                // stays open.
                await detail.Window.Open(ViewModel.EventData.ActionCenterNavigateUrl, new NavigationContext(ViewModel.EventData.ActionCenterUpdateType));
                detail.Drawer.IsOpen = false;
            }
            else
            {
                // Happens when the item is not inside an ActionCenterDetail.
                Logger.LogWarning($"Action item {ViewModel} clicked but no window could be found to navigate on");
            }
        }

        public void OnStateUpdated()
        {
            // A null CreatedDate sets the date text to null.
            notificationDate.Text = ViewModel.CreatedDate?.ToSimpleDateAndTimeFormat(true);
            TextBlockHelper.SetFormattedText(notificationText, ViewModel.EventData.ActionCenterText);

            // The new indicator is shown until the event is seen.
            newIndicator.Visibility = ViewModel.SeenByUser.ToVisibilityInverted();
            icon.IconTemplate = GetIconTemplate();
        }

        private DataTemplate GetIconTemplate()
        {
            // Null or unmatched event data returns null, leaving the icon without a template.
            switch (ViewModel?.EventData)
            {
                case TaskAssignedEventData _:
                case TaskFollowedEventData _:
                case TaskStatusChangedEventData _:
                case TaskStampAddedEventData _:
                case TaskStampRemovedEventData _:
                    return IconTemplateTask;
                case MentionEventData _:
                    return IconTemplateComment;
                case UploadGroupPublishedEventData _:
                    return IconTemplateSheet;
                case GroupEventData _:
                    return IconTemplateGroup;
                default:
                    return null;

            }
        }

    }
}
