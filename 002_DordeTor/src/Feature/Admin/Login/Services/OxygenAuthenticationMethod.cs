/*
 * Runs Oxygen sign-in inside a container window by building an Oxygen login screen with the stored
 * e-mail, reauth flag and environment, then pushing it. The screen reports through a subject, and
 * Show converts that into the pair shape the authentication method returns.
 */
namespace DordeTor.Feature.Admin.Login.Services
{
    using System;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using DordeTor.Feature.Admin.Login.Screens;
    using DordeTor.Library.Feature.Admin.Login;
    using DordeTor.Library.WireProtocol;
    using DordeTor.Windows;
    using SexyInject;

    public class OxygenAuthenticationMethod : IAuthenticationMethod
    {
        private readonly IContainerWindow window;
        private readonly Constructor<SuspendableOxygenLoginScreen>? suspendableOxygenLoginScreen;
        private readonly string? userEmail;
        private readonly bool isReauth;
        private readonly DordeTorEnvironment environment;

        public OxygenAuthenticationMethod(
            IContainerWindow window,
            string? userEmail,
            bool isReauth,
            DordeTorEnvironment environment,
            Constructor<SuspendableOxygenLoginScreen>? suspendableOxygenLoginScreen = null)
        {
            this.window = window;
            this.suspendableOxygenLoginScreen = suspendableOxygenLoginScreen;
            this.userEmail = userEmail;
            this.isReauth = isReauth;
            this.environment = environment;
        }

        /// <summary>
        /// Only the first login result is passed on, and the new-account e-mail is always null here.
        /// </summary>
        public IObservable<(LoginResult loginResult, string? requestNewAccountEmail)> Show()
        {
            var onComplete = new Subject<LoginResult>();

            // Needs the screen constructor to have been supplied; the factory ignores its argument
            // and always starts the Login flow.
            var oxygenLoginScreen = this.suspendableOxygenLoginScreen!.Invoke(_ =>
            {
                return new SuspendableOxygenLoginScreen(this.userEmail, this.isReauth, this.environment, onComplete, OxygenAuthFlow.Login);
            });

            this.window.PushScreen(oxygenLoginScreen);

            var finished = new Subject<(LoginResult loginResult, string? requestNewAccountEmail)>();
            // The returned subject never completes and does not replay, so a subscriber attached
            // after the result arrives sees nothing.
            onComplete.FirstAsync().Subscribe(x => finished.OnNext((x, null)));

            return finished;
        }
    }
}
