/*
 * Shows a screen backed by a view model built from one document. The constructor sets that view
 * model as both ViewModel and DataContext and registers it for disposal with the view. It also
 * gives the screen control a close command and hides the menu bar's search box.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Viewables.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.Viewables.Screens
{
    public class ViewableHealthCheckScreenBase : ViewForPage<ViewableHealthCheckScreenViewModel, ViewableHealthCheckScreen>
    {
        protected ViewableHealthCheckScreenBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }
    
    public partial class ViewableHealthCheckScreen : IContainsWindowsForms
    {
        public ViewableHealthCheckScreen(IContainerWindow window, RalnonoDocument document,
            IApplication application = null,
            Constructor<ViewableHealthCheckScreenViewModel> viewModelConstructor = null) : base(window, application)
        {
            InitializeComponent();
            // The view model is disposed with the view's disposables.
            DataContext = ViewModel = viewModelConstructor(_ =>
                new ViewableHealthCheckScreenViewModel(document)
            ).AddTo(disposables);

            // Closing removes this screen and its descendants from the window.
            screenControl.CloseCommand = ReactiveCommandEx.Create(() => Window.RemoveWithDescendants(this));
            screenControl.MenuBar.ShowSearchBox = false;
        }
    }
}
