/*
 * Holds the signature dialog's state and turns it into a stored signature. The constructor sets
 * the dialog's text and buttons and takes Name from the stored signature or the logged-in user's
 * full name. It also decodes a stored base64 SVG into a stream for display. Clear drops both the
 * stored image and new strokes, and Save assembles an SVG from the collected path data and canvas
 * size and writes it through the signature object. Closing with any result other than Primary
 * reports whether edits were discarded, and each of these actions sends an analytics event.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using static Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Res = DordeTor.Localization.Resources;

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    public class SignatureDialogViewModel : DialogViewModelBase
    {
        private readonly SignatureData signature;
        /// <summary>
        /// Snapshot of signature.Data taken at construction, used to tell whether a stored SVG
        /// existed before editing.
        /// </summary>
        private readonly SignatureData.Storage signatureInitialState;
        private readonly IAnalytics analytics;
        private readonly DataModel dataModel;
        /// <summary>
        /// Name as set by the constructor; the baseline for NameHasBeenEdited.
        /// </summary>
        private readonly string initialName;

        [Reactive]
        public string Name { get; set; }

        [Reactive]
        public double SvgWidth { get; set; }
        [Reactive]
        public double SvgHeight { get; set; }

        public ObservableCollectionEx<string> StrokeGeometries { get; }

        public ReactiveUI.ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> Clear { get; }


        public ReactiveUI.ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> Save { get; }
        public ReactiveUI.ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> Cancel { get; }

        [Reactive]
        public Stream ExistingSignature { get; private set; }

        /// <summary>
        /// With no initial name, any non-empty name counts as an edit; otherwise any difference
        /// counts, including clearing the name.
        /// </summary>
        public bool NameHasBeenEdited
        {
            get
            {
                if (string.IsNullOrEmpty(initialName))
                {
                    return string.IsNullOrEmpty(Name) == false;
                }

                return Name != initialName;
            }
        }
        /// <summary>
        /// True when new strokes exist, or when a stored SVG existed and its image was cleared.
        /// </summary>
        public bool SignatureHasBeenEdited
        {
            get
            {
                return StrokeGeometries.Any() || (signatureInitialState.SvgVal != null && ExistingSignature == null);
            }
        }

        public SignatureDialogViewModel(SignatureData signature, DataModel dataModel = null, IAnalytics analytics = null) : base("")
        {
            this.signature = signature;
            this.signatureInitialState = signature.Data;
            this.analytics = analytics;
            this.dataModel = dataModel;

            Title = Res.Signature;
            ButtonMode = DialogButtonMode.TwoButtons;
            PrimaryButtonText = Res.Save;
            SecondaryButtonText = Res.Cancel;
            CanEscapeDialog = false;

            if (signature.SvgVal == null)
            {
                Name = signature.Name ?? dataModel.LoggedInUser?.GetFullName();
            }
            else
            {
                Name = signature.Name;
                // The stored value is base64 of the SVG text; it is decoded and re-encoded as
                // UTF-8 bytes so the view can load it as an image stream.
                ExistingSignature = new MemoryStream(Encoding.UTF8.GetBytes(Base64.Decode(signature.SvgVal)));

            }
            initialName = Name;

            StrokeGeometries = new ObservableCollectionEx<string>();

            Clear = ReactiveCommand.Create(() =>
            {
                ExistingSignature = null;
                StrokeGeometries.Clear();

                var useSelfSignature = (signature.SignatureUpdatedBy == null || signature.SignatureUpdatedBy.Uid == this.dataModel.LoggedInUser.Uid);
                this.analytics.Track(new PgFormAddSignatureClear(useSelfSignature));
            });

            Cancel = ReactiveCommand.Create(() => Close(DialogResult.Secondary));
            // Take(1) reports only the first close; any result other than Primary is tracked as a
            // cancel.
            CloseCommand.Take(1).Subscribe(result =>
            {
                if(result != DialogResult.Primary)
                {
                    var discardedEdits = NameHasBeenEdited || SignatureHasBeenEdited;
                    this.analytics.Track(new PgFormAddSignatureCancel(discardedEdits));
                }
            });
            Save = ReactiveCommand.Create(SaveImpl);
            // Making Save the primary command lets the dialog's primary button run SaveImpl.
            PrimaryCommand = Save;
        }

        private void SaveImpl()
        {
            // Defaults to the stored SVG, so an unedited signature is saved unchanged.
            string newSvg = signatureInitialState?.SvgVal;

            // We have some strokes we want to save
            if (SignatureHasBeenEdited)
            {
                if (StrokeGeometries.Any())
                {
                    // The viewBox equals the canvas size, so path coordinates map one to one. For
                    // a 300×100 canvas with stroke "M 1 2 L 3 4" this yields width="300"
                    // height="100" viewBox="0 0 300 100" and d="M 1 2 L 3 4".
                    string svgData = FormattableString.Invariant($"<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{SvgWidth}\" height=\"{SvgHeight}\" viewBox=\"0 0 {SvgWidth} {SvgHeight}\"><path d=\"{string.Join(" ", StrokeGeometries)}\" /></svg>");
                    newSvg = Base64.Encode(svgData);
                }
                else
                {
                    // Remove the strokes, we have now cleared them
                    newSvg = null;
                }
            }

            // A null newSvg here means the signature image was removed.
            signature.Save(dataModel.LoggedInUser, Name, newSvg);


            // determine if this is a simple metadata change, or an add of a signature
            var hasSignature =  string.IsNullOrEmpty(newSvg) == false;       
            // Records whether an SVG was saved and whether a name is present.
            analytics.Track(new PgFormAddSignatureSave(hasSignature, string.IsNullOrEmpty(Name) == false));
        }
    }
}
