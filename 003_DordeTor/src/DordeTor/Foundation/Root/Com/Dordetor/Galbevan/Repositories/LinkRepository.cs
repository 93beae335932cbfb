/*
 * Wraps a native link repository and lets C# look up, create and delete annotation links. Lookups
 * return query wrappers: list queries by annotation, destination and type, and a single-result
 * query by link UID. Each pairs the native query with a converter that builds a LinkModel over a
 * new reference to each raw item. Mutations pass the UIDs' own handles to the native side.
 * CreateLink and DeleteLink return an OperationUid wrapping the handle the native call returns,
 * while DeleteAllForAnnotation returns nothing. Every query and mutation throws
 * ObjectDisposedException once the wrapper is disposed.
 */
using CodeGen;
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive.Subjects;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class LinkRepository : KotlinWrapper
{
    /// <summary>
    /// Holds the native handle. The constructor wraps it, GetPinned exposes it for type checks, and
    /// OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<RepositoriesLinkRepository__Internal> pointer;

    internal LinkRepository(RepositoriesLinkRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesLinkRepository__Internal>(item);
    }
    internal override IntPtr GetPinned() => pointer.Pinned;

    protected override void OnDispose()
    {
        pointer?.Dispose();
    }

    public override string ToString()
    {
        // Still returns a string after disposal, prefixed with "[Disposed!] " so a released
        // wrapper can be told apart in logs.
        if (isDisposed)
        {
            return $"[Disposed!] {base.ToString()}";
        }
        return base.ToString();
    }

    /// <summary>
    /// Null is reported as castable because of the short-circuit. A non-null wrapper is checked on
    /// the native side against the link repository type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.linkRepository.Type());

    public static LinkRepository? TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return (LinkRepository?)FromPinned(other);
        }
        return null;
    }

    /// <summary>
    /// Returns null only for null input. A wrong type, or a zero handle that makes FromPinned
    /// return null, raises InvalidCastException naming the source type.
    /// </summary>
    public static LinkRepository? CastFrom(KotlinWrapper other)
    {
        if (other == null)
        {
            return null;
        }
        var result = TryCastFrom(other);
        if (result == null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to LinkRepository");
        }
        return result;
    }
    
    internal static LinkRepository? FromStableRef(nint stableRef) => new LinkRepository(new RepositoriesLinkRepository__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// A null source or a zero handle gives null. Otherwise the wrapper holds the handle returned
    /// by CreateNewRef rather than the source's own.
    /// </summary>
    internal static LinkRepository? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new LinkRepository(new RepositoriesLinkRepository__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Builds another LinkRepository through FromPinned, so it returns null if this wrapper's
    /// handle is zero.
    /// </summary>
    public LinkRepository CreateNewRef() => FromPinned(this);
    
    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel> ByAnnotationUid(AnnotationUid uid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LinkRepository", "Accessing disposed object");
        }
        // The annotation is passed by its UID wrapper's handle, and each resulting LinkModel gets
        // its own reference from CreateNewRef.
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.linkRepository.ByAnnotationUid(pointer.Ref, uid.pointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel(new ModelsAnnotationLinkModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel> ByDestinationId(string destinationUid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LinkRepository", "Accessing disposed object");
        }
        // The destination is passed as a plain string, unlike the other lookups, which take the
        // handle of a UID wrapper.
        return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.linkRepository.ByDestinationId(pointer.Ref, destinationUid).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel(new ModelsAnnotationLinkModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel> ByLinkUid(LinkUid uid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LinkRepository", "Accessing disposed object");
        }
        // Returns a single-result query, whereas the other lookups return list queries.
        return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.linkRepository.ByLinkUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel(new ModelsAnnotationLinkModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel> ByType(DordeTor.Foundation.Models.IxnorenLinkType type)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LinkRepository", "Accessing disposed object");
        }
        // The native enum reference is disposed when the using block ends, after the native ByType
        // call has returned and the query wrapper has been built.
        using (KotlinRef<Av2foundationIxnorenLinkType__Internal> typePointer = DordeTor.Foundation.Models.EnumConverters.ToNative(type))
        {
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.linkRepository.ByType(pointer.Ref, typePointer.Ref).Wrap<ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.LinkModel(new ModelsAnnotationLinkModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
        }
    }
    
    public OperationUid CreateLink(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.IxnorenLink link, AnnotationUid annotationUid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LinkRepository", "Accessing disposed object");
        }
        // Both the link and the annotation UID are passed by their existing handles, and neither
        // is disposed here.
        return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.linkRepository.CreateLink(pointer.Ref, link.pointer.Ref, annotationUid.pointer.Ref));
    }
    
    public void DeleteAllForAnnotation(AnnotationUid annotationUid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LinkRepository", "Accessing disposed object");
        }
        // Returns nothing, so unlike CreateLink and DeleteLink the caller gets no OperationUid for
        // this deletion.
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.linkRepository.DeleteAllForAnnotation(pointer.Ref, annotationUid.pointer.Ref);
    }

    public OperationUid DeleteLink(string operationDescription, LinkUid linkUid)
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LinkRepository", "Accessing disposed object");
        }
        // The description string goes to the native side along with the link UID. The returned
        // handle is wrapped in an OperationUid.
        return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.linkRepository.DeleteLink(pointer.Ref, operationDescription, linkUid.pointer.Ref));
    }
}
}
