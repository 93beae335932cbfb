/*
 * Supplies the non-generic base class for the image markup page by fixing the view model and view
 * types of ViewForPage, so the XAML partial class can derive from it.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using ReactiveUI;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.Snapshots.Screens
{
    public class ImageMarkupBase : ViewForPage<ImageMarkupViewModel, ImageMarkup>
    {
        protected ImageMarkupBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }
}
