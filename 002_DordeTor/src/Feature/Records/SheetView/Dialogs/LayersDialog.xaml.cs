/*
 * Lets the user pick layers for a set of annotations and add new layers by name. The constructor
 * builds the view model from the annotations and the cannot-update dialog, and wires the secondary
 * button to the create-layer prompt. When the dialog loads with no layers at all, that prompt
 * opens straight away. Cancelling it then closes the whole dialog, because there is nothing left
 * to choose from.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Dialogs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.SheetView.Dialogs
{
    public partial class LayersDialog : LayersDialogBase
    {
        public LayersDialog(IEnumerable<Annotation> annotations, CannotUpdateAnnotationLayersDialog cannotUpdateDialog)
        {
            InitializeComponent();

            ViewModel = new LayersDialogViewModel(annotations, cannotUpdateDialog);
            // Waiting for Loaded means the nested prompt only opens once this dialog is actually
            // on screen.
            Loaded += OnLoaded;

            // The secondary command passes false, so cancelling a layer created from the button
            // closes only the prompt, not the whole dialog.
            ViewModel.SecondaryCommand = ReactiveCommandEx.Create(async () => await CreateLayer(false));
        }

        private async void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // With an empty layer list the user must create a layer first, so the prompt is shown
            // automatically in the mode that closes the dialog on cancel.
            if (ViewModel.Layers.Count == 0)
            {
                await CreateLayer(true);
            }
        }

        private async Task CreateLayer(bool hasNoLayersCreated = false)
        {
            // The project's existing layer names go to the text box view model, together with a
            // duplicate error text, so a new name can be checked against them.
            var createLayerViewModel = new TextBoxDialogViewModel(ViewModel.Project.Layers.ToList())
            {
                Title = Localization.Resources.AddToNewLayer,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = Localization.Resources.Add,
                TextBoxPlaceholderText = Localization.Resources.LayerName,
                DuplicateErrorText = Localization.Resources.ThisLayerAlreadyExists
            };
            var createLayerDialog = new TextBoxDialog(createLayerViewModel);
            var result = await DialogManager.ShowDialog(createLayerDialog);
            switch (result)
            {
                case DialogResult.Primary:
                    var layerName = createLayerDialog.ViewModel.TextBoxText;
                    // Add returns a collection that is assigned back to Layers. The new row is
                    // built with true and marked IsChanged so it counts as a pending change.
                    ViewModel.Layers = ViewModel.Layers.Add(new LayersDialogRow(true, layerName)
                    {
                        IsChanged = true
                    });
                    break;
                default:
                    // Any result other than Primary lands here. The whole dialog closes with that
                    // same result only when the prompt was opened because no layers existed.
                    if (hasNoLayersCreated)
                    {
                        Close(result);
                    }
                    break;
            }
        }
    }

    public class LayersDialogBase : ViewForDialog<LayersDialogViewModel, LayersDialog>
    {
    }
}
