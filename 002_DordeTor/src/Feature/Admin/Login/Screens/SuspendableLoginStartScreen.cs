/*
 * Defers creation of a LoginStartScreen. It stores the shared loginFinished subject, an optional
 * email (null by default) and a reauthentication flag (false by default). Create hands these and
 * the window to the injected factory. The empty SaveViewState and DestroyView mean nothing carries
 * over from a previous view.
 */
using System.Reactive.Subjects;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public class SuspendableLoginStartScreen : SuspendableScreen<LoginStartScreen>
    {
        private readonly string email;
        private readonly Constructor<LoginStartScreen> loginStartScreenFactory;
        /// <summary>
        /// Defaults to false, and is passed through unchanged to every LoginStartScreen this
        /// wrapper creates.
        /// </summary>
        private readonly bool isReauth;
        private readonly Subject<LoginResult> loginFinished;

        public SuspendableLoginStartScreen(Subject<LoginResult> loginFinished, string email = null,
                                           bool isReauth = false,
                                           Constructor<LoginStartScreen> loginStartScreenFactory = null)
        {
            this.loginFinished = loginFinished;
            this.isReauth = isReauth;
            this.email = email;
            this.loginStartScreenFactory = loginStartScreenFactory;
        }

        /// <summary>
        /// The window comes first in the LoginStartScreen arguments, then the subject, email and
        /// reauthentication flag.
        /// </summary>
        public override LoginStartScreen Create(IContainerWindow window)
            => loginStartScreenFactory(_ => new LoginStartScreen(window, loginFinished, email, isReauth));

        public override void SaveViewState(IScreen view)
        { }

        public override void DestroyView(IScreen view)
        { }
    }
}
