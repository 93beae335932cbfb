using System.Security;
using System.Security.Permissions;
using Microsoft.Win32;

namespace DordeTor.Diagnostics {
  class RebootHelper {
    /// <summary>
    /// Returns true as soon as any one pending-reboot signal is found. Any exception along the way
    /// means no reboot is reported.
    /// </summary>
    public static bool IsRestartPending() {
      try {
        if (RegistryKeyExists(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing",
              "RebootPending")) {
          return true;
        }

        if (!IsRegKeyEmpty(@"SYSTEM\CurrentControlSet\Control\Session Manager", "PendingFileRenameOperations")) {
          return true;
        }

        if (IsUpdatePending()) {
          return true;
        }

        // Asks the system information interface for its reboot flag, used only when the registry
        // checks find nothing.
        SystemInformation info = new SystemInformation();
        ISystemInformation windowsInfo = info;
        if (windowsInfo.RebootRequired == true) {
          return true;
        }
      }
      catch {
        // This data is non-critical, and failing to read it
        // should not show up as a failure.
      }

      return false;
    }

    public static bool IsUpdatePending() {
      return RegistryKeyExists(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update",
            "RebootRequired");
    }

    /// <summary>
    /// Reports empty when the key or value is missing, the value is not a string array, or reading
    /// fails. It is false only for a non-empty array.
    /// </summary>
    private static bool IsRegKeyEmpty(string keyName, string valueName) {
      try {
        // The opened key is never disposed here.
        RegistryKey subkey = Registry.LocalMachine.OpenSubKey(keyName);
        if (subkey != null) {
          string[] result = subkey.GetValue(valueName) as string[];
          if (result != null) {
            return result.Length == 0;
          }
        }
      }
      catch {
        // This data is non-critical, and failing to read this registry
        // key should not show up as a failure.
      }

      return true;
    }

    /// <summary>
    /// True only when the key exists and the named subkey is present; a failed read counts as
    /// absent.
    /// </summary>
    private static bool RegistryKeyExists(string keyName, string valueName) {
      try {
        RegistryKey subkey = Registry.LocalMachine.OpenSubKey(keyName);
        if (subkey != null) {
          object result = subkey.OpenSubKey(valueName);
          return result != null;
        }
      }
      catch {
        // This data is non-critical, and failing to read this registry
        // key should not show up as a failure.
      }

      return false;
    }
  }
}
