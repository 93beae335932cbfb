/*
 * Account state of a user: payment status and type, expiry, sheet count and limit, trial state,
 * profile fields, entitlements and feature flags. It also exposes a sync token for user events and
 * its DataModel.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
    public interface IUserModel : IUser
    {
        PaymentStatus PaymentStatus { get; set; }

        PaymentType PaymentType { get; set; }

        DateTime? ExpireDate { get; set; }

        int SheetCount { get; set; }

        string Company { get; set; }

        string Phone { get; set; }

        string Title { get; set; }

        bool IsTrialEndAcknowledged { get; set; }

        bool IsWithinSheetLimit { get; }

        bool IsUserOnTrial { get; }

        /// <summary>
        /// Trial, payment and subscription state combine into IsUserAbleToUseDordeTor.
        /// </summary>
        bool IsSubscriptionValid { get; }

        bool IsUserAbleToUseDordeTor { get; }

        /// <summary>
        /// Settable, so the latest user event sync token can be stored back on the model.
        /// </summary>
        string UserEventSyncToken { get; set; }

        DataModel DataModel { get; }

        SheetLimitEntitlement SheetLimitEntitlement { get; }

        ChildObjectList<Entitlement> Entitlements { get; }

        string ToString();

        void Reload();

        /// <summary>
        /// Checks a single DordeTorUserFeatureFlag for this user.
        /// </summary>
        bool IsFeatureFlagEnabled(DordeTorUserFeatureFlag flag);
    }
}
