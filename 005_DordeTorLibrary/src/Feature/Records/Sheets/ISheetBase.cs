/*
 * The members shared by sheets and sheet list items: names, sheet history uid, thumbnail and
 * resources, and favourite state with update and toggle calls.
 */
using System.ComponentModel;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public interface ISheetBase : IProjectObject, INotifyPropertyChanged
    {
        string Name { get; }
        string Title { get; }
        string SheetHistoryUid { get; }
        string ThumbnailPath { get; }
        IResource Resource { get; }
        IResource ThumbnailResource { get; }
        bool IsFavorite { get; }
        void UpdateFavorite();
        void ToggleFavorite();
    }
}
