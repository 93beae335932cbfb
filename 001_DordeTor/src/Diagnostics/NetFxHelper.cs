/*
 * Reports whether the installed .NET Framework 4.x is at least a given version. It reads the
 * Release value from the 32-bit registry view and maps that number to a version.
 */
using System;
using Microsoft.Win32;

namespace DordeTor.Diagnostics {
  class NetFxHelper {
    public static bool NetFxVersionAtLeast(Version minVersion) {
      using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\")) {
        // A missing key or missing Release value counts as not installed, so the answer is false.
        if (ndpKey != null && ndpKey.GetValue("Release") != null) {
          Version maxInstalledVersion = CheckFor45PlusVersion((int)ndpKey.GetValue("Release"));
          return maxInstalledVersion >= minVersion;
        }
        return false;
      }
    }

    private static Version CheckFor45PlusVersion(int releaseKey) {
      // Thresholds are checked from highest to lowest, so the first match is the newest version
      // the release number reaches. For example, 394802 through 460797 gives 4.6.2. Anything newer
      // than 4.7 still reports 4.7.
      if (releaseKey >= 460798) return new Version(4, 7);
      if (releaseKey >= 394802) return new Version(4, 6, 2);
      if (releaseKey >= 394254) return new Version(4, 6, 1);
      if (releaseKey >= 393295) return new Version(4, 6);
      if (releaseKey >= 379893) return new Version(4, 5, 2);
      if (releaseKey >= 378675) return new Version(4, 5, 1);
      if (releaseKey >= 378389) return new Version(4, 5);

      // This code should never execute. A non-null release key should mean
      // that the .NET framework is at least version 4.5.
      return new Version(4, 0);
    }
  }
}
