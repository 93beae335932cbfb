// This file was automatically generated from ProjectFeatureNumberFlag.kt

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
    /// Provide implementation of the ProjectFeatureNumberFlag for Windows.
    /// </summary>
    public class WindowsProjectFeatureNumberFlag : KotlinWrapper
    {
        /// <summary>
        /// Native reference behind this number flag; Value reads it through Ref, and OnDispose
        /// disposes it.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsProjectFeatureNumberFlag__Internal> pointer;

        internal WindowsProjectFeatureNumberFlag(UtilityWindowsProjectFeatureNumberFlag__Internal item)
        {
            // Every creation path ends here: the public constructor through BuildNative, and
            // FromPinned and FromStableRef with handles that already exist.
            pointer = new KotlinRef<UtilityWindowsProjectFeatureNumberFlag__Internal>(item);
        }

        internal override IntPtr GetPinned() => pointer.Pinned;
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }

            // Live wrappers use base.ToString, not a native KotlinToString call as FileSize does.
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                // A null source is reported castable, so TryCastFrom(null) comes back null through
                // FromPinned instead of throwing.
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureNumberFlag.Type());
        }
        public static WindowsProjectFeatureNumberFlag TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }
        public static WindowsProjectFeatureNumberFlag CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var item = TryCastFrom(other);
            // Only a non-null source that fails the native type check gets here; the message
            // carries its managed type.
            return item ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsProjectFeatureNumberFlag");
        }

        internal static WindowsProjectFeatureNumberFlag FromStableRef(IntPtr stableRef) => new WindowsProjectFeatureNumberFlag(new UtilityWindowsProjectFeatureNumberFlag__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        internal static WindowsProjectFeatureNumberFlag FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pinned handle gives null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            // A fresh ref from CreateNewRef keeps this wrapper's KotlinRef apart from the
            // source's.
            return new WindowsProjectFeatureNumberFlag(new UtilityWindowsProjectFeatureNumberFlag__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Create a new WindowsProjectFeatureNumberFlag wrapper from this object without disposing the original wrapper
        /// </summary>
        public WindowsProjectFeatureNumberFlag CreateNewRef() => FromPinned(this);
        static UtilityWindowsProjectFeatureNumberFlag__Internal BuildNative(DordeTorProjectFeatureNumberFlag flag)
        {
            // The enum value is converted to native form for the duration of this block only. The
            // using disposes it once the native constructor has returned.
            using (var pinned = EnumConverters.ToNative(flag))
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureNumberFlag.WindowsProjectFeatureNumberFlag(pinned.Ref);
            }
        }
        /// <summary>
        /// The public constructor creates the native flag from the enum first, then hands its
        /// handle to the internal constructor.
        /// </summary>
        public WindowsProjectFeatureNumberFlag(DordeTorProjectFeatureNumberFlag flag): this(BuildNative(flag)) { }
        /// <summary>
        /// Get the value fo the feature flag from the given store
        /// </summary>
        public double Value(ProjectFeatureFlagsStore store)
        {
            // Disposal is checked before any use of pointer.Ref.
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureNumberFlag), "Accessing disposed object");
            }

            // A null store throws NullReferenceException when store.pointer.Ref is read; the
            // double is returned just as the native call gives it.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureNumberFlag.Value(this.pointer.Ref, store.pointer.Ref);
        }
    }
}
