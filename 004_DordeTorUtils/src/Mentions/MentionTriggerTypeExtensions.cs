/*
 * Maps a mention trigger type to its localized label: Assignable gets the user label, and every
 * other value, including unlisted ones, gets the other label.
 */
using DordeTor.Localization;

namespace DordeTor.Utils.Mentions
{
    public static class MentionTriggerTypeExtensions
    {
        public static string ToTriggerString(this MentionTriggerType type)
        {
            switch (type)
            {
                case MentionTriggerType.Assignable:
                    return Resources.MentionTriggerTypeUser;
                default:
                    return Resources.MentionTriggerTypeOther;
            }
        }
    }
}
