/*
 * Starts sign-in by pushing a login start screen onto a container window and returning the subject
 * that screen reports its result through. Reauthentication fires the sign-in shown event before
 * reusing the same path with a pre-filled e-mail. A static check turns the shared maintenance-mode
 * settings into a localised message.
 */
namespace DordeTor.Feature.Admin.Login.Services
{
    using System;
    using System.Reactive.Subjects;
    using DordeTor.Feature.Admin.Login.Screens;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Events;
    using DordeTor.Library.WireProtocol;
    using DordeTor.Localization;
    using DordeTor.Utils;
    using DordeTor.Utils.Extensions;
    using DordeTor.Utils.Loggers;
    using DordeTor.Windows;
    using SexyInject;

    public class LoginService : ILoginService
    {
        private readonly Constructor<LoginStartScreen>? loginStartScreenConstructor;
        private readonly IApplication? application;

        public LoginService(
            Constructor<LoginStartScreen>? loginStartScreenConstructor = null,
            IApplication? application = null)
        {
            this.loginStartScreenConstructor = loginStartScreenConstructor;
            this.application = application;
        }

        public IObservable<LoginResult> ShowLoginUi(IContainerWindow container, string? email = null, bool isReauth = false)
        {
            var subject = new Subject<LoginResult>();
            var screen = new SuspendableLoginStartScreen(subject, email, isReauth, this.loginStartScreenConstructor);
            container.PushScreen(screen);
            // The subject does not replay values, so callers must subscribe before the screen
            // reports a result.
            return subject;
        }

        public IObservable<LoginResult> ShowReauthenticateUi(IContainerWindow container, string email)
        {
            Logger.LogInfo("Pushing re-authenticate");
            // Requires an application to have been supplied; the event is fired before the screen
            // is pushed.
            application!.Events.Dialogs.SignIn.Shown.Fire(new SignInShownEventArgs(true));
            return this.ShowLoginUi(container, email, isReauth: true);
        }

        public static bool IsMaintenanceModeEnabled(out string? maintenanceModeString)
        {
            // The message stays empty when maintenance mode is off.
            maintenanceModeString = "";

            if (GlobalApiClientSettings.Shared.MaintenanceModeModel.MaintenanceModeEnabled)
            {
                string endDateTime = Resources.MaintenanceModeEndIndefinite;
                if (GlobalApiClientSettings.Shared.MaintenanceModeModel.ScheduledEnd != null)
                {
                    // A scheduled end is shown in local time; without one the indefinite wording
                    // is used.
                    endDateTime = string.Format(Resources.MaintenanceModeEndDefiniteFormat, GlobalApiClientSettings.Shared.MaintenanceModeModel.ScheduledEnd.Value.ToLocalTime());
                }

                maintenanceModeString = string.Format(Resources.LoginFailMaintenanceModeFormat, endDateTime).ConvertNewLinesForUI();
                return true;
            }

            return false;
        }
    }
}
