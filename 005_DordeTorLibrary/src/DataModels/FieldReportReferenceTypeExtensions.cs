/*
 * Extension methods that translate a field report reference kind into the two other reference
 * enums, one case per kind; any value not listed falls through to None in both.
 */
namespace DordeTor.Library.DataModels
{
	public static class FieldReportReferenceTypeExtensions
	{
		public static ReferenceType ToReferenceType(this FieldReportReferenceType @this)
		{
			switch (@this)
			{
				case FieldReportReferenceType.Attachment:
					return ReferenceType.Attachment;
				case FieldReportReferenceType.Photo:
					return ReferenceType.Photo;
				case FieldReportReferenceType.Snapshot:
					return ReferenceType.Snapshot;
				case FieldReportReferenceType.Task:
					return ReferenceType.Task;
				case FieldReportReferenceType.Form:
					return ReferenceType.Form;
				default:
					return ReferenceType.None;
			}
		}

		public static NewReferenceType ToNewReferenceType(this FieldReportReferenceType @this)
		{
			switch (@this)
			{
				case FieldReportReferenceType.Attachment:
					// Attachment is the only kind whose name changes here: it becomes Document in
					// the new enum, while it stays Attachment in ToReferenceType.
					return NewReferenceType.Document;
				case FieldReportReferenceType.Photo:
					return NewReferenceType.Photo;
				case FieldReportReferenceType.Snapshot:
					return NewReferenceType.Snapshot;
				case FieldReportReferenceType.Task:
					return NewReferenceType.Task;
				case FieldReportReferenceType.Form:
					return NewReferenceType.Form;
				default:
					return NewReferenceType.None;
			}
		}
	}
}
