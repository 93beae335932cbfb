/*
 * Value-type event data holding an image markup tool type together with a markup type.
 */
namespace DordeTor.Library.Events
{
	public struct ImageMarkupToolEventArgs
	{
		public ImageMarkupToolType ToolType { get; }
		
		public ImageMarkupType MarkupType { get; }

		public ImageMarkupToolEventArgs(ImageMarkupToolType toolType, ImageMarkupType markupType)
		{
			ToolType = toolType;
			MarkupType = markupType;
		}
	}
}
