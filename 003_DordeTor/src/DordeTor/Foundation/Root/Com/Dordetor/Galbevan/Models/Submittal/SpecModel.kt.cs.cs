/*
 * Wraps a native Kotlin spec section record made of a section number and a section name. Both
 * strings are read from native code on first use and cached per instance. The constructor and Copy
 * take the number before the name, and both create a new native object that gets its own wrapper.
 * Casting, pinning and the disposal checks follow the same pattern as the other model wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using CodeGen;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
    public class SpecModel : KotlinWrapper {
        /// <summary>
        ///  Warning: Do not use properties or methods that provide a direct native pointer here. 
        /// Internal use only.
        /// This API is a light abstraction on top of native pointers and unsafe operations
        /// to allow higher performance wrappers.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalSpecModel__Internal> pointer;
        /// <summary>
        /// Whichever outcome comes first is kept. A string read before disposal stays available,
        /// and a first read afterwards caches the ObjectDisposedException.
        /// </summary>
        private readonly Lazy<string> lazySpecSectionName;
        private readonly Lazy<string> lazySpecSectionNum;
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }
        public string SpecSectionName {
            get {
                return lazySpecSectionName.Value;
            }
        }
        public string SpecSectionNum {
            get {
                return lazySpecSectionNum.Value;
            }
        }
        /// <summary>
        /// Each factory unwraps the native string and disposes it, calling the native getter for
        /// the captured item only on first access.
        /// </summary>
        internal SpecModel(ModelsSubmittalSpecModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.specModel;
            lazySpecSectionName = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SpecModel", "Accessing disposed object");
                }
                return model.Get_SpecSectionName(item).UnwrapStringAndDispose();
            });
            lazySpecSectionNum = new Lazy<string>(() => {
                if (isDisposed) {
                    throw new ObjectDisposedException("SpecModel", "Accessing disposed object");
                }
                return model.Get_SpecSectionNum(item).UnwrapStringAndDispose();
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
        /// Falls back to a prefixed base string once disposed, since KotlinToString throws in that
        /// state.
        /// </summary>
        public override string ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }
        /// <summary>
        /// True for null, so TryCastFrom(null) returns null through FromPinned instead of failing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.specModel.Type());
        }
        public static SpecModel? TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Null gives null, and a native spec model gives a new wrapper. Any other object, or one
        /// with a zero pinned pointer, throws InvalidCastException.
        /// </summary>
        public static SpecModel? CastFrom(KotlinWrapper other) {
            if (other == null) {
                return null;
            }
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to SpecModel");
        }
        internal static SpecModel FromStableRef(IntPtr stableRef) {
            return new SpecModel(new ModelsSubmittalSpecModel__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// Returns null when there is no source or its pinned pointer is zero. Otherwise it wraps a
        /// new reference obtained from the source.
        /// </summary>
        internal static SpecModel? FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new SpecModel(new ModelsSubmittalSpecModel__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        /// <summary>
        /// The result is a separate wrapper over a new reference, with its own OnDispose.
        /// </summary>
        public SpecModel CreateNewRef() {
            return FromPinned(this);
        }
        private static ModelsSubmittalSpecModel__Internal BuildNative(string specSectionNum, string specSectionName) {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.specModel.SpecModel(specSectionNum, specSectionName);
        }
        /// <summary>
        /// Arguments go number first, then name, the opposite of the property order above.
        /// </summary>
        public SpecModel(string specSectionNum, string specSectionName) : this(BuildNative(specSectionNum, specSectionName)) { }
        /// <summary>
        /// Both strings must be passed. The copy gets a new wrapper, and this instance's pointer
        /// and cached strings stay as they were.
        /// </summary>
        public SpecModel Copy(string specSectionNum, string specSectionName) {
            if (isDisposed) {
                throw new ObjectDisposedException("SpecModel", "Accessing disposed object");
            }
            return new SpecModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.specModel.Copy(pointer.Ref, specSectionNum, specSectionName));
        }
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed) {
                throw new ObjectDisposedException("SpecModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.specModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// Returns the hash computed by the native object. This class does not route GetHashCode
        /// through it.
        /// </summary>
        public int KotlinHashCode() {
            if (isDisposed) {
                throw new ObjectDisposedException("SpecModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.specModel.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString() {
            if (isDisposed) {
                throw new ObjectDisposedException("SpecModel", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.specModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
