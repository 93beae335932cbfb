/*
 * Backs a detail drawer where the logged-in project member edits their own title, company and
 * phone. The constructor copies the three values from the user record into reactive properties,
 * then watches each one. Once typing pauses for the debounce interval, the matching save method
 * fires an edit event and writes that single field back through a project edit. The subscriptions
 * are held in the base class's disposables, so they end when it is disposed.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class EditLoggedInUserDetailViewModel : DetailDrawerViewModelBase
    {
        private readonly Project project;
        private readonly DordeTorEvents events;

        [Reactive] public ProjectUser LoggedInProjectUser { get; set; }

        [Reactive] public string UserTitle { get; set; }

        [Reactive] public string Company { get; set; }

        [Reactive] public string Phone { get; set; }

        public EditLoggedInUserDetailViewModel(Project project, ProjectUser loggedInProjectUser, DordeTorEvents events)
        {
            this.project = project;
            this.events = events;

            Title = Resources.ProjectMember;
            LoggedInProjectUser = loggedInProjectUser;
            // The properties are seeded from the user record before the watchers below are
            // attached.
            UserTitle = LoggedInProjectUser.User.Title;
            Company = LoggedInProjectUser.User.Company;
            Phone = LoggedInProjectUser.User.Phone;

            // Throttle drops the values between keystrokes, so only a value that stays unchanged
            // for Constants.TypingDebounce reaches the save. It is delivered on the main thread
            // scheduler.
            this.WhenChanged(x => x.Company)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(SaveCompanyImpl)
                .AddTo(disposables);

            this.WhenChanged(x => x.UserTitle)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(SaveTitleImpl)
                .AddTo(disposables);

            this.WhenChanged(x => x.Phone)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(SavePhoneImpl)
                .AddTo(disposables);
        }

        private void SaveTitleImpl()
        {
            // Each save method does the same two steps: it fires the event, whose Field value
            // tells listeners which property changed, and then writes to the project.
            events.EditLoggedInUserEvent.Fire(new EditLoggedInUserEventArgs(UserTitle, EditLoggedInUserEventArgs.Field.Title));

            // Only the Title field of the user record is set in this transaction. The other fields
            // are written by their own save methods.
            project.Edit(tx => tx.Set(LoggedInProjectUser.User, x => x.Title, UserTitle));
        }

        private void SaveCompanyImpl()
        {
            events.EditLoggedInUserEvent.Fire(new EditLoggedInUserEventArgs(Company, EditLoggedInUserEventArgs.Field.Company));

            project.Edit(tx => tx.Set(LoggedInProjectUser.User, x => x.Company, Company));
        }

        private void SavePhoneImpl()
        {
            events.EditLoggedInUserEvent.Fire(new EditLoggedInUserEventArgs(Phone, EditLoggedInUserEventArgs.Field.Phone));

            project.Edit(tx => tx.Set(LoggedInProjectUser.User, x => x.Phone, Phone));
        }
    }
}
