using System;
using System.IO;
using System.Runtime.InteropServices;
using DordeTor.Library.Database;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// Points the program's data folders at one temporary folder (LOCALAPPDATA, which Configuration
    /// reads, and its settable database folder), makes the SynonymTokenizer.dll stand-in findable
    /// by SQLite's extension loader, and runs the program's start-up (Setup, then the root database) once.
    /// </summary>
    public static class TestDatabases
    {
        public static readonly string Folder = Directory.CreateTempSubdirectory("dordetor-libtests-").FullName;

        static TestDatabases()
        {
            Environment.SetEnvironmentVariable("LOCALAPPDATA", Folder);
            Configuration.RootDataDirectory = Path.Combine(Folder, "DordeTor");
            Configuration.DbFilesFolder = Configuration.RootDataDirectory;
            Directory.CreateDirectory(Configuration.DbFilesFolder);
            NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, "SynonymTokenizer.dll"));
            Setup.Run(false);
            // Opening the root database first runs its migrations, as the program's start-up does.
            using (new RootDb()) { }
        }

        public static void Use() { }
    }

    [CollectionDefinition(Name)]
    public class DatabaseCollection
    {
        public const string Name = "databases";
    }
}
