/*
 * Starts a SAML sign-in by pushing a SAML login screen for the given email and URL. It hands that
 * screen the returned subject directly, so whatever (result, string) pairs the screen pushes reach
 * the caller unchanged.
 */
using System;
using System.Reactive.Subjects;
using DordeTor.Feature.Admin.Login.Screens;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Admin.Login.Services
{
    public class SamlAuthenticationMethod : IAuthenticationMethod
    {
        private readonly Constructor<SuspendableSamlLoginScreen> suspendableSamlLoginScreen;
        private readonly string samlUrl;
        private readonly string email;
        private readonly IContainerWindow window;

        public SamlAuthenticationMethod(
            IContainerWindow window, 
            string samlUrl, 
            string email,
            Constructor<SuspendableSamlLoginScreen> suspendableSamlLoginScreen = null)
        {
            this.suspendableSamlLoginScreen = suspendableSamlLoginScreen;
            this.email = email;
            this.samlUrl = samlUrl;
            this.window = window;
        }

        /// <inheritdoc />
        public IObservable<(LoginResult, string)> Show()
        {
            // Unlike the default method, there is no wrapping or first-only filtering, and no
            // events are fired here.
            var finished = new Subject<(LoginResult, string)>();
            var screen = suspendableSamlLoginScreen(_ => 
                new SuspendableSamlLoginScreen(email, samlUrl, finished));
            window.PushScreen(screen);
            return finished;
        }
    }
}
