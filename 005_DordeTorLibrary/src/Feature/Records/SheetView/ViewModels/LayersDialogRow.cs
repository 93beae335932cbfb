/*
 * Holds one row of the layers dialog: a layer name, a three-state selection, and a flag that is
 * set the first time the selection changes after construction.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using System;
    using DordeTor.Utils;
    using DordeTor.Utils.Extensions;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;

    public class LayersDialogRow : BaseViewModel
    {
        [Reactive] public bool? IsSelected { get; set; }
        [Reactive] public string? Layer { get; set; }
        [Reactive] public bool IsChanged { get; set; }

        public LayersDialogRow(bool? isSelected, string layer)
        {
            IsSelected = isSelected;
            Layer = layer;

            // skipInitial keeps the constructor's own assignment from counting as a change, and
            // nothing here sets IsChanged back to false.
            this.ObservableForProperty(vm => vm.IsSelected, skipInitial: true).Subscribe(() => IsChanged = true);
        }
    }
}
