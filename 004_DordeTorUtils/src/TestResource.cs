/*
 * Builds a path relative to the folder that holds this assembly's file, first turning its CodeBase
 * URI into a local path.
 */
using System;
using System.IO;
using System.Reflection;

namespace DordeTor.Utils
{
	public class TestResource
	{
		public static string GetResource (string path)
		{
			var executingAssembly = typeof (TestResource).Assembly;
			var directoryAssembly = new Uri (executingAssembly.CodeBase).LocalPath;
			var executableDirectory = Path.GetDirectoryName (directoryAssembly);
			return Path.Combine (executableDirectory, path);
		}
	}
}
