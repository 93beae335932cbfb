/*
 * Defers creation of a DefaultLoginScreen. The constructor stores the email, the
 * data-center-picker flag and the shared finished subject. Create hands these, with the target
 * window, to the injected factory. SaveViewState and DestroyView do nothing, so each Create starts
 * again from the stored arguments.
 */
using System.Reactive.Subjects;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public class SuspendableDefaultLoginScreen : SuspendableScreen<DefaultLoginScreen>
    {
        private readonly string email;
        private readonly bool showDataCenterPicker;
        private readonly Constructor<DefaultLoginScreen> defaultLoginScreenFactory;
        /// <summary>
        /// Passed unchanged into every DefaultLoginScreen this wrapper creates.
        /// </summary>
        private readonly Subject<LoginResult> finished;

        public SuspendableDefaultLoginScreen(string email, bool showDataCenterPicker,
            Subject<LoginResult> finished,
            Constructor<DefaultLoginScreen> defaultLoginScreenFactory = null)
        {
            this.email = email;
            this.showDataCenterPicker = showDataCenterPicker;
            this.defaultLoginScreenFactory = defaultLoginScreenFactory;
            this.finished = finished;
        }

        /// <summary>
        /// The factory receives a lambda that builds the screen from the stored values and the
        /// given window.
        /// </summary>
        public override DefaultLoginScreen Create(IContainerWindow window)
            => defaultLoginScreenFactory(_ => new DefaultLoginScreen(email, showDataCenterPicker, finished, window));

        public override void SaveViewState(IScreen view)
        { }

        public override void DestroyView(IScreen view)
        { }
    }
}
