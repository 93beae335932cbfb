/*
 * Wraps a native license store and offers two reads of its state. GetLicenseModel returns a
 * managed LicenseModel or null. The internal GetBuildLicenseState returns a raw wrapped reference.
 * Each read first checks for disposal and then calls the native function with the stored handle.
 * The cast and reference helpers follow the same pattern as the other wrappers in this namespace.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.License;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.License
{
    public partial class LicenseStore : KotlinWrapper
    {
        /// <summary>
        /// Created with new KotlinRef rather than PinnedExtensions.Wrap. Every native call passes
        /// this handle as pointer.Ref, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<LicenseLicenseStore__Internal> pointer;

        internal LicenseStore(LicenseLicenseStore__Internal item)
        {
            pointer = new KotlinRef<LicenseLicenseStore__Internal>(item);
        }

        internal override System.IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable. Any other object is tested by the native IsInstance check
            // against the license store type.
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.license.licenseStore.Type.Invoke());
        }

        public static LicenseStore TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static LicenseStore CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            // TryCastFrom returns null both when the native type check fails and when the pinned
            // pointer is zero. Either case ends in an InvalidCastException here.
            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new System.InvalidCastException(string.Format("Cannot cast from {0} to LicenseStore", other.GetType()));
            }
            return cast;
        }

        internal static LicenseStore FromStableRef(System.IntPtr stableRef)
        {
            // The object fetched from the stable reference gives only its pinned pointer to a new
            // internal struct. The wrapper then owns that struct through a new KotlinRef.
            return new LicenseStore(new LicenseLicenseStore__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }

        internal static LicenseStore FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new LicenseStore(new LicenseLicenseStore__Internal { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        public LicenseStore CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// This class does not store the returned KotlinRef, so the caller owns and disposes it.
        /// Each call produces a new one.
        /// </summary>
        internal KotlinRef<ModelsLicenseBuildLicenseState__Internal> GetBuildLicenseState()
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("LicenseStore", "Accessing disposed object")) : 0;
            return PinnedExtensions.Wrap<ModelsLicenseBuildLicenseState__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.license.licenseStore.GetBuildLicenseState.Invoke(pointer.Ref));
        }

        public LicenseModel GetLicenseModel()
        {
            _ = isDisposed ? throw (new System.ObjectDisposedException("LicenseStore", "Accessing disposed object")) : 0;
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.license.licenseStore.GetLicenseModel.Invoke(pointer.Ref);
            // A zero pinned result means the native side returned no model. That maps to null
            // rather than to a wrapper over an empty pointer.
            return result.pinned != System.IntPtr.Zero ? new LicenseModel(result) : null;
        }

    }
}
