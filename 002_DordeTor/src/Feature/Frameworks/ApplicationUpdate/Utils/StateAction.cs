/*
 * Five state actions, valued 0 through 4 in declaration order.
 */
namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
	internal enum StateAction
	{
		Ignore,
		Verify,
		Close,
		AutoCache,
		AutoCacheFlush
	}
}
