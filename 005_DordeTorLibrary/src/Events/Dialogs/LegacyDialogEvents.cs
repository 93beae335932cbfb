/*
 * Fixed dialog event bundles for individual screens. Each one fills the Shown, Cancelled,
 * Committed and Rejected slots, in that order, with plain events or with events carrying a
 * specific args type.
 */
using DordeTor.Foundation.Models;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;

namespace DordeTor.Library.Events.Dialogs
{
	/// <summary>
	/// Only Committed carries data, which is the edit args.
	/// </summary>
	public class TaskListEditDialog : DialogEvents<
		DordeTorEvent,
		DordeTorEvent,
		DordeTorEvent<TaskLogEditEventArgs>,
		DordeTorEvent>
	{
	}

	/// <summary>
	/// Only Shown carries data, which is the edit-failure args.
	/// </summary>
	public class TaskListCannotEditDialog : DialogEvents<
		DordeTorEvent<TaskLogEditFailedEventArgs>,
		DordeTorEvent,
		DordeTorEvent,
		DordeTorEvent>
	{
	}

	public class TaskLogMultiEditDetail: DialogEvents<
		DordeTorEvent,
		DordeTorEvent,
		DordeTorEvent,
		DordeTorEvent>
	{
	}

	public class WhatsNewDialog : DialogEvents<
		DordeTorEvent,
		DordeTorEvent,
		DordeTorEvent<WhatsNewClosedEventArgs>,
		DordeTorEvent>
	{
	}

	/// <summary>
	/// The first three slots fire with only the user entity type, while Rejected also carries a
	/// string context.
	/// </summary>
	public class SignUpDialog : DialogEvents<
		DialogEvent<Library.DataModels.User>,
		DialogEvent<Library.DataModels.User>,
		DialogEvent<Library.DataModels.User>,
		ContextDialogEvent<Library.DataModels.User, string>>
	{
	}

	public class SignInDialog : DialogEvents<
		DordeTorEvent<SignInShownEventArgs>, 
		DordeTorEvent, 
		DordeTorEvent, 
		DordeTorEvent>
	{
	}

	public class SheetCompareSheetPickerDialog : DialogEvents<
		DordeTorEvent,
		DordeTorEvent,
		DordeTorEvent<SheetCompareSheetPickerEventArgs>,
		DordeTorEvent>
	{
	}

	public class SheetCompareControl : DialogEvents<
		DordeTorEvent<SheetCompareControlEventArgs>,
		DordeTorEvent,
		DordeTorEvent,
		DordeTorEvent>
	{
	}

	/// <summary>
	/// Shown and Rejected are plain; Cancelled and Committed carry the sheet picker args.
	/// </summary>
	public class SheetCompareManualAlignmentControl : DialogEvents<
		DordeTorEvent, 
		DordeTorEvent<SheetCompareSheetPickerEventArgs>, 
		DordeTorEvent<SheetCompareSheetPickerEventArgs>, 
		DordeTorEvent>
	{
	}

	public class SheetCompareAlignmentAreaControl : DialogEvents<
		DordeTorEvent<SheetCompareSheetPickerEventArgs>, 
		DordeTorEvent<SheetCompareSheetPickerEventArgs>, 
		DordeTorEvent<SheetCompareSheetPickerEventArgs>, 
		DordeTorEvent>
	{
	}

	public class UpdateRequired : DialogEvents<
		DordeTorEvent<UpdateRequiredEventArgs>,
		DordeTorEvent, 
		DordeTorEvent, 
		DordeTorEvent>
	{
	}

	/// <summary>
	/// Shown, Cancelled and Committed each carry the field report args, and Rejected is plain. The
	/// submit and archive bundles below use the same layout.
	/// </summary>
	public class FieldReportDiscardDialog : DialogEvents<
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent>
	{
	}

	public class FieldReportSubmitDialog : DialogEvents<
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent>
	{
	}

	public class FieldReportArchiveDialog : DialogEvents<
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent<FieldReportEventArgs>,
		DordeTorEvent>
	{
	}

	/// <summary>
	/// Shown is plain. Cancelled carries the import progress context, Committed an int and Rejected
	/// a failure type, each fired with the value as both entity and context.
	/// </summary>
	public class TaskBulkImportDialog : DialogEvents<
			DordeTorEvent,
			EntityIsContextDialogEvent<TaskImportProgressContext>,
			EntityIsContextDialogEvent<int>,
			EntityIsContextDialogEvent<TaskImportFailureType>>
	{
	}

	/// <summary>
	/// All four slots carry the same args type T.
	/// </summary>
	public class DordeTorEventDialog<T> : DialogEvents<
	DordeTorEvent<T>,
	DordeTorEvent<T>,
	DordeTorEvent<T>,
	DordeTorEvent<T>>
	{
	}
}
