/*
 * Declares the non-generic page base that ties SheetViewer to SheetViewerViewModel and passes the
 * container window and application through to ViewForPage unchanged.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using DordeTor.Library.DataModels;
using SexyInject;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public class SheetViewerBase : ViewForPage<SheetViewerViewModel, SheetViewer>
    {
        public SheetViewerBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }
}
