/*
 * Binds the sign-up page to its view-model type and forwards the container window and application
 * to the base page.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Windows;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public class SignUpScreenBase : ViewForPage<SignUpViewModel, SignUpScreen>
    {
        public SignUpScreenBase(IContainerWindow container, IApplication application) : base(container, application)
        {
        }
    }
}
