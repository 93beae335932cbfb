/*
 * Two allocator choices, HGlobal and CoTaskMem, valued 0 and 1.
 */
namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
	internal enum AllocMethod
	{
		HGlobal,
		CoTaskMem
	}
}
