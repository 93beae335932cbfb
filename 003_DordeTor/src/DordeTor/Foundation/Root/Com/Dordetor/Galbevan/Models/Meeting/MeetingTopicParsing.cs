/*
 * Wraps a native parser object whose single operation turns HTTP response data into a
 * meeting-topic model. It holds only a handle, released in OnDispose, and has no cached
 * properties; its cast and reference helpers behave like those of the model types.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting {
    public partial class MeetingTopicParsing : KotlinWrapper {
        internal readonly KotlinRef<ModelsMeetingMeetingTopicParsing__Internal> pointer;

        internal MeetingTopicParsing(ModelsMeetingMeetingTopicParsing__Internal item)
        {
            // The handle is wrapped by constructing a KotlinRef directly rather than through Wrap
            // as the model classes do.
            pointer = new KotlinRef<ModelsMeetingMeetingTopicParsing__Internal>(item);
        }

        internal override nint GetPinned() => pointer.Pinned;
        protected override void OnDispose() { pointer?.Dispose(); }
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            // No native string conversion is used, so a live instance prints the base
            // representation.
            return base.ToString();
        }

        /// <summary>
        /// Null is castable and ends as a null result; a non-null wrapper must be a native parser
        /// instance, or CastFrom throws InvalidCastException.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicParsing.Type());
        public static MeetingTopicParsing TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        public static MeetingTopicParsing CastFrom(KotlinWrapper other) {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingTopicParsing");
            return result;
        }

        internal static MeetingTopicParsing FromStableRef(nint stableRef)
            => new MeetingTopicParsing(new ModelsMeetingMeetingTopicParsing__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static MeetingTopicParsing FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new MeetingTopicParsing(new ModelsMeetingMeetingTopicParsing__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public MeetingTopicParsing CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Only the reference of responseData is passed, so the caller keeps ownership of it. The
        /// returned model is a new wrapper owned by the caller. Throws if this parser is disposed.
        /// </summary>
        public MeetingTopicModel TopicModelFrom(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.HTTPResponseData responseData) {
            if(isDisposed) throw new ObjectDisposedException(nameof(MeetingTopicParsing), "Accessing disposed object");
            return new MeetingTopicModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.meetingTopicParsing.TopicModelFrom(pointer.Ref, responseData.pointer.Ref));
        }
    }
}
