using System.Reactive;
using System.Reactive.Threading.Tasks;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Utils.Dialogs
{
	/// <summary>
	/// Shared state for dialogs: a button closes the dialog only when both the general flag and
	/// that button's own flag are true.
	/// </summary>
	public class DialogViewModelBase : BaseViewModel
	{
		[Reactive] public bool IsOpen { get; set; }
		[Reactive] public bool CanEscapeDialog { get; set; }
		/// <summary>
		/// Master switch checked together with each per-button flag below; false keeps the dialog
		/// open after any button.
		/// </summary>
		[Reactive] public bool ButtonsAutomaticallyCloseDialog { get; set; } = true;
		[Reactive] public bool PrimaryAutomaticallyClosesDialog { get; set; } = true;
		[Reactive] public bool OptionalAutomaticallyClosesDialog { get; set; } = true;
		[Reactive] public bool SecondaryAutomaticallyClosesDialog { get; set; } = true;
		public bool FullWindowMode { get; set; } = false;
		public bool ShowMask { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;

		[Reactive] public string Title { get; set; }
		[Reactive] public string Caption { get; set; }
		[Reactive] public DialogButtonMode ButtonMode { get; set; } = DialogButtonMode.OneButton;
		[Reactive] public string PrimaryButtonText { get; set; }
		[Reactive] public string OptionalButtonText { get; set; }
		[Reactive] public string SecondaryButtonText { get; set; }

		public object PrimaryButtonContent { get; set; } = new object();
		public object OptionalButtonContent { get; set; } = new object();
		public object SecondaryButtonContent { get; set; } = new object();

		[Reactive] public ReactiveCommand<Unit, Unit> PrimaryCommand { get; set; }
		[Reactive] public ReactiveCommand<Unit, Unit> OptionalCommand { get; set; }
		[Reactive] public ReactiveCommand<Unit, Unit> SecondaryCommand { get; set; }

		public ReactiveCommand<DialogResult, DialogResult> CloseCommand { get; set; }
		public ReactiveCommand<Unit, Unit> EscapeCommand { get; set; }

		[Reactive] public DialogResult Result { get; set; }

		/// <summary>
		/// The button commands run the Process* actions below; subclasses may replace them.
		/// </summary>
		public DialogViewModelBase(string caption)
		{
			Caption = caption;
			PrimaryCommand = ReactiveCommandEx.Create(ProcessPrimaryAction);
			OptionalCommand = ReactiveCommandEx.Create(ProcessOptionalAction);
			SecondaryCommand = ReactiveCommandEx.Create(ProcessSecondaryAction);
			CloseCommand = ReactiveCommand.Create<DialogResult, DialogResult>(ProcessClose);
			EscapeCommand = ReactiveCommandEx.Create(ProcessEscape);
		}

		/// <summary>
		/// Result is set before CloseCommand runs, so anything reacting to the close already sees
		/// the final result.
		/// </summary>
		public void Close(DialogResult result)
		{
			Result = result;
			CloseCommand.SafeExecute(result, true);
		}

		private void ProcessPrimaryAction()
		{
			if (ButtonsAutomaticallyCloseDialog && PrimaryAutomaticallyClosesDialog)
			{
				Close(DialogResult.Primary);
			}
		}

		private void ProcessOptionalAction()
		{
			if (ButtonsAutomaticallyCloseDialog && OptionalAutomaticallyClosesDialog)
			{
				Close(DialogResult.Optional);
			}
		}

		private void ProcessSecondaryAction()
		{
			if (ButtonsAutomaticallyCloseDialog && SecondaryAutomaticallyClosesDialog)
			{
				Close(DialogResult.Secondary);
			}
		}

		/// <summary>
		/// Clears IsOpen and passes the result through as the command's output.
		/// </summary>
		private DialogResult ProcessClose(DialogResult result)
		{
			IsOpen = false;
			return result;
		}

		/// <summary>
		/// Escape does nothing unless CanEscapeDialog is true, which defaults to false.
		/// </summary>
		private void ProcessEscape()
		{
			if (CanEscapeDialog)
			{
				Close(DialogResult.Escaped);
			}
		}
	}
}
