/*
 * Declares a base page class that pairs SheetFinderViewModel with the SheetFinder screen through
 * ViewForPage.
 */
using DordeTor.Feature.Records.SheetFinder.Screens;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetFinder;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.SheetFinder.Screens
{
    public class SheetFinderBase: ViewForPage<SheetFinderViewModel, Screens.SheetFinder>
    {
        /// <summary>
        /// Adds no setup of its own; the window and application go straight to the ViewForPage
        /// constructor.
        /// </summary>
        public SheetFinderBase(IContainerWindow window, IApplication application) : base(window, application)
        {
            
        }
    }
}
