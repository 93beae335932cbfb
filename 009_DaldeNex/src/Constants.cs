/*
 * Holds the library version reported in the context built by Analytic.CreateContext.
 */
namespace DaldeNex
{
    public static class Constants
    {
        public static string Version { get; } = "0.12";
    }
}
