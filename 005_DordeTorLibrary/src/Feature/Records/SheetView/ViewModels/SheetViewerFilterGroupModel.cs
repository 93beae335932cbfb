/*
 * Filter that groups child filters: it is active while any child is active, and accepts an
 * annotation if any active child accepts it. Each time Filters is replaced the child subscription
 * is rebuilt, and an analytics event is fired whenever a child is seen active.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Runtime.Versioning;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels {
	public class SheetViewerFilterGroupModel : SheetViewerFilterModel {
		private readonly DordeTorEvents events;
		/// <summary>
		/// Subscription to the current children's IsActive changes; disposed and replaced on each
		/// Filters assignment.
		/// </summary>
		private IDisposable isActiveDisposable;

		[Reactive]
		public ImmutableList<SheetViewerFilterModel> Filters { get; set; }

		public SheetViewerFilterGroupType Type { get; }

		public SheetViewerFilterGroupModel(string name,
			SheetViewerFilterGroupType type,
			DordeTorEvents events,
			params SheetViewerFilterModel[] filters) : base(name,
			SheetViewerFilterValue.None,
			_ => false)
		{
			this.events = events;
			Type = type;
			this.WhenAnyValue(x => x.Filters).Subscribe(
				_ => {
					isActiveDisposable?.Dispose();
					// Do initial check so we don't clear the predicate
					if (Filters != null) {
						// WhenAny emits each child's current state on subscribe, so already active
						// children fire an analytic right away. BindTo writes IsActive, so a value
						// set directly on the group is overwritten on the next child change.
						isActiveDisposable = Observable
							.Merge(
								Filters.Select(x =>
									x.WhenAny(y => y.IsActive, y => y.Sender).Do(FireAnalytic)
										.Select(y => y.IsActive)))
							.Select(x => Filters.Any(y => y.IsActive))
							.BindTo(this, x => x.IsActive);
					}
				}).AddTo(disposables);
			// Assigned after the subscription so the non-null list is picked up by it.
			Filters = filters.ToImmutableList();
		}

		private void FireAnalytic(SheetViewerFilterModel filter) {
			if (filter.IsActive) {
				events.Filters.Annotations.Filtered.Fire(
					new FilteredEventArgs<Annotation, SheetViewerFilterGroupType, SheetViewerFilterModel>(null,
						new[] {filter}, Type, Type));
			}
		}

		/// <summary>
		/// Returns false when no child is active, ignoring the base predicate.
		/// </summary>
		public override bool IsAccepted(Annotation annotation) {
			return Filters.Where(y => y.IsActive).Any(y => y.IsAccepted(annotation));
		}
	}
}
