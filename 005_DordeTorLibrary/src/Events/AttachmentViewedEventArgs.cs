/*
 * Attachment-view event data: the generic base keeps the attachment, area and navigation action,
 * and this type adds the path and extension passed in.
 */
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Library.Events
{
	public class AttachmentViewedEventArgs : EntityViewedEventArgs<IAttachment>
	{
		public string Path { get; }	
		
		public string Extension { get; }	

		public AttachmentViewedEventArgs(IAttachment attachment, ApplicationArea area, NavigationAction action, string path, string extension) 
			: base(attachment, area, action)
		{
			Path = path;
			Extension = extension;
		}
	}
}
