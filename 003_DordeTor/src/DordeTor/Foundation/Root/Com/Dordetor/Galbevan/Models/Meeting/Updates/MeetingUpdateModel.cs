/*
 * Wraps a native meeting update that carries a meeting identifier and converts to a managed
 * MeetingAttribute. The Uid wrapper is built lazily, cached, and owned by this instance, so
 * disposing the update also disposes that wrapper if it was read. The cast helpers verify the
 * native type, and FromPinned and CreateNewRef give wrappers with their own handle.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.Updates;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.Updates {
    public class MeetingUpdateModel : KotlinWrapper {
        internal readonly KotlinRef<ModelsMeetingUpdatesMeetingUpdateModel__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid Uid => lazyUid.Value;
        /// <summary>
        /// The disposed check inside the getter applies only on the first read, because Lazy caches
        /// the wrapper afterwards.
        /// </summary>
        private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.MeetingUid> lazyUid;
        internal MeetingUpdateModel(ModelsMeetingUpdatesMeetingUpdateModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingUpdateModel;

            lazyUid = new Lazy<MeetingUid>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(MeetingUpdateModel), "Accessing disposed object");
                return new MeetingUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// The Uid wrapper is disposed only if it was already created, so disposal never makes a
        /// native call just to fetch it.
        /// </summary>
        protected override void OnDispose() { pointer?.Dispose(); if (lazyUid.IsValueCreated) lazyUid.Value?.Dispose(); }
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Null is castable here, so TryCastFrom(null) ends in FromPinned(null) and returns null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingUpdateModel.Type());
        public static MeetingUpdateModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        public static MeetingUpdateModel CastFrom(KotlinWrapper other) {
            if (other == null)
                return null;
            // A non-null wrapper that fails the native type check gives null from TryCastFrom,
            // which CastFrom turns into InvalidCastException.
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingUpdateModel");
            return result;
        }

        internal static MeetingUpdateModel FromStableRef(nint stableRef)
            => new MeetingUpdateModel(new ModelsMeetingUpdatesMeetingUpdateModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static MeetingUpdateModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new MeetingUpdateModel(new ModelsMeetingUpdatesMeetingUpdateModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public MeetingUpdateModel CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Converts anew on every call through ToManagedAndDispose, without caching; throws
        /// ObjectDisposedException after disposal.
        /// </summary>
        public DordeTor.Foundation.Models.MeetingAttribute ToMeetingAttribute() {
            if(isDisposed) throw new ObjectDisposedException(nameof(MeetingUpdateModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.meeting.updates.meetingUpdateModel.ToMeetingAttribute(pointer.Ref).ToManagedAndDispose();
        }
    }
}
