using DordeTor.Utils;
using System.ComponentModel;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// A project object that a reference can point at, with title, thumbnail path and URL, kind,
    /// target uid and document type, and change notifications.
    /// </summary>
    public interface IReferenceTarget : IProjectObject, INotifyPropertyChanged
    {
        string Title { get; }

        string ThumbnailPath { get; }

        string ThumbnailUrl { get; }

        ReferenceType ReferenceType { get; }

        string ReferenceTargetUid { get; }

        DocumentType TargetDocumentType { get; }
    }
}
