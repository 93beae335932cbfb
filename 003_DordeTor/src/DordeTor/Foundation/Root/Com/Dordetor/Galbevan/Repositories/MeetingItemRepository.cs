/*
 * Wraps a native meeting item repository and exposes meeting item lookups and deletions to C#. A
 * single pointer field holds the native handle: it is created in the constructor, passed as
 * pointer.Ref to each native call, and released by OnDispose. After disposal every query and
 * deletion throws ObjectDisposedException. Lookups by meeting and SelectAll return list queries,
 * and ItemWithUid returns a single-result query. Each converter wraps raw items in
 * MeetingItemModel instances holding their own references. Deletion by UID builds a temporary
 * native list from the managed UIDs.
 */
using CodeGen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Collections.Immutable;
using System.Reactive.Subjects;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class MeetingItemRepository : KotlinWrapper
{
    /// <summary>
    /// The only native handle of this wrapper. Every method that reaches the native side reads
    /// pointer.Ref, so it must not be used after OnDispose.
    /// </summary>
    internal readonly KotlinRef<RepositoriesMeetingItemRepository__Internal> pointer;

    internal MeetingItemRepository(RepositoriesMeetingItemRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesMeetingItemRepository__Internal>(item);
    }
    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }

    public override string ToString()
    {
        if (isDisposed)
        {
            return $"[Disposed!] {base.ToString()}";
        }
        return base.ToString();
    }

    /// <summary>
    /// Null short-circuits to true. For a non-null wrapper the native side compares its handle
    /// against the meeting item repository type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingItemRepository.Type());

    public static MeetingItemRepository? TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return (MeetingItemRepository?)FromPinned(other);
        }
        return null;
    }

    /// <summary>
    /// For example, CastFrom(null) returns null, while CastFrom on a LinkRepository fails the type
    /// check, gets null from TryCastFrom and throws InvalidCastException.
    /// </summary>
    public static MeetingItemRepository? CastFrom(KotlinWrapper other)
    {
        if (other == null)
        {
            return null;
        }
        var result = TryCastFrom(other);
        if (result == null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingItemRepository");
        }
        return result;
    }
    
    /// <summary>
    /// Takes the handle found through the stable reference directly, skipping the zero check and
    /// CreateNewRef used by FromPinned.
    /// </summary>
    internal static MeetingItemRepository? FromStableRef(nint stableRef) => new MeetingItemRepository(new RepositoriesMeetingItemRepository__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// Null source or zero handle gives null. Otherwise the wrapper gets the handle returned by
    /// CreateNewRef and releases it in its own OnDispose.
    /// </summary>
    internal static MeetingItemRepository? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new MeetingItemRepository(new RepositoriesMeetingItemRepository__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Built through FromPinned, so a zero handle on this wrapper yields null despite the
    /// non-nullable return type.
    /// </summary>
    public MeetingItemRepository CreateNewRef() => FromPinned(this);
    
    public void Delete_(IList<MeetingItemUid> uids)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingItemRepository", "Accessing disposed object");
        }
        // The native list is built from each UID's own pointer paired with false, and its
        // reference is disposed once the native Delete_ call returns.
        using (KotlinRef<KotlinCollectionsList__Internal> uidsPointer = uids.ToKotlin(x => (x.pointer, false)))
        {
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingItemRepository.Delete_(pointer.Ref, uidsPointer.Ref);
        }
    }
    
    public void DeleteAll()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingItemRepository", "Accessing disposed object");
        }
        // Sends only the repository handle, with no UID list, unlike Delete_.
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingItemRepository.DeleteAll(pointer.Ref);
    }

    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel> GetItemsForMeetingID(MeetingUid meetingId)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingItemRepository", "Accessing disposed object");
        }
        // The meeting is passed by its UID wrapper's handle. Each raw item becomes a
        // MeetingItemModel over a new reference from CreateNewRef.
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingItemRepository.GetItemsForMeetingID(pointer.Ref, meetingId.pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel(new ModelsMeetingMeetingItemModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }
    
    public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel> ItemWithUid(MeetingItemUid uid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingItemRepository", "Accessing disposed object");
        }
        // Returns a single-result query keyed by the item's UID handle, unlike the list-returning
        // lookups.
        return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingItemRepository.ItemWithUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel(new ModelsMeetingMeetingItemModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }
    
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel> SelectAll()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingItemRepository", "Accessing disposed object");
        }
        // Uses the same converter as GetItemsForMeetingID, but the native query takes no meeting
        // filter.
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingItemRepository.SelectAll(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingItemModel(new ModelsMeetingMeetingItemModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }
}
}
