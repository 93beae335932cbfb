/*
 * Wraps a native feature-flag object in a managed class with two string properties, FlagName and
 * ProjectName. Each property is read from the native object on first access and then cached. The
 * static cast helpers check the native type with Lib.instance.IsInstance and then build a new
 * wrapper around a fresh reference. Disposal releases the stored handle through OnDispose.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags
{
    public class AnonymousFeatureFlag : KotlinWrapper
    {
        /// <summary>
        /// Handle to the native object. GetPinned exposes it for IsInstance checks and for
        /// CreateNewRef, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<FeatureflagsAnonymousFeatureFlag__Internal> pointer;
        private readonly System.Lazy<string> lazyFlagName;
        private readonly System.Lazy<string> lazyProjectName;

        public string FlagName => lazyFlagName.Value;
        public string ProjectName => lazyProjectName.Value;

        internal AnonymousFeatureFlag(FeatureflagsAnonymousFeatureFlag__Internal item)
        {
            pointer = PinnedExtensions.Wrap<FeatureflagsAnonymousFeatureFlag__Internal>(item);
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.anonymousFeatureFlag;

            // The disposed check runs only on the first read, because Lazy caches the string. A
            // read after Dispose still returns the value if it was fetched earlier. The native
            // string is converted and disposed in one step, so nothing further needs releasing.
            lazyFlagName = new System.Lazy<string>(() =>
            {
                _ = isDisposed ? throw (new System.ObjectDisposedException("AnonymousFeatureFlag", "Accessing disposed object")) : 0;
                return StringExtensions.UnwrapStringAndDispose(model.Get_FlagName.Invoke(item));
            });

            // Built the same way as FlagName and captures the same raw item rather than pointer.
            // The two values are fetched independently, each on its own first read.
            lazyProjectName = new System.Lazy<string>(() =>
            {
                _ = isDisposed ? throw (new System.ObjectDisposedException("AnonymousFeatureFlag", "Accessing disposed object")) : 0;
                return StringExtensions.UnwrapStringAndDispose(model.Get_ProjectName.Invoke(item));
            });
        }

        internal override IntPtr GetPinned()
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

        /// <summary>
        /// Returns true for null, so TryCastFrom(null) goes on to FromPinned, which turns it into
        /// null. CastFrom deals with null before reaching this.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.anonymousFeatureFlag.Type.Invoke());
        }

        public static AnonymousFeatureFlag TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static AnonymousFeatureFlag CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var cast = TryCastFrom(other);
            if (cast == null)
            {
                throw new System.InvalidCastException(string.Format("Cannot cast from {0} to AnonymousFeatureFlag", other.GetType()));
            }
            return cast;
        }

        internal static AnonymousFeatureFlag FromStableRef(IntPtr stableRef)
        {
            return new AnonymousFeatureFlag(new FeatureflagsAnonymousFeatureFlag__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
        }

        /// <summary>
        /// A zero pinned pointer also gives null. Otherwise the wrapper gets its own reference from
        /// PinnedExtensions.CreateNewRef instead of reusing the source's pointer, and the result's
        /// own Dispose releases it.
        /// </summary>
        internal static AnonymousFeatureFlag FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AnonymousFeatureFlag(new FeatureflagsAnonymousFeatureFlag__Internal { pinned = PinnedExtensions.CreateNewRef(kotlinPinned) });
        }

        /// <summary>
        /// Makes another wrapper over the same native object with a separate reference, through
        /// FromPinned. It returns null if GetPinned gives zero.
        /// </summary>
        public AnonymousFeatureFlag CreateNewRef()
        {
            return FromPinned(this);
        }
    }
}
