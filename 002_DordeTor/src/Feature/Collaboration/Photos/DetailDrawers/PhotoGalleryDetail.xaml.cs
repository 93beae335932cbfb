/*
 * A detail drawer that shows the selected gallery photo's title, location, tags, author and date
 * labels, and a small map. The constructor builds the view model through the factory, wires the
 * XAML elements to it, and puts every subscription and handler removal into one
 * CompositeDisposable, which Dispose releases. The map is created the first time the view model
 * reports a photo. From the Loaded event on, each photo change re-centres it on a pushpin. Its
 * LayoutUpdated handler looks for a tile loading error to set IsMapOffline.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Microsoft.Maps.MapControl.WPF.Overlays;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Collaboration.FieldReports.Screens;
using DordeTor.Feature.Collaboration.Photos.Controls;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;


#pragma warning disable CS0618

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers {
	public partial class PhotoGalleryDetail
		: PhotoGalleryDetailBase, IDetailDrawer, IDisposable {
		/// <summary>
		/// Exposes the XAML-named detailDrawer so drawer managers can set its delete command, its
		/// open state and its close handlers.
		/// </summary>
		public DetailDrawer Drawer => this.detailDrawer;
		public DetailDrawerViewModelBase ViewModelBase => this.ViewModel;

		private readonly ProjectTabs projectTabs;
		private readonly Project project;
		private readonly IContainerWindow window;
		private readonly DordeTorEvents events;
		private Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory;

		#pragma warning disable CS0618
		/// <summary>
		/// Collects every binding, subscription and detach action made by this control; disposing
		/// it also runs ClearMinimap.
		/// </summary>
		private readonly System.Reactive.Disposables.CompositeDisposable disposables
			= new System.Reactive.Disposables.CompositeDisposable();
	#pragma warning restore CS0618
	  

		/// <summary>
		/// Stays null until the first photo arrives, and is set back to null by ClearMinimap.
		/// </summary>
		private Ui.Map miniMap = null;



		public PhotoGalleryDetail(ProjectTabs projectTabs,
			Project project,
			ApplicationArea area,
			DordeTorEvents events,

			System.IObservable<bool> isEditAllowed,
			System.IObservable<IPhotoGalleryItem> currentImageItem,
			bool preventTags = false,
			IContainerWindow window = null,
			Constructor<PhotoGalleryDetailViewModel> viewModelFactory = null,
			Constructor<SuspendableFieldReportScreen> fieldReportScreenFactory = null) {
			this.projectTabs = projectTabs;
			this.project = project;
			this.window = window;
			this.events = events;
			this.fieldReportScreenFactory = fieldReportScreenFactory;

			// The factory is called with a lambda that builds a PhotoGalleryDetailViewModel from
			// the constructor arguments; the result is also the DataContext, so XAML bindings
			// resolve against it.
			DataContext = ViewModel = viewModelFactory(_ => new PhotoGalleryDetailViewModel(project, area, isEditAllowed, currentImageItem, events: null, preventTags: preventTags));

			// Named elements such as photoTitleTextBox and miniMapContainer exist only after
			// InitializeComponent, so all wiring below has to follow it.
			InitializeComponent();

			Loaded += PhotoGalleryDetail_Loaded;
			// Focusing the title box fires PhotoTitleBeginEdit with the current photo's Uid and
			// ImageType; nothing fires while no photo is loaded.
			RoutedEventHandler photoTitleGotFocus = (sender, e) => {
				if (this.ViewModel?.Photo != null) {
					events.PhotoTitleBeginEdit.Fire(new PhotoTitleBeginEditEventArgs(this.ViewModel.Photo.Uid, this.ViewModel.Photo.ImageType));
				}
			};
			photoTitleTextBox.GotFocus += photoTitleGotFocus;

			// The handler is kept in a local so this exact delegate can be detached when the
			// control is disposed.
			this.disposables.Add(() => photoTitleTextBox.GotFocus -= photoTitleGotFocus);

			this.disposables.Add(() => {
				ClearMinimap();
			});

			// The map is built once, on the first photo, and later photos reuse it; pins and
			// centring are left to UpdateMinimap.
			this.WhenAnyValueNotNull(x => x.ViewModel.Photo)
				.Subscribe(photo => {
					if (photo == null) {
						miniMapContainer.Visibility = Visibility.Collapsed;
						return;
					}

					#pragma warning disable 1587, 1591
					if (miniMap == null) {
						miniMap = new Ui.Map {
							BingMapsKey = Configuration.GetBingMapsKey(),
							ZoomButtonsVisibility = Visibility.Collapsed,
							IsHitTestVisible = false,
							Height = 200,
							HorizontalAlignment = HorizontalAlignment.Stretch
						};

						// Drives offline detection on every layout pass; ClearMinimap removes it.
						miniMap.LayoutUpdated += MiniMap_LayoutUpdated;
						miniMapContainer.Children.Add(miniMap);
						miniMapContainer.Visibility = Visibility.Visible;
					}

					#pragma warning restore 1587, 1591
				})
				.AddTo(this.disposables);

			// The tags control gets its own view model, fed by every change of Photo, including
			// null.
			PhotoTagsSection.Content = new PhotoTagsControl(new PhotoTagsControlViewModel(project, events, this.WhenAnyValue(x => x.ViewModel.Photo)));

			this.photoTitleTextBox.CharacterLimit = 50;

			// Two-way: typing updates PhotoTitle, and changes to PhotoTitle update the box.
			this
				.Bind(ViewModel, vm => vm.PhotoTitle, v => v.photoTitleTextBox.Text)
				.AddTo(disposables);

			this
				.OneWayBind(ViewModel, vm => vm.IsEditAllowed, v => v.photoTitleTextBox.IsEnabled)
				.AddTo(disposables);

			photoLocationTitle.Text = Localization.Resources.Location + ": ";

			this
				.OneWayBind(ViewModel, vm => vm.LocationLabelText, v => v.photoLocationText.Text)
				.AddTo(disposables);

			// PreventTags true collapses the tags section, because the visibility is inverted.
			this
				.OneWayBind(ViewModel, vm => vm.PreventTags, v => v.PhotoTagsSection.Visibility, x => x.ToVisibilityInverted())
				.AddTo(disposables);

			// UpdateMinimap also writes miniMapContainer.Visibility directly, so both paths
			// control this element.
			this
				.OneWayBind(ViewModel, vm => vm.ShowMap, v => v.miniMapContainer.Visibility)
				.AddTo(disposables);

			this
				.OneWayBind(ViewModel, vm => vm.AddedByLabel, v => v.addedByTextBlock.Text)
				.AddTo(this.disposables);

			this
				.OneWayBind(ViewModel, vm => vm.TakenOnLabel, v => v.takenOnTextBlock.Text)
				.AddTo(this.disposables);

			// When TakenOnLabel is null, the taken-on line is collapsed instead of showing empty.
			this
				.OneWayBind(ViewModel, vm => vm.TakenOnLabel, v => v.takenOnTextBlock.Visibility, x => x != null ? Visibility.Visible : Visibility.Collapsed)
				.AddTo(this.disposables);

			this
				.OneWayBind(ViewModel, vm => vm.AddedOnLabel, v => v.addedOnTextBlock.Text)
				.AddTo(this.disposables);

			// Base drawer bindings use the activation scope, so they are released on deactivation
			// and not through this.disposables.
			this.WhenActivated(disposables => {
				this.BindDetailDrawerBase(this.ViewModel, disposables);
			});
		}

		/// <summary>
		/// Unsubscribes itself so the handler runs once even if the control is loaded again. It
		/// places the first pin, then follows later Photo changes on the main thread.
		/// </summary>
		private void PhotoGalleryDetail_Loaded(object sender, RoutedEventArgs e) {
			this.Loaded -= PhotoGalleryDetail_Loaded;
			this.UpdateMinimap(this.ViewModel.Photo);

			this.WhenChanged(x => x.ViewModel.Photo)
				.ObserveOn(RxApp.MainThreadScheduler)
				.Subscribe(this.UpdateMinimap)
				.AddTo(this.disposables);
		}

		/// <summary>
		/// A LoadingErrorMessage inside the map means tiles failed to load, so the provider is
		/// refreshed and IsMapOffline is set; any pass without one sets it back to false.
		/// </summary>
		private void MiniMap_LayoutUpdated(object sender, EventArgs e) {
			var errorMessage = this.miniMap?.FindVisualDescendants<LoadingErrorMessage>().FirstOrDefault();
			if (errorMessage != null) {
				this.miniMap.RefreshProvider();
				this.ViewModel.IsMapOffline = true;
			} else {
				this.ViewModel.IsMapOffline = false;
			}
		}

		/// <summary>
		/// Clears old pins. When both coordinates are present, it adds a pushpin whose content is
		/// the photo, centres on it at zoom 17 and shows the container. Otherwise, or when there is
		/// no map or no photo, the container is collapsed.
		/// </summary>
		private void UpdateMinimap(IPhotoBase photo) {
			if (this.miniMap == null || photo == null) {
				this.miniMapContainer.Visibility = Visibility.Collapsed;
				return;
			}

			this.miniMap.Children.Clear();

			if (photo != null && photo.Latitude != null && photo.Longitude != null) {
				var pushpin = new Microsoft.Maps.MapControl.WPF.Pushpin { Location = new Microsoft.Maps.MapControl.WPF.Location(photo.Latitude.Value, photo.Longitude.Value), Content = photo };

				this.miniMap.Children.Add(pushpin);

				this.miniMap.SetView(pushpin.Location, 17d);

				this.miniMapContainer.Visibility = Visibility.Visible;
			}
			else {
				this.miniMapContainer.Visibility = Visibility.Collapsed;
			}

			// Forces a layout pass now, instead of waiting for the next render.
			this.miniMap.UpdateLayout();
		}

		public void Dispose() {
			this.disposables?.Dispose();
		}

		/// <summary>
		/// Detaches the map from the container before clearing pins and removing the LayoutUpdated
		/// handler, so nothing reacts while it is disposed.
		/// </summary>
		private void ClearMinimap() {
			this.miniMapContainer.Children.Clear();
			if (this.miniMap != null) {
				this.miniMap.Children.Clear();
				this.miniMap.LayoutUpdated -= MiniMap_LayoutUpdated;

				try {
					// A NullReferenceException from the map's own Dispose is ignored, so miniMap
					// is still reset to null.
					this.miniMap.Dispose();
				}
				catch (NullReferenceException) {
				}

				this.miniMap = null;
			}
		}
	}
}
