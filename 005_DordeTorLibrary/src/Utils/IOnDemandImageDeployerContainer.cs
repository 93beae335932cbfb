/*
 * Raises or lowers an item's image download priority, using the thumbnail by default. Prioritize
 * reports its deploying state through a callback and returns a string.
 */
using System;
using System.Threading.Tasks;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Utils {
    public interface IOnDemandImageDeployerContainer {
        Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail = true, bool addToQueue = false);

        Task Deprioritize(object item, bool useThumbnail = true);

        IResource ItemResource(object item, bool thumbnail = true);
    }
}
