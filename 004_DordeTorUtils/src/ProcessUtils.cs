using System;
using System.Diagnostics;
using DordeTor.Utils.Loggers;

namespace DordeTor.Utils
{
    public static class ProcessUtils
    {
        /// <summary>
        /// Opens the file with its default application. Any failure is logged and swallowed, so
        /// callers never learn whether it opened.
        /// </summary>
        public static void SafeOpen(string fileName)
        {
            try
            {
                var psi = new ProcessStartInfo()
                {
                    FileName = fileName,
                    // UseShellExecute will make the file open with the default file type application. e.g. .docx will be opened by Word
                    UseShellExecute = true
                };

                Process.Start(psi);
            }
            catch (Exception e)
            {
                Logger.LogError($"Error opening '{fileName}'", e);
            }
        }
    }
}
