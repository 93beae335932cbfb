/*
 * Closes ViewForUserControl over RfiDetailViewModel and RfiDetail so views can derive from one
 * non-generic class; adds nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Controls.RFIs;
using DordeTor.Library.Utils;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Controls.RFIs.DetailDrawers
{
    public class RfiDetailBase : ViewForUserControl<RfiDetailViewModel, RfiDetail>
    {
        public RfiDetailBase()
        {
        }
    }
}
