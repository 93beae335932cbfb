/*
 * Wraps a native Kotlin HandleConfiguration object, holding one reference to it and reading its
 * handle list and initial handle from native code the first time each property is used. Instances
 * come either from an existing native object or from managed Handle values. The internal
 * constructor, FromPinned, FromStableRef and the cast helpers take the first route; BuildNative
 * and Copy marshal the second. Disposal releases the reference together with any Handle wrappers
 * the cached properties have already created. Members that call into native code check for
 * disposal first and throw ObjectDisposedException.
 */
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Linq;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    #pragma warning disable 1591

    // /// <summary>
    // /// A Kotlin `com.dordetor.av2foundation.annotations.HandleConfiguration` class
    // /// </summary>
    public class HandleConfiguration : CodeGen.KotlinWrapper {
        /// <summary>
        /// Native reference for this wrapper. Every native call passes its Ref, GetPinned exposes
        /// its address for type checks, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsHandleConfiguration__Internal> pointer;

        /// <summary>
        /// Each cached value is computed once; the disposal check inside its factory runs only on
        /// that first read, and later reads return the cached value.
        /// </summary>
        private readonly Lazy<ImmutableList<Handle>> lazyHandles;
        private readonly Lazy<Handle> lazyInitialHandle;

        internal override nint GetPinned() { return pointer.Pinned; }
        // /// <summary>A Kotlin `fun getHandles(): List<Handle>` property</summary>
        public ImmutableList<Handle> Handles { get { return lazyHandles.Value; } }
        // /// <summary>A Kotlin `fun getInitialHandle(): Handle` property</summary>
        public Handle InitialHandle { get { return lazyInitialHandle.Value; } }

        internal HandleConfiguration(Av2foundationAnnotationsHandleConfiguration__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleConfiguration;

            lazyHandles = new Lazy<ImmutableList<Handle>>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(HandleConfiguration), "Accessing disposed object");
                // The native list is released at the end of the using block, so each element first
                // gets its own new reference before being wrapped. Those Handle wrappers are owned
                // by this object and disposed with it.
                using(var __ret = model.Get_Handles(item).Wrap()) {
                    return __ret.ToList((x) => { return new Handle(new Av2foundationAnnotationsHandle__Internal { pinned = x.CreateNewRef() }); });
                }
            });
            lazyInitialHandle = new Lazy<Handle>(() => {
                if (isDisposed) throw new ObjectDisposedException(nameof(HandleConfiguration), "Accessing disposed object");
                return new Handle(model.Get_InitialHandle(item));
            });
        }

        /// <summary>
        /// Only values already created are disposed, so disposal never reads handles from native
        /// code just to release them.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyHandles.IsValueCreated) {
                var items = lazyHandles.Value;
                if (items != null && items.Any()) {
                    foreach(var item in items) {
                        item.Dispose();
                    }
                }
            }
            if (lazyInitialHandle.IsValueCreated) {
                lazyInitialHandle.Value?.Dispose();
            }
        }

        /// <summary>
        /// A null argument counts as castable, which lets TryCastFrom(null) reach FromPinned and
        /// return null instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleConfiguration.Type());
        }

        public static HandleConfiguration TryCastFrom(KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Null maps to null; a non-null wrapper whose native type is not HandleConfiguration
        /// throws InvalidCastException.
        /// </summary>
        public static HandleConfiguration CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }

            var ret = TryCastFrom(other);
            if (ret == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to HandleConfiguration");
            }
            return ret;
        }

        internal static HandleConfiguration FromStableRef(nint stableRef) { 
            return new HandleConfiguration(new Av2foundationAnnotationsHandleConfiguration__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// Returns null for a null source or a zero pointer. Otherwise it wraps a new reference
        /// from CreateNewRef, so the result and the source are disposed separately.
        /// </summary>
        internal static HandleConfiguration FromPinned(IKotlinPinned kotlinPinned) {
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new HandleConfiguration(new Av2foundationAnnotationsHandleConfiguration__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Creates a new reference to an instance of class `HandleConfiguration`.
        /// </summary>
        public HandleConfiguration CreateNewRef() { 
            return FromPinned(this);
        }

        private static Av2foundationAnnotationsHandleConfiguration__Internal BuildNative(IList<Handle> handles, Handle initialHandle) {
            // Each Handle is passed by its own native reference, and the temporary Kotlin list is
            // released once the native constructor returns. A null initialHandle throws
            // NullReferenceException at the pointer access.
            using (var handles__New = handles.ToKotlin((__genericParam) => { return (__genericParam.pointer, false); }))
            {
                return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleConfiguration.HandleConfiguration(handles__New.Ref, initialHandle.pointer.Ref);
            }
        }
        internal Boolean KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException(nameof(HandleConfiguration), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleConfiguration.KotlinEquals(pointer.Ref, other);
        }
        public Int32 KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException(nameof(HandleConfiguration), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleConfiguration.KotlinHashCode(pointer.Ref);
        }
        public String KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException(nameof(HandleConfiguration), "Accessing disposed object");
            // The native string is copied into a managed string and then released.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleConfiguration.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        public HandleConfiguration(IList<Handle> handles, Handle initialHandle) : this(BuildNative(handles, initialHandle)) {
        }

        /// <summary>
        /// Builds a new native object from this one and the given values. The result is a separate
        /// wrapper the caller must dispose, and this instance is not disposed by the call.
        /// </summary>
        public HandleConfiguration Copy(IList<Handle> handles, Handle initialHandle) {
            if (isDisposed) throw new ObjectDisposedException(nameof(HandleConfiguration), "Accessing disposed object");
            using (var handles__New = handles.ToKotlin((__genericParam) => { return (__genericParam.pointer, false); }))
            {
                return new HandleConfiguration(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.handleConfiguration.Copy(pointer.Ref, handles__New.Ref, initialHandle.pointer.Ref));
            }
        }

        public override string ToString() {
            // A disposed instance is described without any native call, so ToString does not hit
            // the ObjectDisposedException that KotlinToString would throw.
            return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        }
    }
}
