/*
 * Tracks touch mode and the panning and zooming flags for a multi-scale sheet image, and drives
 * the image's tile level and the canvas manipulation mode from them. The constructor derives a
 * tile level from each canvas scale and applies it in three ways: the first value at once, smaller
 * levels at once, and larger levels only after 50 ms and only if the scale still maps to that
 * level. Panning or zooming merge into one manipulation flag that turns on at once and turns off
 * after 300 ms without change. The annotation and BimObjectSelectionManager selection managers are
 * created here and exposed.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.MouseTools;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Records.SheetView.Controls {
	public class MultiScaleImageViewModel : ReactiveObject {
		[Reactive] public bool TouchMode { get; set; }

		[Reactive] public bool IsPanning { get; set; }
		[Reactive] public bool IsZooming { get; set; }

		public AnnotationSelectionManager SelectionManager { get; }
		public BimObjectSelectionManager BimObjectSelectionManager { get; }


		[Reactive] public IMouseTool ActiveTool { get; set; }


		public MultiScaleImageViewModel(DordeTorEvents events, MultiScaleImage image, Project project) {
			// The manager gets the TouchMode stream itself, so it sees every later change of the
			// flag and not only the starting value.
			SelectionManager = new AnnotationSelectionManager(events, project, this.WhenAnyValue(x => x.TouchMode));
			BimObjectSelectionManager = new BimObjectSelectionManager();

			IsPanning = false;
			IsZooming = false;

			// Each Subscribe below starts its own watch of ZoomableCanvas.Scale; values appear
			// only while a RenderTileSource exists.
			var thumbnailLevel =
				image.WhenAnyValue(x => x.ZoomableCanvas.Scale)
					.Where(_ => image.Source?.RenderTileSource != null)
					.Select(scale => image.Source.RenderTileSource.GetLevel(scale));

			// Take(1) applies the level for the starting scale whether or not it differs from
			// CurrentLevel.
			thumbnailLevel.Take(1).ObserveOn(RxApp.MainThreadScheduler)
				.Where(x => image.Source != null)
				.Subscribe(level => image.Source.CurrentLevel = level);

			thumbnailLevel.Where(level => level < image.Source.CurrentLevel)
				.ObserveOn(RxApp.MainThreadScheduler)
				.Where(x => image.Source != null)
				.Subscribe(level => image.Source.CurrentLevel = level);

			// Example: scale changes yield level 3 and then 4 within 50 ms; the delayed 3 finds
			// the scale now maps to 4 and is dropped, and only 4 is applied.
			thumbnailLevel.Where(level => level > image.Source.CurrentLevel)
				.Delay(TimeSpan.FromMilliseconds(50), RxApp.MainThreadScheduler)
				.Where(x => image.Source != null)
				.Subscribe(level => {
					var curLevel = image.Source.RenderTileSource.GetLevel(image.ZoomableCanvas.Scale);
					if (level == curLevel) {
						image.Source.CurrentLevel = level;
					}
				});

			var manipulatingSubject = this.WhenAnyValue(x => x.IsZooming, x => x.IsPanning)
				.Select(x => x.Item1 || x.Item2);
			// True passes at once; the throttled branch emits the last value after 300 ms of
			// quiet; DistinctUntilChanged drops the repeated true. Example: zooming stops and
			// panning starts 100 ms later, so no false is emitted in between.
			manipulatingSubject.Where(x => x)
				.Merge(manipulatingSubject
					.Throttle(TimeSpan.FromMilliseconds(300), RxApp.MainThreadScheduler))
				.DistinctUntilChanged()
				.Subscribe(isManipulating => {
					if (isManipulating) {
						// If the source is not a MultiScaleImageSpatialItemsSource the comparison
						// with null is false, so no manipulation begins.
						if ((image.Source as MultiScaleImageSpatialItemsSource)?.SheetVisuals.Count > 150) {
							image.ZoomableCanvas?.BeginManipulation();
						}
					} else {
						// EndManipulation is called whatever the visual count, including when no
						// manipulation was begun.
						image?.ZoomableCanvas?.EndManipulation();
					}
				});
		}
	}
}
