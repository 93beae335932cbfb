/*
 * Opens a photo-details drawer for a gallery. ShowPhotoDetailsDrawer builds a PhotoGalleryDetail
 * from the gallery's edit and image observables. It attaches a delete command gated by
 * IsDeleteAllowed, forwards the drawer's close click to PhotoDetailsCloseClicked, then adds and
 * opens the drawer. The project and window passed to the drawer come from BaseDrawerManager.
 */
using System.Threading.Tasks;
using System.Windows.Controls;

using ReactiveUI;

using SexyInject;

using DordeTor.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.DetailDrawers;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

using System;
using System.Reactive.Linq;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers {
	public class PhotoGalleryDrawerManager
		: BaseDrawerManager {

		private Constructor<PhotoGalleryDetail> photoGalleryDetailFactory;

		private ApplicationArea area;
		private DordeTorEvents events;
		private readonly ProjectTabs projectTabs;

		public PhotoGalleryDrawerManager(Panel drawerContainer, ProjectTabs projectTabs, Project project, ApplicationArea area, DordeTorEvents events, Constructor<PhotoGalleryDetail> photoGalleryDetailFactory = null)
			: base(drawerContainer, projectTabs, project ) {
			this.photoGalleryDetailFactory = photoGalleryDetailFactory;
			this.area = area;
			this.events = events;
			this.projectTabs = projectTabs;
		}

		// Events
		public System.EventHandler PhotoDetailsCloseClicked;

		public void ShowPhotoDetailsDrawer(PhotoGalleryViewModel photoGalleryViewModel) {
			// Open Photo Details drawer
			PhotoGalleryDetail photoDetailsDrawer = this.photoGalleryDetailFactory(_ => new PhotoGalleryDetail(this.projectTabs,
				project, 
				area, 
				events, 
				photoGalleryViewModel.IsEditAllowedObservable,
				photoGalleryViewModel.ImageItemObservable, 
				photoGalleryViewModel.PreventTags, 
				window));

			// The command can run only while the gallery's IsDeleteAllowed is true, and it awaits
			// DeleteCurrentPhoto.
			photoDetailsDrawer.Drawer.DeleteCommand = ReactiveCommandEx.CreateFromTask(
				photoGalleryViewModel.WhenAnyValue(vm => vm.IsDeleteAllowed),
				() => DeleteCurrentPhotoImpl(photoGalleryViewModel));

			photoDetailsDrawer.Drawer.CloseClicked += (_,__) => PhotoDetailsCloseClicked?.Invoke(this, EventArgs.Empty);

			AddDrawer(photoDetailsDrawer);
			photoDetailsDrawer.Drawer.IsOpen = true;
			
			// The first emitted item is skipped; every later image change pops all drawers except
			// the bottom one. The subscription lives in the manager's disposables, not the
			// drawer's.
			photoGalleryViewModel.ImageItemObservable.Skip(1).Subscribe(x => {
				PopAllDrawersExceptBottom();
			}).AddTo(disposables);
		}

		private static async Task DeleteCurrentPhotoImpl(PhotoGalleryViewModel viewModel) {
			await viewModel.DeleteCurrentPhoto();
		}
	}
}
