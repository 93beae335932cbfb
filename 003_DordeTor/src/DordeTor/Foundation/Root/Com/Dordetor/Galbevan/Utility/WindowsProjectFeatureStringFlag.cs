// This file was automatically generated from ProjectFeatureStringFlag.kt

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
    /// Provide implementation of the ProjectFeatureStringFlag for Windows.
    /// </summary>
    public class WindowsProjectFeatureStringFlag : KotlinWrapper
    {
        /// <summary>
        /// Native reference behind this string flag; Value reads it, and OnDispose disposes it.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsProjectFeatureStringFlag__Internal> pointer;

        internal WindowsProjectFeatureStringFlag(UtilityWindowsProjectFeatureStringFlag__Internal item)
        {
            // Wraps a native handle that is already made, either by BuildNative through the public
            // constructor or by FromPinned and FromStableRef.
            pointer = new KotlinRef<UtilityWindowsProjectFeatureStringFlag__Internal>(item);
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

            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                // Null passes the check, so TryCastFrom(null) reaches FromPinned and returns null;
                // CastFrom(null) returns null without calling it.
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureStringFlag.Type());
        }
        public static WindowsProjectFeatureStringFlag TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }
        public static WindowsProjectFeatureStringFlag CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var item = TryCastFrom(other);
            // Only a non-null source that fails the type check reaches this throw, and the message
            // names its managed type.
            return item ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsProjectFeatureStringFlag");
        }

        /// <summary>
        /// Wraps the pinned value found for the stable ref without the null or zero check that
        /// FromPinned makes.
        /// </summary>
        internal static WindowsProjectFeatureStringFlag FromStableRef(IntPtr stableRef) => new WindowsProjectFeatureStringFlag(new UtilityWindowsProjectFeatureStringFlag__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        internal static WindowsProjectFeatureStringFlag FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or an IntPtr.Zero handle gives null rather than a wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            // The result holds a new ref from CreateNewRef, separate from the source wrapper's
            // own.
            return new WindowsProjectFeatureStringFlag(new UtilityWindowsProjectFeatureStringFlag__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Create a new WindowsProjectFeatureStringFlag wrapper from this object without disposing the original wrapper
        /// </summary>
        public WindowsProjectFeatureStringFlag CreateNewRef() => FromPinned(this);
        static UtilityWindowsProjectFeatureStringFlag__Internal BuildNative(DordeTorProjectFeatureStringFlag flag)
        {
            // The converted enum value is scoped to this block and is disposed by the using after
            // the native constructor has returned.
            using (var pinned = EnumConverters.ToNative(flag))
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureStringFlag.WindowsProjectFeatureStringFlag(pinned.Ref);
            }
        }
        /// <summary>
        /// Builds the native flag from the enum before the internal constructor runs and stores its
        /// handle.
        /// </summary>
        public WindowsProjectFeatureStringFlag(DordeTorProjectFeatureStringFlag flag): this(BuildNative(flag)) { }
        /// <summary>
        /// Get the value fo the feature flag from the given store
        /// </summary>
        public string Value(ProjectFeatureFlagsStore store)
        {
            // A disposed wrapper throws here, before pointer.Ref is read.
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureStringFlag), "Accessing disposed object");
            }

            // Unlike the boolean and number flags, the result is a native string, which
            // UnwrapStringAndDispose turns into a managed string and disposes. A null store throws
            // NullReferenceException before that.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureStringFlag.Value(this.pointer.Ref, store.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
