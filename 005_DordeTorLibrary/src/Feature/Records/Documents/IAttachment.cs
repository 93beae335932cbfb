/*
 * Describes an item in a project's documents tree: its name, whether it is hidden, who created and
 * last updated it and when, its type and parent folder, text forms of its folder and links, and
 * its sheet links. It raises property-change notifications and is comparable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.Documents
{
    public interface IAttachment : IProjectObject, INotifyPropertyChanged, IComparable
    {
        string Name { get; }
        bool IsHidden { get; }
        DateTime CreatedDate { get; }
        string CreatedByName { get; }
        DateTime UpdatedDate { get; }
        string UpdatedByName { get; }
        AttachmentType Type { get; }
        IFolder ParentFolder { get; }
        string FolderString { get; }
        string LinksString { get; }

        IEnumerable<string> SheetLinks { get; }
    }
}
