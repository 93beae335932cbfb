/*
 * Display-name attribute that stores a resource key and looks the text up through the shared
 * ResourceManager each time DisplayName is read, so the UI culture at read time picks the
 * language.
 */
using System;

namespace DordeTor.Localization
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field
        | AttributeTargets.Event)]
    public class LocalizedDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        private readonly string resourceName;

        public override string DisplayName
        {
            get
            {
                System.Resources.ResourceManager rm = Resources.ResourceManager;
                return rm.GetString(resourceName);
            }
        }

        public LocalizedDisplayNameAttribute(string resourceName)
        {
            this.resourceName = resourceName;
        }
    }
}
