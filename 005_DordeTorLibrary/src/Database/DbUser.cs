/*
 * Maps a row of the Users table, a DbObject rather than a project object, so it belongs to the
 * root database. Each row holds a user's profile fields, a sheet count, a sync token, image URLs,
 * payment fields, and the ProjectUsers collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("Users")]
    public class DbUser : DbObject
    {
#pragma warning disable CS0618 // Type or member is obsolete
        public enum PlanType
        {
            None
        }
#pragma warning restore CS0618

        public string FirstName { get; set; }
        public string LastName  { get; set; }
        public string Email { get; set; }
        public int SheetCount { get; set; }
        public bool IsLoggedInUser { get; set; }
        public string Company { get; set; }
        public string Phone { get; set; }
        public string Title { get; set; }
        public string UserEventSyncToken { get; set; }
        public bool? IsTrialEndAcknowledged { get; set; }
        public int ProjectUserReferences { get; set; } // keep track of how many project references, if 0 then we can cleanup user

        public string LogoThumbnailUrl { get; set; }
        public string LogoFileUrl { get; set; }
        public string PhotoThumbnailUrl { get; set; }
        public string PhotoFileUrl { get; set; }

        /// <summary>
        /// Marked obsolete, so any code that still reads or writes Plan gets a CS0618 warning at
        /// build time. It has no NotMapped attribute, so EF Core still maps it to a column.
        /// </summary>
        [System.Obsolete("Deprecated with entitlements")]
        public PlanType Plan { get; set; }
        /// <summary>
        /// PaymentStatus is nullable while PaymentType is not, so a row can hold a payment type
        /// with no status.
        /// </summary>
        public PaymentStatus? PaymentStatus { get; set; }
        public PaymentType PaymentType { get; set; }
        public System.DateTime? PlanExpireDate { get; set; }
        [System.Obsolete("Feature flags are coming from mobile flags service now. Must remain for 6 months until we remove it's use in PGF UserFeatureFlagsMigration.")]
        public string FeatureFlags { get; set; }

        /// <summary>
        /// Project memberships for this user; ProjectUserReferences above is a stored counter and
        /// is not computed from this list.
        /// </summary>
        public List<DbProjectUser> ProjectUsers { get; set; }
    }
}
