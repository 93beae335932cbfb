/*
 * Backs a text-entry dialog whose primary command is enabled only while the text is acceptable.
 * IsTextValid requires non-blank text that does not appear in the disallowed list, either as typed
 * or trimmed, and that fits within MaxCharacters. IsTextDuplicate separately reports a list match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Utils;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Utils.Dialogs;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.ViewModels.Dialog
{
	public class TextBoxDialogViewModel : DialogViewModelBase
	{
		[Reactive] public string TextBoxText { get; set; }
		[Reactive] public int MaxCharacters { get; set; }
		[Reactive] public bool IsMultiLine { get; set; }

		// Computed fields
		[ObservableAsProperty] public bool IsTextValid { get; }
		[ObservableAsProperty] public bool IsTextDuplicate { get; }

		public string TextBoxPlaceholderText { get; set; }
		public string DuplicateErrorText { get; set; }

		public TextBoxDialogViewModel(IEnumerable<string> listOfDisallowedText = null, string initialText = "") : base("")
		{
			// Int32.MaxValue leaves the length effectively unlimited until a caller lowers it.
			MaxCharacters = Int32.MaxValue;
			// A null list becomes empty, so the Contains checks below never see null.
			if (listOfDisallowedText == null)
			{
				listOfDisallowedText = new List<string>();
			}
			TextBoxText = initialText;
			// Re-evaluates only when TextBoxText changes, so a later change to MaxCharacters alone
			// does not update validity. Example: with "Site A" disallowed, " Site A " trims to a
			// match and is invalid.
			this.WhenAnyValue(x => x.TextBoxText).
				Select(x => !String.IsNullOrWhiteSpace(x) && !listOfDisallowedText.Contains(x) && 
				!listOfDisallowedText.Contains(x.Trim()) && 
				!(TextBoxText.Length > MaxCharacters)).ToPropertyEx(this, x => x.IsTextValid);

			// Null text is filtered out before Trim, so IsTextDuplicate keeps its previous value
			// while the text is null.
			this.WhenAnyValue(x => x.TextBoxText).Where(x => x != null).Select(x =>
				listOfDisallowedText.Contains(x) || listOfDisallowedText.Contains(x.Trim())).ToPropertyEx(this, x => x.IsTextDuplicate);

			// The Accept button can execute only while IsTextValid is true.
			PrimaryCommand = ReactiveCommandEx.Create(this.WhenAnyValue(x => x.IsTextValid));
		}
	}

}
