/*
 * Declares only the non-generic base type for the login start page, tying ViewForPage to
 * LoginStartViewModel and LoginStartScreen.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library;
using DordeTor.Library.Events;
using DordeTor.Localization;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Ui.Utils;
using DefaultLoginViewModel = DordeTor.Library.Feature.Admin.Login.DefaultLoginViewModel;
using LoginStartViewModel = DordeTor.Library.Feature.Admin.Login.LoginStartViewModel;

namespace DordeTor.Feature.Admin.Login.Screens
{
    /// <summary>
    /// Derives from the view-model-bound page base with no added behavior; it only forwards the
    /// container and application to it.
    /// </summary>
    public class LoginStartScreenBase : ViewForPage<LoginStartViewModel, LoginStartScreen>
    {
        public LoginStartScreenBase(IContainerWindow container, IApplication application) : base(container, application)
        {
        }
    }
}
