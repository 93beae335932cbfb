/*
 * Event data for the two drop events: one carries the raw dropped path strings, the other the
 * filtered file system entries and the root directory taken from the first dropped path.
 */
using System;
using System.IO;

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
    public class DropCompleteEventArgs : EventArgs
    {
        public string[] DroppedFiles { get; }

        public DropCompleteEventArgs(string[] droppedFiles)
        {
            DroppedFiles = droppedFiles;
        }
    }

    public class DropCompleteFileInfoEventArgs : EventArgs
    {
        public FileSystemInfo[] DroppedFiles { get; }

        /// <summary>
        /// Null when the drop had no file-drop data or its first path was empty.
        /// </summary>
        public DirectoryInfo RootDirectory { get; }

        public DropCompleteFileInfoEventArgs(FileSystemInfo[] droppedFiles, DirectoryInfo rootDirectory)
        {
            DroppedFiles = droppedFiles;
            RootDirectory = rootDirectory;
        }
    }
}
