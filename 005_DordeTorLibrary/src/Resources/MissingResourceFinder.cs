/*
 * Filters a manifest down to the resources whose IsDeployed is false, keeping manifest order;
 * reading IsDeployed on a Resource also marks existing files Completed.
 */
namespace DordeTor.Library.Resources
{
    using System.Collections.Generic;

    public static class MissingResourceFinder
    {
        public static Resource[] FindMissingResources(Resource[] manifest)
        {
            var missingResources = new List<Resource>();

            foreach (var resource in manifest)
            {
                if (!resource.IsDeployed)
                {
                    missingResources.Add(resource);
                }
            }

            return missingResources.ToArray();
        }
    }
}
