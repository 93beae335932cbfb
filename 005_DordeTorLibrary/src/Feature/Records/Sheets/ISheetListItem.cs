/*
 * A sheet row in a list. It has a version set name, a version count, flags for RFIs, attachments,
 * task stamps and annotations, and tags, and GetSheet returns the full sheet.
 */
using System.Collections.Immutable;
using System.Reactive;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public interface ISheetListItem : ISheetBase
    {
        string NaturalSortName { get; }
        string VersionSetName { get; }
        int VersionCount { get; }
        ISheet GetSheet();
        bool IsFavorite { get; }
        bool HasRfis { get; }
        bool HasAttachments { get; }
        bool HasTaskStamps { get; }
        bool HasPersonalAnnotations { get; }
        bool HasMasterAnnotations { get; }
        ImmutableHashSet<string> Tags { get;  }
    }
}
