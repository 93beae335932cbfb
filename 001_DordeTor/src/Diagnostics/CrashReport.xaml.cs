/*
 * Crash report window that reads the stored credentials and passes them, with an error-display
 * callback, to its view model. A background wait flips IsDordeTorRunning to false once the main
 * app closes. Closing this window aborts that wait. Submit and Cancel both disable every input
 * before closing, so a report cannot be sent twice.
 */
using System.Threading.Tasks;
using System.Windows;
using DordeTor.Diagnostics.ViewModels;
using DordeTor.Feature.Admin.Login;
using DordeTor.Library.Feature.Admin.Login;

namespace DordeTor.Diagnostics {
  public partial class CrashReport : Window {
    public CrashReportViewModel ViewModel { get; }
    private readonly RunningAppChecker appStatus;

    public CrashReport() {
      CredentialInformation storedCredentials = new CredentialManager().GetCredentials();
      DataContext = ViewModel = new CrashReportViewModel(storedCredentials, ShowErrorMessage);
      InitializeComponent();

      // The comments control exists only after InitializeComponent has run, so focusing it must
      // come after that call.
      comments.Focus();
      appStatus = new RunningAppChecker();
      Closing += WindowClosing;

      // ContinueWith without options runs on any outcome of the wait, a fault included.
      appStatus.WaitUntilClosed().ContinueWith((Task task) => { ViewModel.IsDordeTorRunning = false; });
    }

    private void WindowClosing(object sender, System.ComponentModel.CancelEventArgs e) {
      appStatus.Abort();
    }

    private async void SubmitButtonClick(object sender, RoutedEventArgs e) {
      DisableButtons();
      await ViewModel.SubmitFeedback();
      Close();
    }

    private void CancelButtonClick(object sender, RoutedEventArgs e) {
      DisableButtons();
      Close();
    }

    private void DisableButtons() {
      includeAdditionalData.IsEnabled = false;
      submitButton.IsEnabled = false;
      cancelButton.IsEnabled = false;
    }

    private void ShowErrorMessage(string message) {
      MessageBox.Show(message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
    }
  }
}
