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

			// AutoTags keeps each tag name once, while the tag lists in both dictionaries keep
			// duplicates, in input order.
			return (tagsByPhotoUid, photoUidsByTag, tagNames.ToImmutableHashSet());
		}

		private void PopulatePhotoTags((Dictionary<string, List<IPhotoTagModel>>, Dictionary<string, List<string>>, ImmutableHashSet<string>) x)
		{
			TagsByPhotoUid = x.Item1;
			PhotoUidsByTag = x.Item2;
			AutoTags = x.Item3;
		}

		/// <summary>
		/// When no contact matches, this returns a default tuple with both names null.
		/// </summary>
		private (string DisplayName, string OxygenId) GetUsersDisplayNameAndOxygenId(string key) =>
			UserContacts.Where(user => user.UserUid == key)
				.Select(user => (user.DisplayName, user.UserUid)).FirstOrDefault();

		private string GetRoleNameByUid(string roleUid) => RoleSummaries
			.Where(role => role.RoleUid == roleUid).Select(role => role.RoleType).FirstOrDefault();

		private string GetCompanyNameByUid(string companyUid) => CompanySummaries
			.Where(company => company.CompanyUid == companyUid).Select(company => company.CompanyName).FirstOrDefault();

		private static bool SetReadOnly(string path)
		{
			try
			{
				File.SetAttributes(path, FileAttributes.ReadOnly);
				return true;
			}
			catch (IOException x)
			{
				Logger.LogWarning($"Failed to Set ReadOnly on {path} {x}");
				return false;
			}
		}

		private string GetUserNamesByUids(string x)
		{
			// Null or empty input gives null, not an empty string.
			if (string.IsNullOrEmpty(x))
			{
				return null;
			}

			var names = new List<string>();
			var arr = x.Split(MentionUtils.MentionSaveFormat.ToCharArray());
			// Step 3 visits indexes 1, 4, 7 and so on, taking every third piece after the split;
			// for "a:b:c:d:e" split on ':', it keeps "b" and "e". Empty pieces are skipped, so a
			// lone separator adds no "@".
			for (var i = 1; i < arr.Length; i += 3)
			{
				if (!string.IsNullOrEmpty(arr[i]))
				{
					names.Add($@"@{arr[i]}");
				}
			}

			return names.Combine();
		}

		/// <summary>
		/// This is true only when a membership equal to the active project user has a role that is
		/// admin. When there is no match, FirstOrDefault gives false.
		/// </summary>
		public bool LoggedInRole => GetActiveProjectUserNoFetch() is var u && UserMembership.Where(x => u == x)
			.Select(x => x.Role.HasValue && x.Role.Value.IsAdmin()).FirstOrDefault();
	}
}
