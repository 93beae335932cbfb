/*
 * Wraps a native participant update that carries a participant identifier and converts to a
 * managed MeetingParticipantAttribute. Uid builds its identifier wrapper on first read and caches
 * it; the wrapper belongs to this instance, so OnDispose releases it together with the handle.
 * Casting helpers check the native type before wrapping, and CreateNewRef yields a wrapper
 * disposed independently of this one.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.Updates;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.Updates {
    public class MeetingParticipantUpdateModel : KotlinWrapper {
        internal readonly KotlinRef<ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingParticipantUid Uid => lazyUid.Value;
        /// <summary>
        /// The getter runs once, so the disposed check covers only the first read; later reads
        /// return the cached wrapper.
        /// </summary>
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingParticipantUid> lazyUid;
        internal MeetingParticipantUpdateModel(ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingParticipantUpdateModel;

            lazyUid = new Lazy<MeetingParticipantUid>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingParticipantUpdateModel), "Accessing disposed object");
                return new MeetingParticipantUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// IsValueCreated keeps disposal from building a Uid wrapper only to dispose it
        /// immediately.
        /// </summary>
        protected override void OnDispose() { pointer?.Dispose(); if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose(); }
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// A null input passes this check, so TryCastFrom and CastFrom return null for it rather
        /// than throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingParticipantUpdateModel.Type());
        public static MeetingParticipantUpdateModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        public static MeetingParticipantUpdateModel CastFrom(KotlinWrapper other) {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingParticipantUpdateModel");
            return result;
        }

        internal static MeetingParticipantUpdateModel FromStableRef(nint stableRef)
            => new MeetingParticipantUpdateModel(new ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null for a null wrapper or zero pointer; otherwise wraps a handle from
        /// CreateNewRef, separate from the source's pointer field.
        /// </summary>
        internal static MeetingParticipantUpdateModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new MeetingParticipantUpdateModel(new ModelsMeetingUpdatesMeetingParticipantUpdateModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public MeetingParticipantUpdateModel CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Each call goes back to the native side and converts the result through
        /// ToManagedAndDispose; nothing is cached between calls.
        /// </summary>
        public DordeTor.Foundation.Models.MeetingParticipantAttribute ToMeetingParticipantAttribute() {
            if(isDisposed) throw new ObjectDisposedException(nameof(MeetingParticipantUpdateModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingParticipantUpdateModel.ToMeetingParticipantAttribute(pointer.Ref).ToManagedAndDispose();
        }
    }
}
