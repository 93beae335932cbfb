// This file was automatically generated from UserFeatureFlag.kt

#pragma warning disable CS0109
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Runtime.ExceptionServices;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility {
    /// <summary>
    /// Provide implementation of the UserFeatureFlag for Windows
    /// </summary>
    public class WindowsUserFeatureFlag : KotlinWrapper
    {
        /// <summary>
        /// Reference to the native user flag; Value passes it through Ref, and OnDispose disposes
        /// it.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsUserFeatureFlag__Internal> pointer;

        internal WindowsUserFeatureFlag(UtilityWindowsUserFeatureFlag__Internal item)
        {
            // Every creation path ends here: BuildNative through the public constructor, or
            // FromPinned and FromStableRef with handles that already exist.
            pointer = new KotlinRef<UtilityWindowsUserFeatureFlag__Internal>(item);
        }

        internal override IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose()
        {
            // The null-conditional call skips disposal when pointer is null.
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                // A null source counts as castable; TryCastFrom(null) then gets null back from
                // FromPinned.
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlag.Type());
        }
        public static WindowsUserFeatureFlag TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }
        public static WindowsUserFeatureFlag CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var item = TryCastFrom(other);
            // A non-null source of another native type ends as an InvalidCastException naming its
            // managed type.
            return item ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsUserFeatureFlag");
        }

        internal static WindowsUserFeatureFlag FromStableRef(IntPtr stableRef) => new WindowsUserFeatureFlag(new UtilityWindowsUserFeatureFlag__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        internal static WindowsUserFeatureFlag FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a missing source or a zero pinned handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            // CreateNewRef gives the new wrapper its own ref, so it does not share the source
            // wrapper's KotlinRef.
            return new WindowsUserFeatureFlag(new UtilityWindowsUserFeatureFlag__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Create a new WindowsUserFeatureFlag wrapper from this object without disposing the original wrapper
        /// </summary>
        public WindowsUserFeatureFlag CreateNewRef() => FromPinned(this);
        static UtilityWindowsUserFeatureFlag__Internal BuildNative(DordeTorUserFeatureFlag flag)
        {
            // The enum converted to native form lives only inside this block and is disposed once
            // the native constructor call has returned.
            using (var pinned = EnumConverters.ToNative(flag))
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlag.WindowsUserFeatureFlag(pinned.Ref);
            }
        }
        /// <summary>
        /// Converts the enum and builds the native flag through BuildNative first; the internal
        /// constructor then stores the handle.
        /// </summary>
        public WindowsUserFeatureFlag(DordeTorUserFeatureFlag flag): this(BuildNative(flag)) { }
        /// <summary>
        /// Get the value for the feature flag from the given store
        /// </summary>
        public bool Value(UserFeatureFlagsStore store)
        {
            // Checked before pointer.Ref is read, so use after dispose throws
            // ObjectDisposedException.
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsUserFeatureFlag), "Accessing disposed object");
            }

            // Unlike the project flags, this reads from a UserFeatureFlagsStore. A null store
            // throws NullReferenceException when its pointer is read, and the boolean comes
            // straight back from the native call.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlag.Value(this.pointer.Ref, store.pointer.Ref);
        }
    }
}
