/*
 * Sets WPF's global override cursor and builds cursors from drawings. OverrideCursor instances
 * share one static stack, so nested scopes restore the cursor of the enclosing scope on dispose.
 * CursorFromVisual renders a visual to PNG and wraps it in an in-memory cursor file whose header
 * carries the hotspot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DordeTor.Utils
{
	public class OverrideCursor : IDisposable
	{
		/// <summary>
		/// Shared by every instance; Dispose pops the top entry whichever instance is disposed, so
		/// scopes must be disposed in reverse order of creation, and an extra Dispose on an empty
		/// stack throws.
		/// </summary>
		static Stack<Cursor> s_cursorStack = new Stack<Cursor>();
		
		public OverrideCursor(Cursor changeToCursor)
		{
			s_cursorStack.Push(changeToCursor);
			if (Mouse.OverrideCursor != changeToCursor)
				Mouse.OverrideCursor = changeToCursor;
		}

		public void Dispose()
		{
			s_cursorStack.Pop();

			// With no outer scope left the override is cleared to null, returning control to each
			// element's own cursor.
			var cursor = s_cursorStack.Count > 0 ? s_cursorStack.Peek() : null;
			if (cursor != Mouse.OverrideCursor)
				Mouse.OverrideCursor = cursor;
		}
	}

	public static class CursorUtils
	{
		public static Cursor CursorFromVisual(DrawingVisual visual, System.Drawing.Point hotspotLocation)
		{
			var rt = new RenderTargetBitmap(64, 64, 96, 96, PixelFormats.Pbgra32);
			rt.Render(visual);
			using (var ms = new MemoryStream())
			{
				var enc = new PngBitmapEncoder();
				enc.Frames.Add(BitmapFrame.Create(rt));
				enc.Save(ms);
				var bytes = ms.ToArray();
				var nb = bytes.GetLength(0);

				using (var memoryStream = new MemoryStream())
				{
					memoryStream.Write(BitConverter.GetBytes((Int16) 0), 0, 2);
					memoryStream.Write(BitConverter.GetBytes((Int16) 2), 0, 2);
					memoryStream.Write(BitConverter.GetBytes((Int16) 1), 0, 2);
					memoryStream.WriteByte(32);
					memoryStream.WriteByte(32);
					memoryStream.WriteByte(0);
					memoryStream.WriteByte(0);
					// Hotspot coordinates are truncated to 16-bit values.
					memoryStream.Write(BitConverter.GetBytes((Int16) hotspotLocation.X), 0, 2);
					memoryStream.Write(BitConverter.GetBytes((Int16) hotspotLocation.Y), 0, 2);
					memoryStream.Write(BitConverter.GetBytes(nb), 0, 4);
					// 22 is the byte count of everything written before it, so the PNG data starts
					// directly after this header.
					memoryStream.Write(BitConverter.GetBytes(22), 0, 4);
					memoryStream.Write(bytes, 0, nb);
					// Rewinds the stream so the Cursor constructor reads from the start.
					memoryStream.Seek(0, SeekOrigin.Begin);
					return new Cursor(memoryStream);
				}
			}
		}
	}
}
