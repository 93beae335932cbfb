/*
 * Classifies taggable object types by how they are mentioned: User and Contact are Assignable, and
 * any other type is Other. ToTriggerString reuses that mapping to pick the localized label.
 */
namespace DordeTor.Utils.Mentions
{
    public static class TaggableObjectTypeExtensions
    {
        public static MentionTriggerType ToMentionTriggerType(this TaggableObjectType type)
        {
            switch (type)
            {
                case TaggableObjectType.User:
                case TaggableObjectType.Contact:
                    return MentionTriggerType.Assignable;
                default:
                    return MentionTriggerType.Other;
            }
        }

        public static string ToTriggerString(this TaggableObjectType type)
        {
            return type.ToMentionTriggerType().ToTriggerString();
        }
    }
}
