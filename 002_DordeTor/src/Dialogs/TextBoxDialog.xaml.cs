/*
 * Shows a modal text-entry dialog bound to a view model and returns the entered text, trimmed,
 * only when the primary result comes back; otherwise it returns null. On activation the view binds
 * text and character limit both ways to the view model. It pushes keyboard focus into the text box
 * when the dialog gets focus, and refreshes placeholder, line counts and duplicate-error display
 * through a state-watcher callback.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DordeTor.Library;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Dialogs
{
    public class TextBoxDialogBase : ViewForDialog<TextBoxDialogViewModel, TextBoxDialog>
    {
    }

    public partial class TextBoxDialog : TextBoxDialogBase
    {
        public TextBoxDialog(TextBoxDialogViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;

            // Everything added to disposables is released on deactivation, so a reactivated view
            // does not keep old subscriptions and handlers.
            this.WhenActivated(disposables =>
            {
                DataContext = ViewModel;

                Observable
                    .FromEventPattern<RoutedEventHandler, RoutedEventArgs>(h => GotFocus += h, h => GotFocus -= h)
                    .Subscribe(() => Dialog_GotFocus())
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.TextBoxText, v => v.textBox.Text)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.MaxCharacters, v => v.textBox.CharacterLimit)
                    .AddTo(disposables);

                ViewModel
                    .AddStateWatcher(OnStateUpdated)
                    .AddTo(disposables);
            });
        }

        private void Dialog_GotFocus()
        {
            Keyboard.Focus(textBox);
        }

        private void OnStateUpdated()
        {
            textBox.PlaceholderText = ViewModel.TextBoxPlaceholderText;
            // Multi-line mode allows 3 to 5 visible lines and lets Enter insert a newline;
            // single-line mode pins both limits to 1.
            textBox.MinLines = ViewModel.IsMultiLine ? 3 : 1;
            textBox.MaxLines = ViewModel.IsMultiLine ? 5 : 1;
            textBox.AcceptsReturn = ViewModel.IsMultiLine;

            errorMessageTextBlock.Text = ViewModel.DuplicateErrorText;
            errorMessageTextBlock.Visibility = ViewModel.IsTextDuplicate.ToVisibility();
        }

        public static async Task<String> CreateDialog(TextBoxDialogViewModel viewModel)
        {
            var parentWindow = Application.Current.GetTopWindow();
            var textBoxDialog = new TextBoxDialog(viewModel);
            var result = await DialogManager.ShowDialog(parentWindow, textBoxDialog);
            // Any other dialog result gives null; for example, "  note " comes back as "note".
            return result == Utils.Dialogs.DialogResult.Primary ? textBoxDialog.ViewModel.TextBoxText.Trim() : null;
        }
    }
}
