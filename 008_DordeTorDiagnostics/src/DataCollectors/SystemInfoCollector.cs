using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DordeTor.Diagnostics.DataCollectors
{
    /// <summary>
    /// Writes OS, hardware and optionally service details to SystemInfo.txt, one titled section per
    /// source.
    /// </summary>
    public class SystemInfoCollector : DataCollector
    {
        // This is a constant because it is constructed by this collector.
        private static readonly string FakeMonitorClass = "Monitor Information";

        [Flags]
        public enum SystemInfo
        {
            None = 0,
            Hardware = 1,
            Services = 2,

            /// <summary>
            /// Services stays out of Default; it has to be asked for on purpose with Services or
            /// All.
            /// </summary>
            Default = Hardware, // finding the right service would be problematic. We need to be looking for a service specific to the corporate intranet. Otherwise, we're just logging every service we have running on the system, including irrelevant services like our AV software.

            All = Hardware | Services 
        };
        
        private SystemInfo infoToInclude;
        
        public SystemInfoCollector(SystemInfo infoToInclude) : base("SystemInfo.txt")
        {
            this.infoToInclude = infoToInclude;
        }

        /// <summary>
        /// The work runs on a separate STA thread because the WPF tablet queries in
        /// DumpMonitorDetails need one; the caller blocks until it ends.
        /// </summary>
        public override async Task Collect(DirectoryInfo outputDir)
        {
            var waiter = new ManualResetEvent(false);
            Exception error = null;
            // The thread waits for OnCollect to end, then the ManualResetEvent signals that
            // collection is done, also when OnCollect throws.
            var thread = new Thread(() => { 
                try
                {
                    OnCollect(outputDir).GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    waiter.Set();
                }
            });
            
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // This blocks the calling thread with no timeout; an exception from OnCollect is
            // rethrown here to the caller.
            waiter.WaitOne(); 
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private async Task OnCollect(DirectoryInfo outputDir)
        {
            var systemInfo = new StringBuilder();
            
            await base.Collect(outputDir);
            
            systemInfo.Clear();
            var wmiClasses = new List<string>();

            if ((infoToInclude & SystemInfo.Hardware) != 0)
            {
                wmiClasses.Add("Win32_ComputerSystem"); // model;
                wmiClasses.Add("Win32_VideoController"); // gpu;
                wmiClasses.Add("Win32_Volume"); //HD space;
                wmiClasses.Add("Win32_Printer");
                // This name is not a WMI class; the loop below sends it to DumpMonitorDetails
                // instead of WMI.
                wmiClasses.Add(FakeMonitorClass);   //monitors and windows scaling factor and touch
            }
            if ((infoToInclude & SystemInfo.Services) != 0)
            {
                wmiClasses.Add("Win32_Service");
            }

            systemInfo.AppendFormat("{0,-30}: {1}", "OS Version", Environment.OSVersion.VersionString);
            systemInfo.AppendLine();
            foreach (var wmiClass in wmiClasses)
            {
                // Each section is headed by the class name, so the monitor section appears as
                // "Monitor Information".
                var wmiClassInfo = wmiClass == FakeMonitorClass ? DumpMonitorDetails() : DumpWmiDetails(wmiClass);
                systemInfo.AppendLine();
                systemInfo.AppendLine(wmiClass);
                systemInfo.AppendLine("---------------------");
                systemInfo.AppendLine(wmiClassInfo);
            }

            SaveData(systemInfo.ToString());
        }

        private string DumpMonitorDetails()
        {
            var systemInfo = new StringBuilder();

            // Screens are numbered from 1 in the report.
            for (int i = 0; i < Screen.AllScreens.Length; i++) 
            {
                // OK, so if the LH screen is 2560x?, for example, then the sizes of the remaining screens will be given in effective pixels.  Awesome.
                systemInfo.AppendFormat("{0,-30}: {1}", i + 1, Screen.AllScreens[i]);
                systemInfo.AppendLine();
            }

            // Gives True if any tablet device is a touch device; the next line checks for a stylus
            // the same way.
            systemInfo.AppendFormat("{0,-30}: {1}", "Touch present", System.Windows.Input.Tablet.TabletDevices.OfType<System.Windows.Input.TabletDevice>().Any(t => t.Type == System.Windows.Input.TabletDeviceType.Touch));
            systemInfo.AppendLine();
            systemInfo.AppendFormat("{0,-30}: {1}", "Stylus present", System.Windows.Input.Tablet.TabletDevices.OfType<System.Windows.Input.TabletDevice>().Any(t => t.Type == System.Windows.Input.TabletDeviceType.Stylus));
            systemInfo.AppendLine();
            
            return systemInfo.ToString();
        }

        private string DumpWmiDetails(string wmiClass)
        {
            var systemInfo = new StringBuilder();

            var deviceClass = new ManagementClass(wmiClass);
            var deviceClassInstances = deviceClass.GetInstances();
            // Classes with no instances give an empty section rather than an error.
            if (deviceClassInstances.Count > 0)
            {
                var deviceInfo = deviceClass.GetInstances();
                foreach (ManagementObject computerDevice in deviceInfo)
                {
                    foreach (var data in computerDevice.Properties)
                    {
                        // Properties with no name or a null value are left out.
                        if (!string.IsNullOrEmpty(data.Name) && data.Value != null)
                        {
                            var value = data.Value.ToString();
                            // Arrays are written as "[a, b, ]", keeping the trailing separator;
                            // without this only the array's type name would show.
                            if (data.Value is Array array)
                            {
                                value = "[";
                                foreach (var arrayValue in array)
                                {
                                    value += arrayValue.ToString() + ", ";
                                }
                                value += "]";
                            }
                            systemInfo.AppendFormat("{0,-30}: {1}", data.Name, value);
                            systemInfo.AppendLine();
                        }
                    }
                    systemInfo.AppendLine();
                }
            }

            return systemInfo.ToString();
        }
    }
}
