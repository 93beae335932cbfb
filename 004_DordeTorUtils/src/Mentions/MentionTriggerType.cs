/*
 * Lists mention trigger kinds: the assignable one, or any other.
 */
namespace DordeTor.Utils.Mentions
{
	public enum MentionTriggerType
	{
		Assignable,
		Other
	}
}
