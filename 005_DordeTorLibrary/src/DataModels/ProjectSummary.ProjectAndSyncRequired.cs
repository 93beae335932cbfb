/*
 * Adds to ProjectSummary the derived state that decides whether a project must be synced or needs
 * a newer application, plus helpers for display, reloading and opening its database. SyncRequired
 * combines an override flag, IsForceSyncRequired and the personal annotations versions, and each
 * of these getters logs whenever it reports true. NotifySyncRequiredChanged raises a property
 * change under the name taken from SyncRequired itself.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DordeTor.Library.Events;
using DordeTor.Library.Network;
using DordeTor.Library.Database;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.DataModels
{
	public partial class ProjectSummary : EditableRootObject
	{
		public Project Project
		{
			get
			{
				// If the referenced project has been collected or never set, TryGetTarget leaves
				// result null, so callers must handle a null Project.
				project.TryGetTarget(out var result);
				return result;
			}
			set => project.SetTarget(value);
		}

		public bool IsInSheetLimitScope
		{
			get
			{
				// Sample projects and users with no scoped entitlement count as in scope;
				// otherwise the scope id must match OrganizationId, ignoring case.
				if (IsSampleProject || DataModel.LoggedInUser?.SheetLimitEntitlement.Scope == null)
					return true;
				return string.Equals(DataModel.LoggedInUser.SheetLimitEntitlement.Scope.Id, OrganizationId, StringComparison.OrdinalIgnoreCase);
			}
		}

		public void Reload()
		{
			DataModel.ProjectSummaries.Reload(this);
		}

		public override string ToString()
		{
			return Uid + " " + Name;
		}

		#region public bool SyncRequired
		public bool SyncRequired
		{
			get
			{
				// A client annotations version behind the server's, such as 3 against 5, is enough
				// on its own to require a sync.
				var syncRequired = OverrideSyncRequired || IsForceSyncRequired || PersonalAnnotationsVersion.Client < PersonalAnnotationsVersion.Server;
				if (syncRequired)
					Logger.LogInfo(string.Format("SyncRequired for {0} ({1}). PersonalAnnotationsVersion: {2}", Name, Uid, PersonalAnnotationsVersion));
				return syncRequired;
			}
		}
		/// <summary>
		/// Taking the name from the expression keeps the notified name equal to the property name,
		/// here "SyncRequired".
		/// </summary>
		public static string isSyncRequiredProperty = ((MemberExpression)((Expression<Func<ProjectSummary, bool>>)(m => m.SyncRequired)).Body).Member.Name;
		#endregion public bool SyncRequired

		public bool IsForceSyncRequired
		{
			get
			{
				var forceSyncRequired = !IsProjectDownloaded || SyncEngineVersion < 28;
				if (forceSyncRequired)
				{
					var features = RequiredFeatures != null ? string.Join(",", RequiredFeatures) : "";
					Logger.LogInfo(string.Format("ForceSyncRequired for {0} ({1}). Downloaded: {2}, SyncEngineVersion: {3}, RequiredFeatures: {4}", Name, Uid, IsProjectDownloaded, SyncEngineVersion, features));
				}
				return forceSyncRequired;
			}
		}

		public bool IsApplicationUpdateRequired
		{
			get
			{
				IReadOnlyList<string> supportedFeatures = Configuration.SupportedFeatures;
				// With required {a, b} and supported {a}, the result is {b}, so Count is 1 and an
				// update is required.
				ImmutableHashSet<string> missingFeatures = RequiredFeatures.Except(supportedFeatures);
				var updateRequired = missingFeatures.Count > 0;
				if (updateRequired)
					Logger.LogWarning(string.Format("Application update is required to open this project: {0}, {1}", this, string.Join(", ", missingFeatures)));
				return updateRequired;
			}
		}

		public void NotifySyncRequiredChanged()
		{
			NotifyPropertyChanged(isSyncRequiredProperty, false, true);
		}

		public string CountryDisplayName
		{
			get
			{
				var country = Country;
				if (!string.IsNullOrEmpty(country))
				{
					try
					{
						var region = new RegionInfo(country);
						// A country equal to the current region shows as empty; an unknown code is
						// logged and returned unchanged.
						if (RegionInfo.CurrentRegion.Equals(region))
							country = string.Empty;
						else
							country = region.DisplayName;
					}
					catch (ArgumentException e)
					{
						Logger.LogWarning("Unknown country code", e);
					}
				}
				return country;
			}
		}

		public ProjectDbContext CreateDbContext()
		{
			return new ProjectDbContext(Uid);
		}
	}
}
