/*
 * Collects a proxy user name and password and, when the Login command runs, hands both to the
 * credential manager.
 */
using System.Reactive;
using System.Threading.Tasks;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.Login
{
    public class ProxyLoginViewModel : BaseViewModel
    {
        private readonly ICredentialManager credentialManager;

        [Reactive]
        public string UserName { get; set; }

        [Reactive]
        public string Password { get; set; }

        public ReactiveCommand<Unit, Unit> Login { get; }

        public ProxyLoginViewModel(ICredentialManager credentialManager)
        {
            this.credentialManager = credentialManager;

            Login = ReactiveCommandEx.CreateFromTask(LoginImpl);
        }

        /// <summary>
        /// Finishes synchronously; the completed task exists only to fit the task-based command
        /// factory.
        /// </summary>
        private Task LoginImpl()
        {
            credentialManager.SetProxyCredentials(UserName, Password);

            return Task.CompletedTask;
        }
    }
}
