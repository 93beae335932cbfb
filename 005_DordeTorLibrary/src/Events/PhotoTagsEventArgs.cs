/*
 * Payload carrying a single tag name, read-only after construction.
 */
using System;

namespace DordeTor.Library.Events
{
    public class PhotoTagsEventArgs : EventArgs
    {
        public string TagName { get; }

        public PhotoTagsEventArgs(string tagName)
        {
            TagName = tagName;
        }
    }
}
