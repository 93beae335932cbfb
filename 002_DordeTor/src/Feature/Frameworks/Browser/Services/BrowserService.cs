/*
 * Opens a URL with whatever program the operating system's shell has registered for it, by
 * starting a process whose file name is the URL itself. A Win32Exception from the start whose
 * ErrorCode equals one particular value is wrapped in a NotSupportedException and reported at info
 * level instead of propagating to the caller.
 */
using System;
using System.Diagnostics;
using DordeTor.Feature.Frameworks.Browser.Exceptions;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Frameworks.Browser.Services
{
    public class BrowserService : IBrowserService
    {
        public void OpenUrl(string url)
        {
            try
            {
                OpenUrlViaProcess(url);
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                if (e.ErrorCode == -2147467259)
                {
                    new NotSupportedException($"Error opening url {url}", e).ReportAsInfo("Error in BrowserService");
                }
            }
        }

        private static void OpenUrlViaProcess(string url)
        {
            // UseShellExecute = true is what lets a URL serve as FileName; without it the URL
            // would be treated as an executable path.
            var processInfo = new ProcessStartInfo()
            {
                UseShellExecute = true,
                FileName = url
            };

            var process = new Process();
            process.StartInfo = processInfo;
            process.Start();
        }
    }
}
