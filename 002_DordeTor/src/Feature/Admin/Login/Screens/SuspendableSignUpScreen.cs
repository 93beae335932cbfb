/*
 * Defers creation of a SignUpScreen. It stores the shared loginFinished subject and the email to
 * pre-seed the form. Create passes these with the window to the injected factory, and the empty
 * SaveViewState and DestroyView keep no view state between creations.
 */
using System.Reactive.Subjects;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public class SuspendableSignUpScreen : SuspendableScreen<SignUpScreen>
    {
        private readonly string email;
        private readonly Constructor<SignUpScreen> signUpScreenFactory;
        private readonly Subject<LoginResult> loginFinished;

        public SuspendableSignUpScreen(
            Subject<LoginResult> loginFinished,
            string email,
            Constructor<SignUpScreen> signUpScreenFactory = null)
        {
            this.loginFinished = loginFinished;
            this.email = email;
            this.signUpScreenFactory = signUpScreenFactory;
        }

        /// <summary>
        /// The lambda supplies only the subject, email and window; SignUpScreen's remaining
        /// optional parameters are not set here.
        /// </summary>
        public override SignUpScreen Create(IContainerWindow window)
            => signUpScreenFactory(_ => new SignUpScreen(loginFinished, email, window));

        public override void SaveViewState(IScreen view)
        { }

        public override void DestroyView(IScreen view)
        { }
    }
}
