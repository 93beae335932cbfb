/*
 * Lets the user edit one annotation's layers as a selection list. itemsSource holds the project
 * layers that the annotation lacks. Items is a sorted view of itemsSource with an entry for
 * creating a new layer, and SelectedItems starts with the annotation's layers. Each change to
 * SelectedItems runs saveLayers first. It then moves the affected layers between SelectedItems and
 * itemsSource, so a layer appears on only one side. Saving either writes the selection to the
 * annotation inside a project edit or, when the precondition refuses, restores the selection from
 * the annotation.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Linq;
    using DynamicData;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Events;
    using static DordeTor.Library.ViewModels.Dialog.DialogList;
    using DordeTor.Localization;
    using DordeTor.Utils;
    using DordeTor.Utils.Collections;
    using DordeTor.Utils.Extensions;
    using ReactiveUI;

    public class LayersViewModel : BaseViewModel
    {
        private readonly DordeTorEvents events;
        private readonly Annotation annotation;
        private readonly ApplicationArea area;
        private readonly Func<bool>? precondition;
        private readonly Action? onChanged;
        private object addToNewLayer;
        private ReactiveCommand<Unit, Unit> saveLayers;

        public DerivedCollection<object> Items { get; }
        // ReSharper disable once CollectionNeverQueried.Global
        // ReSharper disable once MemberCanBePrivate.Global
        // Some code complexity below to avoid "Collection was modified; enumeration operation may not execute."
        // exceptions, which were occurring during typing.
        private ObservableCollectionEx<object> itemsSource = new ObservableCollectionEx<object>();
        public System.Collections.ObjectModel.ObservableCollection<object> SelectedItems { get; }

        public LayersViewModel(
            Annotation annotation,
            DordeTorEvents events,
            CreateLayer createLayer,
            ApplicationArea area,
            Func<bool>? precondition = null,
            Action? onChanged = null)
        {
            this.events = events;
            this.annotation = annotation;
            this.precondition = precondition;
            this.onChanged = onChanged;
            this.area = area;
            // A new layer is added to SelectedItems, which triggers the save and removal flow in
            // OnSelectedItemsCollectionChanged; a null result from createLayer leaves everything
            // unchanged.
            this.addToNewLayer = new AddToNewLayer(async () =>
            {
                var newLayer = await createLayer(annotation.Project);
                if (newLayer != null)
                {
                    SelectedItems.Add(newLayer);
                }
            });

            saveLayers = ReactiveCommandEx.Create(() => SaveLayersImpl());

            // Only layers the project knows and the annotation lacks are offered as choices.
            itemsSource.AddRange(annotation.Project.Layers.Except(annotation.Layers));
            // Entries are ordered by their ToString text, ignoring case under the current culture,
            // so "b" and "B" compare equal; the view is disposed with this view model.
            Items = itemsSource.DeriveOrder(Comparer<object>.Create((a, b) => string.Compare(
                            a.ToString(),
                            b.ToString(),
                            StringComparison.CurrentCultureIgnoreCase)))
                .ChainPrefixes(addToNewLayer)
                .AddTo(disposables);
            // SelectedItems is a separate collection seeded from the annotation, so editing it
            // does not touch the annotation until a save succeeds.
            SelectedItems = new System.Collections.ObjectModel.ObservableCollection<object>(annotation.Layers);
            SelectedItems.CollectionChanged += OnSelectedItemsCollectionChanged;
            // The handler is detached when the view model is disposed.
            disposables.Add(() => SelectedItems.CollectionChanged -= OnSelectedItemsCollectionChanged);
        }

        private void OnSelectedItemsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs args)
        {
            // The save runs before itemsSource is adjusted, so it reads the selection exactly as
            // the user left it.
            saveLayers.SafeExecute();

            // Added selections leave the choice list and removed selections return to it.
            foreach (string item in args.NewItems.EmptyIfNull())
            {
                itemsSource.Remove(item);
            }
            foreach (string item in args.OldItems.EmptyIfNull())
            {
                itemsSource.Add(item);
            }
        }

        private void ResetSelectedLayers()
        {
            // The reset is scheduled on the main thread scheduler because SelectedItems is bound
            // to the view.
            RxApp.MainThreadScheduler.Invoke(() =>
            {
                SelectedItems.Clear();
                SelectedItems.AddRange(annotation.Layers);
            });
        }

        private void SaveLayersImpl()
        {
            // A precondition is a condition checking that the action is allowed before executing it.
            if (precondition?.Invoke() == false)
            {
                ResetSelectedLayers();
            }
            else
            {
                annotation.Project.Edit(tx =>
                {
                    // OfType keeps only string entries, so the action entry is never stored as a
                    // layer, and the hash set removes duplicates.
                    tx.Set(
                        annotation,
                        x => x.Layers,
                        SelectedItems.OfType<string>()
                            .ToImmutableHashSet());
                    // The event is fired inside the same transaction as the change it reports.
                    events.EntityEdited.Fire(annotation, area, tx);
                });

                // Selected layers that are new to the project are added to its list, with Union
                // dropping duplicates.
                annotation.Project.Layers = annotation.Project.Layers.Union(
                    SelectedItems.OfType<string>());

                onChanged?.Invoke();
            }
        }

        /// <summary>
        /// A list entry whose ToString gives the localized label, so it sorts and displays like a
        /// layer name, while Action starts the new-layer flow.
        /// </summary>
        private class AddToNewLayer : IActionItem
        {
            public Action Action { get; }

            public AddToNewLayer(Action action)
            {
                Action = action;
            }

            public override string ToString()
            {
                return Resources.AddToNewLayer;
            }
        }
    }
}
