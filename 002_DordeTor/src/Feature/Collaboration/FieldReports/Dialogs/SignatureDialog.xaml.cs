/*
 * Hosts the signature canvas and wires it to its view model, which comes from the injected
 * factory. Each collected stroke is appended to the view model's StrokeGeometries, and each canvas
 * resize updates the SVG width and height. On activation the name, the stored signature image and
 * the Clear command are bound, and running Clear also wipes the canvas strokes.
 */
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Ui.Dialogs;

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    public class SignatureDialogBase : ViewForDialog<SignatureDialogViewModel, SignatureDialog> { }
}

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Reactive.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using DordeTor.Utils.Extensions;
    using ReactiveUI;
    using SexyInject;

    /// <summary>
    /// Draws a signature: each pen stroke on the canvas is kept in the view model as SVG path
    /// data in canvas units, beside the name; a stored signature shows until it is cleared.
    /// </summary>
    public partial class SignatureDialog : SignatureDialogBase
    {
        public SignatureDialog(SignatureData signature, Constructor<SignatureDialogViewModel> viewModelFactory = null)
        {
            DataContext = ViewModel = viewModelFactory(_ => new SignatureDialogViewModel(signature));
            InitializeComponent();

            // Strokes are appended in drawing order, so the saved path replays them in that order.
            signatureCanvas.StrokeCollected += (_, args) => ViewModel.StrokeGeometries.Add(ToPathData(args.Stroke));
            signatureCanvas.SizeChanged += (_, args) =>
            {
                ViewModel.SvgWidth = args.NewSize.Width;
                ViewModel.SvgHeight = args.NewSize.Height;
            };

            this.WhenActivated(disposables =>
            {
                this.Bind(ViewModel, vm => vm.Name, v => v.nameTextBox.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.ExistingSignature, v => v.existingSignature.StreamSource).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.Clear, v => v.clearButton.Command).AddTo(disposables);
                // Clearing the canvas alongside the view model keeps drawn strokes and
                // StrokeGeometries in step.
                ViewModel.Clear.Subscribe(_ => signatureCanvas.Strokes.Clear()).AddTo(disposables);
            });
        }

        /// <summary>
        /// Converts a stroke into SVG move/line commands, rounding coordinates to two decimals with
        /// '.' as separator. For points (1.234, 5) and (7, 8.5) the result is "M 1.23 5 L 7 8.5"; a
        /// single point gives only "M x y".
        /// </summary>
        private static string ToPathData(Stroke stroke)
        {
            var points = stroke.StylusPoints.Select(p => string.Format(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##}", p.X, p.Y)).ToList();
            return "M " + points[0] + (points.Count > 1 ? " L " + string.Join(" ", points.Skip(1)) : "");
        }
    }
}
