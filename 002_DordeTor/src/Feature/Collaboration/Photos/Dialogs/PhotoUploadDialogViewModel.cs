/*
 * Backs the photo upload dialog. AddFiles drops entries under the project data directory and
 * appends the rest to PhotoFiles. Each change to PhotoFiles enables the Upload button when the
 * list holds at least one item. Upload passes the remaining file paths to the shared PhotoAdder
 * with Folder origin, while the secondary button fires a cancellation event instead.
 */
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace DordeTor.Feature.Collaboration.Photos.Dialogs
{
	public class PhotoUploadDialogViewModel : DialogViewModelBase
	{
		private readonly Project project;
		private readonly PhotoReferencerType photoReferencerType;
		
		// Public

		internal PhotoAdder PhotoAdder { get; }

		public Task AddPhotos(string[] photoFiles, ImageOrigin imageOrigin)
		{
			return PhotoAdder.AddSelectedGalleryPhotos(
				photoFiles, imageOrigin, photoReferencerType);
		}

		public ObservableCollectionEx<FileSystemInfo> PhotoFiles { get;}

		// Constructor

		public PhotoUploadDialogViewModel(Project project, PhotoAdder photoAdder, DordeTorEvents events, 
			PhotoReferencerType photoReferencerType) : base("")
		{
			this.project = project;
			this.photoReferencerType = photoReferencerType;
			PhotoAdder = photoAdder;

			Title = Resources.UploadMedia;
			PrimaryButtonText = Resources.Upload;
			ButtonMode = DialogButtonMode.TwoButtons;
			CanEscapeDialog = false;

			PhotoFiles = new ObservableCollectionEx<FileSystemInfo>();
			var primaryCommandExecuteObservable =
				PhotoFiles.Changed()
					.Select(x => PhotoFiles.Count > 0);
			// The enabled state is recomputed on each PhotoFiles change: adding an item turns it
			// on, and emptying the list turns it off.
			PrimaryCommand = ReactiveCommandEx.CreateFromTask(primaryCommandExecuteObservable, UploadFiles);

			// The cancel event always reports the Photo Log area and Folder origin, whatever
			// photoReferencerType is.
			SecondaryCommand = ReactiveCommandEx.Create(() =>
				events.PhotosCreateCancelled.Fire(
					new PhotosCancelledEventArgs(ApplicationArea.PhotoLog, ImageOrigin.Folder)));
		}

		// Private

		private async Task UploadFiles()
		{
			// Only FileInfo entries are uploaded, so any directories in PhotoFiles are dropped.
			// The project-directory filter runs again here because PhotoFiles is public and can be
			// filled without going through AddFiles.
			var filesToUpload = PhotoFiles.OfType<FileInfo>().Where(file => !file.FullName.StartsWith(Configuration.RootProjectDataDirectory)).Distinct().ToArray();
			var filenames = filesToUpload.Select(file => file.FullName).ToArray();

			await AddPhotos(filenames, ImageOrigin.Folder);
		}

		// Auxiliary functions

		internal void AddFiles(IEnumerable<FileSystemInfo> attachmentFiles)
		{
			// Exclude items stored inside the project data directory
			var items = attachmentFiles
				.Where(file => !file.FullName.StartsWith(Configuration.RootProjectDataDirectory));
			
			PhotoFiles.AddRange(items);
		}
	}
}
