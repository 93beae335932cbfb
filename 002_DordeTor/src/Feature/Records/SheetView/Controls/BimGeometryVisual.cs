/*
 * Draws the geometries of one BIM element, identified by DbId, as filled shapes in a WPF drawing
 * visual. The fill switches between a faint normal tint and a strong tint when selected.
 */
using System.Collections.Generic;
using System.Windows.Media;

using DordeTor.Ui;

namespace DordeTor.Feature.Records.SheetView.Controls
{
	public class BimGeometryVisual : DrawingVisual
	{
		private static readonly Brush NormalBrush;
		private static readonly Brush SelectedBrush;

		static BimGeometryVisual()
		{
			// Each brush comes from application resources with a fallback colour and is frozen
			// once, so every instance shares the same two brushes.
			var normalColor = ResourceHelper.FindResource("Blue500", Color.FromRgb(0x00, 0x85, 0xDE));
			NormalBrush = new SolidColorBrush(normalColor) { Opacity = 0.075 };
			NormalBrush.Freeze();

			var selectedColor = ResourceHelper.FindResource("Purple500", Color.FromRgb(0x77, 0x51, 0xE8));
			SelectedBrush = new SolidColorBrush(selectedColor) { Opacity = 0.9 };
			SelectedBrush.Freeze();
		}

		#region Constructors

		public BimGeometryVisual(uint dbId, List<Geometry> geometries)
		{
			DbId = dbId;
			Geometries = geometries;

			Draw(NormalBrush);
		}

		#endregion

		public uint DbId { get; }
		public List<Geometry> Geometries { get; }

		public void SetSelected(bool selected)
		{
			Draw(selected ? SelectedBrush : NormalBrush);
		}

		private void Draw(Brush brush)
		{
			// RenderOpen replaces the previous drawing, so each call redraws every geometry in the
			// list with the given brush, fill only and no outline.
			using(var ctx = RenderOpen())
			{
				foreach(var geometry in Geometries)
				{
					ctx.DrawGeometry(brush, null, geometry);
				}
			}
		}
	}
}
