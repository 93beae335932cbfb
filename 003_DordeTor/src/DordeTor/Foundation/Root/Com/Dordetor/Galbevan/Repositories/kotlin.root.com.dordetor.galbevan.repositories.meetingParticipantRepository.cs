/*
 * Wraps a Kotlin-side meeting participant repository so C# code can call its queries, deletes and
 * updates through a handle kept in pointer. Wrappers are built by FromPinned or FromStableRef, and
 * the casting helpers pass through FromPinned. Each public operation first checks isDisposed, then
 * passes pointer.Ref and the references of its arguments to the matching entry point under
 * Lib.instance. Queries return ListQueryWrapper or OneQueryWrapper objects whose factory turns
 * each native item into a MeetingParticipantModel. UpdateParticipant returns an OperationUid.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    using CodeGen;
    using System.Collections.Generic;
    using System;

    public partial class MeetingParticipantRepository: KotlinWrapper
    {
        /// <summary>
        /// Holds this wrapper's reference to the native object. Every call reads pointer.Ref or
        /// pointer.Pinned from it, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<RepositoriesMeetingParticipantRepository__Internal> pointer;

        internal MeetingParticipantRepository(RepositoriesMeetingParticipantRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesMeetingParticipantRepository__Internal>(item);
        }
    
        /// <summary>
        /// Gives base-class code and the casting helpers the raw pinned handle without exposing the
        /// concrete internal type.
        /// </summary>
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
        /// A null argument counts as castable. TryCastFrom(null) then reaches FromPinned(null),
        /// which returns null. For any other argument, the native instance check against this
        /// repository's type decides.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingParticipantRepository.Type());
    
        public static MeetingParticipantRepository TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    
        /// <summary>
        /// A null argument yields null without an exception. A non-null wrapper of the wrong native
        /// type makes TryCastFrom return null, and that becomes an InvalidCastException naming the
        /// source's C# type.
        /// </summary>
        public static MeetingParticipantRepository CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var castedObject = TryCastFrom(other);
            if (castedObject == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingParticipantRepository");
            return castedObject;
        }
    
        /// <summary>
        /// Looks up the object behind the stable reference through the root library and wraps its
        /// pinned handle directly, without the CreateNewRef step that FromPinned takes.
        /// </summary>
        internal static MeetingParticipantRepository FromStableRef(IntPtr stableRef) {
            return new MeetingParticipantRepository(new RepositoriesMeetingParticipantRepository__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
    
        internal static MeetingParticipantRepository FromPinned(IKotlinPinned kotlinPinned) {
            // A null source or an IntPtr.Zero handle returns null instead of a wrapper around an
            // empty reference.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new MeetingParticipantRepository(new RepositoriesMeetingParticipantRepository__Internal {pinned = kotlinPinned.CreateNewRef()});
        }
    
        /// <summary>
        /// Builds a second wrapper over the same native object with its own KotlinRef, so disposing
        /// one runs OnDispose only on that wrapper's own pointer.
        /// </summary>
        public MeetingParticipantRepository CreateNewRef() => FromPinned(this);
    
        public void Delete_(IList<MeetingParticipantUid> uids) {
            // Every public operation repeats this guard so that a disposed pointer is never passed
            // to the native side.
            if (isDisposed) throw new ObjectDisposedException("MeetingParticipantRepository", "Accessing disposed object");
            // Builds a native list from each uid's pointer. The using block disposes that
            // converted list as soon as Delete_ returns.
            using (var uidsConverted = uids.ToKotlin(x => (x.pointer, false))) Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingParticipantRepository.Delete_(this.pointer.Ref, uidsConverted.Ref);
        }
    
        public void DeleteAll() {
            if (isDisposed) throw new ObjectDisposedException("MeetingParticipantRepository", "Accessing disposed object");
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingParticipantRepository.DeleteAll(this.pointer.Ref);
        }
    
        public ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel> GetParticipantsForMeetingID(MeetingUid meetingId) {
            if (isDisposed) throw new ObjectDisposedException("MeetingParticipantRepository", "Accessing disposed object");
            // The factory lambda runs once per result item and wraps the value returned by
            // CreateNewRef, so each MeetingParticipantModel holds its own KotlinRef instead of
            // sharing the item's.
            return new ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingParticipantRepository.GetParticipantsForMeetingID(this.pointer.Ref, meetingId.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel(new ModelsMeetingMeetingParticipantModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        public OneQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel> ParticipantWithUid(MeetingParticipantUid uid) {
            if (isDisposed) throw new ObjectDisposedException("MeetingParticipantRepository", "Accessing disposed object");
            // Uses the same per-item factory as the list queries, so the model it yields owns a
            // separate reference.
            return new OneQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingParticipantRepository.ParticipantWithUid(this.pointer.Ref, uid.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel(new ModelsMeetingMeetingParticipantModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        public ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel> SelectAll() {
            if (isDisposed) throw new ObjectDisposedException("MeetingParticipantRepository", "Accessing disposed object");
            return new ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingParticipantRepository.SelectAll(this.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingParticipantModel(new ModelsMeetingMeetingParticipantModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        public OperationUid UpdateParticipant(string operationDescription, Com.Dordetor.Galbevan.Models.Meeting.Updates.MeetingParticipantUpdateModel updatedModel) {
            if (isDisposed) throw new ObjectDisposedException("MeetingParticipantRepository", "Accessing disposed object");
            // Passes the description string unchanged together with the update model's reference,
            // and wraps the returned value in a new OperationUid.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingParticipantRepository.UpdateParticipant(this.pointer.Ref, operationDescription, updatedModel.pointer.Ref));
        }
    }
}
