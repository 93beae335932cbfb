/*
 * Revocation check choice: None is 0 and WholeChain is 1.
 */
namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
	internal enum RevocationCheckFlags
	{
		None,
		WholeChain
	}
}
