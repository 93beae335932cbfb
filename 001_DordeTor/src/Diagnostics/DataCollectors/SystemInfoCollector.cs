/*
 * Builds a plain-text system report: the OS version first, then one titled section per selected
 * source. Hardware adds several WMI classes plus a screen and touch/stylus summary, and Services
 * adds the service list. Collect runs OnCollect on a dedicated STA thread and blocks until it
 * ends, rethrowing any error. OnCollect builds the query list from the flags, sends each entry to
 * DumpMonitorDetails or DumpWmiDetails, and passes the whole text to SaveData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Win32;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class SystemInfoCollector : DataCollector
    {
        /// <summary>
        /// A marker placed in the query list so the loop can route it to DumpMonitorDetails; it is
        /// never sent to WMI.
        /// </summary>
        private static readonly string FakeMonitorClass = "Monitor Information";

        public SystemInfoCollector(SystemInfo infoToInclude) : base("SystemInfo.txt")
        {
            this.infoToInclude = infoToInclude;
        }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            // The event is set in finally, so the waiting caller is released whether OnCollect
            // succeeds or throws.
            ManualResetEvent _waiter = new ManualResetEvent(false);
            Exception error = null;
            Thread t = new Thread(() =>
            {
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
                    _waiter.Set();
                }
            });
            // The apartment state has to be set before Start; setting it on a running thread
            // throws.
            t.SetApartmentState(ApartmentState.STA); // DumpMonitorDetails requires this.
            t.Start();
            // WaitOne blocks the calling thread, so this method does all its work synchronously
            // even though it is declared async.
            _waiter.WaitOne();
            if (error != null)
            {
                // Capture(...).Throw() rethrows the worker's exception on the caller's thread
                // while keeping its original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private async Task OnCollect(DirectoryInfo outputDir)
        {
            StringBuilder systemInfo = new StringBuilder();

            // The base step runs to completion on the worker thread before the report is built.
            base.Collect(outputDir).GetAwaiter().GetResult();

            systemInfo.Clear();

            List<string> wmiQueries = new List<string>();
            // The checks use a bitwise AND, so All (3) matches both blocks, Default (1) matches
            // only the hardware block, and None (0) matches neither, leaving just the OS line.
            if ((infoToInclude & SystemInfo.Hardware) != 0)
            {
                wmiQueries.Add("Win32_ComputerSystem");
                wmiQueries.Add("Win32_VideoController");
                wmiQueries.Add("Win32_Volume");
                wmiQueries.Add("Win32_Printer");
                wmiQueries.Add(FakeMonitorClass);
            }
            if ((infoToInclude & SystemInfo.Services) != 0)
            {
                wmiQueries.Add("Win32_Service");
            }

            systemInfo.AppendFormat("{0,-30}: {1}", "OS Version", Environment.OSVersion.VersionString);
            systemInfo.AppendLine();


            //
            // WMI instances
            foreach (var query in wmiQueries)
            {
                string queryResult;
                if (query == FakeMonitorClass)
                {
                    queryResult = DumpMonitorDetails(); // Hack, this class isn't a WMI class per se
                }
                else
                {
                    queryResult = DumpWmiDetails(query);
                }

                systemInfo.AppendLine();
                systemInfo.AppendLine(query);
                systemInfo.AppendLine("---------------------");
                systemInfo.AppendLine(queryResult);
            }

            SaveData(systemInfo.ToString());
        }

        private string DumpMonitorDetails()
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < System.Windows.Forms.Screen.AllScreens.Length; i++)
            {
                // Screens are numbered from 1; every line in the report pads its label to 30
                // characters.
                result.AppendFormat("{0,-30}: {1}", i + 1, System.Windows.Forms.Screen.AllScreens[i].ToString());
                result.AppendLine();
            }

            // True when any attached tablet device is of the touch type; the next line does the
            // same check for stylus devices.
            result.AppendFormat("{0,-30}: {1}", "Touch present", Tablet.TabletDevices.OfType<TabletDevice>().Any(t => t.Type == TabletDeviceType.Touch));
            result.AppendLine();

            result.AppendFormat("{0,-30}: {1}", "Stylus present", Tablet.TabletDevices.OfType<TabletDevice>().Any(t => t.Type == TabletDeviceType.Stylus));
            result.AppendLine();

            return result.ToString();
        }

        private string DumpWmiDetails(string wmiClass)
        {
            StringBuilder wmiResult = new StringBuilder();
            ManagementClass mgmtClass = new ManagementClass(wmiClass);

            var instances = mgmtClass.GetInstances();
            // When a class has no instances the section body stays empty, leaving only its title
            // and separator.
            if (instances.Count > 0)
            {
                var wmiInstances = mgmtClass.GetInstances();

                foreach (var computerInfo in wmiInstances)
                {
                    foreach (var prop in computerInfo.Properties)
                    {
                        // Properties with a null value or an empty name are skipped, so a section
                        // lists only populated fields.
                        if (!string.IsNullOrEmpty(prop.Name) && prop.Value != null)
                        {
                            string value = prop.Value.ToString();
                            // Arrays are flattened element by element with a separator after each
                            // one; the values 1 and 2 give "[1, 2, ]".
                            if (prop.Value is Array array)
                            {
                                value = "[";
                                var allValues = array.GetEnumerator();
                                while (allValues.MoveNext())
                                {
                                    value += allValues.Current.ToString() + ", ";
                                }
                                value += "]";
                            }
                            wmiResult.AppendFormat("{0,-30}: {1}", prop.Name, value);
                            wmiResult.AppendLine();
                        }
                    }
                    // A blank line separates one instance from the next, such as each volume or
                    // service in turn.
                    wmiResult.AppendLine();
                }
            }

            return wmiResult.ToString();
        }

        /// <summary>
        /// With None set to 0, the next members count on to Hardware = 1 and Services = 2, so each
        /// is a distinct bit and All equals 3.
        /// </summary>
        [Flags] public enum SystemInfo
        {
            None = 0,

            Hardware,
            Services,

            Default = Hardware,
            All = Hardware | Services,
        }

        private SystemInfo infoToInclude;
    }
}
