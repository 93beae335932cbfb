/*
 * Non-generic base class that ties the PhotoLogFilter user control to PhotoLogFilterViewModel
 * through ViewForUserControl.
 */
using DordeTor.Library.ViewModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers {
	public class PhotoLogFilterBase : ViewForUserControl<PhotoLogFilterViewModel, PhotoLogFilter> {
		public PhotoLogFilterBase() { }
	}
}
