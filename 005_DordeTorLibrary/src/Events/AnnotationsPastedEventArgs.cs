/*
 * Immutable event data for a paste of annotations: the pasted count, their types as one string,
 * whether they were pasted in place, and where the paste went.
 */
using System;
using DordeTor.Library.Analytics;

namespace DordeTor.Library.Events
{
	public class AnnotationsPastedEventArgs : EventArgs
	{
		public int PastedCount { get; }

		public string AnnotationTypes { get; }

		public bool InPlace { get; }

		public PasteLocation PasteLocation { get; }

		public AnnotationsPastedEventArgs(int pastedCount, string annotationTypes, bool inPlace, PasteLocation pasteLocation)
		{
			PastedCount = pastedCount;
			AnnotationTypes = annotationTypes;
			InPlace = inPlace;
			PasteLocation = pasteLocation;
		}
	}
}
