/*
 * Holds the main window's bindable state: boolean choices and check results plus preformatted
 * display strings. Every public property follows one pattern, where the setter stores the value
 * and raises OnPropertyChanged with the property's name only when the value actually changes, so
 * the window's bindings refresh once per real change. MainWindow fills the values in its
 * constructor and reads the Include flags back when collecting.
 */
namespace DordeTor.Diagnostics
{
    /// <summary>
    /// Viewmodel for the diagnostic tool main window
    /// </summary>
    public class MainWindowViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the boolean properties; all start false until MainWindow assigns
        /// them.
        /// </summary>
        private bool includeLogs, includeInstallerLogs, includeDatabase, netFrameworkMissing, needsWindows7Sp1, kb2533623Missing, rebootPending, updatePending;

        /// <summary>
        /// Backing fields for the text properties; they stay null if MainWindow never sets them,
        /// such as when the RAM or disk check finds nothing.
        /// </summary>
        private string databaseSizeMb, appTitleAndVersion, dordeTorVersion, diskSpaceString, ramString;

        /// <summary>
        /// Read by CollectData_Click to decide whether application logs join the LogCollector
        /// flags.
        /// </summary>
        public bool IncludeLogs
        {
            get { return includeLogs; }
            set
            {
                // The equality check suppresses notifications when the same value is assigned
                // again, so bindings are not refreshed needlessly.
                if (value != includeLogs)
                {
                    includeLogs = value;
                    // Uses nameof so the raised name always matches the property a binding refers
                    // to, even after a rename.
                    OnPropertyChanged(nameof(IncludeLogs));
                }
            }
        }

        public bool IncludeInstallerLogs
        {
            get { return includeInstallerLogs; }
            set
            {
                if (value != includeInstallerLogs)
                {
                    includeInstallerLogs = value;
                    OnPropertyChanged(nameof(IncludeInstallerLogs));
                }
            }
        }

        /// <summary>
        /// Starts true only for databases under 18 MB; the collection passes the current value to
        /// DatabaseCollector.
        /// </summary>
        public bool IncludeDatabase
        {
            get { return includeDatabase; }
            set
            {
                if (value != includeDatabase)
                {
                    includeDatabase = value;
                    OnPropertyChanged(nameof(IncludeDatabase));
                }
            }
        }

        /// <summary>
        /// Holds preformatted text such as "(19mb)", not a number, so it can be bound straight into
        /// a label.
        /// </summary>
        public string DatabaseSizeMb
        {
            get { return databaseSizeMb; }
            set
            {
                // String != compares content, so an equal but separate string raises no
                // notification.
                if (value != databaseSizeMb)
                {
                    databaseSizeMb = value;
                    OnPropertyChanged(nameof(DatabaseSizeMb));
                }
            }
        }

        public string AppTitleAndVersion
        {
            get { return appTitleAndVersion; }
            set
            {
                if (value != appTitleAndVersion)
                {
                    appTitleAndVersion = value;
                    OnPropertyChanged(nameof(AppTitleAndVersion));
                }
            }
        }

        public string DordeTorVersion
        {
            get { return dordeTorVersion; }
            set
            {
                if (value != dordeTorVersion)
                {
                    dordeTorVersion = value;
                    OnPropertyChanged(nameof(DordeTorVersion));
                }
            }
        }

        /// <summary>
        /// True when the installed .NET Framework is older than 4.6.2.
        /// </summary>
        public bool NetFrameworkMissing
        {
            get { return netFrameworkMissing; }
            set
            {
                if (value != netFrameworkMissing)
                {
                    netFrameworkMissing = value;
                    OnPropertyChanged(nameof(NetFrameworkMissing));
                }
            }
        }

        public bool UpdatePending
        {
            get { return updatePending; }
            set
            {
                if (value != updatePending)
                {
                    updatePending = value;
                    OnPropertyChanged(nameof(UpdatePending));
                }
            }
        }

        public bool RebootPending
        {
            get { return rebootPending; }
            set
            {
                if (value != rebootPending)
                {
                    rebootPending = value;
                    OnPropertyChanged(nameof(RebootPending));
                }
            }
        }

        /// <summary>
        /// Carries a ready-made status line with its tick or cross mark, built from the disk tiers
        /// in MainWindow.
        /// </summary>
        public string DiskSpaceString
        {
            get { return diskSpaceString; }
            set
            {
                if (value != diskSpaceString)
                {
                    diskSpaceString = value;
                    OnPropertyChanged(nameof(DiskSpaceString));
                }
            }
        }

        /// <summary>
        /// Likewise prebuilt from the rounded RAM size and its tier, such as "✔ 8GB, sufficient".
        /// </summary>
        public string RamString
        {
            get { return ramString; }
            set
            {
                if (value != ramString)
                {
                    ramString = value;
                    OnPropertyChanged(nameof(RamString));
                }
            }
        }
    }
}
