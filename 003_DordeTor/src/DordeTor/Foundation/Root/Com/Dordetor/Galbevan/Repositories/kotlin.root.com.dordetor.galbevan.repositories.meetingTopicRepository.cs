/*
 * Wraps a Kotlin-side meeting topic repository behind a reference held in pointer. It offers
 * casting helpers, a topic lookup by uid, listing by meeting or of every topic, and deletes.
 * FromPinned and FromStableRef create instances. Every public operation checks isDisposed before
 * passing pointer.Ref and any argument references to the matching entry point under Lib.instance.
 * Query results come back as ListQueryWrapper or OneQueryWrapper, whose factory builds a
 * MeetingTopicModel from each native item.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    using CodeGen;
    using System.Collections.Generic;
    using System;

    public partial class MeetingTopicRepository: KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native repository. OnDispose releases it, and each operation
        /// reads it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesMeetingTopicRepository__Internal> pointer;

        internal MeetingTopicRepository(RepositoriesMeetingTopicRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesMeetingTopicRepository__Internal>(item);
        }
    
        internal override IntPtr GetPinned() => pointer.Pinned;
    
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
    
        public override string ToString()
        {
            if (isDisposed) return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }
    
        /// <summary>
        /// Null is treated as castable, so TryCastFrom(null) ends in FromPinned(null) and returns
        /// null. For any other argument, the native instance check against this repository's type
        /// decides.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingTopicRepository.Type());
    
        public static MeetingTopicRepository TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    
        /// <summary>
        /// Returns null for null input and throws InvalidCastException when a non-null wrapper
        /// fails the native type check.
        /// </summary>
        public static MeetingTopicRepository CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var castedObject = TryCastFrom(other);
            if (castedObject == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingTopicRepository");
            return castedObject;
        }
    
        /// <summary>
        /// Takes the pinned value of the object found through the stable reference without calling
        /// CreateNewRef, unlike FromPinned.
        /// </summary>
        internal static MeetingTopicRepository FromStableRef(IntPtr stableRef) {
            return new MeetingTopicRepository(new RepositoriesMeetingTopicRepository__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
    
        internal static MeetingTopicRepository FromPinned(IKotlinPinned kotlinPinned) {
            // A null source or an IntPtr.Zero handle gives null instead of a wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new MeetingTopicRepository(new RepositoriesMeetingTopicRepository__Internal {pinned = kotlinPinned.CreateNewRef()});
        }
    
        /// <summary>
        /// Each copy gets its own KotlinRef, so disposing one leaves the other's pointer field
        /// unchanged.
        /// </summary>
        public MeetingTopicRepository CreateNewRef() => FromPinned(this);
    
        public void Delete_(IList<MeetingTopicUid> uids) {
            if (isDisposed) throw new ObjectDisposedException("MeetingTopicRepository", "Accessing disposed object");
            // Builds a native list from each uid's pointer, and the using block disposes it once
            // Delete_ returns.
            using (var uidsConverted = uids.ToKotlin(x => (x.pointer, false))) Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingTopicRepository.Delete_(this.pointer.Ref, uidsConverted.Ref);
        }
    
        public void DeleteAll() {
            if (isDisposed) throw new ObjectDisposedException("MeetingTopicRepository", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingTopicRepository.DeleteAll(this.pointer.Ref);
        }
    
        public ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel> GetTopicsForMeetingID(MeetingUid meetingId) {
            if (isDisposed) throw new ObjectDisposedException("MeetingTopicRepository", "Accessing disposed object");
            // The meeting uid is passed by its reference. Each result item becomes a
            // MeetingTopicModel holding a fresh reference from CreateNewRef.
            return new ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingTopicRepository.GetTopicsForMeetingID(this.pointer.Ref, meetingId.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel(new ModelsMeetingMeetingTopicModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        public ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel> SelectAll() {
            if (isDisposed) throw new ObjectDisposedException("MeetingTopicRepository", "Accessing disposed object");
            return new ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingTopicRepository.SelectAll(this.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel(new ModelsMeetingMeetingTopicModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        public OneQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel> TopicWithUid(MeetingTopicUid uid) {
            if (isDisposed) throw new ObjectDisposedException("MeetingTopicRepository", "Accessing disposed object");
            // Uses the same per-item factory as the list queries, so the yielded model does not
            // share the native item's reference.
            return new OneQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingTopicRepository.TopicWithUid(this.pointer.Ref, uid.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingTopicModel(new ModelsMeetingMeetingTopicModel__Internal {pinned = x.CreateNewRef()}));
        }
    }
}
