/*
 * Carries the mouse button and whether the click was a double click for an annotation click, both
 * fixed at construction and read-only to handlers.
 */
#region

using System;
using System.Windows.Input;

#endregion

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
	public class AnnotationClickedEventArgs : EventArgs
	{
		public AnnotationClickedEventArgs(MouseButton mouseButton, bool isDoubleClick)
		{
			MouseButton = mouseButton;
			IsDoubleClick = isDoubleClick;
		}

		public MouseButton MouseButton { get; private set; }
		public bool IsDoubleClick { get; private set; }
	}
}
