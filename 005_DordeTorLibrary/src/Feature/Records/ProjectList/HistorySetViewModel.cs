/*
 * Wraps a history set so it can be shown as text and tagged, and also supplies one label-only
 * instance, built through the private constructor, that has no history set behind it.
 */
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Utils.Mentions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.ProjectList
{
	using Resources = DordeTor.Localization.Resources;
	public class HistorySetViewModel : ITaggableObject, IRichTextString
	{
		public HistorySet HistorySet { get; }

		public string DisplayString
		{
			// An explicit label wins. Otherwise the current entry's name is shown, and a missing
			// set or missing current entry falls back to the unknown-sheet text.
			get => displayString ?? HistorySet?.Current?.Name ?? Resources.UnknownSheet;
			private set => displayString = value;
		}

		private string displayString;

		public HistorySetViewModel(HistorySet historySet)
		{
			this.HistorySet = historySet;
		}

		private HistorySetViewModel(string displayString)
		{
			DisplayString = displayString;
		}

		public static HistorySetViewModel RemoveStampsDropdownItem { get; } = new HistorySetViewModel(Resources.RemoveStamp);

		TaggableObjectType ITaggableObject.ObjectType => TaggableObjectType.HistorySet;
		string ITaggableObject.ObjectUid => HistorySet?.Uid ?? "";
		string ITaggableObject.Caption => DisplayString;
	}
}
