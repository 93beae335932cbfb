/*
 * Reads project-level feature flag values from a store as a bool, a double or a string. Each call
 * wraps the flag enum in a short-lived disposable flag object and asks it for its value in the
 * given store. The wrapper is disposed on return, including when reading the value throws, so no
 * call leaves a flag object undisposed.
 */
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility;

namespace DordeTor.Foundation.Utils
{
    public static class ProjectFeatureFlagStoreExtensions
    {
        public static bool BoolForFlag(this ProjectFeatureFlagsStore store, DordeTorProjectFeatureFlag flag)
        {
            using (var kotlinFlag = new WindowsProjectFeatureFlag(flag))
            {
                return kotlinFlag.Value(store);
            }
        }

        public static double NumberForFlag(this ProjectFeatureFlagsStore store, DordeTorProjectFeatureNumberFlag flag)
        {
            using (var kotlinFlag = new WindowsProjectFeatureNumberFlag(flag))
            {
                return kotlinFlag.Value(store);
            }
        }

        public static string StringForFlag(this ProjectFeatureFlagsStore store, DordeTorProjectFeatureStringFlag flag)
        {
            using (var kotlinFlag = new WindowsProjectFeatureStringFlag(flag))
            {
                return kotlinFlag.Value(store);
            }
        }
    }
}
