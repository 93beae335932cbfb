using System.ComponentModel;
using DordeTor.Library.ViewModels;

namespace DordeTor.Library.DataModels;

/// <summary>
/// This interface marks an item that can be used in the Photo Gallery.
/// </summary>
public interface IPhotoGalleryItem :
    INotifyPropertyChanged,
    IRangedDateListItem,
    IDialogPresenter,
    IDetailsPresenter,
    IDetailsViewPresenter,
    IListItemPresenter
{
    /// <summary>
    /// Hides any Title inherited from the base interfaces so gallery code sees a single non-null
    /// title.
    /// </summary>
    new string Title { get; }
}
