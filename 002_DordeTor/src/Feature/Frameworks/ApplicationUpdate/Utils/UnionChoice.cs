/*
 * Values run from File at 1 to Cert at 5; 0 is unnamed.
 */
namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
	internal enum UnionChoice
	{
		File = 1,
		Catalog,
		Blob,
		Signer,
		Cert
	}
}
