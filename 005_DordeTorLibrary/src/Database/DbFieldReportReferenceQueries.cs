using System;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Database
{
	/// <summary>
	/// This class is an umbrella over all queries around Db field report entities (e.g. reports, notes, types etc.)
	/// </summary>
	public static class DbFieldReportReferenceQueries
	{

		/// <summary>
		/// Get all resource UIDs referenced in any field report in the given project.
		/// </summary>
		/// <param name="projectUid">the UID of the project</param>
		/// <param name="type">the reference type to return</param>
		/// <returns>Array of referenced UIDs</returns>
		public static string[] GetReferenceTargetUids(string projectUid, FieldReportReferenceType type)
		{
			// The stored Type column holds the enum member name, so the filter compares against
			// that string rather than the enum value.
			var referenceType = EnumMemberCache.GetEnumMemberName(type);
			// Runs against the given project's database; Distinct means a target referenced by
			// several reports appears once, and no match yields an empty array.
			return SqlRetryUtils.ProjectDb(
				projectUid,
				db => db.FieldReportReferences
					.Where(x => x.Type == referenceType)
					.Select(x => x.TargetUid).Distinct().ToArray());
		}
	}
}
