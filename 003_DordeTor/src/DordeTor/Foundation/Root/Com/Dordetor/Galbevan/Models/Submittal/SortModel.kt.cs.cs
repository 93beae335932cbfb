/*
 * Wraps a native Kotlin sort setting made of a sort type enum and an ascending flag. Both values
 * are read lazily from native code and cached: the enum goes through EnumConverters, and the flag
 * is returned as a plain bool. Constructing or copying converts the managed enum to a native one
 * with EnumConverters.ToNative and disposes that temporary when the call returns, after the native
 * object exists. Casting, wrapping and the disposal checks work as in the neighbouring model
 * wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    public class SortModel : KotlinWrapper {
        /// <summary>
        ///  Warning: Do not use properties or methods that provide a direct native pointer here. 
        /// Internal use only.
        /// This API is a light abstraction on top of native pointers and unsafe operations
        /// to allow higher performance wrappers.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalSortModel__Internal> pointer;
        /// <summary>
        /// Caching keeps the first result. A read after disposal returns a value fetched earlier if
        /// there was one, and otherwise throws; the thrown exception is cached as well.
        /// </summary>
        private readonly Lazy<bool> lazyIsAscending;
        private readonly Lazy<SubmittalsSortType> lazyType;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public bool IsAscending {
            get {
                return lazyIsAscending.Value;
            }
        }
        public SubmittalsSortType Type {
            get {
                return lazyType.Value;
            }
        }
        /// <summary>
        /// IsAscending returns the native bool directly, with nothing to unwrap or dispose, while
        /// Type converts a native enum reference into SubmittalsSortType.
        /// </summary>
        internal SortModel(ModelsSubmittalSortModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.sortModel;
            lazyIsAscending = new Lazy<bool>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SortModel", "Accessing disposed object");
                }
                return model.Get_IsAscending(item);
            });
            lazyType = new Lazy<SubmittalsSortType>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SortModel", "Accessing disposed object");
                }
                return EnumConverters.ToManagedAndDispose(model.Get_Type(item));
            });
        }
        /// <summary>
        ///  Frees the underlying native references, once the managed
        /// object is disposed.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
        /// <summary>
        /// A disposed instance returns a prefixed base string, because KotlinToString would throw
        /// ObjectDisposedException.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) goes on to FromPinned, which returns null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.sortModel.Type());
        }
        public static SortModel? TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// A native object of another type fails the check, so TryCastFrom gives null and this
        /// throws InvalidCastException naming both types.
        /// </summary>
        public static SortModel? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to SortModel");
        }
        /// <summary>
        /// Wraps the pinned value from the stable-reference lookup directly, without requesting a
        /// new reference.
        /// </summary>
        internal static SortModel FromStableRef(IntPtr stableRef) {
            return new SortModel(new ModelsSubmittalSortModel__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// A null source or a zero pinned pointer returns null. Otherwise CreateNewRef supplies a
        /// new reference, so the result's disposal does not go through the source wrapper.
        /// </summary>
        internal static SortModel? FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new SortModel(new ModelsSubmittalSortModel__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public SortModel CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// The using declaration disposes typeNative when BuildNative returns, after the native
        /// constructor call that reads typeNative.Ref has finished.
        /// </summary>
        private static ModelsSubmittalSortModel__Internal BuildNative(SubmittalsSortType type, bool isAscending) {
            using var typeNative = EnumConverters.ToNative(type);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.sortModel.SortModel(typeNative.Ref, isAscending);
        }
        /// <summary>
        /// BuildNative runs in the constructor chain, before the instance constructor sets pointer
        /// or the cached properties.
        /// </summary>
        public SortModel(SubmittalsSortType type, bool isAscending) : this(BuildNative(type, isAscending)) { }
        /// <summary>
        /// Disposal is checked before the enum is converted, so a disposed instance throws without
        /// creating a native enum. typeNative is released when Copy returns.
        /// </summary>
        public SortModel Copy(SubmittalsSortType type, bool isAscending) {
            if (isDisposed) {
                throw new ObjectDisposedException("SortModel", "Accessing disposed object");
            }
            using var typeNative = EnumConverters.ToNative(type);
            return new SortModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.sortModel.Copy(pointer.Ref, typeNative.Ref, isAscending));
        }
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("SortModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.sortModel.KotlinEquals(pointer.Ref, other);
        }
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("SortModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.sortModel.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("SortModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.sortModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
