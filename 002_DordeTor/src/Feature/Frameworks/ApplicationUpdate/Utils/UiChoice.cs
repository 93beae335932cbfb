/*
 * Numbering starts at 1, so default(UiChoice), which is 0, names no member.
 */
namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
	internal enum UiChoice
	{
		All = 1,
		NoUI = 2,
		NoBad = 3,
		NoGood = 4
	}
}
