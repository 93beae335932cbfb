/*
 * Builds the sheet finder screen for a project tab and forwards each SheetFound event to the
 * caller's sheetSelected callback, together with the finder's view model. Create must run before
 * DestroyView, which unsubscribes from the finder and drops the reference to it.
 */
using System;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.SheetFinder.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetFinder;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.SheetFinder.Screens
{
    public class SuspendableSheetFinderScreen : SuspendableScreen<DordeTor.Feature.Records.SheetFinder.Screens.SheetFinder>
    {
        private readonly Constructor<DordeTor.Feature.Records.SheetFinder.Screens.SheetFinder> sheetFinderFactory;
        private readonly Action<SheetFinderViewModel, SheetFoundEventArgs> sheetSelected;
        private readonly Project project;

        public DordeTor.Feature.Records.SheetFinder.Screens.SheetFinder SheetFinder { get; private set; }

        public SuspendableSheetFinderScreen(Project project, Action<SheetFinderViewModel, SheetFoundEventArgs> sheetSelected, Constructor<DordeTor.Feature.Records.SheetFinder.Screens.SheetFinder> sheetFinderFactory = null)
        {
            this.project = project;
            this.sheetFinderFactory = sheetFinderFactory;
            this.sheetSelected = sheetSelected;
        }

        public override DordeTor.Feature.Records.SheetFinder.Screens.SheetFinder Create(IContainerWindow window)
        {
            // The factory receives a builder that passes the window, cast to ProjectTabs, and the
            // project; a window of any other type throws InvalidCastException.
            SheetFinder = sheetFinderFactory(_ => new DordeTor.Feature.Records.SheetFinder.Screens.SheetFinder(
                (ProjectTabs)window,
                project)
            );

            SheetFinder.SheetFound += SheetFinder_SheetFound;

            return SheetFinder;
        }

        private void SheetFinder_SheetFound(object sender, SheetFoundEventArgs e)
        {
            // When no callback was supplied, the event is dropped.
            sheetSelected?.Invoke(SheetFinder.ViewModel, e);
        }

        public override void SaveViewState(IScreen view)
        {

        }

        public override void DestroyView(IScreen view)
        {
            // Removes the handler added in Create before the reference is cleared, so the
            // discarded finder no longer reaches sheetSelected.
            SheetFinder.SheetFound -= SheetFinder_SheetFound;
            SheetFinder = null;
        }
    }
}
