/*
 * Lets callers raise or lower an image deployer's priority, each call returning a task.
 */
using System.Threading.Tasks;

namespace DordeTor.Utils
{
    public interface IOnDemandImageDeployer
    {
        Task Prioritize();
        Task Deprioritize();
    }
}
