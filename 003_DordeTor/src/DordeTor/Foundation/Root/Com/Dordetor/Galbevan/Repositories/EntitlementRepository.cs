/*
 * Wraps a handle to an entitlement repository object and offers three operations keyed by a
 * ProjectUid: a delete that returns its bool result at once, an existence check wrapped as a
 * single-value query, and a list query of EntitlementModel items. Each operation first rejects use
 * after disposal, then passes this wrapper's pointer.Ref and the uid's reference through
 * Lib.instance. The casting and reference helpers work the same way as in CurrentUserRepository.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
  public partial class EntitlementRepository : KotlinWrapper {
    internal readonly KotlinRef<RepositoriesEntitlementRepository__Internal> pointer;

    internal EntitlementRepository(RepositoriesEntitlementRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesEntitlementRepository__Internal>(item);
    }
    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }
    /// <summary>
    /// The null-conditional skips disposal when no reference was assigned.
    /// </summary>
    protected override void OnDispose() {
      this.pointer?.Dispose();
    }
    /// <summary>
    /// Prefixes "[Disposed!] " once disposed; before that it returns the base text unchanged.
    /// </summary>
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return base.ToString();
    }


    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) {
        return true;
      }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.entitlementRepository.Type());
    }
    public static EntitlementRepository TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }
    /// <summary>
    /// Null in gives null out; a non-null input whose handle fails the type check throws
    /// InvalidCastException naming the source type, whereas TryCastFrom would just return null.
    /// </summary>
    public static EntitlementRepository CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var cast = TryCastFrom(other);
      if (cast == null) {
        throw new InvalidCastException("Cannot cast from " + other.GetType() +" to EntitlementRepository");
      }
      return cast;
    }
    /// <summary>
    /// Wraps the pinned value found for the stable reference directly, without calling CreateNewRef
    /// as FromPinned does.
    /// </summary>
    internal static EntitlementRepository FromStableRef(IntPtr stableRef) {
      var obj = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
      return new EntitlementRepository(new RepositoriesEntitlementRepository__Internal {pinned = obj.pinned});
    }
    internal static EntitlementRepository FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null) return null;
      if (kotlinPinned.Pinned == IntPtr.Zero) return null;
      return new EntitlementRepository(new RepositoriesEntitlementRepository__Internal {pinned = kotlinPinned.CreateNewRef()});
    }
    public EntitlementRepository CreateNewRef() {
      return FromPinned(this);
    }
    /// <summary>
    /// Returns the bool from the underlying call directly rather than as a query; projectUid must
    /// not be null, since reading its pointer would throw NullReferenceException.
    /// </summary>
    public bool DeleteByProjectUid(ProjectUid projectUid) {
      if (isDisposed) throw new ObjectDisposedException("EntitlementRepository", "Accessing disposed object");
      return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.entitlementRepository.DeleteByProjectUid(pointer.Ref, projectUid.pointer.Ref);
    }
    public OneQueryWrapper<bool> EntitlementExists(ProjectUid projectUid, string serviceType) {
      if (isDisposed) throw new ObjectDisposedException("EntitlementRepository", "Accessing disposed object");
      // The mapper turns the raw result into a C# bool with ToBoolean.
      return new OneQueryWrapper<bool>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.entitlementRepository.EntitlementExists(pointer.Ref, projectUid.pointer.Ref, serviceType).Wrap<OneQuery__Internal>(), x => {
        return x.ToBoolean();
      });
    }
    /// <summary>
    /// Gets the list of entitlements given an ProjectUuid
    /// </summary>
    public ListQueryWrapper<EntitlementModel> EntitlementsList(ProjectUid projectUid) {
      if (isDisposed) throw new ObjectDisposedException("EntitlementRepository", "Accessing disposed object");
      return new ListQueryWrapper<EntitlementModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.entitlementRepository.EntitlementsList(pointer.Ref, projectUid.pointer.Ref).Wrap<ListQuery__Internal>(), x => {
        return new EntitlementModel(new ModelsEntitlementEntitlementModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
      });
    }
  }
}
