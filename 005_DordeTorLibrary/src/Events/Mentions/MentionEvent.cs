/*
 * Defines mention events whose Fire overloads wrap their arguments in MentionEventArgs and pass
 * them to the inherited DordeTorEvent Fire. The generic event and args add a typed Context.
 * MentionEventArgs<TContext> derives from MentionEventArgs, so a handler written for the plain
 * args can read Source and ObjectType from either form.
 */
namespace DordeTor.Library.Events.Mentions
{
    using DordeTor.Utils.Mentions;

    public class MentionEvent : DordeTorEvent<MentionEventArgs>
    {
        /// <summary>
        /// With this overload, callers pass the two values and never build the args object
        /// themselves.
        /// </summary>
        public void Fire(NavigationSource source, TaggableObjectType type)
        {
            Fire(new MentionEventArgs(source, type));
        }
    }

    public class MentionEvent<TContext> : DordeTorEvent<MentionEventArgs<TContext>>
    {
        public void Fire(NavigationSource source, TaggableObjectType type, TContext context)
        {
            Fire(new MentionEventArgs<TContext>(source, type, context));
        }
    }

    public class MentionEventArgs
    {
        public NavigationSource Source { get; }
        public TaggableObjectType ObjectType { get; }

        public MentionEventArgs(NavigationSource source, TaggableObjectType objectType)
        {
            Source = source;
            ObjectType = objectType;
        }
    }

    /// <summary>
    /// This class supersedes <see cref="DordeTor.Library.Feature.Mentions.MentionEventArgs"/>
    /// </summary>
    public class MentionEventArgs<TContext> : MentionEventArgs
    {
        public TContext Context { get; }

        public MentionEventArgs(NavigationSource source, TaggableObjectType objectType, TContext context) : base(source, objectType)
        {
            Context = context;
        }
    }
}
