/*
 * Trust provider options. Each value is one distinct bit between 1 and 2048, so several can be
 * OR-combined through casts.
 */
namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
	internal enum TrustProviderFlags
	{
		UseIE4Trust = 1,
		NoIE4Chain = 2,
		NoPolicyUsage = 4,
		RevocationCheckNone = 16,
		RevocationCheckEndCert = 32,
		RevocationCheckChain = 64,
		RecovationCheckChainExcludeRoot = 128,
		Safer = 256,
		HashOnly = 512,
		UseDefaultOSVerCheck = 1024,
		LifetimeSigning = 2048
	}
}
