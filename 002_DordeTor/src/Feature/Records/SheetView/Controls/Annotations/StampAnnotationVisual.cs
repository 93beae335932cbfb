/*
 * Draws a task stamp as a circle on a sheet, with the task's category text centred in it and an
 * icon chosen by the task's status. The icon is clipped, then scaled to span twice the radius plus
 * the pen thickness. SetScale divides the absolute radius by the zoom scale, then rebuilds the
 * position and the label. WhenActivated subscribes to the stamp and its task, and
 * DispatchInvalidate is called when a relevant property changes. Invalidate rebuilds the label,
 * the dash style of the pen and the tooltip. The base Invalidate then repositions the visual
 * through this class's centre-based UpdateTopLeft.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class StampAnnotationVisual : ThicknessAwareAnnotationVisual
    {
        /// <summary>
        /// These geometries are looked up once by resource key and shared by every stamp visual.
        /// </summary>
        private static readonly Geometry iconClipGeometry = Ui.ResourceHelper.FindResource<Geometry>("_IconClipGeometry", null);
        private static readonly Geometry taskOpenGeometry = Ui.ResourceHelper.FindResource<Geometry>("TaskOpenGeometry", null);
        private static readonly Geometry taskInReviewGeometry = Ui.ResourceHelper.FindResource<Geometry>("TaskInReviewGeometry", null);
        private static readonly Geometry taskPendingGeometry = Ui.ResourceHelper.FindResource<Geometry>("TaskPendingGeometry", null);
        private static readonly Geometry taskClosedGeometry = Ui.ResourceHelper.FindResource<Geometry>("TaskClosedGeometry", null);
        private static readonly Geometry taskTickGeometry = Ui.ResourceHelper.FindResource<Geometry>("TaskTickGeometry", null);

        private readonly Stamp stamp;
        private readonly Punch task;
        private FormattedText formattedText;
        /// <summary>
        /// The radius starts at the absolute value and is divided by the zoom scale on each
        /// effective SetScale.
        /// </summary>
        private double radius = Stamp.AbsoluteRadius;
        /// <summary>
        /// This starts at zero, so the first SetScale with a nonzero scale always runs its full
        /// update.
        /// </summary>
        private double currentScale;
        /// <summary>
        /// This is the brush the label was last built with; SetFormattedText compares it with
        /// ActiveBrush to decide whether to rebuild.
        /// </summary>
        private Brush formattedTextBrush;

        public Stamp Stamp => stamp;

        public override bool NeedTransparentBrush => false;

        public StampAnnotationVisual(Stamp stamp)
            : base(stamp)
        {
            this.stamp = stamp;
            // The task is captured once. Render and the subscriptions use this reference, while
            // UpdateTooltip and SetPenStatusStyle read stamp.Punch again on each call.
            task = stamp.Punch;
            // At this point the radius is still Stamp.AbsoluteRadius, because no scale has been
            // applied yet.
            UpdateTopLeft();
            UpdateTooltip();
        }

        public override void WhenActivated(CompositeDisposable disposables)
        {
            base.WhenActivated(disposables);

            if (stamp != null)
            {
                stamp.PropertyChanged += OnBaseObjectPropertyChanged;
                // Unsubscribing when the activation is disposed stops the model's event from
                // keeping this visual alive.
                disposables.Add(() => stamp.PropertyChanged -= OnBaseObjectPropertyChanged);
            }

            if (task != null)
            {
                task.PropertyChanged += OnProjectObjectPropertyChanged;
                disposables.Add(() => task.PropertyChanged -= OnProjectObjectPropertyChanged);
            }
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            // The label is drawn only when the task has category text. Its centre sits at radius
            // plus thickness on both axes; for example, radius 10, thickness 1 and text 8 wide by
            // 12 high give the point (7, 5).
            if (formattedText != null && !string.IsNullOrEmpty(formattedText.Text))
            {
                dc.DrawText(formattedText,
                    new Point(radius + ActivePen.Thickness - (formattedText.Width / 2), radius + ActivePen.Thickness - (formattedText.Height / 2)));
            }

            DrawingGroup drawing = new DrawingGroup
            {
                ClipGeometry = iconClipGeometry,
            };

            Geometry taskGeometry;
            // A null task or an unlisted status falls to the default branch, which draws the open
            // icon and logs the case.
            switch (task?.Status)
            {
                case PunchStatus.InReview:
                    taskGeometry = taskInReviewGeometry;
                    break;
                case PunchStatus.Open:
                    taskGeometry = taskOpenGeometry;
                    break;
                case PunchStatus.Pending:
                    taskGeometry = taskPendingGeometry;
                    break;
                case PunchStatus.Closed:
                    taskGeometry = taskClosedGeometry;
                    break;
                default:
                    taskGeometry = taskOpenGeometry;
                    Logger.LogExceptional($"Switch case not handled when rendering StampAnnotationVisual. Task is {task?.Uid ?? "null"}, status is {task?.Status.ToEnumMemberString() ?? "null"}");
                    break;
            }

            drawing.Children.Add(new GeometryDrawing
            {
                Brush = ActiveBrush,
                Geometry = taskGeometry,
            });

            // With no category there is no label, so a tick is drawn over the status icon instead.
            if (task?.Category == null)
            {
                drawing.Children.Add(new GeometryDrawing
                {
                    Brush = ActiveBrush,
                    Geometry = taskTickGeometry,
                });
            }

            Rect bounds = drawing.Bounds;
            // This scales the drawing's bounds to 2 × radius + thickness on each axis; for
            // example, radius 10, thickness 1 and bounds 24 wide give a factor of 21 / 24 = 0.875.
            dc.PushTransform(new ScaleTransform(((radius * 2) + ActivePen.Thickness) / bounds.Width, ((radius * 2) + ActivePen.Thickness) / bounds.Height));
            dc.DrawDrawing(drawing);
            // Pop removes the scale transform so that later drawing on this context is not scaled.
            dc.Pop();
        }

        public override Size Measure(Size availableSize)
        {
            // The measured size adds a full thickness on each side; for example, radius 10 and
            // thickness 1 give 22.
            double size = 2 * radius + 2 * ActivePen.Thickness;
            Width = size;
            Height = size;
            return new Size(Width, Height);
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            // An unchanged scale is skipped, so repeated calls at the same zoom do not rebuild the
            // label.
            if (currentScale != scale)
            {
                // For example, an absolute radius of 12 at scale 2 gives 6. UpdateTopLeft must run
                // after this so the stamp stays centred on its frame.
                radius = Stamp.AbsoluteRadius / scale;
                UpdateTopLeft();
                base.SetScale(scale, invalidate);
                // The label is rebuilt last and forced, because its font size is derived from
                // Scale.
                SetFormattedText(force: true);
                currentScale = scale;
            }
        }

        public override void SetColor(DordeTor.Utils.Color.Color stroke, bool invalidate = true)
        {
            // The base call does not invalidate, so that the dash style and the label brush are
            // updated first and only one invalidation is raised.
            base.SetColor(stroke, invalidate: false);
            SetPenStatusStyle();
            formattedText?.SetForegroundBrush(ActiveBrush);

            if (invalidate)
            {
                OnInvalidated();
            }
        }

        public override void Invalidate()
        {
            SetFormattedText();
            SetPenStatusStyle();
            UpdateTooltip();
            base.Invalidate();
        }

        protected override void UpdateTooltip()
        {
            // Sometimes DordeTor laggs and doesn't create visual for stamp right after creation
            if (stamp.Punch == null)
            {
                return;
            }

            var assignees = string.Empty;
            // Only project users whose Uid matches an assignee's Uid are listed, joined with
            // commas. If none match, the line shows the label with nothing after it.
            if (stamp.Punch.Assignees.Any())
            {
                assignees = "\n" + Localization.Resources.AssignedTo + " " +
                            string.Join(", ", stamp.Punch.Project.Users
                                .Where(x => stamp.Punch.Assignees.Select(y => y.Uid)
                                    .Contains(x.User.Uid))
                                .Select(x => x.FullName));
            }

            // The tooltip reads "Title (#Number)", then the status name on a new line, then the
            // assignee line if there is one.
            ToolTip = $"{stamp.Punch.Title} (#{stamp.Punch.Number})\n" +
                      Library.Feature.Collaboration.Tasks.ViewModels.TaskStatus.GetName(stamp.Punch.Status) + assignees;
        }

        private void SetFormattedText(bool force = false)
        {
            var brush = ActiveBrush;
            // Nothing is built while Scale is zero or negative, because the font size divides by
            // it.
            if (Scale > 0)
            {
                // The label is rebuilt only when forced, when it is missing, when the category
                // text differs, or when the active brush has changed.
                if (force || formattedText == null || formattedText.Text != task?.Category ||
                    formattedTextBrush != brush)
                {
                    formattedTextBrush = brush;
                    // The font size is the absolute size divided by the scale, capped at
                    // MaxTextSize.
                    formattedText = new FormattedText(task?.Category ?? string.Empty,
                        System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                        SheetVisual.AnnotationTypeface, Math.Min(MaxTextSize, Stamp.AbsoluteFontSize / Scale), formattedTextBrush);
                }
            }
        }

        private void SetPenStatusStyle()
        {
            // The pen is dashed for InReview and Pending tasks and solid otherwise, including when
            // the task is null.
            var shouldBeDashed = stamp.Punch != null &&
                (stamp.Punch.Status == PunchStatus.InReview || stamp.Punch.Status == PunchStatus.Pending);
            // DrawingElements is replaced only when the dash style actually differs, which avoids
            // a pen rebuild on every invalidate.
            if (shouldBeDashed && DrawingElements.PenDashStyle != DashStyles.Dash)
            {
                DrawingElements = DrawingElements.ChangePen(
                    dashStyle: DashStyles.Dash);
            }
            else if (!shouldBeDashed && DrawingElements.PenDashStyle != DashStyles.Solid)
            {
                DrawingElements = DrawingElements.ChangePen(
                    dashStyle: DashStyles.Solid);
            }
        }

        /// <summary>
        /// This does not call the base implementation and records nothing in tx, so resizing leaves
        /// a stamp's frame unchanged.
        /// </summary>
        public override void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaWidth, double deltaHeight)
        {
            // Empty for stamp
        }

        public override void HoveredChanged(Library.Feature.Records.SheetView.ViewModels.HoverState state)
        {
            // Every state other than Hovered clears the flag.
            if (state == Library.Feature.Records.SheetView.ViewModels.HoverState.Hovered)
            {
                IsHovered = true;
            }
            else
            {
                IsHovered = false;
            }

            // The label's brush is refreshed after the flag changes so that the text matches
            // ActiveBrush.
            formattedText?.SetForegroundBrush(ActiveBrush);
            OnInvalidated();
        }

        public override void PressedChanged(Library.Feature.Records.SheetView.ViewModels.PressedState state)
        {
            // States other than Pressed and NotPressed leave IsPressed as it was.
            switch (state)
            {
                case Library.Feature.Records.SheetView.ViewModels.PressedState.Pressed:
                    IsPressed = true;
                    break;
                case Library.Feature.Records.SheetView.ViewModels.PressedState.NotPressed:
                    IsPressed = false;
                    break;
            }

            formattedText?.SetForegroundBrush(ActiveBrush);
            OnInvalidated();
        }

        protected override void UpdateTopLeft()
        {
            // The circle is centred on the raw frame; for example, frame (100, 200, 20, 20) with
            // radius 6 gives Left 104 and Top 204.
            RectangleD rect = Annotation.RawFrame;
            Left = rect.X + (rect.Width / 2) - radius;
            Top = rect.Y + (rect.Height / 2) - radius;
        }

        private void OnBaseObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Only changes to Layers on the stamp trigger a redraw.
            if (args.PropertyName == nameof(stamp.Layers))
            {
                DispatchInvalidate();
            }
        }

        private void OnProjectObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(task.Status):
                case nameof(task.Category):
                case nameof(task.Assignees):
                case nameof(task.Title):
                case nameof(task.Number):
                    // Title, Number, Assignees - for tooltip
                    DispatchInvalidate();
                    break;
            }
        }
    }
}
