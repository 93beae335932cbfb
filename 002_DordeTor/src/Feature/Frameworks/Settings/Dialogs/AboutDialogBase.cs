/*
 * Non-generic base that binds AboutDialog to AboutDialogViewModel through ViewForDialog.
 */
using DordeTor.Library.Feature.Frameworks.Settings;
using DordeTor.Ui.Dialogs;

namespace DordeTor.Feature.Frameworks.Settings.Dialogs
{
	public class AboutDialogBase : ViewForDialog<AboutDialogViewModel, AboutDialog>
	{}
}
