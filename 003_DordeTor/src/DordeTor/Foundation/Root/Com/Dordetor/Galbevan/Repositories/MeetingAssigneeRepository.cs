/*
 * Wraps a native meeting assignee repository, giving C# list queries over assignees and bulk
 * deletion. The pointer field holds the handle that every native call receives. FromPinned and
 * FromStableRef create wrappers, the cast helpers check the native type first, and OnDispose
 * releases the handle. Queries return ListQueryWrapper objects whose converter builds a
 * MeetingAssigneeModel over a new reference to each raw item. Deletion by UID first converts the
 * managed list into a native list, which is released once the native call returns.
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
    public partial class MeetingAssigneeRepository : KotlinWrapper
{
    /// <summary>
    /// This is the native handle for the wrapper's lifetime. OnDispose releases it, and from then
    /// on each query and deletion throws ObjectDisposedException.
    /// </summary>
    internal readonly KotlinRef<RepositoriesMeetingAssigneeRepository__Internal> pointer;

    internal MeetingAssigneeRepository(RepositoriesMeetingAssigneeRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesMeetingAssigneeRepository__Internal>(item);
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
    /// Returns true for null, so TryCastFrom passes null straight to FromPinned, which returns
    /// null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingAssigneeRepository.Type());

    public static MeetingAssigneeRepository? TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return (MeetingAssigneeRepository?)FromPinned(other);
        }
        return null;
    }

    /// <summary>
    /// Null in gives null out. Any non-null object that TryCastFrom cannot wrap raises
    /// InvalidCastException.
    /// </summary>
    public static MeetingAssigneeRepository? CastFrom(KotlinWrapper other)
    {
        if (other == null)
        {
            return null;
        }
        var result = TryCastFrom(other);
        if (result == null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to MeetingAssigneeRepository");
        }
        return result;
    }
    
    /// <summary>
    /// There is no zero check here: the wrapper takes the handle found through the stable reference
    /// as is.
    /// </summary>
    internal static MeetingAssigneeRepository? FromStableRef(nint stableRef) => new MeetingAssigneeRepository(new RepositoriesMeetingAssigneeRepository__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// The new wrapper holds the handle from CreateNewRef and releases that handle in its own
    /// OnDispose.
    /// </summary>
    internal static MeetingAssigneeRepository? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new MeetingAssigneeRepository(new RepositoriesMeetingAssigneeRepository__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Goes through FromPinned, so it yields null when this wrapper's handle is zero.
    /// </summary>
    public MeetingAssigneeRepository CreateNewRef() => FromPinned(this);
    
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingAssigneeModel> AssigneesForMeetingID(MeetingUid meetingId)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingAssigneeRepository", "Accessing disposed object");
        }
        // The meeting is identified by its UID wrapper's handle. The converter gives each raw item
        // a MeetingAssigneeModel with its own reference.
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingAssigneeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingAssigneeRepository.AssigneesForMeetingID(pointer.Ref, meetingId.pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingAssigneeModel(new ModelsMeetingMeetingAssigneeModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }
    
    public void Delete_(IList<MeetingAssigneeUid> uids)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingAssigneeRepository", "Accessing disposed object");
        }
        // Each UID contributes its existing pointer to the native list, paired with false. The
        // using block disposes the list reference after the native Delete_ call has returned.
        using (KotlinRef<KotlinCollectionsList__Internal> uidsPointer = uids.ToKotlin(x => (x.pointer, false)))
        {
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingAssigneeRepository.Delete_(pointer.Ref, uidsPointer.Ref);
        }
    }
    
    public void DeleteAll()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingAssigneeRepository", "Accessing disposed object");
        }
        // Passes only the repository handle, with no UID list, unlike Delete_.
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingAssigneeRepository.DeleteAll(pointer.Ref);
    }
    
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingAssigneeModel> SelectAll()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("MeetingAssigneeRepository", "Accessing disposed object");
        }
        // Same converter as AssigneesForMeetingID, but the native query takes no meeting filter.
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingAssigneeModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.meetingAssigneeRepository.SelectAll(pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Meeting.MeetingAssigneeModel(new ModelsMeetingMeetingAssigneeModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }
}
}
