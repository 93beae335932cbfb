/*
 * Describes a user that is stored in the database through its DbProperty attributes, with some
 * fields also mapped to the wire protocol through WireProperty. It works out whether the user may
 * use the app from the payment type, the expiry date and the sheet-limit entitlement. Equality and
 * hashing rely only on Uid. Feature-flag lookups skip per-user state and read a global store once
 * the runtime has been initialised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Utils;
using DordeTor.Library.Database;
using DordeTor.Library.Resources;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
	[DbType(typeof(DbUser))]
	public class User : RootObject, IUser, IAssignableObject, ITaggableObject, IRichTextString, IBaseObject, IUserModel
	{
		[DbProperty("Email")]
		public string Email {get; set;}

		[DbProperty("PaymentStatus")]
		public PaymentStatus @PaymentStatus {get; set;}

		[DbProperty("PaymentType")]
		public PaymentType @PaymentType {get; set;}
		
		[DbProperty("PlanExpireDate")]
		public DateTime? @ExpireDate {get; set;}

		[WireProperty("FirstName")]
		[DbProperty("FirstName")]
		public string @FirstName {get; set;}

		[WireProperty("LastName")]
		[DbProperty("LastName")]
		public string @LastName {get; set;}
		
		[DbProperty("SheetCount")]
		public int SheetCount {get; set;}

		[DbProperty("IsLoggedInUser")]
		public bool IsLoggedInUser { get; set; }

		[WireProperty("Company")]
		[DbProperty("Company")]
		public string @Company {get; set;}

		[WireProperty("Phone")]
		[DbProperty("Phone")]
		public string @Phone {get; set;}

		[WireProperty("Title")]
		[DbProperty("Title")]
		public string @Title {get; set; }
		
		[WireProperty("LogoThumbnail")]
		[DbProperty("LogoThumbnailUrl")]
		public string @LogoThumbnailUrl { get; set; }
		
		[WireProperty("LogoFile")]
		[DbProperty("LogoFileUrl")]
		public string @LogoFileUrl { get; set; }
		
		[WireProperty("PhotoThumbnail")]
		[DbProperty("PhotoThumbnailUrl")]
		public string @PhotoThumbnailUrl { get; set; }
		
		[WireProperty("PhotoFile")]
		[DbProperty("PhotoFileUrl")]
		public string @PhotoFileUrl { get; set; }

		[DbProperty("IsTrialEndAcknowledged")]
		public bool IsTrialEndAcknowledged { get; set; }

		public ChildObjectList<Entitlement> Entitlements { get; }
		/// <summary>
		/// Returns the first SheetLimitEntitlement in Entitlements, or a fresh Empty one, so the
		/// checks below never see null.
		/// </summary>
		public SheetLimitEntitlement SheetLimitEntitlement => Entitlements.OfType<SheetLimitEntitlement>().FirstOrDefault() ?? SheetLimitEntitlement.Empty();

		public string FullName => this.GetFullName();
		public bool IsUserOnTrial => PaymentType == PaymentType.Trial;
		public bool IsWithinSheetLimit => SheetLimitEntitlement.WithinSheetLimit();
		/// <summary>
		/// Non-trial users skip the date check, while trial users pass only when DaysUntil from now
		/// to the day after ExpireDate is positive. A null ExpireDate becomes the default DateTime.
		/// Both cases also need IsAccessAllowed.
		/// </summary>
		public bool IsSubscriptionValid => (!IsUserOnTrial || DateTime.UtcNow.DaysUntil(ExpireDate.GetValueOrDefault().AddDays(1)) > 0) && SheetLimitEntitlement.IsAccessAllowed();
		public bool IsUserAbleToUseDordeTor => IsWithinSheetLimit && IsSubscriptionValid;
		
		string IRichTextString.DisplayString => FullName;
		
		private readonly TaggableObjectType _objectType = TaggableObjectType.User;
		TaggableObjectType ITaggableObject.ObjectType => _objectType;
		
		string ITaggableObject.ObjectUid => Uid;
		string ITaggableObject.Caption => Email;

		private readonly EntityIdentifierType _userType = EntityIdentifierType.User;
		EntityIdentifierType IAssignableObject.UserType => _userType;

		private readonly Resource _resource;
		public Resource Resource => _resource;
		
		private readonly Resource _thumbnailResource;
		public Resource ThumbnailResource => _thumbnailResource;

		public string UserEventSyncToken { get; set; }

		public User(DataModel dataModel)
		{
			// Gives the list a callback that points an entitlement's User back at this instance.
			Entitlements = new ChildObjectList<Entitlement>(x => x.User = this);
			DataModel = dataModel;
		}
		
		public DataModel DataModel { get; }
		
		public override string ToString()
		{
			return Uid + " " + Email + " (" + LastName + ", " + FirstName + ")";
		}

		public void Reload()
		{
			DataModel.Users.Reload(this);
			// SheetLimitEntitlement is computed and has no setter to raise a change, so after a
			// reload, which may replace entitlements, listeners have to be told by hand.
			NotifySheetLimitEntitlementChanged();
		}

		private void NotifySheetLimitEntitlementChanged()
		{
			var propertyInfo = typeof(User).GetProperty(nameof(SheetLimitEntitlement));
			// Passes null as the old value because the previous entitlement is not kept.
			NotifyPropertyChanged(propertyInfo, null, SheetLimitEntitlement);
		}

		public override bool Equals(object obj)
		{
			var other = obj as User;
			if (other == null)
			{
				return false;
			}

			// Two users whose Uid is null compare as equal.
			return Uid == other.Uid;
		}

		public override int GetHashCode()
		{
			if (Uid == null)
			{
				// Any user with a null Uid hashes to -1, which matches Equals treating null Uids
				// as equal.
				return -1;
			}

			return Uid.GetHashCode();
		}
		
		/// <summary>
		/// Returns whether the given feature flag is set to true
		/// </summary>
		public bool IsFeatureFlagEnabled(DordeTorUserFeatureFlag flag)
		{
			// The runtime must be initialised before the global context singleton is read. The
			// result does not depend on which User instance is asked.
			RootNamespace.InitRuntimeIfNeeded();
			return GalbeVanContext.Instance.GlobalContext.UserFeatureFlagsStore.BoolForFlag(flag);
		}

		/// <summary>
		/// Returns the string value for the given feature flag
		/// </summary>
		public string StringForFeatureFlag(DordeTorUserFeatureStringFlag flag)
		{
			RootNamespace.InitRuntimeIfNeeded();
			// Reads from the same global store as the boolean lookup, so the value is shared by
			// all users.
			return GalbeVanContext.Instance.GlobalContext.UserFeatureFlagsStore.StringForFlag(flag);
		}
		
		/// <summary>
		/// Returns the number value for the given feature flag
		/// </summary>
		public double NumberForFeatureFlag(DordeTorUserFeatureNumberFlag flag)
		{
			RootNamespace.InitRuntimeIfNeeded();
			// Also ensures initialisation first and then reads the shared store.
			return GalbeVanContext.Instance.GlobalContext.UserFeatureFlagsStore.NumberForFlag(flag);
		}
	}
}
