/*
 * Resolves a known folder's path through SHGetKnownFolderPath, turning a failed HRESULT or a
 * missing shell32.dll into null.
 */
using System;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
    /// <summary>
    /// Paths of the Windows known folders; null where the shell does not give one.
    /// </summary>
    internal static class SpecialFolderHelper
    {
        public enum KnownFolder
        {
            Downloads
        }

        private static readonly Guid DownloadsId = new Guid("374DE290-123F-4565-9164-39C4925E467B");

        [DllImport("shell32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken, out string pszPath);

        public static string GetPath(KnownFolder folder)
        {
            try
            {
                // Flags 0 and a zero token ask for the current user's folder, and a nonzero
                // HRESULT discards the out path.
                return SHGetKnownFolderPath(DownloadsId, 0, IntPtr.Zero, out var path) == 0 ? path : null;
            }
            catch (DllNotFoundException)
            {
                return null;
            }
        }
    }
}
