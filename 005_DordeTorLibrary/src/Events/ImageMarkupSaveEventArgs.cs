/*
 * Value-type event data for saving image markup: the markup type, the number of markups, whether
 * the gallery item is new, and the item itself.
 */
using System;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
	public struct ImageMarkupSaveEventArgs
	{
		public ImageMarkupType Type { get; }

		public int NumberOfMarkups { get; }

		public bool IsNewItem { get; }
		
		public IPhotoGalleryItem Item { get; }

		public ImageMarkupSaveEventArgs(ImageMarkupType type, int numberOfMarkups, bool isNewItem, IPhotoGalleryItem item)
		{
			Type = type;
			NumberOfMarkups = numberOfMarkups;
			IsNewItem = isNewItem;
			Item = item;
		}
	}
}
