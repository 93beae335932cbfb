/*
 * Tracks whether the machine looks online and exposes the result as the reactive IsAvailable
 * property. The constructor takes an initial reading and subscribes to the system's network
 * availability and address change events. Each event and each call to OverrideNetworkState re-runs
 * the same check, and the property is written and logged only when the result differs from the
 * current value. The forceOffline flag is shared by all these paths and makes every check report
 * offline while it is set.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using DordeTor.Utils.Loggers;
using ReactiveUI;

namespace DordeTor.Library.Utils
{
    public class NetworkStatus : ReactiveObject, INetworkStatus
    {
        [ReactiveUI.Fody.Helpers.Reactive]
        public bool IsAvailable { get; private set; }

        private bool forceOffline = false;
        
        public NetworkStatus()
        {
            IsAvailable = IsNetworkAvailable(forceOffline);

            NetworkChange.NetworkAvailabilityChanged += DoNetworkAvailabilityChanged;
            NetworkChange.NetworkAddressChanged += DoNetworkAddressChanged;
        }

        public void OverrideNetworkState(bool forceOffline)
        {
            // Set before the re-check, which reads this flag.
            this.forceOffline = forceOffline;
            OnAvailabilityChanged();
        }
        
        private static bool IsNetworkAvailable(bool forceOffline)
        {
            if (forceOffline)
            {
                return false;
            }
            var networkAvailable = NetworkInterface.GetIsNetworkAvailable();
            if (!networkAvailable)
            {
                return false;
            }
            try
            {
                // Counts only interfaces that are up and neither tunnel nor loopback, and treats
                // the network as available when one of them has both received and sent bytes.
                var statistics = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(x => 
                            x.OperationalStatus == OperationalStatus.Up
                            && x.NetworkInterfaceType != NetworkInterfaceType.Tunnel
                            && x.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    )
                    .Select(x => x.GetIPv4Statistics());

                return statistics.Any(s => s.BytesReceived > 0 && s.BytesSent > 0);
            }
            catch (NetworkInformationException ex)
            {
                Logger.LogError($"Unable to get network availability: {ex.Message}");
            }
            // Reached only when the interface query threw; the error has been logged and the
            // network is assumed available.
            return true;
        }

        private void DoNetworkAddressChanged(object sender, EventArgs e)
        {
            OnAvailabilityChanged();
        }

        private void DoNetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            OnAvailabilityChanged();
        }

        private void OnAvailabilityChanged()
        {
            var availability = IsNetworkAvailable(forceOffline);
            if (availability == IsAvailable)
            {
                return;
            }
            IsAvailable = availability;
            Logger.LogInfo($"Network status changed: {(IsAvailable ? "Online" : "Offline")}");
        }
    }
}
