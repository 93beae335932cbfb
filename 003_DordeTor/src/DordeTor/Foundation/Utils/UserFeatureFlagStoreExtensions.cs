/*
 * Reads user-level feature flag values from a store as a bool, a double or a string. Each call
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
    public static class UserFeatureFlagStoreExtensions
    {
        public static bool BoolForFlag(this UserFeatureFlagsStore store, DordeTorUserFeatureFlag flag)
        {
            using (var kotlinFlag = new WindowsUserFeatureFlag(flag))
            {
                return kotlinFlag.Value(store);
            }
        }

        public static double NumberForFlag(this UserFeatureFlagsStore store, DordeTorUserFeatureNumberFlag flag)
        {
            using (var kotlinFlag = new WindowsUserFeatureNumberFlag(flag))
            {
                return kotlinFlag.Value(store);
            }
        }

        public static string StringForFlag(this UserFeatureFlagsStore store, DordeTorUserFeatureStringFlag flag)
        {
            using (var kotlinFlag = new WindowsUserFeatureStringFlag(flag))
            {
                return kotlinFlag.Value(store);
            }
        }
    }
}
