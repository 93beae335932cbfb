/*
 * Defines the page base for a SAML sign-in screen, plus a suspendable wrapper that holds the
 * email, SAML URL and result subject needed to build that screen. The wrapper creates a fresh
 * screen through the injected constructor for whichever container window asks. Its destroy and
 * save-state hooks do nothing, so no view state is kept between creations.
 */
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Feature.Admin.Login.Utils;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Feature.Frameworks.Browser.Utils;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.ViewModels;
using DordeTor.Windows;
using ReactiveUI;
using SexyHttp;
using SexyInject;
using System.Reactive.Subjects;
using IScreen = DordeTor.Windows.IScreen;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public class SamlLoginScreenBase : ViewForPage<EmbeddedBrowserViewModel, SamlLoginScreen>
    {
        public SamlLoginScreenBase(IContainerWindow container, IApplication application) : base(container, application) { }
    }

    public class SuspendableSamlLoginScreen : SuspendableScreen<SamlLoginScreen>
    {
        private readonly Constructor<SamlLoginScreen> samlLoginScreenConstructor;
        private readonly Subject<(LoginResult, string)> finished;
        private readonly string email;
        private readonly string samlUrl;

        public SuspendableSamlLoginScreen(string email, string samlUrl, Subject<(LoginResult, string)> finished, Constructor<SamlLoginScreen> samlLoginScreenConstructor = null)
        {
            this.email = email;
            this.samlUrl = samlUrl;
            this.finished = finished;
            this.samlLoginScreenConstructor = samlLoginScreenConstructor;
        }

        public override SamlLoginScreen Create(IContainerWindow window)
        {
            // The lambda argument is ignored, and every screen created here shares the same
            // subject, which carries a login result paired with a string.
            return samlLoginScreenConstructor(_ => new SamlLoginScreen(window, email, samlUrl, finished));
        }

        public override void DestroyView(IScreen view) { }
        public override void SaveViewState(IScreen view) { }
    }
}
