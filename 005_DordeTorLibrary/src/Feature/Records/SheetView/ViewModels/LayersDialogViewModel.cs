/*
 * Lets the user change the layers of several annotations at once. Each project layer becomes a row
 * whose selection shows whether all, some or none of the annotations carry it. The primary command
 * turns on once any row changes. It then writes the changes into the annotations that may be
 * edited, and adds the changed layers to the project. If some annotations could not be edited, it
 * reports how many through cannotUpdateDialog.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Reactive.Linq;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Utils;
    using static DordeTor.Library.ViewModels.Dialog.DialogList;
    using DordeTor.Localization;
    using DordeTor.Utils;
    using DordeTor.Utils.Dialogs;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;

    public class LayersDialogViewModel : DialogViewModelBase
    {
        private readonly Annotation[] annotations;
        private readonly CannotUpdateAnnotationLayersDialog cannotUpdateDialog;
        [Reactive] public ImmutableList<LayersDialogRow> Layers { get; set; }
        public Project Project { get; }

        public LayersDialogViewModel(
            IEnumerable<Annotation> annotations,
            CannotUpdateAnnotationLayersDialog cannotUpdateDialog)
            : base("")
        {
            this.cannotUpdateDialog = cannotUpdateDialog;
            // First() throws on an empty sequence, so at least one annotation is required; the
            // project is taken from that first annotation only.
            Project = annotations.First().Project;
            this.annotations = annotations.ToArray();

            Title = Resources.Layers;
            // Example with three annotations: a layer on all three gives true, a layer on one
            // gives null (mixed), and a layer on none gives false; rows follow the default string
            // order of the layer names.
            Layers = Project.Layers.OrderBy(x => x)
                .Select(layer => new LayersDialogRow(
                        this.annotations.All(x => x.Layers.Contains(layer))
                            ? true
                            : (!this.annotations.All(x => !x.Layers.Contains(layer)) ? default(bool?) : false),
                        layer))
                .ToImmutableList();
            ButtonMode = DialogButtonMode.TwoButtons;
            PrimaryButtonText = Resources.UpdateLayers;
            SecondaryButtonText = Resources.AddToNewLayer;
            SecondaryAutomaticallyClosesDialog = false;

            // The enable signal is rebuilt for every new Layers list; Any emits true once some
            // row's IsChanged becomes true, so the button stays off until the user edits a row.
            PrimaryCommand = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.Layers)
                    .SelectMany(layers => layers.Select(layerRow => layerRow.WhenAnyValue(x => x.IsChanged))
                        .Merge()
                        .Any(x => x)),
                UpdateLayers);
        }

        private void UpdateLayers()
        {
            // Only annotations that allow Edit are changed; the rest are kept aside so the user
            // can be told how many were skipped.
            var validAnnotations = annotations.Where(x => x.IsActionAllowed(AnnotationActions.Edit))
                .ToArray();
            var invalidAnnotations = annotations.Except(validAnnotations)
                .ToArray();
            Project.Edit(tx =>
                {
                    foreach (var annotation in validAnnotations)
                    {
                        // Only changed rows count, so mixed rows leave each annotation's own
                        // membership as it was. Example: an annotation with {A, B}, row B changed
                        // to false and row C changed to true, ends with {A, C}; changed rows are
                        // expected to hold true or false at this point.
                        tx.Set(
                            annotation,
                            x => x.Layers,
                            annotation.Layers.Except(
                                    Layers.Where(x => x.IsChanged && !x.IsSelected!.Value)
                                        .Select(x => x.Layer!))
                                .Union(
                                    Layers.Where(x => x.IsChanged && x.IsSelected!.Value)
                                        .Select(x => x.Layer!)));
                    }
                });

            // Every changed row's layer joins the project list, and Union drops duplicates.
            Project.Layers = Project.Layers.Union(
                Layers.Where(x => x.IsChanged)
                    .Select(x => x.Layer!));

            // The report runs after the edit and gives the skipped count against the total, for
            // example 2 of 5.
            if (invalidAnnotations.Length != 0)
            {
                cannotUpdateDialog(invalidAnnotations.Length, annotations.Length);
            }
        }

        private LayersDialogRow CreateRow(string layer) => new LayersDialogRow(
            annotations.All(x => x.Layers.Contains(layer))
                ? true
                : (!annotations.All(x => !x.Layers.Contains(layer)) ? default(bool?) : false),
            layer);
    }
}
