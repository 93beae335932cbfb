/*
 * Shows a BrowserControl with a title bar as a page in a container window. The control's back
 * button removes this page and its descendants from the window, and the page shares the control's
 * view model.
 */
using System.Windows;
using System.Windows.Controls;
using CefSharp;
using CefSharp.WinForms;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Utils;
using DordeTor.Windows;
using SexyInject;


namespace DordeTor.Feature.Frameworks.Browser.Screens
{
    public class EmbeddedBrowserPageBase : ViewForPage<EmbeddedBrowserViewModel, EmbeddedBrowserPage>
    {
        public EmbeddedBrowserPageBase(IContainerWindow window, IApplication application)
            : base(window, application)
        {
        }
    }

    public partial class EmbeddedBrowserPage : EmbeddedBrowserPageBase, DordeTor.Ui.IScreenContainer, IContainsWindowsForms
    {
        public EmbeddedBrowserPage(IContainerWindow window, string startAddress, IApplication application = null, Constructor<BrowserControl> browserConstructor = null) : base(window, application)
        {
            this.InitializeComponent();

            // Passes null for extra bound objects, so the page's script sees only the built-in
            // bridges.
            var browserControl = browserConstructor.Invoke(_ => new BrowserControl(startAddress, true, null,
                () => { this.Window.RemoveWithDescendants(this); }));

            this.screenControl.Content = browserControl;
            // The browser's view model follows its address, which SaveViewState reads.
            this.ViewModel = browserControl.ViewModel;
        }

        /// <summary>
        /// The menu bar and detail drawer come from the screen control that wraps the browser.
        /// </summary>
        public DordeTor.Ui.ScreenMenuBar MenuBar => this.screenControl.MenuBar;
        public System.Windows.Controls.Panel DetailDrawerContainer => this.screenControl.DetailDrawerContainer;
    }
}
