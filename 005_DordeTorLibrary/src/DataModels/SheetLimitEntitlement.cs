using System;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    public class SheetLimitEntitlement : Entitlement
    {

        public int? SheetLimit { get; set; }

        public static SheetLimitEntitlement Empty() => new SheetLimitEntitlement {
            SheetLimit = null,
            Enabled = true
        };

        /// <summary>
        /// Checks if user is within their sheet limit, if applicable.
        /// Handles checking entitlements with and without allowed scope.
        /// (If there is no scope, the logic is that the entitlement is
        /// for the whole account.)
        /// </summary>
        public bool WithinSheetLimit()
        {
            // A null limit means unlimited, which is what Empty() produces.
            if (!this.SheetLimit.HasValue)
            {
                return true;
            }

            // Without an organization scope the limit applies to the user's own sheet count.
            if (this.Scope == null || this.Scope.Type != EntitlementScope.Scope.Organization)
            {
                return this.SheetLimit >= this.User.SheetCount;
            }
            // Organization scope sums page counts of every known project whose OrganizationId
            // matches the scope id, ignoring case. With no matching projects the sum is 0, so any
            // non-negative limit passes.
            var orgPageCount = this.User.DataModel.ProjectSummaries.GetProjects()
                .Where(x => String.Equals(x.OrganizationId, this.Scope.Id, StringComparison.OrdinalIgnoreCase))
                .Sum(x => x.PageCount);
            // Equal counts still pass: a limit of 50 with 50 pages is within the limit.
            return this.SheetLimit >= orgPageCount;
        }
    }
}
