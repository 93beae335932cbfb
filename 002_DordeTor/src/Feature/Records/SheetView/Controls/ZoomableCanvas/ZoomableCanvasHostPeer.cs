/*
 * Gives the zoomable canvas to UI automation as an element named "ZoomableCanvas" with its
 * on-screen bounds. It exposes one child peer for each content presenter that holds an
 * AnnotationVisual.
 */
#region

using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

#endregion

namespace DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas
{
	/// <summary>
	/// AutomationPeer for ZoomableCanvas, just a normal peer with some specialization,
	/// namely: name "ZoomableCanvas".
	/// </summary>
	public class ZoomableCanvasHostPeer : UIElementAutomationPeer
	{
		private readonly ZoomableCanvas canvas;

		public ZoomableCanvasHostPeer(ZoomableCanvas owner) :
			base(owner)
		{
			canvas = owner;
		}

		/// <summary>
		/// New child peers are built on every call, and children that are not annotation presenters
		/// are left out.
		/// </summary>
		protected override System.Collections.Generic.List<AutomationPeer> GetChildrenCore()
		{
			return canvas.Children
				.OfType<System.Windows.Controls.ContentPresenter>()
				.Where(x => x.Content is AnnotationVisual)
				.Select(x => new AnnotationVisualPeer(x, canvas))
				.Cast<AutomationPeer>()
				.ToList();
		}

		protected override string GetNameCore()
		{
			return "ZoomableCanvas";
		}

		protected override Rect GetBoundingRectangleCore()
		{
			// The bounds are the canvas origin in screen coordinates plus its render size;
			// PointToScreen throws if the canvas is not connected to a presentation source.
			return new Rect(canvas.PointToScreen(new Point()), canvas.RenderSize);
		}
	}
}
