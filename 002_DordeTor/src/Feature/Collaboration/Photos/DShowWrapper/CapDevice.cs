/*
 * Opens a camera as a DirectShow graph and serves its live preview and its still captures. Start
 * must come first. It builds the graph, picks the format with the most pixels, wires source,
 * grabber and windowless renderer through RenderStream, reads the connected frame size and runs
 * the graph. Run, Pause and SetupVideoPositionRect then drive the running graph. Capture copies
 * the grabber's buffered frame to a JPEG using the stored frame size, and Dispose stops the graph
 * and releases its COM objects.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DordeTor.Library.Feature.Collaboration.Photos.DShowWrapper;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Utils.Exif;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	/// <summary>
	/// One open capture device as a DirectShow graph: the camera at its largest resolution, a
	/// sample grabber that keeps the last RGB24 frame for stills, and a windowless VMR9 that draws
	/// the preview into the owner window's rectangle.
	/// </summary>
	internal class CapDevice : IDisposable
	{
		private readonly IFilterInfo filterInfo;
		private IGraphBuilder graph;
		private ICaptureGraphBuilder2 captureBuilder;
		private IMediaControl mediaControl;
		private IBaseFilter source;
		private IBaseFilter grabberFilter;
		private ISampleGrabber grabber;
		private IBaseFilter renderer;
		private IVMRWindowlessControl9 windowlessControl;
		private IAMCameraControl cameraControl;
		/// <summary>
		/// Kept for SetupVideoPositionRect, which needs this window's DPI transform.
		/// </summary>
		private Window window;
		/// <summary>
		/// These hold the size of the grabber's connected format, set after RenderStream. The
		/// height keeps its sign, because a positive value means the rows are stored bottom-up.
		/// </summary>
		private int frameWidth;
		private int frameHeight;

		public CapDevice(IFilterInfo filterInfo)
		{
			this.filterInfo = filterInfo;
		}

		public bool ManualFocusSupported { get; private set; }

		public void Start(Window window, Rect videoRect)
		{
			this.window = window;

			graph = (IGraphBuilder)CreateComObject(InterfaceGuids.FilterGraph);
			mediaControl = (IMediaControl)graph;
			captureBuilder = (ICaptureGraphBuilder2)CreateComObject(InterfaceGuids.CaptureGraphBuilder2);
			// The builder must know the graph before FindInterface and RenderStream can search it
			// or add to it.
			VfwErrorCodes.ThrowOnFailure(captureBuilder.SetFiltergraph(graph));

			source = FilterInfo.CreateFilter(filterInfo.MonikerString) ?? throw new DShowException("Cannot open capture device " + filterInfo.Name);
			VfwErrorCodes.ThrowOnFailure(graph.AddFilter(source, "Source"));
			// The format is chosen while the source's pins are still unconnected, so RenderStream
			// connects at that resolution.
			SelectLargestResolution();

			grabberFilter = (IBaseFilter)CreateComObject(InterfaceGuids.SampleGrabber);
			grabber = (ISampleGrabber)grabberFilter;
			// Only the major type, subtype and format type are set, so the grabber accepts RGB24
			// video at any resolution.
			using (var mediaType = new AMMediaType { majorType = InterfaceGuids.MediaTypeVideo, subType = InterfaceGuids.MediaSubTypeRGB24, formatType = InterfaceGuids.FormatVideoInfo })
			{
				VfwErrorCodes.ThrowOnFailure(grabber.SetMediaType(mediaType));
			}
			// Buffering keeps a copy of the latest frame for GetCurrentBuffer in Capture, which
			// would otherwise have no frame to read.
			VfwErrorCodes.ThrowOnFailure(grabber.SetBufferSamples(true));
			VfwErrorCodes.ThrowOnFailure(graph.AddFilter(grabberFilter, "Grabber"));

			renderer = (IBaseFilter)CreateComObject(InterfaceGuids.VideoMixingRenderer9);
			VfwErrorCodes.ThrowOnFailure(graph.AddFilter(renderer, "Renderer"));
			// Windowless mode must be set before the renderer's pins connect, which RenderStream
			// does below.
			VfwErrorCodes.ThrowOnFailure(((IVMRFilterConfig9)renderer).SetRenderingMode(VMR9Mode.Windowless));
			windowlessControl = (IVMRWindowlessControl9)renderer;
			VfwErrorCodes.ThrowOnFailure(windowlessControl.SetVideoClippingWindow(new WindowInteropHelper(window).Handle));
			VfwErrorCodes.ThrowOnFailure(windowlessControl.SetAspectRatioMode(VMR9AspectRatioMode.LetterBox));

			// The grabber sits in the intermediate slot, so frames pass through it on their way
			// from the capture pin to the renderer.
			VfwErrorCodes.ThrowOnFailure(captureBuilder.RenderStream(InterfaceGuids.PinCategoryCapture, InterfaceGuids.MediaTypeVideo, source, grabberFilter, renderer));
			// This is valid only after RenderStream, since the grabber has no connected media type
			// before its pins connect.
			ReadFrameSize();

			cameraControl = source as IAMCameraControl;
			// This is true only when the camera exposes camera control, reports a focus range and
			// lists manual among the focus flags.
			ManualFocusSupported = cameraControl != null
				&& cameraControl.GetRange(CameraControlProperty.Focus, out _, out _, out _, out _, out var focusFlags) == VfwErrorCodes.S_OK
				&& focusFlags.HasFlag(CameraControlFlags.Manual);

			Run(videoRect);
		}

		public void Run(Rect videoRect)
		{
			SetupVideoPositionRect(videoRect);
			VfwErrorCodes.ThrowOnFailure(mediaControl.Run());
		}

		public void Pause()
		{
			// This does nothing if Start has not yet created the graph.
			mediaControl?.Pause();
		}

		/// <summary>
		/// videoRect is in device-independent units of the window; the VMR takes pixels.
		/// </summary>
		public void SetupVideoPositionRect(Rect videoRect)
		{
			if (windowlessControl == null || window == null)
			{
				return;
			}

			// Without a presentation source, such as before the window is shown, the identity
			// matrix treats units as pixels. At 150% scaling M11 is 1.5, so a left edge of 10
			// units becomes 15 pixels.
			var toDevice = PresentationSource.FromVisual(window)?.CompositionTarget?.TransformToDevice ?? Matrix.Identity;
			windowlessControl.SetVideoPosition(null, new DsRect(
				(int)(videoRect.Left * toDevice.M11),
				(int)(videoRect.Top * toDevice.M22),
				(int)(videoRect.Right * toDevice.M11),
				(int)(videoRect.Bottom * toDevice.M22)));
		}

		/// <summary>
		/// DirectShow has no focus point, so a click asks a camera that can focus by itself to
		/// focus again.
		/// </summary>
		public void Focus(Point position)
		{
			if (cameraControl != null
				&& cameraControl.GetRange(CameraControlProperty.Focus, out _, out _, out _, out var defaultFocus, out var flags) == VfwErrorCodes.S_OK
				&& flags.HasFlag(CameraControlFlags.Auto))
			{
				// Auto mode is reapplied with the range's default value; the click position is not
				// used.
				cameraControl.Set(CameraControlProperty.Focus, defaultFocus, CameraControlFlags.Auto);
			}
		}

		/// <summary>
		/// Saves the last frame as a JPEG; the GPS position goes into its EXIF data unless a
		/// coordinate is NaN.
		/// </summary>
		public void Capture(string filename, double latitude, double longitude)
		{
			int size = 0;
			// A null buffer asks only for the size in bytes; the second call copies the frame into
			// a buffer of that size.
			VfwErrorCodes.ThrowOnFailure(grabber.GetCurrentBuffer(ref size, IntPtr.Zero));
			var buffer = Marshal.AllocCoTaskMem(size);
			try
			{
				VfwErrorCodes.ThrowOnFailure(grabber.GetCurrentBuffer(ref size, buffer));
				// Each row is padded to a multiple of four bytes. A width of 641 gives 1923 bytes,
				// rounded up to 1924, while a width of 640 stays at 1920.
				var stride = ((frameWidth * 3) + 3) & ~3;
				// Bgr24 matches the byte order of DirectShow RGB24 samples, and the absolute
				// height covers both row orders.
				var frame = BitmapSource.Create(frameWidth, Math.Abs(frameHeight), 96, 96, PixelFormats.Bgr24, null, buffer, size, stride);
				// An RGB24 frame with a positive height is stored bottom-up.
				BitmapSource image = frameHeight > 0 ? new TransformedBitmap(frame, new ScaleTransform(1, -1)) : frame;

				var encoder = new JpegBitmapEncoder();
				encoder.Frames.Add(BitmapFrame.Create(image, null, CreateLocationMetadata(latitude, longitude), null));
				using (var stream = File.Create(filename))
				{
					encoder.Save(stream);
				}
			}
			finally
			{
				// The native buffer is freed even if encoding or creating the file throws.
				Marshal.FreeCoTaskMem(buffer);
			}
		}

		private static BitmapMetadata CreateLocationMetadata(double latitude, double longitude)
		{
			// A null metadata object makes BitmapFrame.Create write the JPEG without any GPS tags.
			if (double.IsNaN(latitude) || double.IsNaN(longitude))
			{
				return null;
			}

			var (latitudeRef, latitudeValue, longitudeRef, longitudeValue) = ImageExifData.GetExifLocationData(latitude, longitude);
			var metadata = new BitmapMetadata("jpg");
			metadata.SetQuery(ImageExifData.TagExifGpsVersion, new byte[] { 2, 2, 0, 0 });
			metadata.SetQuery(ImageExifData.TagExifGpsLatitudeRef, latitudeRef);
			metadata.SetQuery(ImageExifData.TagExifGpsLatitude, latitudeValue);
			metadata.SetQuery(ImageExifData.TagExifGpsLongitudeRef, longitudeRef);
			metadata.SetQuery(ImageExifData.TagExifGpsLongitude, longitudeValue);
			return metadata;
		}

		private void SelectLargestResolution()
		{
			// Without a stream configuration interface on the capture pin, the device keeps its
			// current format.
			if (captureBuilder.FindInterface(InterfaceGuids.PinCategoryCapture, InterfaceGuids.MediaTypeVideo, source, typeof(IAMStreamConfig).GUID, out var found) != VfwErrorCodes.S_OK
				|| found is not IAMStreamConfig streamConfig)
			{
				return;
			}

			VideoResolution largest = null;
			VfwErrorCodes.ThrowOnFailure(streamConfig.GetNumberOfCapabilities(out var count, out var capsSize));
			// One scratch block, of the size the device reports, is reused for every capability.
			var caps = Marshal.AllocCoTaskMem(capsSize);
			try
			{
				for (var i = 0; i < count; i++)
				{
					if (streamConfig.GetStreamCaps(i, out var mediaType, caps) != VfwErrorCodes.S_OK)
					{
						continue;
					}

					// Only VIDEOINFOHEADER formats carry a header this method reads; other media
					// types are disposed and skipped.
					if (mediaType.formatType != InterfaceGuids.FormatVideoInfo || mediaType.formatPtr == IntPtr.Zero)
					{
						mediaType.Dispose();
						continue;
					}

					var header = Marshal.PtrToStructure<VideoInfoHeader>(mediaType.formatPtr).BmiHeader;
					var resolution = new VideoResolution(header.Width, Math.Abs(header.Height), mediaType);
					// Resolutions are compared by pixel count, so 1920x1080 (2,073,600) beats
					// 1280x720 (921,600). A tie keeps the earlier entry.
					if (largest == null || resolution.Width * resolution.Height > largest.Width * largest.Height)
					{
						largest?.Dispose();
						largest = resolution;
					}
					else
					{
						resolution.Dispose();
					}
				}

				if (largest != null)
				{
					VfwErrorCodes.ThrowOnFailure(streamConfig.SetFormat(largest.MediaType));
				}
			}
			finally
			{
				// The chosen resolution is disposed only after SetFormat has used it. The stream
				// configuration is released here rather than left to the garbage collector.
				largest?.Dispose();
				Marshal.FreeCoTaskMem(caps);
				Marshal.ReleaseComObject(streamConfig);
			}
		}

		private void ReadFrameSize()
		{
			using (var mediaType = new AMMediaType())
			{
				VfwErrorCodes.ThrowOnFailure(grabber.GetConnectedMediaType(mediaType));
				var header = Marshal.PtrToStructure<VideoInfoHeader>(mediaType.formatPtr).BmiHeader;
				frameWidth = header.Width;
				frameHeight = header.Height;
			}
		}

		/// <summary>
		/// The call throws if the class cannot be created, so Start fails instead of going on with
		/// a null object.
		/// </summary>
		private static object CreateComObject(Guid classId) => Activator.CreateInstance(Type.GetTypeFromCLSID(classId, true));

		public void Dispose()
		{
			// The graph is stopped before its filters are released.
			mediaControl?.Stop();
			mediaControl = null;
			windowlessControl = null;
			cameraControl = null;
			grabber = null;

			// mediaControl, windowlessControl, cameraControl and grabber are casts of these same
			// objects, so they are only cleared, not released again.
			foreach (var comObject in new object[] { renderer, grabberFilter, source, captureBuilder, graph })
			{
				if (comObject != null)
				{
					Marshal.ReleaseComObject(comObject);
				}
			}

			renderer = grabberFilter = source = null;
			captureBuilder = null;
			graph = null;
		}
	}
}
