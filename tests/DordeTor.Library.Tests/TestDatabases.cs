using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DordeTor.Library.Database;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// Points the program's data and database folders into the temporary LOCALAPPDATA folder
    /// (Configuration's settable folders), makes the SynonymTokenizer.dll stand-in findable
    /// by SQLite's extension loader, and runs the program's start-up (Setup, then the root database) once.
    /// </summary>
    public static class TestDatabases
    {
        static TestDatabases()
        {
            Configuration.RootDataDirectory = Path.Combine(Environment.GetEnvironmentVariable("LOCALAPPDATA"), "DordeTor");
            Configuration.DbFilesFolder = Configuration.RootDataDirectory;
            Directory.CreateDirectory(Configuration.DbFilesFolder);
            NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, "SynonymTokenizer.dll"));
            Setup.Run(false);
            // Opening the root database first runs its migrations, as the program's start-up does.
            using (new RootDb()) { }
        }

        public static void Use() { }
    }

    internal static class LocalAppData
    {
        /// <summary>
        /// Runs as the test assembly loads, before any test reaches Configuration, whose static
        /// constructor reads LOCALAPPDATA.
        /// </summary>
        [ModuleInitializer]
        internal static void PointAtATemporaryFolder()
        {
            var folder = Directory.CreateTempSubdirectory("dordetor-libtests-").FullName;
            Environment.SetEnvironmentVariable("LOCALAPPDATA", folder + Path.DirectorySeparatorChar);
            AppDomain.CurrentDomain.ProcessExit += (_, _) => Directory.Delete(folder, true);
        }
    }

    [CollectionDefinition(Name)]
    public class DatabaseCollection
    {
        public const string Name = "databases";
    }
}
