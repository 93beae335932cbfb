/*
 * A view model base for a modal dialog with up to three buttons plus close and escape commands,
 * whose IsOpen the view binds to. A button command's execution may call Close, which stores Result
 * and then runs CloseCommand. CloseCommand's handler clears IsOpen and passes the result through,
 * so observers of IsOpen see the final Result already set.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Utils.Dialogs
{
	public class DialogViewModelBase : BaseViewModel
	{
		[Reactive] public bool IsOpen { get; set; }
		[Reactive] public bool CanEscapeDialog { get; set; }
		/// <summary>
		/// This is the master switch: a button closes the dialog only when this and its own flag
		/// below are both true, so clearing either keeps the dialog open after that button's
		/// command runs.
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

		public object PrimaryButtonContent { get; set; }
		public object OptionalButtonContent { get; set; }
		public object SecondaryButtonContent { get; set; }

		[Reactive] public ReactiveCommand<Unit, Unit> PrimaryCommand { get; set; }
		[Reactive] public ReactiveCommand<Unit, Unit> OptionalCommand { get; set; }
		[Reactive] public ReactiveCommand<Unit, Unit> SecondaryCommand { get; set; }

		/// <summary>
		/// Returns its argument unchanged, so subscribers to CloseCommand receive the DialogResult
		/// the dialog was closed with.
		/// </summary>
		public ReactiveCommand<DialogResult, DialogResult> CloseCommand { get; set; }
		public ReactiveCommand<Unit, Unit> EscapeCommand { get; set; }

		[Reactive] public DialogResult Result { get; set; }

		/// <summary>
		/// A dialog counts as open from its construction, as the view's IsOpen binding starts from
		/// this value. Whichever command a button holds, subclasses' included, the Process* action
		/// of that button runs after each of its executions.
		/// </summary>
		public DialogViewModelBase(string caption)
		{
			Caption = caption;
			IsOpen = true;
			PrimaryCommand = ReactiveCommandEx.Create();
			OptionalCommand = ReactiveCommandEx.Create();
			SecondaryCommand = ReactiveCommandEx.Create();
			CloseCommand = ReactiveCommand.Create<DialogResult, DialogResult>(ProcessClose);
			EscapeCommand = ReactiveCommandEx.Create(ProcessEscape);
			// Switch drops the old command's results when the property is replaced, so only the
			// current command triggers the Process action. A null value is filtered out and leaves
			// the previous command still attached.
			this.WhenAnyValue(x => x.PrimaryCommand).Where(x => x != null).Switch().Subscribe(_ => ProcessPrimaryAction()).AddTo(disposables);
			this.WhenAnyValue(x => x.OptionalCommand).Where(x => x != null).Switch().Subscribe(_ => ProcessOptionalAction()).AddTo(disposables);
			this.WhenAnyValue(x => x.SecondaryCommand).Where(x => x != null).Switch().Subscribe(_ => ProcessSecondaryAction()).AddTo(disposables);
		}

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
			// With SecondaryAutomaticallyClosesDialog false, a secondary execution leaves IsOpen
			// true and Result unchanged, so the subclass decides when to call Close.
			if (ButtonsAutomaticallyCloseDialog && SecondaryAutomaticallyClosesDialog)
			{
				Close(DialogResult.Secondary);
			}
		}

		private DialogResult ProcessClose(DialogResult result)
		{
			IsOpen = false;
			return result;
		}

		private void ProcessEscape()
		{
			// CanEscapeDialog defaults to false, so EscapeCommand does nothing until a subclass or
			// caller enables it; once enabled, Result becomes Escaped.
			if (CanEscapeDialog)
			{
				Close(DialogResult.Escaped);
			}
		}
	}
}
