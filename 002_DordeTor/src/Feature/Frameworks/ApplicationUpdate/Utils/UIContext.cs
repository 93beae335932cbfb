/*
 * Two contexts: Execute is 0 and Install is 1.
 */
namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
	internal enum UIContext
	{
		Execute,
		Install
	}
}
