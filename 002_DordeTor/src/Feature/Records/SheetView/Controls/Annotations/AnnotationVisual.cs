/*
 * Serves as the base for sheet visuals that draw one annotation: it keeps the visual's Left and
 * Top in step with the annotation's RawFrame and holds the pen and brushes built from the
 * annotation's colour. Frame edits go through a change-tracking transaction and then update
 * position and redraw at once. While activated it listens to the annotation's PropertyChanged,
 * moves the work to the main thread, and stops listening when the activation's disposables are
 * disposed. Tooltip text is built for links and measurements; hit testing, active pens and
 * brushes, and the flags at the end are meant to be overridden by subclasses.
 */
namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    using System.ComponentModel;
    using System.Linq;
    using System.Reactive.Disposables;
    using System.Windows;
    using System.Windows.Media;
    using Library.DataModels;
    using Library.DataModels.Annotations;
    using Library.Feature.Records.SheetView.ViewModels;
    using Library.Primitives;
    using Library.Utils;
    using Localization;
    using static Ui.DordeTorColors;
    using Ui.Utils;
    using Color = DordeTor.Utils.Color.Color;
    using Pen = System.Windows.Media.Pen;
    using LocalizationResources = DordeTor.Localization.Resources;
    using DordeTor.Utils.Extensions;

    public abstract class AnnotationVisual : SheetVisual, IAnnotationVisual
    {
        protected static readonly Point originPoint = new Point(0, 0);

        /// <summary>
        /// When false, annotation property changes are ignored entirely, including the redraw.
        /// </summary>
        protected bool shouldNotify = true;

        /// <summary>
        /// Position comes from RawFrame here, but DrawingElements stays null until SetColor runs;
        /// SetFrame reads its pen thickness, so SetColor must come first.
        /// </summary>
        protected AnnotationVisual(Annotation annotation)
        {
            Annotation = annotation;
            Left = annotation.RawFrame.X;
            Top = annotation.RawFrame.Y;
        }

        protected DordeTorDrawingElements DrawingElements { get; set; }

        public virtual Pen ActivePen => IAnnotationVisualExtensions.ActivePen(this, DrawingElements);

        public virtual Brush ActiveTextBrush => IAnnotationVisualExtensions.ActiveTextBrush(this, DrawingElements);

        public virtual Brush ActiveBrush => IAnnotationVisualExtensions.ActiveBrush(this, DrawingElements);

        public Annotation Annotation { get; }

        public override void WhenActivated(CompositeDisposable disposables)
        {
            base.WhenActivated(disposables);
            // The unsubscribe is added to the activation's disposables, so the handler stays
            // attached only while the visual is activated.
            Annotation.PropertyChanged += OnPropertyChanged;
            disposables.Add(() => Annotation.PropertyChanged -= OnPropertyChanged);
        }

        private void OnPropertyChanged(object? sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (!shouldNotify)
            {
                return;
            }

            // PropertyChanged can be raised on any thread, so all handling is moved to the main
            // thread; names other than RawFrame and Color only trigger a redraw.
            MainThreadServices.RunOnMainThread(() =>
            {
                switch (propertyChangedEventArgs.PropertyName)
                {
                    case nameof(Annotation.RawFrame):
                        UpdateTopLeft();
                        break;
                    case nameof(Annotation.Color):
                        // Passes false because DispatchInvalidate follows, so the visual is not
                        // invalidated twice.
                        SetColor(Annotation.Color, false);
                        break;
                }
                DispatchInvalidate();
            });
        }

        /// <summary>
        /// Builds new drawing elements for the colour and then copies over the old pen's thickness,
        /// dash style, line caps and join, so only the colour changes. The first call has no old
        /// elements and keeps the defaults from GetFromColor.
        /// </summary>
        public virtual void SetColor(Color stroke, bool invalidate = true)
        {
            var oldElements = DrawingElements;

            DrawingElements = GetFromColor(stroke.ToSystemColor());

            if (oldElements != null)
            {
                DrawingElements = DrawingElements.ChangePen(oldElements.PenThickness, oldElements.PenDashStyle, oldElements.PenLineStart, oldElements.PenLineEnd, oldElements.PenLineJoin);
            }

            if (invalidate)
            {
                OnInvalidated();
            }
        }

        /// <summary>
        /// Width and height are clamped to at least the pen thickness. When one is clamped, its
        /// origin is reset to the current frame so the shape does not drift; e.g. thickness 2 and a
        /// left-edge drag to width 1 gives width 2 with left kept at RawFrame.X.
        /// </summary>
        public virtual void SetFrame(IChangeTrackingTransaction tx, double left, double top, double width, double height)
        {
            if (Annotation != null)
            {
                if (width < DrawingElements.Pen.Thickness)
                {
                    width = DrawingElements.Pen.Thickness;
                    left = Annotation.RawFrame.X;
                }
                if (height < DrawingElements.Pen.Thickness)
                {
                    height = DrawingElements.Pen.Thickness;
                    top = Annotation.RawFrame.Y;
                }
                // Writing through the transaction records the change; Left and Top are then
                // updated right away instead of waiting for PropertyChanged.
                tx.Set(Annotation, x => x.RawFrame, new RectangleD(left, top, width, height));
                UpdateTopLeft();
                OnInvalidated();
            }
        }

        protected void DispatchInvalidate()
        {
            // Schedules Invalidate on the main thread, so it can be called from any thread.
            MainThreadServices.RunOnMainThread(Invalidate);
        }

        /// <summary>
        /// Deltas are added to the current frame and then clamped by SetFrame; e.g. frame (10, 10,
        /// 50, 40) with deltas (5, 0, -5, 0) becomes (15, 10, 45, 40).
        /// </summary>
        public virtual void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaWidth, double deltaHeight)
        {
            if (Annotation != null)
            {
                var newWidth = Annotation.RawFrame.Width + deltaWidth;
                var newHeight = Annotation.RawFrame.Height + deltaHeight;
                SetFrame(tx, Annotation.RawFrame.X + deltaX, Annotation.RawFrame.Y + deltaY, newWidth, newHeight);
            }
        }

        /// <summary>
        /// Shifts the origin and keeps the size, so no clamping is needed.
        /// </summary>
        public virtual void Move(IChangeTrackingTransaction tx, double deltaX, double deltaY)
        {
            if (Annotation != null)
            {
                tx.Set(Annotation, x => x.RawFrame, new RectangleD(Annotation.RawFrame.X + deltaX, Annotation.RawFrame.Y + deltaY, Annotation.RawFrame.Width, Annotation.RawFrame.Height));
                UpdateTopLeft();
                OnInvalidated();
            }
        }

        /// <summary>
        /// For links, a missing target or a target whose type does not match LinkType falls through
        /// to the empty-link text; measurements show their size, and every other annotation gets no
        /// tooltip.
        /// </summary>
        protected virtual void UpdateTooltip()
        {
            if (Annotation is Link l)
            {
                if (l.Target == null)
                {
                    ToolTip = LocalizationResources.EmptyLink;
                    return;
                }
                switch (l.LinkType)
                {
                    case LinkType.Attachment:
                        if (l.Target is Attachment a)
                        {
                            ToolTip = $"{LocalizationResources.LinkToDocument}:\n{a.Name}";
                            return;
                        }
                        break;
                    case LinkType.Sheet:
                        if (l.Target is Sheet s)
                        {
                            ToolTip = $"{LocalizationResources.LinkToSheet}:\n{s.Name}";
                            return;
                        }
                        break;
                    case LinkType.Rfi:
                        if (l.Target is Rfi rfi)
                        {
                            // No assignees gives an empty line and one gives Assignees; with more,
                            // the first name is shown plus a count of the rest, so three assignees
                            // show one name and a plural form for two.
                            var assignedTo = rfi.AssignedToUids.Count switch
                            {
                                0 => "",
                                1 => $"{LocalizationResources.AssignedTo} {rfi.Assignees}",
                                _ => $"{LocalizationResources.AssignedTo} {rfi.AssignedTo.First()?.FullName} {LocalizationResources.Plus}{PluralLists.UserPluralForms.ToCountAndObject(rfi.AssignedToUids.Count - 1)}"
                            };
                            ToolTip = $"{LocalizationResources.LinkToRfi}:\n{$"{rfi.Title} (#{rfi.RfiNumber})\n"}{rfi.Status.EffectiveLabel}\n{assignedTo}";
                            return;
                        }
                        break;
                    case LinkType.WorkflowRfi:
                        if (l.Target is WorkflowRfi workflowRfi)
                        {
                            // The prefix is empty when Number is null.
                            var number = workflowRfi.Number is not null ? (workflowRfi.RfiNumber + " ") : "";
                            ToolTip = $"{LocalizationResources.LinkToRfi}:\n{ number}{workflowRfi.Title}\n{LocalizationResources.Status}: {workflowRfi.Status.EffectiveLabel}\n{LocalizationResources.BallInCourt}: {workflowRfi.BallInCourtString}";
                            return;
                        }
                        break;
                }
                ToolTip = LocalizationResources.EmptyLink;
                return;
            }
            else if (Annotation is MeasurementAnnotation annotation)
            {
                // The label is Area when DerivedSize is an Area and Length otherwise; no
                // measurement or no size clears the tooltip.
                if (annotation.IsMeasurement && annotation.DerivedSize != null)
                {
                    var modeName = annotation.DerivedSize is Area ? LocalizationResources.Area : LocalizationResources.Length;
                    ToolTip = modeName + ": " + annotation.DerivedSize.DisplayString().ToString(true);
                }
                else
                {
                    ToolTip = null;
                }
            }
            else
            {
                ToolTip = null;
            }
        }

        protected override void UpdateTopLeft()
        {
            Left = Annotation.RawFrame.X;
            Top = Annotation.RawFrame.Y;
        }

        /// <summary>
        /// The base returns null, meaning no hit; subclasses that can be hit override both
        /// overloads.
        /// </summary>
        public virtual GeometryHitTestResult HitTestCore(AnnotationHost host, GeometryHitTestParameters hitTestParameters)
        {
            return null;
        }

        public virtual HitTestResult HitTestCore(AnnotationHost host, PointHitTestParameters hitTestParameters)
        {
            return null;
        }

        public virtual bool IsLink => false;

        public virtual bool NeedTransparentBrush => true;

        public virtual bool NeedTransparentPen => false;
    }
}
