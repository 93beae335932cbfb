/*
 * Wraps a native license repository object behind a managed handle and exposes its license queries
 * to C#. The pointer field owns the handle: the constructor wraps it, GetPinned hands it to the
 * cast helpers, and OnDispose releases it. Each query first checks that the wrapper is not
 * disposed. It then calls the native function with pointer.Ref and wraps the returned query with a
 * converter that turns each raw result into a managed value.
 */
using CodeGen;
using System;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive.Subjects;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public partial class LicenseRepository : KotlinWrapper
{
    /// <summary>
    /// This is the only handle this wrapper holds. Every native call passes pointer.Ref, and
    /// OnDispose releases it.
    /// </summary>
    internal readonly KotlinRef<RepositoriesLicenseRepository__Internal> pointer;

    internal LicenseRepository(RepositoriesLicenseRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesLicenseRepository__Internal>(item);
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
    /// A null argument counts as castable because the || short-circuits. Otherwise the native side
    /// checks the object against the license repository type.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.licenseRepository.Type());

    /// <summary>
    /// For null input IsCastableFrom is true and FromPinned(null) returns null, so the result is
    /// null both for null and for a wrong type.
    /// </summary>
    public static LicenseRepository? TryCastFrom(KotlinWrapper other)
    {
        if (IsCastableFrom(other))
        {
            return (LicenseRepository?)FromPinned(other);
        }
        return null;
    }

    /// <summary>
    /// Unlike TryCastFrom, this throws when the object is not a license repository. It also throws
    /// when the object passes the type check but has a zero handle, because FromPinned then yields
    /// null.
    /// </summary>
    public static LicenseRepository? CastFrom(KotlinWrapper other)
    {
        if (other == null)
        {
            return null;
        }
        var result = TryCastFrom(other);
        if (result == null)
        {
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to LicenseRepository");
        }
        return result;
    }
    
    /// <summary>
    /// Takes the handle straight from the object looked up by the stable reference, without the
    /// zero check and CreateNewRef step that FromPinned performs.
    /// </summary>
    internal static LicenseRepository? FromStableRef(nint stableRef) => new LicenseRepository(new RepositoriesLicenseRepository__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// Returns null for a null source or a zero handle. Otherwise the new wrapper holds the handle
    /// that CreateNewRef returns, not the source's own, and releases it in its own OnDispose.
    /// </summary>
    internal static LicenseRepository? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new LicenseRepository(new RepositoriesLicenseRepository__Internal { pinned = kotlinPinned.CreateNewRef() });

    public LicenseRepository CreateNewRef() => FromPinned(this);
    
    public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.License.LicenseModel> GetBuildLicenseModel()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LicenseRepository", "Accessing disposed object");
        }
        // The converter builds a LicenseModel over a new reference taken from each raw result, so
        // the model holds a handle of its own.
        return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.License.LicenseModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.licenseRepository.GetBuildLicenseModel(pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.License.LicenseModel(new ModelsLicenseLicenseModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef()}));
    }

    internal KotlinRef<OneQuery__Internal> GetBuildLicenseState()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LicenseRepository", "Accessing disposed object");
        }
        // Returns the raw query reference with no converter attached, and the caller must dispose
        // it.
        return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.licenseRepository.GetBuildLicenseState(pointer.Ref).Wrap<OneQuery__Internal>();
    }
    
    public OneQueryWrapper<DordeTor.Foundation.Models.UserOfferingType> GetBuildLicenseUserOfferingType()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LicenseRepository", "Accessing disposed object");
        }
        // The enum value is read from the raw result's handle directly, with no new reference
        // taken, and mapped through EnumConverters.ToManaged.
        return new OneQueryWrapper<DordeTor.Foundation.Models.UserOfferingType>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.licenseRepository.GetBuildLicenseUserOfferingType(pointer.Ref).Wrap<OneQuery__Internal>(), x => Foundation.Models.EnumConverters.ToManaged(new ModelsUserUserOfferingType__Internal { pinned = x.pinned}));
    }
    
    public OneQueryWrapper<bool> GetHasTrialLicense()
    {
        if (isDisposed)
        {
            throw new ObjectDisposedException("LicenseRepository", "Accessing disposed object");
        }
        // The converter turns each raw result into a bool through ToBoolean.
        return new OneQueryWrapper<bool>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.licenseRepository.GetHasTrialLicense(pointer.Ref).Wrap<OneQuery__Internal>(), x => x.ToBoolean());
    }
}
}
