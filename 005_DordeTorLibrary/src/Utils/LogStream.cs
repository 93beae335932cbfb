/*
 * Opens a file for reading and logs its upload progress as whole percentages.
 */
using System.IO;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils
{
    public class LogStream: ProgressStream
    {
        /// <summary>
        /// Ten mebibytes, passed as the third ProgressStream constructor argument.
        /// </summary>
        public const int Threshold = 10 * 1024 * 1024;
        
        public LogStream(FileInfo file) : base(file.OpenRead(), file.Length, Threshold)
        {
            Progress += progress => Logger.LogInfo($"Uploading {file.Name}: {progress:0}%");
        }
    }
}
