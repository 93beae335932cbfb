/*
 * Exception for a project item that could not be found, with a message built from the object's
 * ToString, from a name and uid, or given directly.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Exceptions
{
	public class ProjectItemNotFoundException : Exception
	{
		public ProjectItemNotFoundException(ProjectObject projectObject)
			: base($"Unable to find {projectObject}")
		{
		}

		public ProjectItemNotFoundException(string objectName, string objectUid)
			: base($"Unable to navigate to {objectName} {objectUid}")
		{
		}

		public ProjectItemNotFoundException(string message)
			: base(message)
		{
		}
	}
}
