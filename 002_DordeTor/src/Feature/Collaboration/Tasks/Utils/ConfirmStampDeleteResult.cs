/*
 * Three answers to a stamp delete prompt: archive, delete forever or cancel.
 */
namespace DordeTor.Feature.Collaboration.Tasks.Utils
{
	public enum ConfirmStampDeleteResult
	{
		Archive,
		DeleteForever,
		Cancel
	}
}
