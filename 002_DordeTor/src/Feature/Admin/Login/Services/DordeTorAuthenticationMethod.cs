/*
 * Starts the email-and-password sign-in. Show fires the sign-in and login shown events, then
 * pushes a default login screen onto the window with a private result subject. It forwards only
 * the first LoginResult from that subject as a (result, null) pair. The returned subject does not
 * replay, so callers must subscribe before the user finishes.
 */
using DordeTor.Feature.Admin.Login.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using SexyInject;
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace DordeTor.Feature.Admin.Login.Services
{
    public class DordeTorAuthenticationMethod : IAuthenticationMethod
    {
        private readonly string email;
        private readonly bool useAuDataCenter;
        private readonly IContainerWindow window;
        private readonly IApplication application;
        private readonly Constructor<SuspendableDefaultLoginScreen> suspendableDefaultLoginScreen;

        public DordeTorAuthenticationMethod(
            IContainerWindow window,
            string email,
            bool useAuDataCenter,
            IApplication application = null,
            Constructor<SuspendableDefaultLoginScreen> suspendableDefaultLoginScreen = null)
        {
            this.email = email;
            this.useAuDataCenter = useAuDataCenter;
            this.window = window;
            this.application = application;
            this.suspendableDefaultLoginScreen = suspendableDefaultLoginScreen;
        }

        /// <inheritdoc />
        public IObservable<(LoginResult, string)> Show()
        {
            Logger.LogInfo("Push login");
            application.Events.Dialogs.SignIn.Shown.Fire(new Library.Events.SignInShownEventArgs(false));
            application.Events.Login.Shown.Fire(Library.Events.ApplicationArea.Login);

            var onResult = new Subject<LoginResult>();
            // The screen gets onResult rather than finished, because its results carry no string
            // and are wrapped below.
            var screen = suspendableDefaultLoginScreen(_ => new SuspendableDefaultLoginScreen(email, useAuDataCenter, onResult));
            window.PushScreen(screen);

            var finished = new Subject<(LoginResult, string)>();
            // FirstAsync drops later emissions. For example, a Cancelled sent from window closing
            // after a Success is never forwarded.
            onResult
                .FirstAsync()
                .Subscribe(result => finished.OnNext((result, null)));

            return finished;
        }
    }
}
