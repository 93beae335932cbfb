/*
 * Takes a one-time snapshot of hardware details in the constructor. Monitor count and sorted
 * resolutions come from Windows Forms screens, touch and stylus presence from WPF tablet devices,
 * manufacturer, model and video card from WMI, and installed RAM from GlobalMemoryStatusEx. Every
 * probe except the screen queries sits in its own try block. A failure is logged as a warning and
 * leaves that property at its default (false, null or 0) while the later probes still run.
 * GetOsInfo combines the touch flag with the OS version.
 */
using DordeTor.Library;
using DordeTor.Utils.Loggers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Input;

namespace DordeTor.Utils
{
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Utils.MachineInfo")]
    [ExcludeFromCodeCoverage]
    public class MachineInfo : IMachineInfo
    {
        public ulong RamInMbs { get; }
        public bool TouchPresent { get; }
        public bool StylusPresent { get; }
        public string Manufacturer { get; }
        public string Model { get; }
        public int MonitorCount { get; }
        public string MonitorSizes { get; }
        public bool IsSurface { get; }
        public string VideoCard { get; }

        public MachineInfo()
        {
            MonitorCount = System.Windows.Forms.Screen.AllScreens.Length;

            try
            {
                TouchPresent = Tablet.TabletDevices.OfType<TabletDevice>().Any(t => t.Type == TabletDeviceType.Touch);
            }
            catch (Exception e)
            {
                Logger.LogWarning("Error getting Touch TabletDevices", e);
            }

            try
            {
                StylusPresent = Tablet.TabletDevices.OfType<TabletDevice>().Any(t => t.Type == TabletDeviceType.Stylus);
            }
            catch (Exception e)
            {
                Logger.LogWarning("Error getting Stylus TabletDevices", e);
            }

            var monitors = new List<string>();
            foreach (var screen in System.Windows.Forms.Screen.AllScreens)
            {
                monitors.Add(string.Format("{0} x {1}", screen.Bounds.Width, screen.Bounds.Height));
            }
            // The sort is by string, not pixel count, so "1920 x 1080" comes before "800 x 600".
            // This makes the result independent of screen enumeration order.
            monitors.Sort();

            var strBuilder = new StringBuilder();
            // Joins entries with ", " and adds no trailing separator; with no screens the result
            // is an empty string.
            for (var i = 0; i < monitors.Count; i++)
            {
                if (i != monitors.Count - 1)
                {
                    strBuilder.AppendFormat("{0}, ", monitors[i]);
                }
                else
                {
                    strBuilder.AppendFormat("{0}", monitors[i]);
                }
            }
            MonitorSizes = strBuilder.ToString();

            try
            {
                var wmiObject = new ManagementClass("Win32_ComputerSystem");
                foreach (var item in wmiObject.GetInstances())
                {
                    Manufacturer = item["Manufacturer"].ToString();
                    Model = item["Model"].ToString();
                    // Only the first Win32_ComputerSystem instance is read.
                    break;
                }
                // The match is case-insensitive through ToLower. If no instance was returned,
                // Model is null, and the resulting exception is caught below, leaving IsSurface
                // false.
                IsSurface = Model.ToLower().Contains("surface");
            }
            catch (Exception e)
            {
                Logger.LogWarning("Error getting machine info from Win32_ComputerSystem {0}", e);
            }

            try
            {
                var wmiObject = new ManagementClass("Win32_VideoController");
                var cards = wmiObject.GetInstances().Cast<ManagementObject>();
                // Only the first video controller is used; with none, VideoCard stays null.
                var item = cards.FirstOrDefault();
                if (item != null)
                {
                    VideoCard = item["Name"].ToString();
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning("Error getting video card info from Win32_VideoController {0}", e);
            }

            // RAM in MB, rounded to the nearest 512
            try
            {
                var memStatus = new NativeMethods.MEMORYSTATUSEX();
                // ullTotalPhys is used only when the native call reports success; otherwise
                // RamInMbs stays 0.
                if (NativeMethods.GlobalMemoryStatusEx(memStatus))
                {
                    // Shifting by 20 turns bytes into whole MB, and the divide, round and multiply
                    // then snaps the value to a multiple of 512. E.g. 16307 MB / 512 = 31.85,
                    // which rounds to 32 and gives 16384. Math.Round sends an exact .5 to the even
                    // neighbour.
                    RamInMbs = ((ulong)Math.Round((memStatus.ullTotalPhys >> 20) / 512.0)) * 512;
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning("Error getting machine info from MEMORYSTATUSEX {0}", e);
            }
        }

        public string GetOsInfo()
        {
            // Gives "Windows Touch " or "Windows Non-touch " followed by
            // Environment.OSVersion.Version.
            return string.Format("Windows {0} {1}", TouchPresent ? "Touch" : "Non-touch", Environment.OSVersion.Version);
        }
    }
}
