/*
 * Wraps a Kotlin-side meeting repository, keeping one reference in pointer and forwarding each
 * operation to the matching entry point under Lib.instance. FromPinned and FromStableRef create
 * wrappers, and IsCastableFrom, TryCastFrom and CastFrom check the native type before going
 * through FromPinned. Each public method rejects calls after disposal, then passes pointer.Ref and
 * its arguments' references or strings across. Lookups by uid, item uid, series id, search or no
 * filter return query wrappers that build a MeetingModel for each native item. UpdateMeeting
 * returns an OperationUid.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    using CodeGen;
    using System.Collections.Generic;
    using System;

    public partial class MeetingRepository: KotlinWrapper
    {
        /// <summary>
        /// The single reference this wrapper owns. It is read by every operation and released in
        /// OnDispose.
        /// </summary>
        internal readonly KotlinRef<RepositoriesMeetingRepository__Internal> pointer;

        internal MeetingRepository(RepositoriesMeetingRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesMeetingRepository__Internal>(item);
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
        /// Returns true for null, so the cast helpers pass null through instead of failing. Any
        /// other wrapper is checked against this repository's native type using its pinned handle.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.Type());
    
        public static MeetingRepository TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
    
        /// <summary>
        /// Null maps to null with no exception. A wrong native type makes TryCastFrom return null,
        /// and this method turns that into an InvalidCastException.
        /// </summary>
        public static MeetingRepository CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var castedObject = TryCastFrom(other);
            if (castedObject == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingRepository");
            return castedObject;
        }
    
        /// <summary>
        /// Resolves the stable reference through the root library and stores its pinned value as
        /// is, with no CreateNewRef call.
        /// </summary>
        internal static MeetingRepository FromStableRef(IntPtr stableRef) {
            return new MeetingRepository(new RepositoriesMeetingRepository__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
    
        /// <summary>
        /// Returns null for a missing source or an IntPtr.Zero handle. Otherwise the new wrapper
        /// gets the value returned by CreateNewRef, not the source's own KotlinRef.
        /// </summary>
        internal static MeetingRepository FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new MeetingRepository(new RepositoriesMeetingRepository__Internal {pinned = kotlinPinned.CreateNewRef()});
        }
    
        /// <summary>
        /// The returned wrapper disposes independently of this one, because OnDispose touches only
        /// each instance's own pointer.
        /// </summary>
        public MeetingRepository CreateNewRef() => FromPinned(this);
    
        public void Delete_(IList<MeetingUid> uids) {
            // Same disposal guard as every other public call, checked before any native access.
            if (isDisposed) throw new ObjectDisposedException("MeetingRepository", "Accessing disposed object");
            // The converted native list exists only for the length of the Delete_ call, because
            // the using block disposes it right after.
            using (var uidsConverted = uids.ToKotlin(x => (x.pointer, false))) Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.Delete_(this.pointer.Ref, uidsConverted.Ref);
        }
    
        public void DeleteAll() {
            if (isDisposed) throw new ObjectDisposedException("MeetingRepository", "Accessing disposed object");
            // Only the repository reference crosses over here; no list conversion or return value
            // is involved.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.DeleteAll(this.pointer.Ref);
        }
    
        public OneQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel> MeetingForItemUid(MeetingItemUid uid) {
            if (isDisposed) throw new ObjectDisposedException("MeetingRepository", "Accessing disposed object");
            // A null uid throws NullReferenceException at uid.pointer before the native call. The
            // factory gives each resulting MeetingModel its own reference from CreateNewRef.
            return new OneQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.MeetingForItemUid(this.pointer.Ref, uid.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingModel(new ModelsMeetingMeetingModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        public OneQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel> MeetingWithUid(MeetingUid uid) {
            if (isDisposed) throw new ObjectDisposedException("MeetingRepository", "Accessing disposed object");
            return new OneQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.MeetingWithUid(this.pointer.Ref, uid.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingModel(new ModelsMeetingMeetingModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        /// <summary>
        /// seriesId crosses as a plain string, unlike the uid lookups, which pass a wrapped
        /// reference.
        /// </summary>
        public ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel> MeetingsWithSeriesId(string seriesId) {
            if (isDisposed) throw new ObjectDisposedException("MeetingRepository", "Accessing disposed object");
            return new ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.MeetingsWithSeriesId(this.pointer.Ref, seriesId).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingModel(new ModelsMeetingMeetingModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        public ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel> SelectAll() {
            if (isDisposed) throw new ObjectDisposedException("MeetingRepository", "Accessing disposed object");
            return new ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.SelectAll(this.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingModel(new ModelsMeetingMeetingModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        /// <summary>
        /// searchQuery may be null and is passed unchanged. filters and sort are dereferenced for
        /// pointer.Ref, so null for either throws NullReferenceException before reaching the native
        /// side.
        /// </summary>
        public ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel> SelectMeetings(string? searchQuery, Com.Dordetor.Galbevan.Models.Meeting.MeetingFilterModel filters, Com.Dordetor.Galbevan.Models.Meeting.MeetingSortModel sort) {
            if (isDisposed) throw new ObjectDisposedException("MeetingRepository", "Accessing disposed object");
            return new ListQueryWrapper<Com.Dordetor.Galbevan.Models.Meeting.MeetingModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.SelectMeetings(this.pointer.Ref, searchQuery, filters.pointer.Ref, sort.pointer.Ref).Wrap(), x => new Com.Dordetor.Galbevan.Models.Meeting.MeetingModel(new ModelsMeetingMeetingModel__Internal {pinned = x.CreateNewRef()}));
        }
    
        public OperationUid UpdateMeeting(string operationDescription, Com.Dordetor.Galbevan.Models.Meeting.Updates.MeetingUpdateModel updatedModel) {
            if (isDisposed) throw new ObjectDisposedException("MeetingRepository", "Accessing disposed object");
            // The description string and the update model's reference go across together, and the
            // result is wrapped in a new OperationUid.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingRepository.UpdateMeeting(this.pointer.Ref, operationDescription, updatedModel.pointer.Ref));
        }
    }
}
