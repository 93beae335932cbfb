/*
 * Holds fixed OAuth values for the Forge login flow and maps environment values to Forge client
 * ids, Forge environments and accounts site URLs. Every client id is read from one of the
 * predefined DordeTorEnvironment instances or from the environment passed in. The switch-based
 * mappings throw NotImplementedException for enum values they do not list. The accounts URL
 * instead falls back to the production site.
 */
using System;
using DordeTor.Foundation.Models;

namespace DordeTor.Library.WireProtocol
{
    public static class ForgeAuthConfiguration
    {
        /// <summary>
        /// Space-separated scopes requested in the authorize URL.
        /// </summary>
        public const string OAuthScope = "user:read data:read data:create data:write account:read account:write";
        public const string LoginRedirectUri = "dordetor://login";
        public const string SignupRedirectUri = "dordetor://signup";

        public static string GetClientId(ForgeAPIEnvironment environment)
        {
            // Qa resolves to the Dev id, Stg to the Test id and Prod to the main Production id, so
            // Prod never yields a regional production id.
            switch (environment)
            {
                case ForgeAPIEnvironment.Qa:
                    return DordeTorEnvironment.Dev.ForgeClientId;
                case ForgeAPIEnvironment.Stg:
                    return DordeTorEnvironment.Test.ForgeClientId;
                case ForgeAPIEnvironment.Prod:
                    return DordeTorEnvironment.Production.ForgeClientId;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Reads the id from the instance itself, so a custom environment object supplies its own
        /// id.
        /// </summary>
        public static string GetClientId(DordeTorEnvironment environment)
        {
            return environment.ForgeClientId;
        }

        public static string GetClientId(DordeTorEnvironmentType environmentType)
        {
            // Custom uses the Dev client id; the two regional production types have their own ids.
            switch (environmentType)
            {
                case DordeTorEnvironmentType.Dev:
                    return DordeTorEnvironment.Dev.ForgeClientId;
                case DordeTorEnvironmentType.Test:
                    return DordeTorEnvironment.Test.ForgeClientId;
                case DordeTorEnvironmentType.Custom:
                    return DordeTorEnvironment.Dev.ForgeClientId;
                case DordeTorEnvironmentType.Production:
                    return DordeTorEnvironment.Production.ForgeClientId;
                case DordeTorEnvironmentType.AuProduction:
                    return DordeTorEnvironment.AuProduction.ForgeClientId;
                case DordeTorEnvironmentType.EmeaProduction:
                    return DordeTorEnvironment.EmeaProduction.ForgeClientId;
                default:
                    throw new NotImplementedException();
            }
        }

        public static ForgeAPIEnvironment GetForgeEnvironment(DordeTorEnvironmentType environmentType)
        {
            // All three production types collapse to Prod, and Custom maps to Stg like Test.
            switch (environmentType)
            {
                case DordeTorEnvironmentType.Dev:
                    return ForgeAPIEnvironment.Qa;
                case DordeTorEnvironmentType.Test:
                    return ForgeAPIEnvironment.Stg;
                case DordeTorEnvironmentType.Custom:
                    return ForgeAPIEnvironment.Stg;
                case DordeTorEnvironmentType.Production:
                    return ForgeAPIEnvironment.Prod;
                case DordeTorEnvironmentType.AuProduction:
                    return ForgeAPIEnvironment.Prod;
                case DordeTorEnvironmentType.EmeaProduction:
                    return ForgeAPIEnvironment.Prod;
                default:
                    throw new NotImplementedException();
            }
        }

        public static string GetAccountsBaseUrl(DordeTorEnvironmentType environmentType)
        {
            // Dev, Test and Custom use the staging accounts site; every other value, including the
            // production types, takes the default.
            switch (environmentType)
            {
                case DordeTorEnvironmentType.Dev:
                    return "https://accounts-staging.autodesk.com/";
                case DordeTorEnvironmentType.Test:
                    return "https://accounts-staging.autodesk.com/";
                case DordeTorEnvironmentType.Custom:
                    return "https://accounts-staging.autodesk.com/";
                default:
                    return "https://accounts.autodesk.com/";
            }
        }
    }
}
