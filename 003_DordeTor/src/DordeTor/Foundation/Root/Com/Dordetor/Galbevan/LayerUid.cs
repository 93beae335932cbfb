/*
 * Wraps a layer UID object created through Lib.instance, in the same way as the submittal-type UID
 * wrapper. The constructors build the underlying instance through BuildNative. The internal
 * constructor wraps it into pointer and defers reading UidString until first use. The remaining
 * members forward to Lib.instance with pointer.Ref after a disposed check. The casting helpers
 * verify runtime type and return a new wrapper over a fresh reference, and OnDispose releases only
 * pointer.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /** <summary>A LayerUid represents the UID of a Layer, which is created by the data API.</summary> */
    public class LayerUid : KotlinWrapper
    {
        internal override System.IntPtr GetPinned() { return pointer.Pinned; }
        internal readonly KotlinRef<LayerUid__Internal> pointer;

        /// <summary>
        /// Filled on the first read of UidString and cached afterwards, so the disposed check
        /// inside the factory runs only once; a factory exception is cached and rethrown under
        /// Lazy's default mode.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        /** <summary>UidString A UID String that can either be used to construct a LayerUid or used for REST Calls</summary> */
        public string UidString { get { return lazyUidString.Value; } }

        internal LayerUid(LayerUid__Internal item)
        {
            pointer = item.Wrap();
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.LayerUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.layerUid;

            lazyUidString = new Lazy<string>(()=>
            {
                ThrowIf.Disposed(isDisposed, this);

                // Fetches the string through the call table captured in model, using item from
                // construction rather than pointer.
                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() { pointer?.Dispose(); }

        public override string ToString()
        {
            // While live, this returns the native string form; once disposed, it avoids that call
            // and prefixes base.ToString() with "[Disposed!] ".
            return !isDisposed ? KotlinToString() : "[Disposed!] " + base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is treated as castable, so TryCastFrom(null) passes null to FromPinned, which
            // returns null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.layerUid.Type());
        }

        public static LayerUid TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static LayerUid CastFrom(KotlinWrapper other)
        {
            // Returns null for null input; a later null from TryCastFrom can only come from a
            // failed type check and is turned into an InvalidCastException.
            if (other == null) return null;

            LayerUid result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to LayerUid");
            return result;
        }

        internal static LayerUid FromStableRef(IntPtr stableRef)
        {
            return new LayerUid(new LayerUid__Internal
                { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static LayerUid FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pinned handle yields null.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;

            return new LayerUid(new LayerUid__Internal
                { pinned = kotlinPinned.CreateNewRef() });
        }

        public LayerUid CreateNewRef() { return FromPinned(this); }

        private static LayerUid__Internal BuildNative()
        {
            // Builds the underlying instance with no value; the summary below calls the result an
            // invalid LayerUid.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.layerUid.LayerUid();
        }

        /** <summary>Empty constructor for invalid LayerUid</summary> */
        public LayerUid()
            : this(BuildNative())
        {
        }

        private static LayerUid__Internal BuildNative(string layerUid)
        {
            // The string overload calls the underscored LayerUid_ entry, which is kept separate
            // from the parameterless LayerUid() entry above.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.layerUid.LayerUid_(layerUid);
        }

        public LayerUid(string layerUid)
            : this(BuildNative(layerUid))
        {
        }

        public LayerUid Copy(string layerUid)
        {
            ThrowIf.Disposed(isDisposed, this);

            // Returns a separate wrapper from the native Copy of the current reference with the
            // given string.
            return new LayerUid(Lib.instance.kotlin.root.com.dordetor.galbevan.layerUid.Copy(pointer.Ref, layerUid));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.layerUid.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.layerUid.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.layerUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
