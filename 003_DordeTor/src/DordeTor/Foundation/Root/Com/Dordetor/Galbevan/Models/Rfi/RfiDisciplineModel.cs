/*
 * Wraps a native Kotlin model that pairs an RFI uid with a discipline, holding a pinned handle and
 * calling the generated bindings under Lib.instance for each field read, copy, equality, hash and
 * string operation. Field values are fetched lazily on first access and cached. Instances come
 * from the public constructor, Copy, stable refs or existing pinned wrappers. Disposing releases
 * the handle and any created RfiUid wrapper, after which the guarded members throw
 * ObjectDisposedException.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    public class RfiDisciplineModel : KotlinWrapper
    {
        /// <summary>
        /// Owns this wrapper's native reference; GetPinned exposes it for type checks and for
        /// FromPinned to take new references.
        /// </summary>
        internal readonly KotlinRef<ModelsRfiRfiDisciplineModel__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Each getter crosses into native code once; later reads return the cached value, even
        /// after disposal.
        /// </summary>
        private readonly System.Lazy<RfiDiscipline> lazyDiscipline;
        public RfiDiscipline Discipline => lazyDiscipline.Value;
        private readonly System.Lazy<RfiUid> lazyRfiUid;
        public RfiUid RfiUid => lazyRfiUid.Value;
        internal RfiDisciplineModel(ModelsRfiRfiDisciplineModel__Internal item) : base()
        {
            pointer = item.Wrap();
            var data = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDisciplineModel;
            lazyDiscipline = new System.Lazy<RfiDiscipline>(() =>
            {
                // The check runs only on first access, so a property never read before Dispose
                // throws, while one already read keeps its cached value.
                if(isDisposed) throw new ObjectDisposedException("RfiDisciplineModel", "Accessing disposed object");
                // The discipline is turned into a managed value, so OnDispose has nothing to
                // release for it.
                return data.Get_Discipline(item).ToManagedAndDispose();
            });
            lazyRfiUid = new System.Lazy<RfiUid>(() =>
            {
                if(isDisposed) throw new ObjectDisposedException("RfiDisciplineModel", "Accessing disposed object");
                // The RfiUid wrapper holds a native handle of its own, which is why OnDispose
                // disposes it.
                return new RfiUid(data.Get_RfiUid(item));
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from running the factory, which would throw
            // because isDisposed is already set.
            if(lazyRfiUid.IsValueCreated) lazyRfiUid.Value?.Dispose();
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            if(isDisposed) return $"[Disposed!] {base.ToString()}";
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), 
            Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDisciplineModel.Type());
        public static RfiDisciplineModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// A null input gives null, while a non-null object of another Kotlin type throws
        /// InvalidCastException.
        /// </summary>
        public static RfiDisciplineModel CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ??
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to RfiDisciplineModel");
        internal static RfiDisciplineModel FromStableRef(nint stableRef)
                    => new RfiDisciplineModel(new ModelsRfiRfiDisciplineModel__Internal() { pinned = Lib.instance
                    .kotlin.root.GetObjectFromStableRef(stableRef).pinned  });
        /// <summary>
        /// A null wrapper or a zero handle gives null; otherwise the new wrapper holds a fresh
        /// reference that its holder must dispose on its own.
        /// </summary>
        internal static RfiDisciplineModel FromPinned(IKotlinPinned kotlinPinned)
            => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
                new RfiDisciplineModel(new ModelsRfiRfiDisciplineModel__Internal()
                { pinned = kotlinPinned.CreateNewRef()});
        /// <summary>
        /// Creates a new reference to this object. Must be used if 
        /// you want to save reference for yourself (i.e store data, execute in background)
        /// In this case you must dispose the object.
        /// </summary>
        public RfiDisciplineModel CreateNewRef() => FromPinned(this);
        private static ModelsRfiRfiDisciplineModel__Internal BuildNative(RfiUid rfiUid, RfiDiscipline discipline){
            // The native form of the discipline is needed only for the constructor call and is
            // released when the method returns; rfiUid is passed by reference and stays owned by
            // the caller.
            using var discipline_ = discipline.ToNative();
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDisciplineModel
                .RfiDisciplineModel(rfiUid.pointer.Ref, discipline_.Ref);
        }

        /// <summary>
        /// Constructs new Kotlin object wrapping with provided parameters
        /// </summary>
        public RfiDisciplineModel(RfiUid rfiUid, RfiDiscipline discipline) :this(BuildNative(rfiUid, discipline)){}
        /// <summary>
        /// Returns a copy of this object.
        /// </summary>
        public RfiDisciplineModel Copy(RfiUid rfiUid, RfiDiscipline discipline)
        {
            if(isDisposed) throw new ObjectDisposedException("RfiDisciplineModel", "Accessing disposed object");
            // Both arguments replace the current values in the returned object, and this instance
            // is left unchanged.
            using var discipline_ = discipline.ToNative();
            return new RfiDisciplineModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDisciplineModel
                .Copy(pointer.Ref, rfiUid.pointer.Ref, discipline_.Ref));
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if(isDisposed) throw new ObjectDisposedException("RfiDisciplineModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDisciplineModel
                .KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode()
        {
            if(isDisposed) throw new ObjectDisposedException("RfiDisciplineModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDisciplineModel
                .KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if(isDisposed) throw new ObjectDisposedException("RfiDisciplineModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiDisciplineModel
                .KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
