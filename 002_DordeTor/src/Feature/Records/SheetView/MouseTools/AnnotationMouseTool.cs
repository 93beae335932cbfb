/*
 * Provides two abstract mouse tools for the sheet view that share one pattern: mouse down starts a
 * gesture once through the isActive flag, mouse move reports progress to a subclass hook, and
 * mouse up ends it. The annotation tool stores the press and release points. On release it opens a
 * project edit, lets the subclass build the annotation, and sizes its frame either from the
 * dragged rectangle or as a default square around the release point. It then attaches the visual
 * to the sheet asynchronously and selects the new host on the dispatcher. The selection tool
 * passes the fixed press point with every move so subclasses can track a rectangle, and it
 * deactivates on release.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Library.Primitives;
using DordeTor.Utils.Mentions;
using Annotation = DordeTor.Library.DataModels.Annotation;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    public abstract class AnnotationMouseTool : MouseToolAV1
    {
        /// <summary>
        /// Subclasses create the annotation inside the caller's transaction; initialZoom comes from
        /// StupidAnnotationHacks.GetInitialZoom for the current sheet.
        /// </summary>
        protected abstract Annotation InitializeAnnotation(IChangeTrackingTransaction tx,  Sheet sheet, double initialZoom);

        /// <summary>
        /// Set only on the first mouse down of a gesture; together with FinalSheetCoordinates it
        /// decides between a dragged frame and a default one.
        /// </summary>
        protected Point InitialSheetCoordinates { get; set; }

        protected Point FinalSheetCoordinates { get; set; }

        /// <summary>
        /// Assigned after OnAdjustAnnotation runs, so inside that hook it still holds the previous
        /// move position.
        /// </summary>
        protected Point LastPoint { get; set; }

        public override bool MouseDown(Point position)
        {
            // A repeated mouse down during an active gesture leaves the start point unchanged.
            if (!isActive)
            {
                isActive = true;
                InitialSheetCoordinates = position;
            }
            return true;
        }

        public override bool MouseUp(Point position, double clickRadius)
        {
            if (isActive)
            {
                isActive = false;
                FinalSheetCoordinates = position;
                // The returned task is not awaited, so attaching and selecting the visual finishes
                // after MouseUp has returned.
                CreateAnnotation();
            }
            return true;
        }

        public override bool MouseMove(Point position, bool dragging)
        {
            if (isActive)
            {
                OnAdjustAnnotation(position);
                LastPoint = position;
            }

            return true;
        }

        protected virtual void OnAdjustAnnotation(Point position)
        {
        }

        public override void StrokeCollected(InkCanvasStrokeCollectedEventArgs e)
        {
        }

        protected virtual void OnAnnotationAdded()
        {
        }

        /// <summary>
        ///     Create the annotation within an edit of the project.
        /// </summary>
        protected virtual Task CreateAnnotation()
        {
            // Building the annotation and setting its frame run inside one change-tracking edit of
            // the project.
            ViewModel.Project.Edit((tx) =>
            {
                CreateAnnotation(tx);
            });

            return Task.CompletedTask;
        }

        protected virtual Task CreateAnnotation(IChangeTrackingTransaction tx)
        {
            IAnnotationVisual visual = null;
            Annotation annotation;
            CreateAnnotation(tx, SheetImage.OriginalScale, out annotation, out visual);

            // The continuation may not run on the UI thread, so selection work is sent back
            // through the Dispatcher at Background priority.
            View.AddVisualToSheet(visual).ContinueWith(task =>
            {
                var annotationHost = task.Result;

                // A null host still reaches PostCreateAnnotation, which then skips selection but
                // still checks the locked state.
                if (annotationHost != null)
                {
                    annotationHost.IsNewAnnotation = true;
                }
                Dispatcher.InvokeAsync<Task>(async () => {
                    await PostCreateAnnotation(annotationHost);
                }, DispatcherPriority.Background);
            });

            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs once the annotation is created.
        /// </summary>
        protected Task PostCreateAnnotation(AnnotationHost host)
        {
            if (host != null)
            {
                OnAnnotationAdded();
                SheetImage.ViewModel.SelectionManager.SetSelection(new[] { host });
            }

            // Runs whether or not a host was created.
            CheckLockedState();
            return Task.CompletedTask;
        }

        protected virtual bool SupportsUserSuppliedSize => false;

        protected virtual double CalculateDefaultSize()
        {
            // The default size follows the visible area, so the annotation looks the same size at
            // any zoom: a viewbox 1000 units wide gives 200.
            return .2 * SheetImage.ZoomableCanvas.ActualViewbox.Width;
        }

        protected double ClickRadius(double originalScale)
        {
            // Shrinks the drag threshold when zoomed in: with originalScale 1, Scale 0.2 gives 2 ×
            // max(1, 1.3) = 2.6; any Scale of 0.5 or more gives 2.
            return 2 * Math.Max(1, (1.5 - SheetImage.ZoomableCanvas.Scale) / originalScale);
        }

        protected virtual void SetAnnotationFrame(IChangeTrackingTransaction tx, Annotation annotation, IAnnotationVisual visual, Size sheetSize, double originalScale)
        {
            double clickRadius = ClickRadius(originalScale);
            // A drag counts only when either axis moves farther than the click radius; anything
            // smaller is treated as a click.
            if (SupportsUserSuppliedSize && (
                Math.Abs(InitialSheetCoordinates.X - FinalSheetCoordinates.X) > clickRadius ||
                Math.Abs(InitialSheetCoordinates.Y - FinalSheetCoordinates.Y) > clickRadius))
            {
                // Normalizes the corners and pads every side by visual.Buffer. For example, press
                // (10,50), release (30,20) and Buffer 5 give x 5, y 15, width 30 and height 40.
                tx.Set(annotation, x => x.RawFrame,
                    new RectangleD(
                        Math.Min(FinalSheetCoordinates.X, InitialSheetCoordinates.X) - visual.Buffer,
                        Math.Min(FinalSheetCoordinates.Y, InitialSheetCoordinates.Y) - visual.Buffer,
                        Math.Abs(FinalSheetCoordinates.X - InitialSheetCoordinates.X) + 2 * visual.Buffer,
                        Math.Abs(FinalSheetCoordinates.Y - InitialSheetCoordinates.Y) + 2 * visual.Buffer
                    )
                );
                return;
            }

            double defaultSize = CalculateDefaultSize();
            // A square centered on the release point: release (100,100), size 200 and Buffer 5
            // give x -5, y -5 and a side of 210.
            tx.Set(annotation, x => x.RawFrame,
                new RectangleD(
                    FinalSheetCoordinates.X - 0.5 * defaultSize - visual.Buffer,
                    FinalSheetCoordinates.Y - 0.5 * defaultSize - visual.Buffer,
                    defaultSize + 2 * visual.Buffer,
                    defaultSize + 2 * visual.Buffer
                )
            );
        }

        protected virtual void CreateAnnotation(IChangeTrackingTransaction tx, double origionalScale, out Annotation annotation, out IAnnotationVisual visual)
        {
            var sheet = ViewModel.CurrentSheet.PgSheet;
            var initialZoom = StupidAnnotationHacks.GetInitialZoom(SheetImage, sheet);

            annotation = InitializeAnnotation(tx, sheet, initialZoom);

            visual = View.CreateVisual(annotation);
            DordeTor.Utils.Loggers.Logger.LogInfo(string.Format("Created annotation {0}", annotation.AnnotationType));

            // The frame is set after the visual exists because the padding depends on
            // visual.Buffer.
            SetAnnotationFrame(tx, annotation, visual, new Size(sheet.Width, sheet.Height), origionalScale);

            visual?.Invalidate();

            // Fired after the frame is set, and it reports whether the tool is locked and whether
            // snapping is on.
            Events.EntityCreated.Fire(annotation, ApplicationArea.SheetView, Toolbar.IsToolLocked, IsSnappingEnabled);
        }

        public override void Select(MouseToolType toolType)
		{
			base.Select(toolType);
			// Clears any existing selection when the tool is picked, so only the new annotation
			// ends up selected.
			SheetImage.ViewModel.SelectionManager.DeselectAll();
		}
    }

    public abstract class BaseSelectionMouseTool : MouseToolAV1
    {
        /// <summary>
        /// The anchor fixed at activation and passed with every move, so subclasses can compute a
        /// rectangle from press to pointer.
        /// </summary>
        private Point initialPoint;

        protected abstract void OnActivate(Point point);
        protected abstract void OnDeactivate();
        protected abstract void OnAdjustSelection(Point initialPoint, Point point);

        public override bool MouseDown(Point position)
        {
            if (!isActive)
            {
                isActive = true;
                initialPoint = position;
                OnActivate(initialPoint);
            }

            return true;
        }

        public override bool MouseMove(Point position, bool dragging)
        {
            if (isActive)
            {
                OnAdjustSelection(initialPoint, position);
            }

            return true;
        }

        public override bool MouseUp(Point position, double clickRadius)
        {
            if (isActive)
            {
                isActive = false;
                OnDeactivate();
                // Runs after the subclass has finished its deactivation.
                CheckLockedState();
            }

            return true;
        }

        public override void StrokeCollected(InkCanvasStrokeCollectedEventArgs e)
        {
        }
    }
}
