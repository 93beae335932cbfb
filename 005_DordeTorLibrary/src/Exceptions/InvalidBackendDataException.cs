/*
 * Exception built only through Create, which lists the missing version sets, the missing history
 * sets and the project uid in its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.Exceptions
{
	public class InvalidBackendDataException : Exception
	{
		private InvalidBackendDataException(string message)
			: base(message)
		{
		}

		public static InvalidBackendDataException Create(string projectUid, HashSet<string> missingVersionSets, HashSet<string> missingHistorySets)
		{
			string reason = "Invalid backend data found.";

			// A null or empty set adds no line, so with both empty the message is "Invalid backend
			// data found." followed by the project line.
			if (missingVersionSets != null && missingVersionSets.Any())
			{
				reason += "\nMissing version sets: " + string.Join(", ", missingVersionSets);
			}

			if (missingHistorySets != null && missingHistorySets.Any())
			{
				reason += "\nMissing history sets: " + string.Join(", ", missingHistorySets);
			}

			reason += "\nfor project: " + projectUid;

			return new InvalidBackendDataException(reason);
		}
	}
}
