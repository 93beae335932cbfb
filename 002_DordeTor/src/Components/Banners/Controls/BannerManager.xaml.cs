/*
 * Closes the generic ViewForUserControl over BannerManagerViewModel and BannerManager, giving the
 * banner control a non-generic base type with an empty constructor.
 */
using System.Windows;
using System.Windows.Controls;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using DordeTor.Windows;
using DordeTor.Library.Feature;
using DordeTor.Library;

namespace DordeTor.Components.Banners.Controls
{
    public class BannerManagerBase : ViewForUserControl<BannerManagerViewModel, BannerManager>
    {
        public BannerManagerBase()
        {
        }
    }
}
