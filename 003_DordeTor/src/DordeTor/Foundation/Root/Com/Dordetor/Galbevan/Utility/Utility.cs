using DordeTor.Foundation.Models;
using System;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Featureflags;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility {
    /// <summary>
    /// Stores dictionary of user/project feature flags prepared by C# API login.
    /// Since this is a development tool there is no persistence, it will get lost on app restart.
    /// </summary>
    public partial class WindowsUserFeatureFlagStoreMock : KotlinWrapper {
        /// <summary>
        /// Holds the native reference for this store; it is the handle released on dispose and the
        /// one passed to every core call below.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsUserFeatureFlagStoreMock__Internal> pointer;

        internal WindowsUserFeatureFlagStoreMock(UtilityWindowsUserFeatureFlagStoreMock__Internal item)
        {
            pointer = new KotlinRef<UtilityWindowsUserFeatureFlagStoreMock__Internal>(item);
        }
    
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
    
        /// <summary>
        /// Only the native reference is released here; the null check lets disposal run even if
        /// construction failed before the field was assigned.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
    
        /// <summary>
        /// A disposed wrapper still prints, flagged with a prefix, so logging a stale object does
        /// not throw.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
    
        /// <summary>
        /// Runtime check to see if the object can be cast from <paramref name="other" /> (for example, an object returned from Kotlin).
        /// </summary>
        /// <param name="other">The object to check.</param>
        /// <returns>Whether the object will successfully cast.</returns>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable, which is why TryCastFrom and CastFrom can pass
            // null through and return null instead of failing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlagStoreMock.Type());
        }
    
        /// <summary>
        /// Casts an object from the given value.  Returns null if the cast is not possible.  Use <see cref="IsCastableFrom" /> to check.
        /// </summary>
        /// <param name="other">The object to cast from.</param>
        /// <returns>The new object, or null if <paramref name="other" /> is null or of the incorrect type.</returns>
        public static WindowsUserFeatureFlagStoreMock TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) {
                // FromPinned takes a new reference rather than sharing the one in other, so the
                // result and other must each be disposed on their own.
                return FromPinned(other);
            }
            return null;
        }
    
        /// <summary>
        /// Casts a WindowsUserFeatureFlagStoreMock from the given value.
        /// Throws an exception if the cast is not possible.
        /// </summary>
        /// <param name="other">The object to cast from.</param>
        /// <returns>The new object, or null if <paramref name="other" /> is null.</returns>
        /// <exception cref="InvalidCastException">Thrown when the cast is not possible.</exception>
        public static WindowsUserFeatureFlagStoreMock CastFrom(KotlinWrapper other)
        {
            // Null is handled here before TryCastFrom, because TryCastFrom also returns null for a
            // wrong type and the two cases could not be told apart afterwards.
            if (other == null) {
                return null;
            }
            WindowsUserFeatureFlagStoreMock castResult = TryCastFrom(other);
            if (castResult == null) {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to WindowsUserFeatureFlagStoreMock", other.GetType()));
            }
            return castResult;
        }
        
        /// <summary>
        /// Wraps the object behind a stable reference without taking a new reference through
        /// CreateNewRef, unlike FromPinned.
        /// </summary>
        internal static WindowsUserFeatureFlagStoreMock FromStableRef(IntPtr stableRef) {
            return new WindowsUserFeatureFlagStoreMock(new UtilityWindowsUserFeatureFlagStoreMock__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
    
        internal static WindowsUserFeatureFlagStoreMock FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero pinned handle yields null rather than a wrapper around
            // nothing.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new WindowsUserFeatureFlagStoreMock(new UtilityWindowsUserFeatureFlagStoreMock__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
    
        /// <summary>
        /// Returns a new object referencing the same value, or null if not assigned.
        /// </summary>
        public WindowsUserFeatureFlagStoreMock CreateNewRef()
        {
            return FromPinned(this);
        }
    
        private static UtilityWindowsUserFeatureFlagStoreMock__Internal BuildNative()
        {
            // Each construction creates a fresh native store, so flags set on one instance are not
            // seen by another.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlagStoreMock.WindowsUserFeatureFlagStoreMock();
        }
        public WindowsUserFeatureFlagStoreMock() : this(BuildNative()) {
        }
    
        /// <summary>
        /// Gets the current value of boolean flag.
        /// </summary>
        /// <returns>Flag value.</returns>
        public bool BooleanValueForUserFlag(UserFeatureFlag flag) {
            // Every member checks disposal first, because the native reference may already be
            // released once the wrapper is disposed.
            if(isDisposed) {
                throw new ObjectDisposedException("WindowsUserFeatureFlagStoreMock", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlagStoreMock.BooleanValueForUserFlag(pointer.Ref, flag.pointer.Ref);
        }
    
        /// <summary>
        /// Looks a boolean flag up by name and project rather than through a typed flag object.
        /// </summary>
        public bool BooleanValueForUserFlagString(string flagName, string projectName) {
            if(isDisposed) {
                throw new ObjectDisposedException("WindowsUserFeatureFlagStoreMock", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlagStoreMock.BooleanValueForUserFlagString(pointer.Ref, flagName, projectName);
        }
    
        /// <summary>
        /// Gets the current value of a number flag.
        /// </summary>
        /// <returns>Flag value.</returns>
        public double NumberValueForUserFlag(UserFeatureFlag flag) {
            if(isDisposed) {
                throw new ObjectDisposedException("WindowsUserFeatureFlagStoreMock", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlagStoreMock.NumberValueForUserFlag(pointer.Ref, flag.pointer.Ref);
        }
    
        /// <summary>
        /// Removes provided bool flag.
        /// </summary>
        public void RemoveBoolFlag(WindowsUserFeatureFlag flag) {
            if(isDisposed) {
                throw new ObjectDisposedException("WindowsUserFeatureFlagStoreMock", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlagStoreMock.RemoveBoolFlag(pointer.Ref, flag.pointer.Ref);
        }
    
        /// <summary>
        /// Enables provided bool flag.
        /// </summary>
        public void SetBoolFlag(WindowsUserFeatureFlag flag) {
            if(isDisposed) {
                throw new ObjectDisposedException("WindowsUserFeatureFlagStoreMock", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlagStoreMock.SetBoolFlag(pointer.Ref, flag.pointer.Ref);
        }
    
        /// <summary>
        /// Gets the current value of string flag.
        /// </summary>
        /// <returns>Flag value.</returns>
        public string StringValueForUserFlag(UserFeatureFlag flag) {
            if(isDisposed) {
                throw new ObjectDisposedException("WindowsUserFeatureFlagStoreMock", "Accessing disposed object");
            }
            // The native string result is unwrapped into a managed string and its native handle
            // disposed in the same step.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureFlagStoreMock.StringValueForUserFlag(pointer.Ref, flag.pointer.Ref).UnwrapStringAndDispose();
        }
    }

    /// <summary>
    /// Wraps number flags used for type safety and convinience.
    /// </summary>
    public partial class WindowsUserFeatureNumberFlag : KotlinWrapper {
        /// <summary>
        /// Holds the native reference for this flag; it is released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsUserFeatureNumberFlag__Internal> pointer;

        internal WindowsUserFeatureNumberFlag(UtilityWindowsUserFeatureNumberFlag__Internal item)
        {
            pointer = new KotlinRef<UtilityWindowsUserFeatureNumberFlag__Internal>(item);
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
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
    
        /// <summary>
        /// Runtime check to see if the object can be cast from <paramref name="other" /> (for example, an object returned from Kotlin).
        /// </summary>
        /// <param name="other">The object to check.</param>
        /// <returns>Whether the object will successfully cast.</returns>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // As in the other wrappers, a null argument counts as castable, so the cast helpers
            // return null for null input.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureNumberFlag.Type());
        }
    
        /// <summary>
        /// Casts an object from the given value.  Returns null if the cast is not possible.  Use <see cref="IsCastableFrom" /> to check.
        /// </summary>
        /// <param name="other">The object to cast from.</param>
        /// <returns>The new object, or null if <paramref name="other" /> is null or of the incorrect type.</returns>
        public static WindowsUserFeatureNumberFlag TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
    
        /// <summary>
        /// Casts a WindowsUserFeatureNumberFlag from the given value.
        /// Throws an exception if the cast is not possible.
        /// </summary>
        /// <param name="other">The object to cast from.</param>
        /// <returns>The new object, or null if <paramref name="other" /> is null.</returns>
        /// <exception cref="InvalidCastException">Thrown when the cast is not possible.</exception>
        public static WindowsUserFeatureNumberFlag CastFrom(KotlinWrapper other)
        {
            if (other == null) {
                return null;
            }
            WindowsUserFeatureNumberFlag castResult = TryCastFrom(other);
            if (castResult == null) {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to WindowsUserFeatureNumberFlag", other.GetType()));
            }
            return castResult;
        }
        
        internal static WindowsUserFeatureNumberFlag FromStableRef(IntPtr stableRef) {
            return new WindowsUserFeatureNumberFlag(new UtilityWindowsUserFeatureNumberFlag__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
    
        internal static WindowsUserFeatureNumberFlag FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero pinned handle yields null; otherwise the wrapper holds its
            // own new reference and must be disposed separately.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new WindowsUserFeatureNumberFlag(new UtilityWindowsUserFeatureNumberFlag__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
    
        /// <summary>
        /// Returns a new object referencing the same value, or null if not assigned.
        /// </summary>
        public WindowsUserFeatureNumberFlag CreateNewRef()
        {
            return FromPinned(this);
        }
    
        private static UtilityWindowsUserFeatureNumberFlag__Internal BuildNative(DordeTorUserFeatureNumberFlag flag)
        {
            // The converted enum is scoped by using and disposed as soon as the native flag is
            // built, so the built flag must not depend on it staying alive.
            using (var __flagRef = EnumConverters.ToNative(flag)) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureNumberFlag.WindowsUserFeatureNumberFlag(__flagRef.Ref);
            }
        }
    
        public WindowsUserFeatureNumberFlag(DordeTorUserFeatureNumberFlag flag) : this(BuildNative(flag)) {
        }
    
        /// <summary>
        /// Reads the flag value from the user flags store.
        /// </summary>
        /// <param name="store">User flags store</param>
        public double Value(UserFeatureFlagsStore store) {
            if(isDisposed) {
                throw new ObjectDisposedException("WindowsUserFeatureNumberFlag", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureNumberFlag.Value(pointer.Ref, store.pointer.Ref);
        }
    }

    /// <summary>
    /// Wraps string flags used for type safety and convinience.
    /// </summary>
    public partial class WindowsUserFeatureStringFlag : KotlinWrapper {
        /// <summary>
        /// Holds the native reference for this flag; it is released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<UtilityWindowsUserFeatureStringFlag__Internal> pointer;

        internal WindowsUserFeatureStringFlag(UtilityWindowsUserFeatureStringFlag__Internal item)
        {
            pointer = new KotlinRef<UtilityWindowsUserFeatureStringFlag__Internal>(item);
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
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }
    
        /// <summary>
        /// Runtime check to see if the object can be cast from <paramref name="other" /> (for example, an object returned from Kotlin).
        /// </summary>
        /// <param name="other">The object to check.</param>
        /// <returns>Whether the object will successfully cast.</returns>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureStringFlag.Type());
        }
    
        /// <summary>
        /// Casts an object from the given value.  Returns null if the cast is not possible.  Use <see cref="IsCastableFrom" /> to check.
        /// </summary>
        /// <param name="other">The object to cast from.</param>
        /// <returns>The new object, or null if <paramref name="other" /> is null or of the incorrect type.</returns>
        public static WindowsUserFeatureStringFlag TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
    
        /// <summary>
        /// Casts a WindowsUserFeatureStringFlag from the given value.
        /// Throws an exception if the cast is not possible.
        /// </summary>
        /// <param name="other">The object to cast from.</param>
        /// <returns>The new object, or null if <paramref name="other" /> is null.</returns>
        /// <exception cref="InvalidCastException">Thrown when the cast is not possible.</exception>
        public static WindowsUserFeatureStringFlag CastFrom(KotlinWrapper other)
        {
            if (other == null) {
                return null;
            }
            WindowsUserFeatureStringFlag castResult = TryCastFrom(other);
            if (castResult == null) {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to WindowsUserFeatureStringFlag", other.GetType()));
            }
            return castResult;
        }
        
        internal static WindowsUserFeatureStringFlag FromStableRef(IntPtr stableRef) {
            return new WindowsUserFeatureStringFlag(new UtilityWindowsUserFeatureStringFlag__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
    
        internal static WindowsUserFeatureStringFlag FromPinned(IKotlinPinned kotlinPinned) {
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new WindowsUserFeatureStringFlag(new UtilityWindowsUserFeatureStringFlag__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
    
        /// <summary>
        /// Returns a new object referencing the same value, or null if not assigned.
        /// </summary>
        public WindowsUserFeatureStringFlag CreateNewRef()
        {
            return FromPinned(this);
        }
    
        private static UtilityWindowsUserFeatureStringFlag__Internal BuildNative(DordeTorUserFeatureStringFlag flag)
        {
            // The converted enum is disposed right after the native flag is built, as in the
            // number flag.
            using (var __flagRef = EnumConverters.ToNative(flag)) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureStringFlag.WindowsUserFeatureStringFlag(__flagRef.Ref);
            }
        }
    
        public WindowsUserFeatureStringFlag(DordeTorUserFeatureStringFlag flag) : this(BuildNative(flag)) {
        }
    
        /// <summary>
        /// Reads the flag value from the user flags store.
        /// </summary>
        /// <param name="store">User flags store</param>
        public string Value(UserFeatureFlagsStore store) {
            if(isDisposed) {
                throw new ObjectDisposedException("WindowsUserFeatureStringFlag", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.utility.windowsUserFeatureStringFlag.Value(pointer.Ref, store.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
