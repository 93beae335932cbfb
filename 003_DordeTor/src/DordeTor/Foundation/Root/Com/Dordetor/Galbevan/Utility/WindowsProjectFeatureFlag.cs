// This file was automatically generated from ProjectFeatureFlag.kt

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
    /// Provide implementation of the ProjectFeatureFlag for Windows.
    /// </summary>
    public class WindowsProjectFeatureFlag : KotlinWrapper
    {
        /// <summary>
        /// Holds this wrapper's reference to the native flag object. Value and GetPinned read it,
        /// and OnDispose disposes it.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsProjectFeatureFlag__Internal> pointer;

        internal WindowsProjectFeatureFlag(UtilityWindowsProjectFeatureFlag__Internal item)
        {
            // The internal constructor wraps a native handle that is already made. The public
            // constructor (through BuildNative) and the FromPinned and FromStableRef paths all end
            // here.
            pointer = new KotlinRef<UtilityWindowsProjectFeatureFlag__Internal>(item);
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
                // Null is treated as castable, so TryCastFrom(null) reaches FromPinned and returns
                // null rather than throwing.
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlag.Type());
        }
        public static WindowsProjectFeatureFlag TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }
        public static WindowsProjectFeatureFlag CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var item = TryCastFrom(other);
            // Reached when a non-null source fails the native type check; the message names the
            // source's managed type.
            return item ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsProjectFeatureFlag");
        }

        /// <summary>
        /// Unlike FromPinned, this makes no null or zero check; the pinned value from the
        /// stable-ref lookup is wrapped as it is returned.
        /// </summary>
        internal static WindowsProjectFeatureFlag FromStableRef(IntPtr stableRef) => new WindowsProjectFeatureFlag(new UtilityWindowsProjectFeatureFlag__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        internal static WindowsProjectFeatureFlag FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            return new WindowsProjectFeatureFlag(new UtilityWindowsProjectFeatureFlag__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Create a new WindowsProjectFeatureFlag wrapper from this object without disposing the original wrapper
        /// </summary>
        public WindowsProjectFeatureFlag CreateNewRef() => FromPinned(this);
        static UtilityWindowsProjectFeatureFlag__Internal BuildNative(DordeTorProjectFeatureFlag flag)
        {
            // The enum is converted to a native value that lives only for this block. The using
            // disposes it after the native constructor call has returned its result.
            using (var pinned = EnumConverters.ToNative(flag))
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlag.WindowsProjectFeatureFlag(pinned.Ref);
            }
        }
        /// <summary>
        /// BuildNative runs first and creates the native flag from the enum value; the internal
        /// constructor then stores its handle.
        /// </summary>
        public WindowsProjectFeatureFlag(DordeTorProjectFeatureFlag flag): this(BuildNative(flag)) { }
        /// <summary>
        /// Get the value fo the feature flag from the given store
        /// </summary>
        public bool Value(ProjectFeatureFlagsStore store)
        {
            // Checked first, so a disposed flag throws ObjectDisposedException instead of reading
            // pointer.Ref after OnDispose has run.
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureFlag), "Accessing disposed object");
            }

            // The store is read through store.pointer.Ref, so a null store throws
            // NullReferenceException; the boolean comes straight from the native call.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlag.Value(this.pointer.Ref, store.pointer.Ref);
        }
    }
}
