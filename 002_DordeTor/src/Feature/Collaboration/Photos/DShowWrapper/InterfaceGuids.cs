/*
 * Holds the class ids, pin category, media type, subtype and format type GUIDs that the capture
 * code passes to COM and DirectShow. CapDevice creates the graph, builder, grabber and renderer
 * from the class ids here. It uses the category and types to select the capture pin and to fix the
 * grabber's format. A wrong value fails at creation or connection time, not at compile time.
 */
using System;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	/// <summary>
	/// Class ids, categories and media types of the DirectShow objects the capture graph uses.
	/// </summary>
	internal static class InterfaceGuids
	{
		public static readonly Guid SystemDeviceEnum = new Guid("62BE5D10-60EB-11D0-BD3B-00A0C911CE86");
		public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
		public static readonly Guid FilterGraph = new Guid("E436EBB3-524F-11CE-9F53-0020AF0BA770");
		public static readonly Guid CaptureGraphBuilder2 = new Guid("BF87B6E1-8C27-11D0-B3F0-00AA003761C5");
		public static readonly Guid SampleGrabber = new Guid("C1F400A0-3F08-11D3-9F0B-006008039E37");
		public static readonly Guid VideoMixingRenderer9 = new Guid("51B4ABF3-748F-4E3B-A276-C828330E926A");
		public static readonly Guid PinCategoryCapture = new Guid("FB6C4281-0353-11D1-905F-0000C0CC16BA");
		public static readonly Guid MediaTypeVideo = new Guid("73646976-0000-0010-8000-00AA00389B71");
		public static readonly Guid MediaSubTypeRGB24 = new Guid("E436EB7D-524F-11CE-9F53-0020AF0BA770");
		public static readonly Guid FormatVideoInfo = new Guid("05589F80-C356-11CE-BF01-00AA0055595A");
	}
}
