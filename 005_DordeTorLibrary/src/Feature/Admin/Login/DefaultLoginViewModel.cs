/*
 * Holds login screen state and lets the user switch the active API environment between the North
 * American and Australian data centers. The constructor records the global environment in place at
 * creation so OnLoginCancelled can restore it. ToggleEnvironment derives the target environment
 * from that recorded value and applies it through DordeTorEnvironment.UpdateEnvironment. The
 * data-center flag drives both the toggle command and the button caption. A maintenance-mode
 * subscription clears the error message once maintenance ends, and both subscriptions are added to
 * the inherited disposables.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Security;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.Login
{
    public class DefaultLoginViewModel : BaseViewModel
    {
        /// <summary>
        /// Gate for the maintenance subscription: ErrorMessage is cleared only while this is true,
        /// and the flag is reset to false right after.
        /// </summary>
        private bool receivedMaintenanceModeError;

        [Reactive]
        public bool IsLoading { get; set; }

        [Reactive]
        public SecureString Password { get; set; }

        [Reactive]
        public string ErrorMessage { get; set; }

        [Reactive]
        public bool CapslockStatus { get; set; }

        [Reactive]
        public bool UsDataCenterSelected { get; private set; }

        [Reactive]
        public string DataCenterButtonText { get; private set; }

        private readonly IApplication application;

        private readonly ISettings settings;

        /// <summary>
        /// Global environment captured at construction; ToggleEnvironment works relative to it and
        /// OnLoginCancelled puts it back.
        /// </summary>
        private readonly DordeTorEnvironment originalEnvironment;

        public ReactiveCommand<Unit, Unit> ChangeDataCenterCommand { get; }

        public bool ShowDataCenterPicker { get; }

        public DefaultLoginViewModel(bool showDataCenterPicker, IApplication application = null, ISettings settings = null)
        {
            CapslockStatus = Console.CapsLock;

            this.application = application;
            this.settings = settings;

            originalEnvironment = GlobalApiClientSettings.Shared.Environment;

            ShowDataCenterPicker = showDataCenterPicker;
            // Without the picker the flag is forced to the US side and the environment is left
            // untouched. With the picker, ToggleEnvironment(false) runs because the flag still has
            // its default of false, so the Australian environment becomes active immediately.
            if (!ShowDataCenterPicker)
            {
                UsDataCenterSelected = true;
            }
            else
            {
                ToggleEnvironment(UsDataCenterSelected);
            }

            // Flips the flag and applies the matching environment in the same step, so flag and
            // environment stay in step.
            ChangeDataCenterCommand = ReactiveCommandEx.Create(() =>
            {
                UsDataCenterSelected = !UsDataCenterSelected;
                ToggleEnvironment(UsDataCenterSelected);
            });

            // The caption offers the other side: true (US selected) shows the switch-to-Australia
            // text, and false shows the switch-to-North-America text.
            this.WhenAnyValue(x => x.UsDataCenterSelected)
                .Select(x => x ? DordeTor.Localization.Resources.SwitchToAustralianDataCenter : DordeTor.Localization.Resources.SwitchToNorthAmericanDataCenter)
                .BindTo(this, x => x.DataCenterButtonText)
                .AddTo(disposables);

            GlobalApiClientSettings.Shared.MaintenanceModeModel.WhenAnyValue(x => x.MaintenanceModeEnabled)
                .Subscribe(maintenanceModeEnabled =>
                {
                    // Reacts only when maintenance is off and a maintenance error was recorded;
                    // other changes leave ErrorMessage alone.
                    if (maintenanceModeEnabled == false && receivedMaintenanceModeError)
                    {
                        this.ErrorMessage = String.Empty; //clear the ErrorMessage once the MaintenanceMode has subsided.
                        receivedMaintenanceModeError = false;
                    }
                })
                .AddTo(disposables);
        }

        public void OnLoginCancelled()
        {
            DordeTorEnvironment.UpdateEnvironment(originalEnvironment, application, settings);
        }

        private void ToggleEnvironment(bool useUsDataCenter)
        {
            // Choosing the US keeps the original type unless it was AuProduction, which maps to
            // Production. For example, an original Test stays Test and an original AuProduction
            // becomes Production. Choosing Australia always yields AuProduction.
            var environmentType = useUsDataCenter
                ? (originalEnvironment.Type == DordeTorEnvironmentType.AuProduction ? DordeTorEnvironmentType.Production : originalEnvironment.Type)
                : DordeTorEnvironmentType.AuProduction;
            var environment = DordeTorEnvironment.GetByType(environmentType, settings);
            DordeTorEnvironment.UpdateEnvironment(environment, application, settings);
        }
    }
}
