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
    /// Wraps a native feature-flag store object that answers flag lookups and takes set and remove
    /// calls for Windows project flags. Values are read by ProjectFeatureFlag as a bool, double or
    /// string, or as a bool by flag name and project name strings. SetBoolFlag and RemoveBoolFlag
    /// take a WindowsProjectFeatureFlag instead. Each lookup and update method checks disposal,
    /// then passes pointer.Ref and the argument's native reference or strings to the model. Any
    /// state the lookups see therefore lives on the native side.
    /// </summary>
    public class WindowsProjectFeatureFlagStoreMock : KotlinWrapper
    {
        /// <summary>
        /// The only field: no flag values are cached on the managed side, so every lookup and
        /// update goes through this reference.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsProjectFeatureFlagStoreMock__Internal> pointer;

        internal WindowsProjectFeatureFlagStoreMock(UtilityWindowsProjectFeatureFlagStoreMock__Internal item)
        {
            pointer = new KotlinRef<UtilityWindowsProjectFeatureFlagStoreMock__Internal>(item);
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
                // Null counts as castable, so TryCastFrom(null) returns FromPinned(null), which is
                // null.
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlagStoreMock.Type());
        }
        public static WindowsProjectFeatureFlagStoreMock TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }
        public static WindowsProjectFeatureFlagStoreMock CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var item = TryCastFrom(other);
            // A non-null source that fails the type check gets null from TryCastFrom and is
            // reported here with its managed type name.
            return item ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to WindowsProjectFeatureFlagStoreMock");
        }

        internal static WindowsProjectFeatureFlagStoreMock FromStableRef(IntPtr stableRef) => new WindowsProjectFeatureFlagStoreMock(new UtilityWindowsProjectFeatureFlagStoreMock__Internal
        {
            pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });
        internal static WindowsProjectFeatureFlagStoreMock FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a missing source or one whose pinned handle is IntPtr.Zero.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            // The new wrapper gets a separate ref from CreateNewRef, so disposing either wrapper
            // leaves the other's pointer field untouched.
            return new WindowsProjectFeatureFlagStoreMock(new UtilityWindowsProjectFeatureFlagStoreMock__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// Create a new WindowsProjectFeatureFlagStoreMock wrapper from this object without disposing the original wrapper
        /// </summary>
        public WindowsProjectFeatureFlagStoreMock CreateNewRef() => FromPinned(this);
        /// <summary>
        /// Called by the public constructor before the internal one; it creates a fresh native
        /// store with no arguments.
        /// </summary>
        static UtilityWindowsProjectFeatureFlagStoreMock__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlagStoreMock.WindowsProjectFeatureFlagStoreMock();
        public WindowsProjectFeatureFlagStoreMock(): this(BuildNative()) { }
        /// <summary>
        /// Get the boolean value for the given ProjectFeature Flag
        /// </summary>
        public bool BooleanValueForProjectFlag(ProjectFeatureFlag flag)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureFlagStoreMock), "Accessing disposed object");
            }

            // flag.pointer.Ref is read before the native call, so a null flag throws
            // NullReferenceException.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlagStoreMock.BooleanValueForProjectFlag(this.pointer.Ref, flag.pointer.Ref);
        }
        /// <summary>
        /// Get the boolean value for the given ProjectFeature Flag string, for a given project name
        /// </summary>
        public bool BooleanValueForProjectFlagString(string flagName, string projectName)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureFlagStoreMock), "Accessing disposed object");
            }

            // Unlike BooleanValueForProjectFlag, this passes the names to the native call as plain
            // strings, with no checks on this side.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlagStoreMock.BooleanValueForProjectFlagString(this.pointer.Ref, flagName, projectName);
        }
        /// <summary>
        /// Get the double value for the given ProjectFeature Flag
        /// </summary>
        public double NumberValueForProjectFlag(ProjectFeatureFlag flag)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureFlagStoreMock), "Accessing disposed object");
            }

            // Same lookup path as BooleanValueForProjectFlag, but the native side returns a
            // double.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlagStoreMock.NumberValueForProjectFlag(this.pointer.Ref, flag.pointer.Ref);
        }
        public void RemoveBoolFlag(WindowsProjectFeatureFlag flag)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureFlagStoreMock), "Accessing disposed object");
            }
            // Passes the WindowsProjectFeatureFlag's native reference, not a ProjectFeatureFlag.
            // It returns nothing, so the caller cannot tell from here whether anything was
            // removed.
            Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlagStoreMock.RemoveBoolFlag(this.pointer.Ref, flag.pointer.Ref);
        }
        /// <summary>
        /// Set a boolean value for the given ProjectFeature Flag
        /// </summary>
        public void SetBoolFlag(WindowsProjectFeatureFlag flag)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureFlagStoreMock), "Accessing disposed object");
            }
            // Only the flag's reference is sent, with no separate value argument; a null flag
            // throws NullReferenceException before the call.
            Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlagStoreMock.SetBoolFlag(this.pointer.Ref, flag.pointer.Ref);
        }
        /// <summary>
        /// Get the string value for the given ProjectFeature Flag
        /// </summary>
        public string StringValueForProjectFlag(ProjectFeatureFlag flag)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(WindowsProjectFeatureFlagStoreMock), "Accessing disposed object");
            }

            // UnwrapStringAndDispose turns the native string result into a managed string and
            // disposes the native one.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsProjectFeatureFlagStoreMock.StringValueForProjectFlag(this.pointer.Ref, flag.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
