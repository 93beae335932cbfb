/*
 * The page builds its view model through the injected factory, reports the caught-up state to the
 * tabs, and binds search, list and selected-feature text while active. Showing the tab marks every
 * listed feature as seen and clears HasUnseenFeatures. That change then reports caught-up through
 * the same subscription.
 */
using System;
using System.Linq;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.WhatsNew;
using DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Frameworks.WhatsNew.Screens
{
    public class WhatsNewPageBase : ViewForPage<WhatsNewPageViewModel, WhatsNewPage>
    {
        public WhatsNewPageBase(IContainerWindow window, IApplication application) : base(window, application) { }
    }

    /// <summary>
    /// The project tab listing the new features: searchable list, the selected feature's text, and
    /// the caught-up state reported to the tabs while unseen features remain.
    /// </summary>
    public partial class WhatsNewPage : WhatsNewPageBase, ITab, IScreenContainer
    {
        private readonly Action<bool> hasCaughtUpOnWhatsNewChanged;

        public ScreenMenuBar MenuBar => screen.MenuBar;
        public System.Windows.Controls.Panel DetailDrawerContainer => screen.DetailDrawerContainer;

        public WhatsNewPage(IContainerWindow window, Project project, Action<bool> hasCaughtUpOnWhatsNewChanged, IApplication application = null, ContentfulManager contentfulManager = null, Constructor<WhatsNewPageViewModel> viewModelFactory = null) : base(window, application)
        {
            InitializeComponent();

            this.hasCaughtUpOnWhatsNewChanged = hasCaughtUpOnWhatsNewChanged;
            // The factory receives a lambda that builds the view model from application, project
            // and contentfulManager. The result becomes both DataContext and ViewModel and is
            // added to disposables.
            DataContext = ViewModel = viewModelFactory(_ => new WhatsNewPageViewModel(application, project, contentfulManager)).AddTo(disposables);

            // The callback gets the inverse of HasUnseenFeatures, so no unseen features means
            // caught up. WhenAnyValue also emits the current value on subscribe, so the callback
            // fires once during construction.
            ViewModel.WhenAnyValue(x => x.HasUnseenFeatures)
                .Subscribe(hasUnseen => hasCaughtUpOnWhatsNewChanged?.Invoke(!hasUnseen))
                .AddTo(disposables);

            // These bindings are added to d and end when the page deactivates. Search text and
            // selection are two-way, while title and detail follow the selected feature.
            this.WhenActivated(d =>
            {
                this.Bind(ViewModel, vm => vm.SearchText, v => v.screen.MenuBar.SearchText).AddTo(d);
                this.OneWayBind(ViewModel, vm => vm.NewFeatureItems, v => v.featureList.ItemsSource).AddTo(d);
                this.Bind(ViewModel, vm => vm.SelectedNewFeature, v => v.featureList.SelectedItem).AddTo(d);
                this.OneWayBind(ViewModel, vm => vm.SelectedNewFeature.Title, v => v.featureTitle.Text).AddTo(d);
                this.OneWayBind(ViewModel, vm => vm.SelectedNewFeature.Detail, v => v.featureDetail.Text).AddTo(d);
            });
        }

        /// <summary>
        /// Opening the tab counts as having seen every listed feature.
        /// </summary>
        public void Shown()
        {
            if (ViewModel.NewFeatureItems != null)
            {
                // ToList passes a snapshot of the items listed now.
                ViewModel.ContentfulManager.MarkAsSeen(ViewModel.NewFeatureItems.ToList());
            }

            // The flag is cleared even when no items are listed, so any showing reports caught up.
            ViewModel.HasUnseenFeatures = false;
        }

        public void Hidden() { }

        public void Reselected() { }

        public void OpenSearch(string searchText = null)
        {
            screen.MenuBar.SetSearch(searchText);
        }
    }
}
