/*
 * Builds the pack URIs for one SVG illustration and its grey variant by checking which of them are
 * compiled into this assembly's WPF resources. Every instance shares one static set of resource
 * names, which is read from the assembly's ".g" resource set the first time the class is used. The
 * constructor checks the set for both paths. If only one variant exists, that URI is used for
 * both. If neither exists, it throws.
 */
using DordeTor.Utils.Loggers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;

namespace DordeTor.Ui.Assets
{
    public class IllustrationMetadata
    {
        /// <summary>
        /// Prefix of the WPF pack URI that addresses a resource compiled into this assembly; the
        /// relative resource path is appended to it.
        /// </summary>
        private static string packSourcePrefix = "pack://application:,,,/DordeTor.Ui;component/";
        private static string assetsPrefix = "Assets/";
        /// <summary>
        /// Built from a full enumeration, so the iterator's finally block has run and the resource
        /// sets are released before any constructor uses the set.
        /// </summary>
        private static HashSet<string> resourcePaths = GetResourcePaths(Assembly.GetExecutingAssembly()).ToHashSet();

        public string DisplayName { get; }
        public Uri ColorUri { get; }
        public Uri GreyUri { get; }

        public IllustrationMetadata(string fileName, string displayName)
        {
            // For fileName "Foo" the paths are "Assets/Foo.svg" and "Assets/Foo_grey.svg".
            var colorResourcePath = assetsPrefix + fileName + ".svg";
            var greyResourcePath = assetsPrefix + fileName + "_grey.svg";
            DisplayName = displayName;
            if (ResourceExists(colorResourcePath))
                ColorUri = new Uri(packSourcePrefix + colorResourcePath);
            if (ResourceExists(greyResourcePath))
                GreyUri = new Uri(packSourcePrefix + greyResourcePath);

            // Neither variant found: the illustration can't be shown.
            if (ColorUri == null && GreyUri == null)
                throw new System.IO.FileNotFoundException($"Couldn't find the color or grey versions of '{DisplayName}' [{colorResourcePath}]");
            else if (GreyUri == null)
            {
                Logger.LogVerbose($"Couldn't find grey resource [{colorResourcePath}] for '{DisplayName}'");
                // Falls back to the colour image, so GreyUri is never null after construction.
                GreyUri = ColorUri;
            }
            else if (ColorUri == null)
            {
                Logger.LogVerbose($"Couldn't find color resource [{greyResourcePath}] for '{DisplayName}'");
                ColorUri = GreyUri;
            }
        }

        /// <summary>
        /// The path is lowercased before the lookup, so the set has to hold lowercase resource
        /// names for a match.
        /// </summary>
        private static bool ResourceExists(string resourcePath) =>
           resourcePaths.Contains(resourcePath.ToLowerInvariant());

        /// <summary>
        /// Reads the compiled resource names directly, which fixed an issue with things disappearing in our installers:
        /// https://github.com/dotnet/wpf/issues/3347
        /// </summary>
        private static IEnumerable<string> GetResourcePaths(Assembly assembly)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            var resName = assembly.GetName().Name + ".g";
            var resourceManager = new ResourceManager(resName, assembly);

            try
            {
                // With createIfNotExists and tryParents set, a culture that has no resources of
                // its own falls back to the neutral resource set.
                var resourceSet = resourceManager.GetResourceSet(culture, true, true);

                foreach (System.Collections.DictionaryEntry resource in resourceSet)
                {
                    // Each key is a resource path such as an "assets/....svg" entry, which is the
                    // form ResourceExists looks up.
                    yield return (string)resource.Key;
                }
            }
            finally
            {
                // Since CurrentCulture can change, ensure that
                // each resource set that was cached is closed.
                resourceManager.ReleaseAllResources();
            }
        }
    }
}
