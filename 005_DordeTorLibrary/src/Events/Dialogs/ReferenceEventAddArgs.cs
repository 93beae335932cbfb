/*
 * Extends the reference event args with counts of uploaded and existing references. Its Create
 * overloads fill the container type, uid and total count from an Rfi, WorkflowRfi, FieldReport or
 * form field.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.ViewModels;
using DordeTor.Utils;

namespace DordeTor.Library.Events.Dialogs
{
	public class ReferenceEventAddArgs : ReferenceEventArgs
	{
		public int UploadedCount { get; }
		public int ExistingCount { get; }

		public ReferenceEventAddArgs(ReferenceContainerType containerType, string containerUid, ReferenceType type, int referenceCountTotal, int uploadedCount, int existingCount) : base(containerType, containerUid, type, referenceCountTotal)
		{
			UploadedCount = uploadedCount;
			ExistingCount = existingCount;
		}

		/// <summary>
		/// Dispatches on the referencer's runtime type, testing arms in order, and each typed arm
		/// calls the matching overload below. A null referencer or any unlisted type reaches the
		/// discard arm and throws SwitchCaseNotHandledException.
		/// </summary>
		public static ReferenceEventAddArgs Create(IObjectWithReferences referencer, ReferenceType type = ReferenceType.None, int uploadedCount = 0, int existingCount = 0) =>
			referencer switch
			{
				Rfi rfi => Create(rfi, type, uploadedCount, existingCount),
				WorkflowRfi rfi => Create(rfi, type, uploadedCount, existingCount),
				FieldReport fieldReport => Create(fieldReport, type, uploadedCount, existingCount),
				FormItemObjectWithReferences formField => new ReferenceEventAddArgs(ReferenceContainerType.FormField, formField.Uid, type, formField.TotalReferenceCount, uploadedCount, existingCount),

				_ => throw new SwitchCaseNotHandledException(referencer)
			};

		/// <summary>
		/// A null rfi gives a null ContainerUid and a total of 0 instead of throwing. For example,
		/// an rfi with 3 references gives a total of 3 whatever the uploaded and existing counts
		/// are. The two overloads below handle null the same way.
		/// </summary>
		public static ReferenceEventAddArgs Create(Rfi rfi, ReferenceType type = ReferenceType.None, int uploadedCount = 0, int existingCount = 0) => new ReferenceEventAddArgs(ReferenceContainerType.Rfi, rfi?.Uid, type, rfi?.References.Count ?? 0, uploadedCount, existingCount);
		public static ReferenceEventAddArgs Create(WorkflowRfi rfi, ReferenceType type = ReferenceType.None, int uploadedCount = 0, int existingCount = 0) => new ReferenceEventAddArgs(ReferenceContainerType.WorkflowRfi, rfi?.Uid, type, rfi?.References.Count ?? 0, uploadedCount, existingCount);
		public static ReferenceEventAddArgs Create(FieldReport fieldReport, ReferenceType type = ReferenceType.None, int uploadedCount = 0, int existingCount = 0) => new ReferenceEventAddArgs(ReferenceContainerType.FieldReport, fieldReport?.Uid, type, fieldReport?.References.Count ?? 0, uploadedCount, existingCount);

	}
}
