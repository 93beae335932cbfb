/*
 * Manages two drawers for the photo log in a shared container: a filter drawer and a drawer
 * listing the photos of a selected map pin. The filter is toggled by a command. The pin drawer is
 * created once and refreshed with each new pin's photos. Opening the pin drawer closes the filter.
 */
using System.Collections.Immutable;
using System.Reactive;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.DetailDrawers;
using DordeTor.Utils;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers {
	public class PhotoLogDrawerManager : BaseDrawerManager {
		//Drawers
		private PhotoMapDetail photoMapDetailDrawer = null;
		/// <summary>
		/// Holds the most recent filter drawer; each toggle to open creates a new one.
		/// </summary>
		private PhotoLogFilter filterDetailDrawer = null;

		private Constructor<PhotoMapDetail> photoMapDetailFactory;

		public PhotoLogDrawerManager(Panel drawerContainer, IContainerWindow window, Project project, Constructor<PhotoMapDetail> photoMapDetailFactory = null)
			: base(drawerContainer, window, project) {
			this.photoMapDetailFactory = photoMapDetailFactory;
		}

		/// <summary>
		/// Returns a new command on each call. Running it closes the filter drawer if it is open,
		/// and otherwise builds a fresh PhotoLogFilter for the given view model and adds it.
		/// </summary>
		public ReactiveCommand<Unit, Unit> ToggleFilterDrawer(PhotoLogFilterViewModel filterViewModel) {
			return ReactiveCommandEx.Create(() => {
				if (filterDetailDrawer?.Drawer.IsOpen == true) {
					CloseDrawer(filterDetailDrawer);
				}
				else {
					this.AddDrawer(filterDetailDrawer = new PhotoLogFilter(filterViewModel));
				}
			});
		}

		/// <summary>
		/// The first call creates the drawer through the factory. Later calls swap in the new
		/// photos and callback, reopen it, and add it again only if it has left the container.
		/// </summary>
		public void ShowPhotoPinDrawer(ImmutableList<IPhotoBase> photos, System.Action deselectPin, System.Action<IPhotoBase> showPhotoGallery) {
			if (photoMapDetailDrawer == null) {
				photoMapDetailDrawer = photoMapDetailFactory(_ => new PhotoMapDetail(photos, showPhotoGallery, project, window));

				this.AddDrawer(photoMapDetailDrawer);
			}
			else {
				photoMapDetailDrawer.ViewModel.Photos = photos;
				photoMapDetailDrawer.ShowPhotoGallery = showPhotoGallery;
				photoMapDetailDrawer.Drawer.IsOpen = true;
				if (!drawerContainer.Children.Contains(photoMapDetailDrawer)) {
					this.AddDrawer(photoMapDetailDrawer);
				}
			}

			if (filterDetailDrawer != null) {
				// Closes the filter through its view model's open flag.
				filterDetailDrawer.ViewModelBase.IsOpen = false;
			}

			// After the pin drawer finishes closing, the caller's deselectPin runs.
			photoMapDetailDrawer.Drawer.CloseCompleted += (_,__) => deselectPin();
		}
	}
}
