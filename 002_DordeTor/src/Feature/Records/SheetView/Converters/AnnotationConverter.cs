/*
 * Turns annotation data models into drawable annotation visuals by acting as a visitor. Each Visit
 * method builds the matching visual, gives it the model's colour and appends it to Visuals, so the
 * list keeps the order of the visits. Line visuals, ruler calibrations included, share the one
 * LineSnapBehavior passed to the constructor. Link and shape types with no matching visual are
 * logged and skipped.
 */
using System.Collections.Generic;

using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Snapping;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Records.SheetView.Converters
{
	internal class AnnotationConverter : IAnnotationVisitor
	{
		/// <summary>
		/// Shared by every line visual this converter creates.
		/// </summary>
		private LineSnapBehavior lineSnapper;

		public AnnotationConverter(LineSnapBehavior lineSnapper)
		{
			Visuals = new List<IAnnotationVisual>();
			this.lineSnapper = lineSnapper;
		}

		/// <summary>
		/// Filled only by the Visit methods; callers read the collected visuals here after
		/// visiting.
		/// </summary>
		public List<IAnnotationVisual> Visuals { get; }

		public void VisitLine(Line line)
		{
			var visual = new LineAnnotationVisual(line, lineSnapper);
			visual.SetColor(line.Color);
			Visuals.Add(visual);
		}

		public void VisitLink(Link link)
		{
			IAnnotationVisual visual = null;
			// Links support only ellipse, rectangle and cloud; a cross or any other type leaves
			// visual null, so the link is logged and left out.
			switch (link.ShapeType)
			{
				case ShapeType.Ellipse:
					visual = new EllipseAnnotationVisual(link);
					break;
				case ShapeType.Rectangle:
					visual = new RectAnnotationVisual(link);
					break;
				case ShapeType.Cloud:
					visual = new CloudAnnotationVisual(link);
					break;
			}

			if (visual != null)
			{
				visual.SetColor(link.Color);
				Visuals.Add(visual);
			}
			else
			{
				Logger.LogWarning("Failed to convert link shape uid: {0} type:{1} to visual", link.Uid,
					link.ShapeType);
			}
		}

		/// <summary>
		/// The rulers, sketch and redline pens reuse the freehand visual; an unmatched pen type is
		/// dropped without a log entry.
		/// </summary>
		public void VisitPen(Pen pen)
		{
			IAnnotationVisual visual = null;
			// Highlight is the only pen type that gets a separate visual class.
			switch (pen.PenType)
			{
				case PenType.Pen:
					visual = new PenAnnotationVisual(pen);
					break;
				case PenType.Highlight:
					visual = new HighlighterAnnotationVisual(pen);
					break;
				case PenType.RulerLength:
				case PenType.RulerArea:
				case PenType.SketchPen:
				case PenType.DrawingsRedline:
					visual = new PenAnnotationVisual(pen);
					break;
			}

			if (visual != null)
			{
				visual.SetColor(pen.Color);
				Visuals.Add(visual);
			}
		}

		public void VisitPhotos(Photos photos)
		{
			var visual = new PhotoAnnotationVisual(photos);
			visual.SetColor(photos.Color);
			Visuals.Add(visual);
		}

		public void VisitRulerCalibration(RulerCalibration rulerCalibration)
		{
			// Ruler calibrations subclass Lines.
			VisitLine(rulerCalibration);
		}

		public void VisitShape(Shape shape)
		{
			IAnnotationVisual visual = null;
			switch (shape.ShapeType)
			{
				case ShapeType.Ellipse:
					visual = new EllipseAnnotationVisual(shape);
					break;
				case ShapeType.Rectangle:
					visual = new RectAnnotationVisual(shape);
					break;
				case ShapeType.Cross:
					visual = new CrossAnnotationVisual(shape);
					break;
				case ShapeType.Cloud:
					visual = new CloudAnnotationVisual(shape);
					break;
				// None and AreaRectangle are drawn as plain rectangles, so a shape with no type
				// still appears.
				case ShapeType.None:
				case ShapeType.AreaRectangle:
					visual = new RectAnnotationVisual(shape);
					break;
			}

			if (visual != null)
			{
				visual.SetColor(shape.Color);
				Visuals.Add(visual);
			}
			else
			{
				Logger.LogWarning("Failed to convert shape uid:{0} type:{1} to visual", shape.Uid, shape.ShapeType);
			}
		}

		public void VisitStamp(Stamp stamp)
		{
			var visual = new StampAnnotationVisual(stamp);
			visual.SetColor(stamp.Color);
			Visuals.Add(visual);
		}

		public void VisitText(Text text)
		{
			var visual = new TextAnnotationVisual(text);
			visual.SetColor(text.Color);
			Visuals.Add(visual);
		}
	}
}
