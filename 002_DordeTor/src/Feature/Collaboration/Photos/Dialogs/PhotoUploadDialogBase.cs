/*
 * Makes the generic dialog view over PhotoUploadDialogViewModel and UploadPhotoDialog available as
 * a concrete class.
 */
using DordeTor.Ui.Dialogs;

namespace DordeTor.Feature.Collaboration.Photos.Dialogs
{
	public class PhotoUploadDialogBase : ViewForDialog<PhotoUploadDialogViewModel, UploadPhotoDialog>
	{
	}
}
