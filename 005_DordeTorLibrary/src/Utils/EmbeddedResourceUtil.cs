/*
 * Opens a manifest resource stream from an assembly by name, matching the name case-insensitively
 * and returning null when nothing matches.
 */
using System;
using System.IO;
using System.Reflection;

namespace DordeTor.Library.Utils
{
	public static class EmbeddedResourceUtil
	{
		public static Stream GetEmbeddedResourceStream(Assembly assembly, string resourceName)
		{
			var resource = Array.Find(assembly.GetManifestResourceNames(), x => x.Equals(resourceName, StringComparison.OrdinalIgnoreCase));
			if (resource == null)
			{
				return null;
			}

			return assembly.GetManifestResourceStream(resource);
		}
	}
}
