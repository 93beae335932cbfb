/*
 * Shows one signature field in a form: the drawn signature with the signer's name and date, or an
 * add button when nothing is filled in. The constructor builds the view model through an injected
 * constructor delegate and hands it this view's SignatureDialog method, so the view model can open
 * the dialog without knowing about windows. While the view is active, bindings copy the view
 * model's stream, texts and visibility flag onto named elements. Changes to IsSigned refresh the
 * required-field container. Validity is simply whether a signature exists.
 */
using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using JetBrains.Annotations;
using DordeTor.Feature.Collaboration.FieldReports.Dialogs;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Collaboration.FieldReports.Controls
{
    /// <summary>
    /// Closes the generic view base over this view model and view, which gives the view a
    /// non-generic base type.
    /// </summary>
    public class SignatureViewBase : ViewForUserControl<SignatureViewViewModel, SignatureView> { }

    public partial class SignatureView : IRequiredControl
    {
        private readonly IContainerWindow window;
        private readonly Constructor<SignatureDialog> signatureDialogConstructor;

        public SignatureView(
                             bool isReadOnly,
                             Field layout,
                             SignatureData signature,
                             IContainerWindow window,
                             Constructor<SignatureViewViewModel> signatureViewModelConstructor = null,
                             Constructor<SignatureDialog> signatureDialogConstructor = null)
        {
            this.window = window;
            this.signatureDialogConstructor = signatureDialogConstructor;

            // SignatureDialog is passed as the view model's ShowSignatureDialogFunc, so the view
            // model's commands call back into this view to open the dialog. The view model exists
            // before InitializeComponent runs, so DataContext is already set when the markup
            // loads.
            DataContext = ViewModel = signatureViewModelConstructor.Invoke(_ => new SignatureViewViewModel(isReadOnly, layout, signature, SignatureDialog));

            InitializeComponent();

            // The add button gets the command directly rather than inside WhenActivated, so this
            // link is not disposed on deactivation.
            addSignature.Command = ViewModel.ShowAddSignatureDialog;
            // Clicking the filled signature opens the edit dialog. Whether that command may run is
            // fixed by the read-only flag given to the view model.
            filledSvgContainer.MouseLeftButtonUp += FilledSvg_MouseLeftButtonUp;

            this.WhenActivated(
                               disposables =>
                               {
                                   this.OneWayBind(ViewModel, vm => vm.SignatureStream, v => v.filledSvg.StreamSource)
                                       .AddTo(disposables);
                                   this.OneWayBind(ViewModel, vm => vm.Name, v => v.nameTextBlock.Text)
                                       .AddTo(disposables);
                                   this.OneWayBind(ViewModel, vm => vm.Date, v => v.dateTextBlock.Text)
                                       .AddTo(disposables);
                                   // ShowFields drives three elements that are shown together,
                                   // while the add button receives the inverted value, so the
                                   // filled fields and the add button swap places.
                                   this.OneWayBind(ViewModel, vm => vm.ShowFields, v => v.filledSvgContainer.Visibility)
                                       .AddTo(disposables);
                                   this.OneWayBind(ViewModel, vm => vm.ShowFields, v => v.nameContent.Visibility)
                                       .AddTo(disposables);
                                   this.OneWayBind(ViewModel, vm => vm.ShowFields, v => v.dateContent.Visibility)
                                       .AddTo(disposables);
                                   this.OneWayBind(ViewModel, vm => vm.ShowFields, v => v.addSignature.Visibility, x => x.ToVisibilityInverted())
                                       .AddTo(disposables);
                                   // IsSigned is the source of IsValid, so each change raises the
                                   // IsValid notification and pushes the new value into the
                                   // container.
                                   this.WhenAnyValue(x => x.ViewModel.IsSigned)
                                       .Subscribe(
                                                  () =>
                                                  {
                                                      OnPropertyChanged(nameof(IsValid));
                                                      requiredFieldContainer.IsValid = IsValid;
                                                  })
                                       .AddTo(disposables);
                               });
        }

        [UsedImplicitly]
        private async Task<bool> SignatureDialog(SignatureData signature)
        {
            var signatureDialog = signatureDialogConstructor(_ => new SignatureDialog(signature));
            var result = await window.ShowDialog(signatureDialog);
            // Any result other than Primary yields false.
            return result == DialogResult.Primary;
        }

        public bool IsValid => ViewModel.IsSigned;

        public void TurnOnValidation()
        {
            // Validation is turned on before IsValid is assigned, so the container receives the
            // current state once validation is active. Later changes arrive through the IsSigned
            // subscription.
            requiredFieldContainer.TurnOnValidation();
            requiredFieldContainer.IsValid = IsValid;
        }

        private void FilledSvg_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel.ShowEditSignatureDialog.SafeExecute(null);
        }
    }
}
