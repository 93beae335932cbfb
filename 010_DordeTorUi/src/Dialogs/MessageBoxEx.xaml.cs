using DordeTor.Localization;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Media;

namespace DordeTor.Ui.Dialogs
{
    /// <summary>
    /// Interaction logic for MessageBoxEx.xaml
    /// </summary>
    public partial class MessageBoxEx : WindowBase
    {
        MessageBoxWindowModel viewModel;

        /// <summary>
        /// Shows the messageboxex dialog synchronously. Must be called on the WPF UI thread
        /// </summary>
        /// <param name="caption">The title text for the messagebox</param>
        /// <param name="text">The text to display in the messagebox</param>
        /// <param name="icon">The icon to display in the message box</param>
        /// <param name="button1">The first of three possible buttons available to this messagebox</param>
        /// <param name="button2">The second of three possible buttons available to this messagebox. Pass null to omit this button.</param>
        /// <param name="button3">The third of three possible buttons available to this messagebox. Pass null to omit this button.</param>
        public static MessageBoxExButton Show(string caption, string text, MessageBoxType icon, MessageBoxExButton button1, MessageBoxExButton button2 = null, MessageBoxExButton button3 = null, object content = null)
        {
            // Only the first button is required; the other two may be null and are then left out
            // of the dialog.
            if (button1 == null)
            {
                throw new System.NullReferenceException("button1 can't be null");
            }

            MessageBoxWindowModel model = null;
            // All window work is marshalled to the UI dispatcher, and Invoke blocks, so the model
            // is filled in before the result is read below.
            Application.Current.Dispatcher.Invoke(() =>
            {
                // SingleOrDefault throws if more than one window reports IsActive; the fallback
                // takes the first open window when none is active.
                var activeWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                activeWindow = activeWindow ?? Application.Current.Windows.OfType<Window>().FirstOrDefault();

                model = new MessageBoxWindowModel(icon, caption, text.ConvertNewLinesForUI(), content, button1, button2, button3);
                MessageBoxEx window = new MessageBoxEx(model);
                PlayMessageBeep(icon);
                try
                {
                    // A collapsed window is not used as owner, so the box is not tied to a window
                    // the user cannot see.
                    if (activeWindow != null && activeWindow.Visibility != Visibility.Collapsed)
                    {
                        window.Owner = activeWindow;
                    }
                }
                catch (InvalidOperationException)
                {
                    // undocumented exception.  "ownership relationship can't be established"
                }

                // With no window to own it, the box gets its own taskbar entry and is centred on
                // screen so it cannot be lost behind other applications.
                if (activeWindow == null)
                {
                    window.ShowInTaskbar = true;
                    window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                }

                // ShowDialog blocks until a button or Escape closes the window, and the model
                // holds the choice by then.
                window.ShowDialog();
            });
            return model.Result;
        }

        MessageBoxEx(MessageBoxWindowModel model)
        {
            InitializeComponent();
            viewModel = model;
            DataContext = viewModel;

            // Preview handles Escape before any focused button or child control can consume the
            // key.
            PreviewKeyDown += MessageBoxEx_PreviewKeyDown;
        }

        static void PlayMessageBeep(MessageBoxType icon)
        {
            switch (icon)
            {
                case MessageBoxType.Error: SystemSounds.Hand.Play(); break;
                case MessageBoxType.Warning: SystemSounds.Exclamation.Play(); break;
                case MessageBoxType.Question: SystemSounds.Question.Play(); break;
                case MessageBoxType.Information: SystemSounds.Asterisk.Play(); break;
                default:
                    SystemSounds.Beep.Play();
                    break;
            }
        }

        private void MessageBoxEx_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape goes through the same cancel handling as the model, and only then is the
                // window closed.
                viewModel.ProcessCancel();
                Close();
            }
        }

        private void Button_Clicked(object sender, RoutedEventArgs e)
        {
            // Each button is generated from a MessageBoxExButton, so its DataContext identifies
            // which one was clicked.
            var clickedButton = (sender as FrameworkElement).DataContext as MessageBoxExButton;
            viewModel.ProcessClick(clickedButton);
            Close();
        }
    }
}
