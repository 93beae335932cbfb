/*
 * Exception whose message names the file extension it was raised for.
 */
using System;

namespace DordeTor.Library.Utils
{
    public class UnhandledFileTypeException : Exception
    {
        public UnhandledFileTypeException(FileExtension fileExtension) :
            base($"The file type {fileExtension} was unhandled")
        { }
    }
}
