/*
 * Pairs a user with an enabled flag and a scope, and allows access exactly when the flag is set;
 * the scope's kind is parsed from a string.
 */
using System;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    public class Entitlement : RootObject
    {
        public virtual bool Enabled { get; set; }

        public User User { get; set; }

        public EntitlementScope Scope { get; set; }

        /// <summary>
        /// Virtual, so a subclass can change the rule; here the result is just Enabled.
        /// </summary>
        public virtual bool IsAccessAllowed()
        {
            return Enabled;
        }
    }

    public sealed class EntitlementScope
    {
		public Scope Type { get; }
		public string Id { get; }

        public EntitlementScope(Scope type, string id)
        {
			Type = type;
		    Id = id;
        }

        public enum Scope
        {
            Unknown,
            Organization
        }

        /// <summary>
        /// Matching is exact and case-sensitive: only "organization" gives Organization, while
        /// "Organization", null or any other text gives Unknown.
        /// </summary>
        public static Scope GenerateScopeFromString(string type)
        {
            switch (type)
            {
                case "organization":
                    return Scope.Organization;
                default:
                    return Scope.Unknown;
            }
        }
    }
}
