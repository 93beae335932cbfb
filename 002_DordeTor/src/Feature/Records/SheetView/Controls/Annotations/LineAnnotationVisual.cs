/*
 * Draws a line annotation on a sheet and turns edits of its endpoints into changes recorded on a
 * change-tracking transaction. The endpoint setters write the new point into the Line model and
 * may snap it, either to angles through keyboard modifiers or through the LineSnapBehavior. They
 * then store a frame built from both endpoints and padded by Buffer, and invalidate the visual.
 * Model changes come back through PropertyChanged, which WhenActivated subscribes and the
 * activation disposables remove. They are handled on the main thread to refresh color, top-left
 * and tooltip.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media;
using DordeTor.Feature.Records.SheetView.Snapping;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Ui.Utils;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using Splat;
using Color = DordeTor.Utils.Color.Color;
using Pen = System.Windows.Media.Pen;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
  public class LineAnnotationVisual : LineVisual, IAnnotationVisual
  {
    /// <summary>
    /// The model this visual reads and edits; endpoint edits are written to it through tx.Set
    /// rather than assigned directly.
    /// </summary>
    protected readonly Line line;
    /// <summary>
    /// May be null, in which case only Shift angle snapping can apply.
    /// </summary>
    private LineSnapBehavior lineSnapper;

    public override double Buffer => Line.MagicPadding;

    public DordeTor.Library.DataModels.Annotation Annotation => line;
    public bool NeedTransparentBrush => false;
    public bool NeedTransparentPen => false;
    public bool IsLink => false;

    /// <summary>
    /// Null until SetColor first runs; while null, SetScale does not rebuild the pen for a new
    /// thickness.
    /// </summary>
    private DordeTorColors.DordeTorDrawingElements DrawingElements { get; set; }

    public override Brush ActiveBrush =>
      ((IAnnotationVisual) this).ActiveBrush(DrawingElements);

    public override Pen ActivePen => ((IAnnotationVisual) this).ActivePen(DrawingElements);

    public override IMeasurement DerivedSize => line.DerivedSize;
    public override bool HasCalibrationHatch => line is RulerCalibration;
    public override bool HasRulerHatch => line.LineType == LineType.Ruler;

    public LineAnnotationVisual(Line line, LineSnapBehavior lineSnapper) : base(line.LineType,
      line.Start, line.End)
    {
      this.line = line;
      this.lineSnapper = lineSnapper;
      UpdateTooltip();
    }

    public override Size ArrowSize
    {
      get
      {
        // Width and height match; for example, ArrowSide 12, InitialZoom 2 and Thickness 1 would
        // give a 7 by 7 arrow.
        double height = ArrowSide / line.InitialZoom + Thickness;
        double width = ArrowSide / line.InitialZoom + Thickness;
        return new Size(width, height);
      }
    }

    protected override void ComputeLine()
    {
      // The field is still null while the base constructor runs, so this guard skips the work if
      // ComputeLine is reached then.
      if (line != null)
      {
        // Copies the model's endpoints into the base before it recomputes the geometry.
        UpdatePoints(line.Start, line.End);
        base.ComputeLine();
      }
    }

    public override void WhenActivated(CompositeDisposable disposables)
    {
      base.WhenActivated(disposables);
      line.PropertyChanged += OnLinePropertyChanged;
      disposables.Add(() => { line.PropertyChanged -= OnLinePropertyChanged; });
    }

    private void Snap(IChangeTrackingTransaction tx, PointD changed,
      bool callOnEndpointChanged = true)
    {
      // Reads the current modifier keys, so the same drag can snap differently depending on which
      // keys are held.
      LineSnapBehavior.GetKeyboardSnapState(out var snapToAngles, out var snapToVertex);
      var snap = false;
      Point newPoint = default;
      // Built from the points already on the model, so callers write the changed point with tx.Set
      // before calling this.
      var lineHelper = new LineHelper(line.Start.ToPoint(), line.End.ToPoint());
      Point source;
      // The changed point is matched against the start; when both endpoints are equal, the start
      // is the one snapped.
      if (changed == line.Start)
      {
        source = lineHelper.Start;
      }
      else
      {
        source = lineHelper.End;
      }

      // Shift snaps to 45-degree steps within SnapDegreesOfMargin. Otherwise, if a snapper is set,
      // Ctrl snaps only to vertices and no modifier uses general snapping.
      if (snapToAngles)
      {
        snap = lineHelper.Snap(TargetSnapAngle, SnapDegreesOfMargin, ref source, out newPoint);
      }
      else if (lineSnapper != null)
      {
        if (snapToVertex)
        {
          snap = lineSnapper.SnapToVertex(ref source, out newPoint);
        }
        else
        {
          snap = lineSnapper.Snap(ref source, out newPoint);
        }
      }

      // newPoint is only meaningful when a snap succeeded, so nothing is written otherwise.
      if (snap)
      {
        if (changed == line.Start)
        {
          tx.Set(line, x => x.Start, new PointD(newPoint.X, newPoint.Y));
        }
        else
        {
          tx.Set(line, x => x.End, new PointD(newPoint.X, newPoint.Y));
        }

        // Every caller in this class passes false and calls OnEndpointChanged itself, so the frame
        // is updated once per edit.
        if (callOnEndpointChanged)
        {
          OnEndpointChanged(tx);
        }
      }
    }

    protected void OnEndpointChanged(IChangeTrackingTransaction tx)
    {
      UpdateTopLeft();
      // Example: Start (10,20), End (30,5) and Buffer 2 give Left 10 and Top 5, so the frame is
      // (8, 3, 24, 19).
      tx.Set(line, x => x.RawFrame, new RectangleD(Left - Buffer, Top - Buffer,
        Math.Abs(line.Start.X - line.End.X) + (2 * Buffer),
        Math.Abs(line.Start.Y - line.End.Y) + (2 * Buffer)));
    }

    public void Move(IChangeTrackingTransaction tx, double deltaX, double deltaY)
    {
      // Moves both endpoints by the same delta with snapping off, so the line keeps its length and
      // angle.
      MoveStartAndEndPoints(tx, deltaX, deltaY);
    }

    /// <summary>
    /// A line is sized by its end points, not by a frame, as in ChangeSize.
    /// </summary>
    public void SetFrame(IChangeTrackingTransaction tx, double left, double top, double width, double height)
    {
    }

    public void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY,
      double deltaWidth, double deltaHeight)
    {
    }

    public GeometryHitTestResult HitTestCore(AnnotationHost host,
      GeometryHitTestParameters hitTestParameters)
    {
      return null;
    }

    public HitTestResult HitTestCore(AnnotationHost host,
      PointHitTestParameters hitTestParameters)
    {
      return null;
    }

    public void MoveStartAndEndPoints(IChangeTrackingTransaction tx, double horizontalChange,
      double verticalChange)
    {
      SetStartAndEndPoints(tx,
        new PointD(line.Start.X + horizontalChange, line.Start.Y + verticalChange),
        new PointD(line.End.X + horizontalChange, line.End.Y + verticalChange), false, false);
    }

    public void MoveStartPoint(IChangeTrackingTransaction tx, double horizontalChange,
      double verticalChange)
    {
      SetStartPoint(tx, new PointD(line.Start.X + horizontalChange, line.Start.Y + verticalChange));
    }

    /// <summary>
    /// The start is snapped whenever it differs from the current start, unless snapStart is false,
    /// as when the whole line is moved. The snap flag governs only the end. OnEndpointChanged runs
    /// once at the end for both changes.
    /// </summary>
    public void SetStartAndEndPoints(IChangeTrackingTransaction tx, PointD start, PointD end,
      bool snap = false, bool snapStart = true)
    {
      // The start is written and snapped only when it actually moves.
      if (start != line.Start)
      {
        tx.Set(line, x => x.Start, start);
        if (snapStart)
        {
          Snap(tx, start, false);
        }
      }

      if (end != line.End)
      {
        tx.Set(line, x => x.End, end);
      }

      // Unlike the start, the end is snapped whenever snap is true, even if it did not move.
      if (snap)
      {
        Snap(tx, end, false);
      }

      // Runs even when neither point changed, so the frame and redraw are refreshed on every call.
      OnEndpointChanged(tx);
      OnInvalidated();
    }

    public void SetStartPoint(IChangeTrackingTransaction tx, PointD start)
    {
      if (start != line.Start)
      {
        tx.Set(line, x => x.Start, start);
        Snap(tx, start, false);
        OnEndpointChanged(tx);
        OnInvalidated();
      }
    }

    public void MoveEndPoint(IChangeTrackingTransaction tx, double horizontalChange,
      double verticalChange)
    {
      SetEndPoint(tx, new PointD(line.End.X + horizontalChange, line.End.Y + verticalChange));
    }

    public void SetEndPoint(IChangeTrackingTransaction tx, PointD end)
    {
      if (end != line.End)
      {
        tx.Set(line, x => x.End, end);
        Snap(tx, end, false);
        OnEndpointChanged(tx);
        OnInvalidated();
      }
    }

    public override void SetScale(double scale, bool invalidate = true)
    {
      var oldScale = Scale;
      // The base is told not to invalidate, so at most one invalidation happens at the end of this
      // method.
      base.SetScale(scale, false);
      // True only when the base call really changed Scale, which gates the pen rebuild and the
      // text refresh.
      bool rescale = oldScale != Scale;
      if (rescale && DrawingElements != null)
      {
        DrawingElements = DrawingElements.ChangePen(Thickness);
      }

      // The first scale call computes the whole line; later calls only redo the measurement text
      // when the scale differs.
      if (!lineComputed)
      {
        ComputeLine();
      }
      else if (rescale)
      {
        ComputeMeasurementText();
      }

      if (invalidate)
      {
        OnInvalidated();
      }
    }

    protected override void UpdateTopLeft()
    {
      Left = Math.Min(line.Start.X, line.End.X);
      Top = Math.Min(line.Start.Y, line.End.Y);
    }

    protected void UpdateTooltip()
    {
      // A tooltip is shown only for measurement annotations that have a derived size, labelled as
      // calibration or length; otherwise it is cleared.
      if (Annotation is MeasurementAnnotation measurement && measurement.IsMeasurement &&
          measurement.DerivedSize != null)
      {
        var tooltipText = measurement is RulerCalibration
          ? Localization.Resources.Calibration
          : Localization.Resources.Length;
        ToolTip = tooltipText + ": " + measurement.DerivedSize.DisplayString().ToString(true);
      }
      else
      {
        ToolTip = null;
      }
    }

    public void SetColor(Color stroke, bool invalidate = true)
    {
      var oldElements = DrawingElements;
      // Takes the new color's drawing elements, then puts back the previous pen thickness, dash
      // style, line caps and join so that only the color changes.
      DrawingElements = DordeTorColors.GetFromColor(stroke.ToSystemColor());
      if (oldElements != null)
      {
        DrawingElements = DrawingElements.ChangePen(oldElements.PenThickness,
          oldElements.PenDashStyle,
          oldElements.PenLineStart, oldElements.PenLineEnd, oldElements.PenLineJoin);
      }

      if (invalidate)
      {
        OnInvalidated();
      }
    }

    protected void DispatchInvalidate()
    {
      MainThreadServices.RunOnMainThread(Invalidate);
    }

    private void OnLinePropertyChanged(object sender, PropertyChangedEventArgs args)
    {
      // Property changes may be raised on any thread, so the handling is marshalled to the main
      // thread.
      MainThreadServices.RunOnMainThread(() =>
      {
        switch (args.PropertyName)
        {
          case nameof(DordeTor.Library.DataModels.Annotation.Color):
            SetColor(line.Color, false);
            break;

          case nameof(DordeTor.Library.DataModels.Annotation.RawFrame):
            UpdateTopLeft();
            break;
        }

        // Runs for every property change, including endpoint changes that the switch does not
        // handle.
        UpdateTooltip();
        DispatchInvalidate();
      });
    }
  }
}
