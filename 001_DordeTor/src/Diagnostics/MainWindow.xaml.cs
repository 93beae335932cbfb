/*
 * Builds the diagnostic tool's main window: the constructor gathers login state, database size,
 * runtime, reboot, RAM and disk checks into a view model used as the DataContext, and starts a
 * background wait that clears the running-app flag. Button handlers then run a collection,
 * temp-data cleanup or full reset, show the outcome in a message box and close the window. The
 * collection path fills a DiagnosticCollector with collectors, writes into a fresh temp folder,
 * zips that folder to the desktop and opens Explorer on the zip. Window_Closing calls Abort so the
 * background wait is released when the window goes away.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DordeTor.Diagnostics.DataCollectors;
using DordeTor.Feature.Admin.Login;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Utils;

namespace DordeTor.Diagnostics
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Shares its wait state between the constructor, which starts the wait, and
        /// Window_Closing, which ends it.
        /// </summary>
        private RunningAppChecker runningAppChecker = new RunningAppChecker();
        private readonly MainWindowViewModel viewmodel = new MainWindowViewModel();

        public MainWindow()
        {
            InitializeComponent();

            //attempt to get login credentials
            var credentialManager = new CredentialManager();
            CredentialInformation credentials = credentialManager.GetCredentials();
            // A null credentials object or an empty access token both count as logged out; the
            // user name is later passed to the DiagnosticCollector.
            if (!string.IsNullOrEmpty(credentials?.AccessToken))
            {
                viewmodel.LoggedInUserName = credentials.UserName;
            }
            else
            {
                viewmodel.LoggedInUserName = "NOT LOGGED IN";
            }
            viewmodel.AppTitleAndVersion = $"DordeTor Diagnostic {GetAppVersion()}";

            long totalDbSizeByte = DatabaseCollector.GetAllDatabaseSize();
            // Integer division truncates, so 20,000,000 bytes gives 19 MB and 18,874,367 bytes
            // gives 17 MB.
            long totalDbSizeMb = totalDbSizeByte / 1024 / 1024;
            viewmodel.IncludeLogs = true;
            viewmodel.IncludeInstallerLogs = true;
            // Only databases under 18 MB after truncation are ticked by default; with 19 MB the
            // box starts unticked, but the user can still change it before collecting.
            viewmodel.IncludeDatabase = totalDbSizeMb < 18L;
            viewmodel.DatabaseSizeMb = $"({totalDbSizeMb}mb)";
            //try to get DordeTor version information
            viewmodel.DordeTorVersion = DataCollectors.Utils.GetDordeTorExeVersion();
            viewmodel.NetFrameworkMissing = !NetFxHelper.NetFxVersionAtLeast(new Version(4, 6, 2));
            viewmodel.RebootPending = RebootHelper.IsRestartPending();
            viewmodel.UpdatePending = RebootHelper.IsUpdatePending();
            var mem = new NativeMethods.MEMORYSTATUSEX();
            // If the native call fails, RamString is left unset and the RAM row shows nothing.
            if (NativeMethods.GlobalMemoryStatusEx(mem))
            {
                // Shifting by 20 converts bytes to mebibytes.
                var totalPhysMb = mem.ullTotalPhys >> 20;
                // Rounds to the nearest 512 MB step so odd totals land on tidy sizes: 8071 MB
                // gives 15.76 steps, rounded to 16, so 8192 MB and "8GB". Math.Round rounds
                // midpoints to even, so 1280 MB gives 2.5 steps, rounded to 2, which is 1024 MB.
                var totalPhysMbGroups = (ulong)Math.Round(totalPhysMb / 512.0) * 512;
                var totalPhysGb = $"{Math.Round(totalPhysMbGroups / 1024.0, 1)}GB";
                // Tiers use the rounded value: 1200 MB becomes 1024 and is insufficient, 1300 MB
                // becomes 1536 and gets the 4GB advice, and 3900 MB becomes 4096 and counts as
                // plainly sufficient.
                if (totalPhysMbGroups <= 1024)
                {
                    viewmodel.RamString = $"❌ {totalPhysGb}, insufficient";
                }
                else if (totalPhysMbGroups < 4096)
                {
                    viewmodel.RamString = $"✔ {totalPhysGb}, sufficient (4GB or more recommended)";
                }
                else
                {
                    viewmodel.RamString = $"✔ {totalPhysGb}, sufficient";
                }
            }
            // Only the drive holding the local app data folder is checked, found by comparing its
            // root such as "C:\" with each drive's name; with no match DiskSpaceString stays
            // unset.
            var root = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            var drives = System.IO.DriveInfo.GetDrives();
            foreach (var drive in drives)
            {
                if (drive.Name == root)
                {
                    // Free bytes are scaled to GB and rounded to one decimal before the tiers, so
                    // 0.96GB rounds to 1.0 and passes the 1GB floor.
                    double availableGb = Math.Round(drive.AvailableFreeSpace / 1024.0 / 1024.0 / 1024.0, 1);
                    if (availableGb < 1d)
                    {
                        viewmodel.DiskSpaceString = $"❌ {availableGb}GB, insufficient";
                        break;
                    }
                    else if (availableGb < 15d)
                    {
                        viewmodel.DiskSpaceString = $"✔ {availableGb}GB, sufficient (15GB or more recommended)";
                        break;
                    }
                    else
                    {
                        viewmodel.DiskSpaceString = $"✔ {availableGb}GB, sufficient";
                        break;
                    }
                }
            }
            // Assigned after every field is filled so the initial bindings see the finished
            // values.
            this.DataContext = viewmodel;
            // The task finishes once the running-app mutex is acquired or Abort is called, and the
            // continuation then clears IsDordeTorRunning on a thread-pool thread.
            runningAppChecker.WaitUntilClosed().ContinueWith(t => viewmodel.IsDordeTorRunning = false);
        }

        private void OpenExplorerToFile(string filename)
        {
            // The "/select" argument makes Explorer open the containing folder with the zip file
            // highlighted.
            var command = new System.Diagnostics.ProcessStartInfo
            {
                FileName = "explorer.exe",
                Arguments = "/e, /select, " + filename,
                UseShellExecute = true
            };
            System.Diagnostics.Process.Start(command);
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // signal our background task to stop listening for dordetor closing
            runningAppChecker.Abort();
        }

        /// <summary>
        /// Async void because it is a click handler; the cursor override lasts across the awaited
        /// collection until the using block ends.
        /// </summary>
        private async void CollectData_Click(object sender, RoutedEventArgs e)
        {
            var zipPath = Path.Combine(
                Environment.GetFolderPath(
                    Environment.SpecialFolder.Desktop
                ),
            "ValbeTro.zip");
            var success = false;

            //do this work with arrow replaced with spinning arrow
            using (new OverrideCursor(Cursors.Wait))
            {
                // A random name under the temp path gives each run its own empty output folder.
                var outputDir = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
                var collector = new DiagnosticCollector(viewmodel.LoggedInUserName);
                collector.Collectors.Add(new SystemInfoCollector(SystemInfoCollector.SystemInfo.All));
                collector.Collectors.Add(new DatabaseCollector(viewmodel.IncludeDatabase));
                collector.Collectors.Add(new EventLogCollector());
                collector.Collectors.Add(new NetworkCollector());
                collector.Collectors.Add(new AppConfigCollector());
                collector.Collectors.Add(new FileVersionCollector());
                // Log types are flags: with both boxes ticked the value is Installer |
                // Application, and with neither it stays None, yet a LogCollector is still added.
                var logTypes = LogCollector.LogType.None;
                if (viewmodel.IncludeInstallerLogs)
                {
                    logTypes |= LogCollector.LogType.Installer;
                }
                if (viewmodel.IncludeLogs)
                {
                    logTypes |= LogCollector.LogType.Application;
                }
                collector.Collectors.Add(new LogCollector(logTypes));
                try
                {
                    await collector.Collect(outputDir);
                    // Success comes only from the zip step; any exception from collecting or
                    // zipping leaves it false so the failure message is shown.
                    success = DataCollectors.Utils.Zip(outputDir, zipPath);
                }
                catch (Exception)
                {
                }
            }

            // The window closes after either message, so a collection runs once per launch.
            if (success)
            {
                // tell user what happened
                MessageBox.Show("We've collected all the necessary information, please send the ValbeTro.zip file (which you can find on your Desktop) to support@helpdesk.example", "Diagnostic Complete", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                // open a folder showing the file so that they can copy it somewhere to send to IT or support
                OpenExplorerToFile(zipPath);
            }
            else
            {
                MessageBox.Show("We were unable to collect the necessary information to diagnose the problem. Please restart your computer and try again or contact support@helpdesk.example", "Diagnostic Failed", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            // close the diagnostic tool    
            Close();
        }

        private void DeleteTempData_Click(object sender, RoutedEventArgs e)
        {
            var success = false;
            using (new OverrideCursor(Cursors.Wait))
            {
                // Runs synchronously on the UI thread; the wait cursor is the only feedback while
                // it works.
                success = DataResetter.DeleteNetCoreTempDirs();
            }

            if (success)
            {
                MessageBox.Show("DordeTor data was successfully removed. Please try starting DordeTor.", "Data removed", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                MessageBox.Show("DordeTor data could not be completely removed.", "Data removal failed", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }

            Close();
        }

        private void ResetData_Click(object sender, RoutedEventArgs e)
        {
            string warningMessage = "Only reset all DordeTor data if instructed so by DordeTor support." + Environment.NewLine +
                "Are you sure you would like to reset all DordeTor data?" + Environment.NewLine +
                "This action may take a few minutes and can NOT be undone.";
            // Nothing is deleted and the window stays open unless the user answers Yes.
            if (MessageBox.Show(warningMessage, "Are you sure?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                var success = false;
                using (new OverrideCursor(Cursors.Wait))
                {
                    success = DataResetter.ResetData();
                }

                if (success)
                {
                    MessageBox.Show("DordeTor data was successfully removed. Please try starting DordeTor.", "Data removed", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    MessageBox.Show("DordeTor data could not be completely removed.", "Data removal failed", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }

                Close();
            }
        }

        private void InstallNetFx_Click(object sender, MouseButtonEventArgs e)
        {
            string url = "https://www.microsoft.com/en-us/download/details.aspx?id=53344";
            MessageBox.Show("We will now take you to the Microsoft website where you can download and install .NET Framework.", "Install .NET Framework", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            OpenUrlInBrowser(url);
        }

        private void InstallKB2533623_Click(object sender, MouseButtonEventArgs e)
        {
            MessageBox.Show("We will now take you to the Microsoft website where you can download and install the update.", "Install Windows Update", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            OpenUrlInBrowser("https://support.microsoft.com/en-us/help/2533623/");
        }
        
        private void InstallWindows7Sp1_Click(object sender, MouseButtonEventArgs e)
        {
            string url = "https://www.microsoft.com/en-us/download/details.aspx?id=5842";
            MessageBox.Show("We will now take you to the Microsoft website where you can download and install the update.", "Install Windows Update", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            OpenUrlInBrowser(url);
        }

        private void OpenUrlInBrowser(string url)
        {
            var process = new System.Diagnostics.Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = url;
            // UseShellExecute lets the shell open the address with the default browser instead of
            // treating it as a program path.
            process.Start();
        }

        /// <summary>
        /// Retrieves the assembly's InformationalVersion
        /// </summary>
        /// <returns>InformationalVersion</returns>
        public static string GetAppVersion()
        {
            var attribute =
                Assembly.GetExecutingAssembly().GetCustomAttribute(typeof(AssemblyInformationalVersionAttribute)) as
                    AssemblyInformationalVersionAttribute;

            // The informational version is preferred because it can hold free text; without the
            // attribute the assembly version is shown in four parts, such as 1.2.0.0.
            if (attribute != null)
                return attribute.InformationalVersion;

            return Assembly.GetExecutingAssembly().GetName().Version.ToString(4);
        }
    }
}
