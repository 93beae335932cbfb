/*
 * Holds display text for one version set, optionally tied to one sheet, for use in version lists.
 * The sheet constructor chains to the version set constructor, which fills the dates and the
 * visibility flag, then sets Sheet and the current or not current label. The placeholder current
 * set gets empty dates.
 */
using System.Diagnostics.CodeAnalysis;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
	using Resources = DordeTor.Localization.Resources;
	public class SheetVersionViewModel : BaseViewModel
	{
		[SuppressMessage("ReSharper", "ArrangeAccessorOwnerBody")]
		public ISheet Sheet { get; }

		/// <summary>
		/// Null when Sheet is unset or is not a Sheet instance.
		/// </summary>
		public Sheet PgSheet => Sheet as Sheet;

		[SuppressMessage("ReSharper", "ArrangeAccessorOwnerBody")]
		public IVersionSet VersionSet { get; }

		public bool ShowIsCurrentText { get; }

		public string IsCurrentText { get; }

		public string IssuedDate { get; }

		public string UploadedDate { get; }

		/// <summary>
		/// Sheet is assigned only by the sheet constructor, so this is false for instances built
		/// from a version set alone.
		/// </summary>
		public bool ShowUploadedDate => Sheet != null;

		public SheetVersionViewModel(ISheet sheet, bool showIsCurrentText = true) : this(sheet.GetVersionSet(), showIsCurrentText, sheet)
		{
			Sheet = sheet;
			VersionSet = sheet.GetVersionSet();
			// Replaces the empty text set by the chained constructor, giving a parenthesized
			// current or not current label.
			IsCurrentText = $"({(sheet.IsCurrent ? Resources.Current : Resources.NotCurrent)})";
		}

		public SheetVersionViewModel(IVersionSet versionSet, bool showIsCurrentText = false, ISheet sheet = null)
		{
			VersionSet = versionSet;
			ShowIsCurrentText = showIsCurrentText;
			IsCurrentText = "";
			// The _CurrentSet set (when there is no set chosen) will not have an issue date or upload date
			if (versionSet.Name != Resources.FilterCurrentSet)
			{
				IssuedDate = versionSet.IssuanceDate.ToSimpleDateFormat();
				// Null when no sheet is passed, even for a named set.
				UploadedDate = sheet?.CreatedAt.ToSimpleDateFormat(true);
			}
			else
			{
				IssuedDate = "";
				UploadedDate = "";
			}
		}

		public override string ToString()
		{
			return VersionSet.Name + " " + IsCurrentText;
		}
	}
}
