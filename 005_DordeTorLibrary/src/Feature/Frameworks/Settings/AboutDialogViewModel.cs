/*
 * Builds the About dialog's data: the version text formatted from the given app version, and the
 * license text read in full from a resource embedded in the entry assembly.
 */
using DordeTor.Utils.Dialogs;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.IO;
using System.Reflection;
using DordeTor.Localization;

namespace DordeTor.Library.Feature.Frameworks.Settings
{
    using Resources = DordeTor.Localization.Resources;
    public class AboutDialogViewModel : DialogViewModelBase
    {
        [Reactive] public string Version { get; private set; }
        [Reactive] public string LicenseData { get; private set; }

        public AboutDialogViewModel(string appVersion) : base("")
        {
            Version = string.Format(Resources.AppVersionFormat, appVersion);

            // The resource name must match the embedded file's name exactly. Both the stream and
            // the reader are disposed once the whole text has been read into LicenseData.
            using (var stream = Assembly.GetEntryAssembly().GetManifestResourceStream("DordeTor.Assets.LicenseData.txt"))
            using (var reader = new StreamReader(stream))
            {
                LicenseData = reader.ReadToEnd();
            }
        }
    }
}
