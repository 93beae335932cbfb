/*
 * Derives from the generic ViewForUserControl base, closed over EmbeddedBrowserViewModel and
 * BrowserControl, so a non-generic type is available to derive from.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Windows;

namespace DordeTor.Feature.Frameworks.Browser.Screens
{
    public class BrowserControlBase : ViewForUserControl<EmbeddedBrowserViewModel, BrowserControl>
    {
    }
}
