/*
 * Crash dialog with three choices: launch ValbeTro.exe with /CrashReport, relaunch DordeTor.exe
 * with /WaitForExit, or just close. When running as UWP the executables are located from the root
 * app directory; otherwise only the bare file name is passed to Process.Start. Launching closes
 * the dialog with a true result, and ignoring closes it with false.
 */
using System.Diagnostics;
using System.Windows;

using DordeTor.Library;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Frameworks.Crash
{
    public partial class CrashWindow
    {
        public CrashWindow()
        {
            InitializeComponent();
        }

        private void ReportClick(object sender, RoutedEventArgs e)
        {
            if (ExecutionMode.IsRunningAsUwp)
            {
                OpenApp($@"{Configuration.RootAppDirectory.SanatizePathToUriCompatableString()}..\ValbeTro\ValbeTro.exe", "/CrashReport");
            }
            else
            {
                OpenApp(@"ValbeTro.exe", "/CrashReport");
            }
        }

        private void ReopenClick(object sender, RoutedEventArgs e)
        {
            if (ExecutionMode.IsRunningAsUwp)
            {
                OpenApp($@"{Configuration.RootAppDirectory.SanatizePathToUriCompatableString()}\DordeTor.exe", "/WaitForExit");
            }
            else
            {
                OpenApp(@"DordeTor.exe", "/WaitForExit");
            }
        }

        /// <summary>
        /// Closes the dialog with a true result before starting the process; an exception from any
        /// of these steps is swallowed, so a failed launch shows nothing.
        /// </summary>
        private void OpenApp(string exePath, string argument)
        {
            try
            {
                DialogResult = true;
                Close();
                Process.Start(exePath, argument);
            }
            catch { }
        }

        private void IgnoreClick(object sender, RoutedEventArgs e)
        {
            // Nothing is launched; the caller sees a false result.
            DialogResult = false;
            Close();
        }

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Unless App.Current.IsAutomationEnabled, a DisabledAutomationPeer replaces the
            // default automation peer.
            if (!App.Current.IsAutomationEnabled)
            {
                return new DisabledAutomationPeer(this);
            }

            return base.OnCreateAutomationPeer();
        }
    }
}
