/*
 * Wraps a handle to a current-user repository object and exposes one query, CurrentUser, whose
 * results become CurrentUserModel objects. The handle lives in the pointer field, which every
 * query reads and OnDispose releases. The static cast helpers check the handle's type through
 * Lib.instance before wrapping it, and FromPinned gives each new wrapper a reference taken through
 * CreateNewRef.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
  public partial class CurrentUserRepository : KotlinWrapper {
    internal readonly KotlinRef<RepositoriesCurrentUserRepository__Internal> pointer;

    internal CurrentUserRepository(RepositoriesCurrentUserRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesCurrentUserRepository__Internal>(item);
    }
    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }
    protected override void OnDispose() {
      this.pointer?.Dispose();
    }
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return base.ToString();
    }


    /// <summary>
    /// A null input is reported as castable, so TryCastFrom(null) goes on to FromPinned(null) and
    /// returns null instead of failing; a non-null input is checked against the repository type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) {
        return true;
      }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.currentUserRepository.Type());
    }
    public static CurrentUserRepository TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }
    public static CurrentUserRepository CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var cast = TryCastFrom(other);
      if (cast == null) {
        throw new InvalidCastException("Cannot cast from " + other.GetType() +" to CurrentUserRepository");
      }
      return cast;
    }
    internal static CurrentUserRepository FromStableRef(IntPtr stableRef) {
      var obj = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
      return new CurrentUserRepository(new RepositoriesCurrentUserRepository__Internal {pinned = obj.pinned});
    }
    /// <summary>
    /// Returns null for a missing object or a zero handle; otherwise the new wrapper gets a
    /// reference from CreateNewRef, unlike FromStableRef, which reuses the pinned value it looks
    /// up.
    /// </summary>
    internal static CurrentUserRepository FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null) return null;
      if (kotlinPinned.Pinned == IntPtr.Zero) return null;
      return new CurrentUserRepository(new RepositoriesCurrentUserRepository__Internal {pinned = kotlinPinned.CreateNewRef()});
    }
    public CurrentUserRepository CreateNewRef() {
      return FromPinned(this);
    }
    /// <summary>
    /// Gets the current user.
    /// </summary>
    public OneQueryWrapper<CurrentUserModel> CurrentUser() {
      // The check runs before pointer.Ref is read, so a disposed wrapper fails with
      // ObjectDisposedException; the mapper turns each raw result x into a CurrentUserModel with
      // its own reference.
      if (isDisposed) throw new ObjectDisposedException("CurrentUserRepository", "Accessing disposed object");
      return new OneQueryWrapper<CurrentUserModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.currentUserRepository.CurrentUser(pointer.Ref).Wrap<OneQuery__Internal>(), x => {
        return new CurrentUserModel(new ModelsUserCurrentUserModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
      });
    }
  }
}
