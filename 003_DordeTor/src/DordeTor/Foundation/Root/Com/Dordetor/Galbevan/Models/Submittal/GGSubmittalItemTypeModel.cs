/*
 * Wraps a native object holding a uid, a key and a value, and exposes each as a read-only property
 * that is fetched across the native boundary on first read and then cached. Instances come from
 * the public constructor, which first builds the native object through BuildNative, or from the
 * cast, FromPinned and FromStableRef helpers, which wrap a handle that already exists. Every path
 * ends in the internal constructor, which stores the pointer and sets up the lazy getters. Once
 * disposed, getters not yet read, Copy and the Kotlin* methods throw ObjectDisposedException,
 * while ToString returns a marked fallback.
 */
#nullable  disable

#pragma warning disable 0168

using System;
using System.Linq;
using System.Collections.Concurrent;

using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public class GGSubmittalItemTypeModel : KotlinWrapper
    {

        /// <summary>
        /// Handle to the native object; every native call below passes its Ref, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSubmittalItemTypeModel__Internal> pointer;

        /// <summary>
        /// Caches for the three properties; each is filled by the factory set in the constructor
        /// the first time its property is read.
        /// </summary>
        private readonly Lazy<string> lazyKey;
        private readonly Lazy<GGSubmittalItemTypeUid> lazyUid;
        private readonly Lazy<string> lazyValue;

        /// <summary>
        /// Gives other wrappers the raw handle, which IsCastableFrom uses for the native type
        /// check.
        /// </summary>
        internal override IntPtr GetPinned() {
            return pointer.Pinned; 
        }

        public string Key {
            get { return lazyKey.Value; }
        }
        public GGSubmittalItemTypeUid Uid {
            get { return lazyUid.Value; }
        }
        public string Value {
            get { return lazyValue.Value; }
        }

        /// <summary>
        /// Stores the handle and builds the lazy factories; no native getter runs until a property
        /// is first read.
        /// </summary>
        internal GGSubmittalItemTypeModel(ModelsSubmittalGGSubmittalItemTypeModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModel;
            // The disposed check runs only inside the factory, so a value read before disposal
            // stays cached and is returned afterwards without a check.
            lazyKey = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalItemTypeModel", "Accessing disposed object");
                // UnwrapStringAndDispose turns the native string into a managed string and
                // disposes the native result.
                return model.Get_Key(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<GGSubmittalItemTypeUid>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalItemTypeModel", "Accessing disposed object");
                // The uid wraps the returned handle in its own object, which is why OnDispose must
                // dispose it separately.
                return new GGSubmittalItemTypeUid(model.Get_Uid(item));
            });
            lazyValue = new Lazy<string>(() => {
                if(isDisposed)
                    throw new ObjectDisposedException("GGSubmittalItemTypeModel", "Accessing disposed object");
                return model.Get_Value(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Releases the own handle, then the uid only if it was read; checking IsValueCreated keeps
        /// disposal from running the factory, which would make a native call or throw once
        /// isDisposed is set.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyUid.IsValueCreated) { lazyUid.Value?.Dispose(); }
        }

        public override string ToString() 
        {
            // A disposed object cannot make the native call, so it reports the base ToString with
            // a marker instead of throwing.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null input counts as castable, so TryCastFrom(null) reaches FromPinned, which returns
        /// null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) { 
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModel.Type());
        }

        public static GGSubmittalItemTypeModel TryCastFrom(KotlinWrapper other) { 
            if (IsCastableFrom(other)) return FromPinned(other);
            return null; 
        }

        /// <summary>
        /// Null maps to null; any other object that fails the type check throws
        /// InvalidCastException rather than returning null.
        /// </summary>
        public static GGSubmittalItemTypeModel CastFrom(KotlinWrapper other)
        { 
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalItemTypeModel");
            return result; 
        }

        /// <summary>
        /// Resolves a stable reference to its object and wraps the resulting pinned handle
        /// directly.
        /// </summary>
        internal static GGSubmittalItemTypeModel FromStableRef(IntPtr stableRef) { 
            var result = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            return new GGSubmittalItemTypeModel(new ModelsSubmittalGGSubmittalItemTypeModel__Internal { pinned = result.pinned });
        }
        /// <summary>
        /// A null source or a zero handle gives null; otherwise the wrapper holds the handle from
        /// CreateNewRef, not the source's own pointer, and OnDispose disposes that one.
        /// </summary>
        internal static GGSubmittalItemTypeModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new GGSubmittalItemTypeModel(new ModelsSubmittalGGSubmittalItemTypeModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public GGSubmittalItemTypeModel CreateNewRef() { return FromPinned(this); }

        /// <summary>
        /// Passes the uid handle first, then key and value, in the order the native constructor
        /// takes; a null uid fails when its pointer is read.
        /// </summary>
        private static ModelsSubmittalGGSubmittalItemTypeModel__Internal BuildNative(GGSubmittalItemTypeUid uid, string key, string value)
            => Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModel.GGSubmittalItemTypeModel(uid.pointer.Ref, key, value);

        public GGSubmittalItemTypeModel(GGSubmittalItemTypeUid uid, string key, string value) : this(BuildNative(uid, key, value))
        {
        }

        /// <summary>
        /// Returns a new wrapper for a native copy built from this object's handle and the given
        /// values; this instance is left unchanged.
        /// </summary>
        public GGSubmittalItemTypeModel Copy(GGSubmittalItemTypeUid uid, string key, string value)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSubmittalItemTypeModel", "Accessing disposed object");
            return new GGSubmittalItemTypeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModel.Copy(pointer.Ref, uid.pointer.Ref, key, value));
        }

        internal bool KotlinEquals(KotlinAny__Internal other) 
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSubmittalItemTypeModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Hash, equality and text all come from the native object, so two wrappers of equal native
        /// objects agree on them.
        /// </summary>
        public int KotlinHashCode() 
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSubmittalItemTypeModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() 
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSubmittalItemTypeModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
