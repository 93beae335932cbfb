/*
 * Exposes one annotation on a ZoomableCanvas to UI Automation. It reports screen bounds,
 * visibility, item type, class name, a JSON status built from AnnotationPeerMetaData, and the
 * annotation's Uid as its name. Keyboard focus is mapped onto the annotation's selection: focus is
 * reported when the annotation is selected, and setting focus selects it. The peer has no children
 * and supports no patterns.
 */
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas
{
	public class AnnotationVisualPeer : AutomationPeer {
		private readonly ContentPresenter visual;
		private readonly ZoomableCanvas canvas;
		private readonly AnnotationVisual sheetVisual;

		public AnnotationVisualPeer(ContentPresenter visual, ZoomableCanvas canvas) {
			this.visual = visual;
			this.canvas = canvas;
			// The direct cast throws InvalidCastException when the presenter's content is of
			// another type.
			sheetVisual = (AnnotationVisual)visual.Content;
		}

		protected override List<AutomationPeer> GetChildrenCore() {
			return null;
		}

		public override object GetPattern(PatternInterface patternInterface) {
			return null;
		}

		protected override Rect GetBoundingRectangleCore() {
			// The top left comes from the visual's local origin; the size is the layout size times
			// the canvas scale. Example: 40 by 20 at scale 2 gives 80 by 40.
			return new Rect(visual.PointToScreen(new Point(0, 0)), new Size(visual.ActualWidth * canvas.Scale, visual.ActualHeight * canvas.Scale));
		}

		protected override bool IsOffscreenCore() {
			// Offscreen is based only on IsVisible, not on whether the visual lies inside the
			// viewport.
			return !visual.IsVisible;
		}

		protected override AutomationOrientation GetOrientationCore() {
			return AutomationOrientation.None;
		}

		protected override string GetItemTypeCore() {
			return sheetVisual.Annotation.AnnotationType.ToString();
		}

		protected override string GetClassNameCore() {
			return sheetVisual.GetType().Name;
		}

		protected override string GetItemStatusCore() {
			// The status is the JSON of the creator email, Uid and linked sheet name.
			return JsonConvert.SerializeObject(new AnnotationPeerMetaData(sheetVisual));
		}

		protected override bool IsRequiredForFormCore() {
			return true;
		}

		protected override bool IsKeyboardFocusableCore() {
			return true;
		}

		protected override bool HasKeyboardFocusCore() {
			// Selection stands in for keyboard focus.
			return sheetVisual.IsSelected;
		}

		protected override bool IsEnabledCore() {
			return true;
		}

		protected override bool IsPasswordCore() {
			return false;
		}

		protected override string GetAutomationIdCore() {
			// The automation id is the annotation's ToString text, while the name is its Uid.
			return sheetVisual.Annotation.ToString();
		}

		protected override string GetNameCore() {
			return sheetVisual.Annotation.Uid;
		}

		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Custom;
		}

		protected override bool IsContentElementCore() {
			return true;
		}

		protected override bool IsControlElementCore() {
			return true;
		}

		protected override AutomationPeer GetLabeledByCore() {
			return null;
		}

		protected override string GetHelpTextCore() {
			return sheetVisual.ToolTip;
		}

		protected override string GetAcceleratorKeyCore() {
			return null;
		}

		protected override string GetAccessKeyCore() {
			return null;
		}

		protected override Point GetClickablePointCore() {
			// Half of the unscaled layout size is passed to PointToScreen as a local point, so it
			// lands on the centre at any canvas scale.
			return visual.PointToScreen(new Point(visual.ActualWidth / 2, visual.ActualHeight / 2));
		}

		protected override void SetFocusCore() {
			// Setting focus through automation selects the annotation.
			sheetVisual.IsSelected = true;
		}
	}
}
