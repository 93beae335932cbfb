using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace DordeTor.Diagnostics {
  // A repeat of AppVersionDirectory: the copy built is 008_DordeTorDiagnostics/src/AppVersionDirectory.cs.
#if VALBETRO_OWN_APP_VERSION_DIRECTORY
  public class AppVersionDirectory {
    public string Version { get; set; }
    public DirectoryInfo Path { get; set; }

    public AppVersionDirectory(string version, DirectoryInfo path) {
      Version = version;
      Path = path;
    }
  }
#endif

  public class App : Application {
    [STAThread]
    public static void Main(string[] commandLineArgs) {
      // Entry point. Without the SQLite assembly beside the executable, it builds a temporary copy
      // with the embedded dependencies and starts that copy instead.
      Assembly source = typeof(App).Assembly;

      string srcFileLocation = source.Location;
      string srcFileDir = System.IO.Path.GetDirectoryName(srcFileLocation);

      // System.Data.SQLite.dll is a required assembly that is loaded before
      // any of the .NET code in this assembly can execute. Deploy copies of it to
      // a temporary location and then relaunch
      string explicitDependencyOnSqlLite = System.IO.Path.Combine(srcFileDir, "System.Data.SQLite.dll");
      if (!File.Exists(explicitDependencyOnSqlLite)) {
        // Duplicate our assembly into a temp dir
        var tmpDebugDir = FileUtils.GenerateTempFileName();
        Directory.CreateDirectory(tmpDebugDir);
        string tmpDebugFile = System.IO.Path.Combine(tmpDebugDir, System.IO.Path.GetFileName(srcFileLocation));
        // Copies only the executable; dependencies come from embedded resources, not from the
        // source folder.
        File.Copy(srcFileLocation, tmpDebugFile);

        // Copy dependencies into the temp dir
        var x86Dir = System.IO.Path.Combine(tmpDebugDir, "x86");
        // The interop library goes into an x86 subfolder next to the managed SQLite assembly.
        Directory.CreateDirectory(x86Dir);

        // Copy the embedded resource files.
        string interopName = "SQLite.Interop.dll";
        DeployResourceStream("DordeTor.Diagnostics." + System.IO.Path.GetFileName(explicitDependencyOnSqlLite), System.IO.Path.Combine(tmpDebugDir, System.IO.Path.GetFileName(explicitDependencyOnSqlLite)));
        DeployResourceStream("DordeTor.Diagnostics." + interopName, System.IO.Path.Combine(x86Dir, interopName));

        // Re-launch the program from the temp dir
        Process.Start(tmpDebugFile, string.Join(" ", commandLineArgs.Select(a => "\"" + a + "\"")));
      } else {
        // The crash report window takes priority over the main diagnostics window.
        if (commandLineArgs.Any(x => x == "/CrashReport")) {
          App crashReporter = new App();
          crashReporter.StartupUri = new System.Uri("Windows\\CrashReport.xaml", UriKind.Relative);
          crashReporter.Run();
          return;
        }
        App diagnosticsWindow = new App();
        diagnosticsWindow.StartupUri = new System.Uri("Windows\\MainWindow.xaml", UriKind.Relative);
        diagnosticsWindow.Run();
      }
    }

    private static void DeployResourceStream(string name, string destinationFile) {
      // Resource names are the namespace prefix plus the file name. A missing resource yields
      // null, and CopyTo then throws.
      using (Stream resourceStream = typeof(App).Assembly.GetManifestResourceStream(name)) {
        using (Stream tempStream = new FileStream(destinationFile, FileMode.Create)) {
          resourceStream.CopyTo(tempStream);
        }
      }
    }
  }
}
