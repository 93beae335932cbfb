/*
 * Checks that DataResetter.DeleteNetCoreTempDirs removes the app's own temporary folder and every
 * DordeTor folder under a ".net" folder in Temp, whether directly or one folder down, while other
 * apps' ".net" folders stay. XDG_DATA_HOME points the local application data folder at a new
 * temporary folder for each test.
 */
using System;
using System.IO;
using DordeTor.Diagnostics;

namespace ValbeTro.Tests
{
    public sealed class DataResetterTests : IDisposable
    {
        private readonly DirectoryInfo localAppData = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "reset-" + Guid.NewGuid().ToString("N")));
        /// <summary>
        /// Saved so Dispose can put it back; if it was unset, setting null removes the variable
        /// again.
        /// </summary>
        private readonly string previousDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        // LocalApplicationData on Linux.
        public DataResetterTests() => Environment.SetEnvironmentVariable("XDG_DATA_HOME", localAppData.FullName);

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", previousDataHome);
            localAppData.Delete(true);
        }

        [Fact]
        public void DeleteTemporaryDataRemovesTheAppsNetTempFolders()
        {
            // On Linux only "/" separates folders, so the backslashes stay part of a single folder
            // name.
            var appTemp = Directory.CreateDirectory(Path.Combine(localAppData.FullName, @"DordeTor_App\DordeTor_Temp\DordeTor_App", "2.1"));
            var nested = Directory.CreateDirectory(Path.Combine(localAppData.FullName, "Temp", "x", ".net", "DordeTor", "abc"));
            // A file inside shows that folders with content are removed as well.
            File.WriteAllText(Path.Combine(nested.FullName, "DordeTor.dll"), "");
            var direct = Directory.CreateDirectory(Path.Combine(localAppData.FullName, "Temp", ".net", "DordeTor", "def"));
            var other = Directory.CreateDirectory(Path.Combine(localAppData.FullName, "Temp", ".net", "Other", "ghi"));

            Assert.True(DataResetter.DeleteNetCoreTempDirs());

            Assert.False(Directory.Exists(appTemp.FullName));
            Assert.False(Directory.Exists(nested.FullName));
            Assert.False(Directory.Exists(direct.FullName));
            // The folder of a different app under .net must survive.
            Assert.True(Directory.Exists(other.FullName));
        }
    }
}
