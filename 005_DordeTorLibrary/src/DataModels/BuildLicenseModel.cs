/*
 * Copies a LicenseModel into an immutable record and gives three license checks based on its
 * values. Each check can be overridden by a static flag.
 */
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.License;
using DordeTor.Utils.Extensions;
using System;

namespace DordeTor.Library.DataModels
{
    public record BuildLicenseModel
    {
        /// <summary>
        /// These static flags are shared by every instance and force the result of one check: true
        /// for the trial check, and false for the sheet-limit and authorization checks.
        /// </summary>
        public static bool SecretSettings_FakeTrialExpiring = false;
        public static bool SecretSettings_FakePastSheetLimit = false;
        public static bool SecretSettings_FakeUnauthorized = false;

        public BuildLicenseModel(LicenseModel model)
        {
            AllowTrial = model.AllowTrial;
            Reauthorize = model.Reauthorize;
            ProductType = model.ProductType;
            LimitValue = model.LimitValue;
            FeatureKey = model.FeatureKey;
            Expiration = model.Expiration;
            CurrentValue = model.CurrentValue;
            Category = model.Category;
            Authorized = model.Authorized;
            Type = model.Type;
            Status = model.Status;
        }

        public bool IsExpiringTrial()
        {
            // A missing Expiration gives false unless the flag is set; an authorized trial whose
            // DaysUntil result is 7 or less gives true.
            return (Authorized && Type == LicenseType.Trial && Expiration.HasValue && DateTime.UtcNow.DaysUntil(Expiration) <= 7) || SecretSettings_FakeTrialExpiring;
        }

        public bool IsWithinSheetLimit()
        {
            // LimitValue 0 means no limit; with a limit of 10, a CurrentValue of 10 passes and 11
            // fails.
            return (LimitValue == 0 || CurrentValue <= LimitValue) && !SecretSettings_FakePastSheetLimit;
        }

        public bool IsAuthorized()
        {
            return Authorized && SecretSettings_FakeUnauthorized == false;
        }

        public bool Authorized { get; }
        public int CurrentValue { get; }
        public bool AllowTrial { get; }
        public DateTime? Reauthorize { get; }
        public LicenseProductType ProductType { get; }
        public int LimitValue { get; }
        public LicenseKey FeatureKey { get; }
        public DateTime? Expiration { get; }
        public LicenseCategory Category { get; }
        public LicenseType Type { get; }
        public LicenseStatus Status { get; }
    }
}
