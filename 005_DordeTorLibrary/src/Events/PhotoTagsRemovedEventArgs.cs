/*
 * Payload for a removed tag: its name and whether it was an automatic tag.
 */
using System;

namespace DordeTor.Library.Events
{
    public class PhotoTagsRemovedEventArgs : EventArgs
    {
        public string TagName { get; }
        public bool IsAutoTag { get; }

        public PhotoTagsRemovedEventArgs(string tagName, bool isAutoTag)
        {
            TagName = tagName;
            IsAutoTag = isAutoTag;
        }
    }
}
