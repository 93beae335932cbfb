/*
 * Groups photo tag models into lookup tables in one pass, and marks a file read-only, reporting
 * failure through a logged warning and a false result.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.DataModels
{
	public partial class Project : EditableRootObject, IDocumentProvider
	{
		/// <summary>
		/// Returns tags keyed by photo uid, photo uids keyed by tag name, and the distinct tag
		/// names; empty input gives empty collections, and a null uid or tag name makes the
		/// dictionary lookup throw.
		/// </summary>
		internal static (Dictionary<string, List<IPhotoTagModel>>, Dictionary<string, List<string>>,
			ImmutableHashSet<string>) GetPhotoTagDictionaries(
				IEnumerable<PhotoTagModel> photoTagModels)
		{
			var tagsByPhotoUid = new Dictionary<string, List<IPhotoTagModel>>();
			var photoUidsByTag = new Dictionary<string, List<string>>();
			var tagNames = new List<string>();
			foreach (var photoTagModel in photoTagModels)
			{
				if (!tagsByPhotoUid.ContainsKey(photoTagModel.PhotoUid))
				{
					tagsByPhotoUid[photoTagModel.PhotoUid] = new List<IPhotoTagModel>();
				}

				tagsByPhotoUid[photoTagModel.PhotoUid].Add(photoTagModel);

				if (!photoUidsByTag.ContainsKey(photoTagModel.TagName))
				{
					photoUidsByTag[photoTagModel.TagName] = new List<string>();
				}

				photoUidsByTag[photoTagModel.TagName].Add(photoTagModel.PhotoUid);
				tagNames.Add(photoTagModel.TagName);
			}

			// The tag name set keeps each name once, while the tag lists in both dictionaries keep
			// duplicates, in input order.
			return (tagsByPhotoUid, photoUidsByTag, tagNames.ToImmutableHashSet());
		}

		private static bool SetReadOnly(string path)
		{
			try
			{
				// Replaces all existing attributes with ReadOnly alone rather than adding the
				// flag; only IOException is caught, so other exceptions reach the caller.
				File.SetAttributes(path, FileAttributes.ReadOnly);
				return true;
			}
			catch (IOException x)
			{
				Logger.LogWarning($"Failed to Set ReadOnly on {path} {x}");
				return false;
			}
		}
	}
}
