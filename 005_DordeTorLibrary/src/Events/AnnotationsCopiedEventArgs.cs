/*
 * Immutable event data for a copy of annotations in a project: how many were selected, how many
 * were copied, their types as one string, and the copy method used.
 */
using System;
using DordeTor.Library.Analytics;

namespace DordeTor.Library.Events
{
	public class AnnotationsCopiedEventArgs : EventArgs
	{
		public string ProjectId { get; }

		public int SelectionCount { get; }

		public string AnnotationTypes { get; }

		public CopyMethod CopyMethod { get; }

		public int CopiedCount { get; }


		public AnnotationsCopiedEventArgs(string projectId, string annotationTypes, int selectionCount, CopyMethod copyMethod, int copiedCount)
		{
			ProjectId = projectId;
			AnnotationTypes = annotationTypes;
			SelectionCount = selectionCount;
			CopyMethod = copyMethod;
			CopiedCount = copiedCount;
		}
	}
}
