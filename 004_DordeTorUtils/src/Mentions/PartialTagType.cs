namespace DordeTor.Utils.Mentions
{
    public class PartialTagType
    {
        public TaggableObjectType ObjectType { get; set; }
        public MentionTriggerType TriggerType { get; set; }

        public PartialTagType(TaggableObjectType objectType, MentionTriggerType triggerType)
        {
            ObjectType = objectType;
            TriggerType = triggerType;
        }

        /// <summary>
        /// Takes the trigger type that objectType is mentioned with.
        /// </summary>
        public PartialTagType(TaggableObjectType objectType)
            : this(objectType, objectType.ToMentionTriggerType())
        {
        }

        /// <summary>
        /// With ObjectType Unknown this acts as a wildcard: any object type whose trigger type equals
        /// TriggerType is accepted. Otherwise the exact type must match.
        /// </summary>
        public bool SupportsObjectType(TaggableObjectType objectType)
        {
            if (ObjectType == TaggableObjectType.Unknown)
            {
                return objectType.ToMentionTriggerType() == TriggerType;
            }
            else
            {
                return objectType == ObjectType;
            }
        }
    }
}
