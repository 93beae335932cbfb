/*
 * Derives display values for one signature from a SignatureData object and exposes two commands
 * that open the signature dialog through a delegate supplied by the view. Each time the data's
 * state watcher fires, OnDataChanged recomputes the name, date, signed flag and visibility flag.
 * It rebuilds the image stream only when the stored signature value has changed. Both commands
 * make the same dialog call on the same data and differ only in the analytics event they record.
 */
using System;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using System.Threading.Tasks;
using static Autodesk.RALNONO.AnalyticsLib.AnalyticEvents;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI.Fody.Helpers;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.FieldReports.Controls
{
    public class SignatureViewViewModel : BaseViewModel
    {
        public delegate Task<bool> ShowSignatureDialogFunc(SignatureData signature);
        private readonly SignatureData signatureData;
        private readonly ShowSignatureDialogFunc showSignatureDialogImpl;
        /// <summary>
        /// The last signature value turned into a stream. It starts null, so a null value on the
        /// first change builds no stream.
        /// </summary>
        private string lastSvgVal;

        [Reactive]
        public Stream SignatureStream { get; private set; }

        [Reactive]
        public string Name { get; private set; }

        [Reactive]
        public string Date { get; private set; }

        [Reactive]
        public bool IsSigned { get; private set; }

        [Reactive]
        public bool ShowFields { get; private set; }

        public ReactiveCommand<Unit, bool> ShowAddSignatureDialog { get; }
        public ReactiveCommand<Unit, bool> ShowEditSignatureDialog { get; }

        public SignatureViewViewModel(
                                      bool isReadOnly,
                                      Field layout,
                                      SignatureData signatureData,
                                      ShowSignatureDialogFunc showSignatureDialog,
                                      Library.Analytics.IAnalytics analytics = null)
        {
            showSignatureDialogImpl = showSignatureDialog;
            this.signatureData      = signatureData;

            // Can-execute is a single fixed value, so a read-only view model never enables either
            // command.
            ShowAddSignatureDialog = ReactiveCommand.CreateFromTask(
                async () =>
                {
                    // analytics defaults to null. The commands skip tracking when no value was
                    // supplied.
                    analytics?.Track(new PgFormAddSignature());

                    return await showSignatureDialogImpl.Invoke(signatureData);
                }, Observable.Return(!isReadOnly));

            ShowEditSignatureDialog = ReactiveCommand.CreateFromTask(
                async () =>
                {
                    analytics?.Track(new PgFormEditSignature());

                    return await showSignatureDialogImpl.Invoke(signatureData);
                }, Observable.Return(!isReadOnly));

            // The watcher registration is added to the view model's disposables, which ties its
            // lifetime to the view model.
            signatureData.AddStateWatcher(OnDataChanged)
                         .AddTo(disposables);
        }

        private void OnDataChanged()
        {
            Name              = string.IsNullOrWhiteSpace(signatureData.Name) ? "-" : signatureData.Name;
            IsSigned          = !string.IsNullOrWhiteSpace(signatureData.SvgVal);
            // Example: a name with no signature drawing gives ShowFields true but IsSigned false,
            // so the fields are shown while the signature still counts as missing.
            ShowFields        = !string.IsNullOrWhiteSpace(signatureData.Name) || !string.IsNullOrWhiteSpace(signatureData.SvgVal);
            // A missing UpdatedAt shows "-". Otherwise the time is converted to local time and
            // formatted as the current culture's short date.
            Date              = signatureData.UpdatedAt?.ToLocalTime().ToShortDateString() ?? "-";
            var currentSvgVal = signatureData.SvgVal;
            // Skipping unchanged values keeps the same stream instead of replacing it, and so
            // reloading the image, on every notification.
            if (lastSvgVal != currentSvgVal)
            {
                SignatureStream = currentSvgVal == null ? null : StringToStream(Base64.Decode(currentSvgVal));
                lastSvgVal      = currentSvgVal;
            }
        }

        private static Stream StringToStream(string input)
        {
            // Base64.Decode yields the signature as text, which is re-encoded as UTF-8 bytes in a
            // new stream positioned at its start.
            var byteArray = Encoding.UTF8.GetBytes(input);
            return new MemoryStream(byteArray);
        }
    }
}
