/*
 * A view that exposes its on-demand image deployer container.
 */
namespace DordeTor.Library.Utils
{
    public interface IViewWithOnDemandImageDeployerContainer
    {
        IOnDemandImageDeployerContainer DeployerContainerViewModel { get; }
    }
}
