using System;
using System.IO;
using System.Linq;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using System.Windows;
using System.Windows.Media.Imaging;

namespace DordeTor.Utils
{
	public static class ClipboardFileUtils
	{
		/// <summary>
		/// Clears the clipboard first, then publishes a file drop list, plus an image when exactly
		/// one photo is copied so image-aware programs can paste it. A video has no image decoder.
		/// </summary>
		public static void CopyFilesToClipboard(params string[] filePaths)
		{
			Clipboard.Clear();

			var clipboardObject = new DataObject();

			if (filePaths.Length == 1 && AcceptedFiles.Photos.Contains(Path.GetExtension(filePaths[0]).ToLower()))
			{
				// OnLoad reads the whole file now, so the frame does not depend on the file stream
				// staying open.
				var bitmapFrame = BitmapFrame.Create(new Uri(filePaths[0].SanatizePathToUriCompatableString()), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
				clipboardObject.SetImage(bitmapFrame);
			}

			clipboardObject.SetData(DataFormats.FileDrop, filePaths);
			// Passing true keeps the data on the clipboard after the application exits.
			Clipboard.SetDataObject(clipboardObject, true);
		}

		/// <summary>
		/// Blocks until the drag ends; failures are reported as a warning instead of propagating.
		/// </summary>
		public static void BeginDragDrop(DependencyObject source, params string[] filePaths)
		{
			string dataFormat = DataFormats.FileDrop;
			var dataObject = new DataObject(dataFormat, filePaths);
			try
			{
				DragDrop.DoDragDrop(source, dataObject, DragDropEffects.Copy);
			}
			catch(Exception e)
			{
				e.ReportAsWarning($"Drag and drop failed: {e.Message}");
			}
		}
	}
}
