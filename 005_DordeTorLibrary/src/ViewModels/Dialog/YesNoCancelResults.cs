using DordeTor.Utils.Dialogs;

namespace DordeTor.Library.ViewModels.Dialog
{
	/// <summary>
	/// Extended DialogResult that adds the Yes/No/Cancel button results.
	/// </summary>
	public static class YesNoCancelResults
	{
		public static YesNoCancelResult ToYesNoCancelResult(this DialogResult dialogResult)
		{
			// Only Primary maps to Yes and Secondary to No; every other result, including a closed
			// dialog, counts as Cancel.
			switch (dialogResult)
			{
				case DialogResult.Primary:
					return YesNoCancelResult.Yes;
				case DialogResult.Secondary:
					return YesNoCancelResult.No;
				default:
					return YesNoCancelResult.Cancel;
			}
		}
	}
}
