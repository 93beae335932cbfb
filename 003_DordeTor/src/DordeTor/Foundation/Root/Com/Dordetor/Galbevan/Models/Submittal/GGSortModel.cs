/*
 * Wraps one native Kotlin sort object, built from a submittals sort type and an ascending flag,
 * behind a disposable C# class. The constructor wraps the native handle in pointer and sets up
 * lazy readers that fetch each property from the native model on first access. Static helpers
 * build wrappers from a stable reference, from another pinned wrapper, or through a checked cast.
 * Equality, hashing and text are delegated to the Kotlin side. Every native call except the cast
 * checks first throws ObjectDisposedException once the wrapper is disposed.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    using global::System;
    using global::System.Reactive;
    using global::System.Collections.Generic;
    using global::CodeGen;

    public class GGSortModel : CodeGen.KotlinWrapper
    {

        /// <summary>
        /// Owning wrapper around the native handle; OnDispose releases it, and every native call
        /// passes its Ref or Pinned.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalGGSortModel__Internal> pointer;

        /// <summary>
        /// Each Lazy fetches its value from native code once and then keeps it, so later reads make
        /// no native call.
        /// </summary>
        private readonly Lazy<bool> lazyIsAscending;
        private readonly Lazy<DordeTor.Foundation.Models.GGSubmittalsSortType> lazyType;


        public bool IsAscending { get => lazyIsAscending.Value; }
        public DordeTor.Foundation.Models.GGSubmittalsSortType Type { get => lazyType.Value; }
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }

        internal GGSortModel(ModelsSubmittalGGSortModel__Internal item)
        {
            pointer = item.Wrap();
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSortModel;
            // The disposed check runs only on the first read: a value read before disposal stays
            // readable afterwards, while a first read after disposal throws, and Lazy keeps
            // rethrowing that exception.
            lazyIsAscending = new Lazy<bool>(() => {
                if (isDisposed)
                    throw new ObjectDisposedException("GGSortModel", "Accessing disposed object");
                var _result = model.Get_IsAscending(item);
                return _result; }
            );
            lazyType = new Lazy<DordeTor.Foundation.Models.GGSubmittalsSortType>(() => {
                if (isDisposed)
                    throw new ObjectDisposedException("GGSortModel", "Accessing disposed object");
                var _result = model.Get_Type(item);
                // The native enum handle is converted to the managed enum and released in the same
                // step.
                return DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(_result); }
            );
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // Skips KotlinToString when disposed, because that method would throw.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            else
                return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable here; TryCastFrom(null) then falls through to FromPinned,
            // which returns null.
            return (other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSortModel.Type()));
        }
        public static GGSortModel? TryCastFrom(KotlinWrapper other)
        {
            // A wrapper of the wrong Kotlin type gives null here, while CastFrom turns that null
            // into an InvalidCastException.
            if (IsCastableFrom(other))
                return FromPinned(other);

            return null;
        }
        public static GGSortModel? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to GGSortModel");
            return result;
        }
        
        internal static GGSortModel? FromStableRef(nint stableRef)
        {
            // Resolves the stable reference to a native object and wraps its pinned handle
            // directly, with no new reference taken.
            return new GGSortModel(new ModelsSubmittalGGSortModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static GGSortModel? FromPinned(IKotlinPinned? kotlinPinned)
        {
            // A null source or a zero handle yields null instead of a wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            // Takes a new reference from the source rather than reusing its handle, so each
            // wrapper releases only its own.
            return new GGSortModel(new ModelsSubmittalGGSortModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        public GGSortModel? CreateNewRef()
        {
            return FromPinned(this);
        }

        static ModelsSubmittalGGSortModel__Internal BuildNative (DordeTor.Foundation.Models.GGSubmittalsSortType type, bool isAscending)
        {
            // The native enum handle only has to live until the Kotlin constructor returns, so
            // using releases it when BuildNative exits.
            using var _type = DordeTor.Foundation.Models.EnumConverters.ToNative(type); 
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSortModel.GGSortModel(_type.Ref, isAscending);
        }

        public GGSortModel(DordeTor.Foundation.Models.GGSubmittalsSortType type, bool isAscending)
            : this(BuildNative(type, isAscending))
        {
        }

        /// <summary>
        /// Builds a separate wrapped object from this one, with type and isAscending both given
        /// explicitly.
        /// </summary>
        public GGSortModel Copy (DordeTor.Foundation.Models.GGSubmittalsSortType type, bool isAscending)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSortModel", "Accessing disposed object");
            using var _type = DordeTor.Foundation.Models.EnumConverters.ToNative(type); 
            return new GGSortModel(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSortModel.Copy(pointer.Ref, _type.Ref, isAscending));
        }
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSortModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSortModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSortModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSortModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("GGSortModel", "Accessing disposed object");
            var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSortModel.KotlinToString(pointer.Ref);
            // The native string is turned into a managed string and released.
            return _result.UnwrapStringAndDispose();
        }
    }
}
