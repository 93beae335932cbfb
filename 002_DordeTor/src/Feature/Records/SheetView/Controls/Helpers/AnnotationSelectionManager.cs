/*
 * Keeps the ordered set of selected annotation hosts in the sheet view and pushes each host's
 * selection state to it as that set changes. Changes go through SetSelection, which
 * AdjustSelection and Deselect build on, while AddSelection and DeselectAll edit the collection
 * directly. Selected's change notifications tell every added or removed host its new state and
 * track it in a private list, and a Reset resynchronises that list against Selected. Move and
 * resize edits share a change-tracking transaction that opens when IsMoving or IsResizing turns
 * true. Once the flag has stayed false for the debounce interval, EntityEdited fires for every
 * selected annotation and the transaction is committed.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Documents;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

#endregion

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
	public class AnnotationSelectionManager : ReactiveObject
	{
		/// <summary>
		/// Transaction for the current move gesture, null between gestures; it is opened when
		/// IsMoving turns true, passed to each host's Move, then taken and committed by the
		/// throttled finish command.
		/// </summary>
		private ChangeTrackingTransaction moveTx;
		/// <summary>
		/// Transaction for the current resize gesture, shared by ChangeSize, MoveEndPoint and
		/// MoveStartPoint and committed in the same way as the move transaction.
		/// </summary>
		private ChangeTrackingTransaction resizeTx;
		/// <summary>
		/// Hosts that have been told they are Selected; on a Reset it is compared with Selected, so
		/// hosts that left without being listed in OldItems are still told NotSelected.
		/// </summary>
		private ImmutableList<AnnotationHost> hostsThatThinkTheyAreSelected;
		/// <summary>
		/// True only when no annotation is being created and exactly one host is selected whose
		/// annotation allows resizing.
		/// </summary>
		[Reactive] public bool CanResize { get; private set; }
		[Reactive] public bool ControlKeyPressed { get; set; }
		[Reactive] public bool IsResizing { get; set; }
		[Reactive] public bool IsMoving { get; set; }
		[Reactive] public bool IsCreatingAnnotation { get; set; }
		/// <summary>
		/// Fed from the touchMode observable on the main thread, starting as false.
		/// </summary>
		[ObservableAsProperty] public bool IsTouchMode { get; }
		/// <summary>
		/// True only while DeselectAll removes everything and raises SelectionChanged, so handlers
		/// can tell a full deselect apart from other changes.
		/// </summary>
		public bool IsDeselecting { get; private set; }

		/// <summary>
		/// Gets the ordered list of currently selected annotation hosts.
		/// This list is read and written by many parts of the DordeTor application,
		/// so you should never try to modify it without going through the
		/// appropriate public methods e.g. SetSelection, AddSelection, etc.
		/// </summary>
		public ObservableCollectionEx<AnnotationHost> Selected { get; }

		public AnnotationSelectionManager(
			DordeTorEvents events,
			Library.DataModels.Project project,
			IObservable<bool> touchMode)
		{
			IsResizing = false;
			IsMoving = false;
			touchMode.ToPropertyEx(this, vm => vm.IsTouchMode, false, scheduler: RxApp.MainThreadScheduler);
			Selected = new ObservableCollectionEx<AnnotationHost>();
			hostsThatThinkTheyAreSelected = ImmutableList<AnnotationHost>.Empty;

			// DistinctUntilChanged recomputes CanResize only when the creating flag actually
			// flips.
			this.WhenAnyValue(x => x.IsCreatingAnnotation)
				.DistinctUntilChanged()
				.Subscribe(_ => UpdateCanResize());

			Selected.ChangedObservable().Subscribe(
				ea =>
				{
					UpdateCanResize();
					// Events without OldItems or NewItems, such as a Reset, fall back to an empty
					// array, so these loops do nothing for them.
					foreach (AnnotationHost item in ea?.EventArgs?.OldItems ?? Array.Empty<AnnotationHost>())
					{
						item.SelectedChanged(SelectionState.NotSelected);
						this.hostsThatThinkTheyAreSelected = this.hostsThatThinkTheyAreSelected.Remove(item);
					}

					foreach (AnnotationHost item in ea?.EventArgs?.NewItems ?? Array.Empty<AnnotationHost>())
					{
						item.SelectedChanged(SelectionState.Selected);
						this.hostsThatThinkTheyAreSelected = this.hostsThatThinkTheyAreSelected.Add(item);
					}


					// A Reset lists no items, so host states are rebuilt by diffing the tracked
					// list against the current contents of Selected.
					if (ea.EventArgs.Action == NotifyCollectionChangedAction.Reset)
					{
						var selectedSet = new HashSet<AnnotationHost>(Selected);
						// Reassigning the field inside this loop is allowed because the immutable
						// list returns a new instance, and the loop keeps enumerating the old
						// snapshot.
						foreach (var host in this.hostsThatThinkTheyAreSelected)
						{
							if (!selectedSet.Contains(host))
							{
								host.SelectedChanged(SelectionState.NotSelected);
								this.hostsThatThinkTheyAreSelected = this.hostsThatThinkTheyAreSelected.Remove(host);
							}
						}

						foreach (var host in selectedSet)
						{
							// Hosts whose visual already reports IsSelected are skipped, so they
							// are not notified a second time.
							var isAlreadySelected = host.SheetVisual?.IsSelected == true;
							if (!isAlreadySelected)
							{
								host.SelectedChanged(SelectionState.Selected);
								this.hostsThatThinkTheyAreSelected = this.hostsThatThinkTheyAreSelected.Add(host);
							}
						}
					}
				}
			);

			// When touch mode changes, the adorners of every selected host are re-arranged.
			this.WhenAnyValue(x => x.IsTouchMode).Subscribe(_ => InvalidateAdorners());

			// A transaction is created only if none is open, so repeated true values within one
			// gesture share the same transaction.
			this.WhenAnyValue(x => x.IsMoving)
				.Where(isMoving => isMoving)
				.Subscribe(_ =>
				{
					if (moveTx == null)
					{
						moveTx = new ChangeTrackingTransaction(project);
					}
				});
			// Save move transaction
			var moveFinishedCommand = ReactiveCommandEx.Create(
				() =>
				{
					// If IsMoving turned true again before this runs, the gesture is still going
					// on and the transaction stays open.
					if (!IsMoving)
					{
						if (moveTx != null)
						{
							// The field is cleared before committing, so the next gesture opens a
							// fresh transaction instead of reusing this one.
							var tx = moveTx;
							moveTx = null;
							if (tx != null)
							{
								// The throttle delivers on the task pool, so the edit events and
								// the read of Selected are sent through the main-thread scheduler.
								RxApp.MainThreadScheduler.Invoke(() =>
								{
									foreach (var annotation in Selected.Select(x => x.Annotation.Annotation))
									{
										events.EntityEdited.Fire(annotation, ApplicationArea.Undefined, tx);
									}
								});
								tx.Commit();
							}
						}
					}
				});
			// The finish command runs only after IsMoving has kept one value for the debounce
			// interval; for example, a drag that flips false and back to true within that interval
			// keeps a single transaction.
			this.WhenAnyValue(x => x.IsMoving).Throttle(Constants.AnnotationMoveDebounce, RxApp.TaskpoolScheduler)
				.SafeInvokeCommand(moveFinishedCommand);


			// Save resize transaction
			var resizeFinishedCommand = ReactiveCommandEx.Create(
				() =>
				{
					// This mirrors the move finish: it does nothing while a resize is still
					// running or when no transaction is open.
					if (!IsResizing)
					{
						if (resizeTx != null)
						{
							var tx = resizeTx;
							resizeTx = null;
							if (tx != null)
							{
								RxApp.MainThreadScheduler.Invoke(() =>
								{
									foreach (var annotation in Selected.Select(x => x.Annotation.Annotation))
									{
										events.EntityEdited.Fire(annotation, ApplicationArea.Undefined, tx);
									}
								});
								tx.Commit();
							}
						}
					}
				});
			this.WhenAnyValue(x => x.IsResizing)
				.Where(isResizing => isResizing)
				.Subscribe(_ =>
				{
					if (resizeTx == null)
					{
						resizeTx = new ChangeTrackingTransaction(project);
					}
				});
			// Resizes are debounced with the same interval as moves before their transaction is
			// committed.
			this.WhenAnyValue(x => x.IsResizing).Throttle(Constants.AnnotationMoveDebounce, RxApp.TaskpoolScheduler)
				.SafeInvokeCommand(resizeFinishedCommand);
		}

		public event EventHandler SelectionChanged;

		/// <summary>
		/// Wraps SelectionChanged as an observable of Unit; subscribing attaches a handler and
		/// disposing the subscription detaches it.
		/// </summary>
		public IObservable<Unit> SelectionChangedObservable()
		{
			return Observable
				.FromEventPattern<EventHandler, EventArgs>(
					eh => this.SelectionChanged += eh,
					eh => this.SelectionChanged -= eh
				).ToUnit();
		}

		/// <summary>
		/// For example, one selected host whose annotation can resize gives true, while two hosts,
		/// a host with a null Annotation, or an active creation gives false.
		/// </summary>
		public void UpdateCanResize()
		{
			CanResize = !IsCreatingAnnotation &&
				Selected.Count == 1 && Selected[0].Annotation?.Annotation.CanResize == true;
		}

		/// <summary>
		/// Re-arranges every adorner on each selected host's adorner layer, skipping hosts that
		/// have no layer; it iterates a copy of Selected.
		/// </summary>
		public void InvalidateAdorners()
		{
			// This is critical to proper rendering of annotations after many atoms have been moved.
			var hosts = this.Selected;
			if (hosts == null || !hosts.Any())
			{
				return;
			}

			foreach (var host in Selected.ToArray())
			{
				var al = AdornerLayer.GetAdornerLayer(host);
				var adorners = al?.GetAdorners(host);
				if (adorners != null)
				{
					foreach (var adorner in adorners)
					{
						if (adorner != null)
						{
							adorner.InvalidateArrange();
						}
					}
				}
			}
		}

		/// <summary>
		/// Removes only the given hosts and keeps every other current selection.
		/// </summary>
		public void Deselect(params AnnotationHost[] annotations)
		{
			AdjustSelection(AdditionMethod.Not, annotations);
		}

		/// <summary>
		/// Does nothing when the selection is already empty, so no SelectionChanged is raised in
		/// that case.
		/// </summary>
		public void DeselectAll()
		{
			if (this.Selected.Count > 0)
			{
				this.IsDeselecting = true;
				DeselectAllInternal();
				OnSelectionChanged();
				this.IsDeselecting = false;
			}
		}

		private void OnSelectionChanged()
		{
			this.SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		private void DeselectAllInternal()
		{
			// A copy is passed because the collection being enumerated is also the one being
			// modified.
			Selected.RemoveRange(Selected.ToArray());
		}

		/// <summary>
		/// With Selected {A,B} and annotations {B,C}: Or gives {A,B,C}, Not gives {A}, and Xor
		/// removes the shared B from both sides to give {A,C}. Any mode not listed behaves like Or.
		/// </summary>
		public void AdjustSelection(AdditionMethod mode, AnnotationHost[] annotations)
		{
			var currentlySelected = this.Selected.ToArray();
			switch (mode)
			{
				case AdditionMethod.Or:
					break; // Don't remove any of the currently selected (i.e. Union)
				case AdditionMethod.Not:
					// Invert the new selection so it's deselected (i.e. Except);
					currentlySelected = currentlySelected.Except(annotations).ToArray();
					// Don't want to re-add the annotations we tried to toggle
					annotations = Array.Empty<AnnotationHost>();
					break;
				case AdditionMethod.Xor:
					// All of the annotations that both contain
					var intersection = currentlySelected.Intersect(annotations).ToArray();
					// Only the new annotations not currently selected
					annotations = annotations.Except(intersection).ToArray();
					// All of the annotations currently selected, minus the ones in both
					currentlySelected = currentlySelected.Except(intersection).ToArray();
					break;
			}

			// SelectSet is set to the full union, but before it doesn't contain the previously selected annotations
			SetSelection(currentlySelected.Union(annotations).ToArray());
		}

		/// <summary>
		/// Makes Selected equal to the given hosts, dropping any whose Annotation is null, with
		/// removals and additions in one update batch. It returns true only if every requested host
		/// was newly added. For example, with Selected {A}, SetSelection([A,B]) adds only B and
		/// returns false, and an empty array returns true.
		/// </summary>
		public bool SetSelection(AnnotationHost[] annotations)
		{
			var removedAnnotations = Selected.Except(annotations).ToArray();
			var addedAnnotationsArr =
				annotations.Where(IsSelectable).Except(Selected).ToArray();
			this.Selected.BeginUpdate();

			if (removedAnnotations.Length > 0)
			{
				Selected.RemoveRange(removedAnnotations);
			}

			if (addedAnnotationsArr.Length > 0)
			{
				Selected.AddRange(addedAnnotationsArr);
			}

			Selected.EndUpdate();

			// SelectionChanged is raised only when the contents actually changed.
			if (removedAnnotations.Length > 0 || addedAnnotationsArr.Length > 0)
			{
				OnSelectionChanged();
			}

			// Not all desired annotations are able to be selected, so we should re-try
			return addedAnnotationsArr.Length == annotations.Length;
		}

		/// <summary>
		/// A host is selectable only while it has an annotation view model.
		/// </summary>
		private static bool IsSelectable(AnnotationHost host)
		{
			return host.Annotation != null;
		}

		/// <summary>
		/// Appends new, selectable hosts without removing any and without an update batch, and
		/// raises SelectionChanged only if something was added.
		/// </summary>
		public void AddSelection(AnnotationHost[] annotations)
		{
			var addedAnnotations = annotations.Except(Selected).Where(IsSelectable);
			if (addedAnnotations.Any())
			{
				Selected.AddRange(addedAnnotations);
				OnSelectionChanged();
			}
		}

		/// <summary>
		/// When more than one host is selected, auto-hyperlink annotations cannot move; nothing can
		/// move while an annotation is being created.
		/// </summary>
		public bool CanMove(Annotation annotation)
		{
			var allAnnotationsAreMovable = annotation.CanMove;

			if (this.Selected.Count > 1)
			{
				var annotationIsAutoHyperlink = annotation.IsAutoHyperlink();
				allAnnotationsAreMovable = !annotationIsAutoHyperlink && allAnnotationsAreMovable;
			}

			return !IsCreatingAnnotation && allAnnotationsAreMovable;
		}

		/// <summary>
		/// Shifts each selected host whose annotation can move by the same delta and records the
		/// change in the move transaction.
		/// </summary>
		public void Move(double deltaX, double deltaY)
		{
			if (!IsCreatingAnnotation)
			{
				var distance = new Point(deltaX, deltaY);
				foreach (var sa in this.Selected)
				{
					if (sa.Annotation != null && CanMove(sa.Annotation.Annotation))
					{
						sa.Move(moveTx, distance.X, distance.Y);
					}
				}
			}
		}

		/// <summary>
		/// Forwards the resize to the host using the resize transaction, and ignores it while an
		/// annotation is being created.
		/// </summary>
		public virtual void ChangeSize(AnnotationHost host, double deltaX, double deltaY, double deltaHorizontal,
			double deltaVertical)
		{
			if (!IsCreatingAnnotation)
			{
				host.ChangeSize(resizeTx, deltaX, deltaY, deltaHorizontal, deltaVertical);
			}
		}

		/// <summary>
		/// Line end-point drags are recorded in the resize transaction, not the move transaction.
		/// </summary>
		public virtual void MoveEndPoint(LineAnnotationVisual annotationVisual, double horizontalChange, double verticalChange)
		{
			if (!IsCreatingAnnotation)
			{
				annotationVisual.MoveEndPoint(resizeTx, horizontalChange, verticalChange);
			}
		}

		public virtual void MoveStartPoint(LineAnnotationVisual annotationVisual, double horizontalChange, double verticalChange)
		{
			if (!IsCreatingAnnotation)
			{
				annotationVisual.MoveStartPoint(resizeTx, horizontalChange, verticalChange);
			}
		}
	}
}
