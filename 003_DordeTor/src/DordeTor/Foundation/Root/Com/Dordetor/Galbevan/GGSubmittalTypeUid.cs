/*
 * Wraps a UID object created through Lib.instance so that managed code can create, read, compare
 * and copy it. The public constructors build the underlying instance with BuildNative and pass it
 * to the internal constructor. That constructor wraps it into pointer and sets up a lazy
 * UidString. Every other instance member calls Lib.instance with pointer.Ref after a guard on
 * isDisposed. IsCastableFrom, TryCastFrom and CastFrom check another wrapper's runtime type and,
 * on a match, use FromPinned to build a new wrapper over a fresh reference, while OnDispose
 * releases only pointer.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    /** <summary>A GGSubmittalTypeUid represents the UID of a GGSubmittalType, which is created by the data API.</summary> */
    public class GGSubmittalTypeUid : KotlinWrapper
    {
        internal override System.IntPtr GetPinned() { return pointer.Pinned; }
        /// <summary>
        /// The handle this wrapper owns; GetPinned, every pointer.Ref call and OnDispose go through
        /// it.
        /// </summary>
        internal readonly KotlinRef<GGSubmittalTypeUid__Internal> pointer;

        /// <summary>
        /// Read at most once: the first access of UidString runs the factory and later reads return
        /// the cached string, so the disposed guard inside only runs on that first read. Under
        /// Lazy's default mode, an exception thrown by the factory is cached and rethrown on every
        /// later read.
        /// </summary>
        private readonly Lazy<string> lazyUidString;
        /** <summary>UidString A UID String that can either be used to construct a GGSubmittalTypeUid or used for REST Calls</summary> */
        public string UidString { get { return lazyUidString.Value; } }

        internal GGSubmittalTypeUid(GGSubmittalTypeUid__Internal item)
        {
            pointer = item.Wrap();
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalTypeUidVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalTypeUid;

            // The factory captures item and the call table in model, so the string comes from the
            // object this wrapper was built around.
            lazyUidString = new Lazy<string>(()=>
            {
                ThrowIf.Disposed(isDisposed, this);

                return model.Get_UidString(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() { pointer?.Dispose(); }

        public override string ToString()
        {
            return !isDisposed ? KotlinToString() : "[Disposed!] " + base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null other counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
            // returns null instead of throwing.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalTypeUid.Type());
        }

        public static GGSubmittalTypeUid TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static GGSubmittalTypeUid CastFrom(KotlinWrapper other)
        {
            // Checked first so that a null input returns null; after this, a null from TryCastFrom
            // can only mean a type mismatch, which becomes an InvalidCastException naming other's
            // runtime type.
            if (other == null) return null;

            GGSubmittalTypeUid result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalTypeUid");
            return result;
        }

        internal static GGSubmittalTypeUid FromStableRef(IntPtr stableRef)
        {
            return new GGSubmittalTypeUid(new GGSubmittalTypeUid__Internal
                { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static GGSubmittalTypeUid FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source, or one whose pinned handle is IntPtr.Zero, yields null rather than a
            // wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;

            // The new wrapper holds a new reference taken from the source, so its OnDispose
            // releases its own pointer and not the source's.
            return new GGSubmittalTypeUid(new GGSubmittalTypeUid__Internal
                { pinned = kotlinPinned.CreateNewRef() });
        }

        public GGSubmittalTypeUid CreateNewRef() { return FromPinned(this); }

        private static GGSubmittalTypeUid__Internal BuildNative()
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalTypeUid.GGSubmittalTypeUid();
        }

        /** <summary>Empty constructor for invalid GGSubmittalTypeUid</summary> */
        public GGSubmittalTypeUid()
            : this(BuildNative())
        {
        }

        private static GGSubmittalTypeUid__Internal BuildNative(string gGSubmittalTypeUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalTypeUid.GGSubmittalTypeUid_(gGSubmittalTypeUid);
        }

        public GGSubmittalTypeUid(string gGSubmittalTypeUid)
            : this(BuildNative(gGSubmittalTypeUid))
        {
        }

        /// <summary>
        /// Returns a separate wrapper built by the native Copy from the current reference and the
        /// given string.
        /// </summary>
        public GGSubmittalTypeUid Copy(string gGSubmittalTypeUid)
        {
            ThrowIf.Disposed(isDisposed, this);

            return new GGSubmittalTypeUid(Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalTypeUid.Copy(pointer.Ref, gGSubmittalTypeUid));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalTypeUid.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalTypeUid.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            ThrowIf.Disposed(isDisposed, this);

            return Lib.instance.kotlin.root.com.dordetor.galbevan.gGSubmittalTypeUid.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
