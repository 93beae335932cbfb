/*
 * Renders a folder path from the root down, joined with the localized tree separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Utils;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels.Utils
{
    using Resources = DordeTor.Localization.Resources;
    [UsedImplicitly]
    public static class FolderExtensions
    {
        [NotNull]
        public static string FormatFolderHierarchy([CanBeNull] this IFolder folder)
        {
            var folders = new List<string>();
            for (var f = folder; f != null; f = f.ParentFolder)
            {
                folders.Add(f.Name);
            }

            // Names are collected leaf first, so reversing gives root first; a null folder yields
            // an empty string.
            folders.Reverse();

            return string.Join(Resources.FolderTreeSeparator, folders);
        }
    }
}
