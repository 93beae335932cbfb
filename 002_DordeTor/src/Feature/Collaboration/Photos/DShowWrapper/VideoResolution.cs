using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	/// <summary>
	///     Describes the width and height of a single resolution offered by a stream capture source.
	/// </summary>
	public class VideoResolution : IDisposable
	{
		/// <summary>
		/// Takes ownership of mediaType; disposing this object disposes it.
		/// </summary>
		public VideoResolution(int width, int height, AMMediaType mediaType)
		{
			Width = width;
			Height = height;
			MediaType = mediaType;
		}

		/// <summary>
		///     The resolution width (as measured in pixels)
		/// </summary>
		public int Width { get; private set; }

		/// <summary>
		///     The resolution height (as measured in pixels)
		/// </summary>
		public int Height { get; private set; }

		/// <summary>
		///     The media type of this resolution
		/// </summary>
		internal AMMediaType MediaType { get; private set; }
		
		/// <summary>
		/// Safe to call more than once: MediaType is cleared after the first disposal, so later
		/// calls do nothing.
		/// </summary>
		public void Dispose()
		{
			if (MediaType != null)
			{
				MediaType.Dispose();
				MediaType = null;
			}
		}
	}
}
