/*
 * Builds the array of resources for a given generator context.
 */
namespace DordeTor.Library.Resources
{
    public interface IResourceGenerator
    {
        Resource[] GenerateResourceList(ResourceGeneratorContext context);
    }
}
