/*
 * Defers creation of an OxygenLoginScreen. It stores the user email, reauthentication flag,
 * environment, the subject for LoginResult values and an auth flow that defaults to
 * OxygenAuthFlow.Login. Create forwards these with the window to the injected factory. DestroyView
 * and SaveViewState are empty, so each Create relies only on the stored arguments.
 */
using System.Reactive.Subjects;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.WireProtocol;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public class SuspendableOxygenLoginScreen : SuspendableScreen<OxygenLoginScreen>
    {
        private readonly DordeTorEnvironment environment;
        private readonly Constructor<OxygenLoginScreen> oxygenLoginScreenConstructor;
        /// <summary>
        /// Handed to each created OxygenLoginScreen, so any screens it builds share one LoginResult
        /// subject with the caller.
        /// </summary>
        private readonly Subject<LoginResult> statusChangedEvent;
        private readonly bool isReauth;
        private readonly string userEmail;
        /// <summary>
        /// Defaults to OxygenAuthFlow.Login when the caller does not pick a flow.
        /// </summary>
        private readonly OxygenAuthFlow flow;

        public SuspendableOxygenLoginScreen(
            string userEmail,
            bool isReauth,
            DordeTorEnvironment environment,
            Subject<LoginResult> statusChangedEvent,
            OxygenAuthFlow flow = OxygenAuthFlow.Login,
            Constructor<OxygenLoginScreen> oxygenLoginScreenConstructor = null)
        {
            this.userEmail = userEmail;
            this.isReauth = isReauth;
            this.environment = environment;
            this.oxygenLoginScreenConstructor = oxygenLoginScreenConstructor;
            this.statusChangedEvent = statusChangedEvent;
            this.flow = flow;
        }

        /// <summary>
        /// The argument order differs from this constructor: window, email, reauthentication flag,
        /// environment, subject, then flow.
        /// </summary>
        public override OxygenLoginScreen Create(IContainerWindow window)
            => oxygenLoginScreenConstructor(_ => new OxygenLoginScreen(window, userEmail, isReauth, environment,
                                                                       statusChangedEvent, flow));

        public override void DestroyView(IScreen view)
        { }

        public override void SaveViewState(IScreen view)
        { }
    }
}
