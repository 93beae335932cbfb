/*
 * Forms the common base for sheet mouse tools. It declares the abstract down, move and up handlers
 * and supplies defaults for click, double-click, manipulation and selection hooks. Initialize
 * stores the dispatcher, sheet viewer, image and data model. Those properties are null until it
 * runs, so it must come first. Subclasses register subscriptions in the shared disposables, which
 * Dispose releases once.
 */
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Screens;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Threading;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    public abstract class MouseTool : ReactiveObject, IMouseTool
    {
        /// <summary>
        /// Subclasses add their subscriptions here so that one Dispose call ends all of them.
        /// </summary>
        protected CompositeDisposable disposables = new();
        /// <summary>
        /// Guards Dispose so that a second call does nothing.
        /// </summary>
        private bool isDisposed;

        public abstract bool MouseDown(Point position);

        public abstract bool MouseMove(Point position, bool dragging);

        public abstract bool MouseUp(Point position, double clickRadius);

        public virtual bool Click(Point position, double clickRadius)
        {
            return true;
        }

        public virtual bool PreventDoubleClick()
        {
            return true;
        }

        public virtual bool DoubleClick(Point position)
        {
            return true;
        }

        /// <summary>
        /// Unlike the other default handlers, this one reports the event as not handled.
        /// </summary>
        public virtual bool ManipulationCompleted()
        {
            return false;
        }

        /// <summary>
        /// The null! initialisers only silence nullable warnings; these properties stay null until
        /// Initialize assigns them.
        /// </summary>
        public Dispatcher Dispatcher { get; private set; } = null!;

        public SheetViewer View { get; private set; } = null!;

        /// <summary>
        /// Reads through View, so it throws NullReferenceException if used before Initialize.
        /// </summary>
        public SheetViewerViewModel ViewModel => View.ViewModel;

        public MultiScaleImage SheetImage { get; private set; } = null!;
        public DataModel DataModel { get; private set; } = null!;

        public void Initialize(Dispatcher dispatcher, SheetViewer view, MultiScaleImage sheetImage, DataModel dataModel)
        {
            Dispatcher = dispatcher;
            View = view;
            SheetImage = sheetImage;
            DataModel = dataModel;
        }

        public void Dispose()
        {
            if (!isDisposed)
            {
                disposables.Dispose();
                isDisposed = true;
            }
        }

        public virtual void Select(MouseToolType toolType)
        {
        }

        public virtual void Deselect(MouseToolType toolType)
        {
        }

        public virtual void SheetChanged()
        {
        }
    }
}
