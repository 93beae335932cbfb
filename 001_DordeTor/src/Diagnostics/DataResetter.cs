/*
 * Deletes stored user data. ResetData clears the credentials, then removes each app data
 * directory. DeleteNetCoreTempDirs removes each app temp directory. Each returns true only if
 * every delete succeeded.
 */
using System.IO;
using DordeTor.Feature.Admin.Login;
using CustomActions;

namespace DordeTor.Diagnostics {
  public class DataResetter {
    public static bool ResetData() {
      var manager = new CredentialManager();
      manager.ClearUserInformation();

      var result = true;
      // &= evaluates both sides, so one failed delete does not stop the remaining ones.
      foreach (AppVersionDirectory versionDirectory in DordeTorPaths.GetAppDataPaths()) {
        result &= FileUtils.SafeDelete(versionDirectory.Path);
      }

      return result;
    }

    public static bool DeleteNetCoreTempDirs() {
      var result = true;
      var tempFolders = NetCoreTemp.GetDordeTorAppTempDirs();
      foreach (DirectoryInfo dir in tempFolders)
      {
        result &= FileUtils.SafeDelete(dir);
      }
      return result;
    }
  }
}
