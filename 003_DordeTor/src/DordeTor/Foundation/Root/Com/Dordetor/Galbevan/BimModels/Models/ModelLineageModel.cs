/*
 * Wraps a native Kotlin lineage model object behind a managed handle that holds one native
 * reference in pointer. Name, type and uid are read from the native object only when first asked
 * for, and the values are then cached for the life of the wrapper. The public constructor goes
 * through BuildNative, which turns the managed ModelType into a native value just long enough for
 * the native constructor call. The cast helpers check the native runtime type and then wrap a
 * fresh reference, while equality, hashing and the string form are left to the Kotlin object.
 */
using System;
using CodeGen;
using EnumConverters = DordeTor.Foundation.Models.EnumConverters;
using ModelType = DordeTor.Foundation.Models.ModelType;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models {
    /// <summary>
    ///  The model class contains the uid, the name of the model and the type of the model
    ///  @property Name Name of the model
    ///  @property Type Type of the model
    /// </summary>
    public class ModelLineageModel : KotlinWrapper {
        internal readonly KotlinRef<BimModelsModelsModelLineageModel__Internal> pointer;
        /// <summary>
        /// Each Lazy runs its factory once on first read and then returns the cached value, so
        /// later changes on the native side are not seen through this wrapper.
        /// </summary>
        private readonly Lazy<string> lazyName;
        private readonly Lazy<ModelType> lazyType;
        private readonly Lazy<ModelLineageUid> lazyUid;

        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        ///  The name of the model
        /// </summary>
        public string Name {
            get {
                return lazyName.Value;
            }
        }

        /// <summary>
        ///  The type of the model
        /// </summary>
        public ModelType Type {
            get {
                return lazyType.Value;
            }
        }

        /// <summary>
        ///  The unique id for this model
        /// </summary>
        public ModelLineageUid Uid {
            get {
                return lazyUid.Value;
            }
        }

        /// <summary>
        /// The factories capture item and run later than the constructor, so each one checks
        /// isDisposed first; a first read after Dispose throws ObjectDisposedException instead of
        /// calling into the native object.
        /// </summary>
        internal ModelLineageModel(BimModelsModelsModelLineageModel__Internal item): base() {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelLineageModel;
            this.lazyName = new Lazy<string>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelLineageModel", "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            this.lazyType = new Lazy<ModelType>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelLineageModel", "Accessing disposed object");
                // The native enum value is turned into the managed ModelType and released in the
                // same call.
                return EnumConverters.ToManagedAndDispose(model.Get_Type(item));
            });
            this.lazyUid = new Lazy<ModelLineageUid>(() => {
                if (this.isDisposed) throw new ObjectDisposedException("ModelLineageModel", "Accessing disposed object");
                return new ModelLineageUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Only the uid is a disposable wrapper, since name and type are managed values.
        /// IsValueCreated is checked first so that disposal does not run the factory, and make a
        /// native call, just to throw the new value away.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            if (this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
        }

        /// <summary>
        /// A disposed wrapper returns a marker string here, because KotlinToString would throw.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) passes null to FromPinned and
        /// gets null back, and CastFrom(null) returns null before any check.
        /// </summary>
        public static new bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelLineageModel.Type());
        }

        public static new ModelLineageModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }

        /// <summary>
        /// For example, a wrapper around a different native type fails IsCastableFrom, so
        /// TryCastFrom returns null and this method throws InvalidCastException.
        /// </summary>
        public static new ModelLineageModel CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var ret = TryCastFrom(other);
            if (ret == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to ModelLineageModel");
            return ret;
        }

        /// <summary>
        /// The pinned handle taken from the stable ref is wrapped directly, with no CreateNewRef
        /// call.
        /// </summary>
        internal static ModelLineageModel FromStableRef(nint stableRef) {
            return new ModelLineageModel(new BimModelsModelsModelLineageModel__Internal(){ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A zero pinned handle means there is no native object, so the result is null. Otherwise a
        /// new native reference is made, so the returned wrapper holds its own reference rather
        /// than sharing the source's.
        /// </summary>
        internal static new ModelLineageModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new ModelLineageModel(new BimModelsModelsModelLineageModel__Internal(){ pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        ///  Create a new reference to this model without changing its name or type. This can be useful for passing a "handle" to this object to APIs that expect object ownership.
        ///  @return ModelLineageModel
        /// </summary>
        public ModelLineageModel CreateNewRef() {
            return FromPinned(this);
        }
        /// <summary>
        /// The using block releases the native enum value once the native constructor has returned.
        /// </summary>
        private static BimModelsModelsModelLineageModel__Internal BuildNative(ModelLineageUid uid, string name, ModelType type) {
            using (var BimModelsModelsModelTypeAutoReleased = EnumConverters.ToNative(type)) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelLineageModel.ModelLineageModel(uid.pointer.Ref, name, BimModelsModelsModelTypeAutoReleased.Ref);
            }
        }

        /// <summary>
        ///  Convenience constructor to make the object's fields (non-optional ones) public
        /// </summary>
        /// <param name="uid">The unique id for this model</param>
        /// <param name="name">The name of the model</param>
        /// <param name="type">The type of the model</param>
        public ModelLineageModel(ModelLineageUid uid, string name, ModelType type): this(BuildNative(uid, name, type)) {
        }

        /// <summary>
        /// Every field must be given, and the result is a separate wrapper with its own native
        /// reference that needs its own Dispose.
        /// </summary>
        public ModelLineageModel Copy(ModelLineageUid uid, string name, ModelType type) {
            if (this.isDisposed) throw new ObjectDisposedException("ModelLineageModel", "Accessing disposed object");
            using (var BimModelsModelsModelTypeAutoReleased = EnumConverters.ToNative(type)) {
                return new ModelLineageModel(Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelLineageModel.Copy(pointer.Ref, uid.pointer.Ref, name, BimModelsModelsModelTypeAutoReleased.Ref));
            }
        }

        /// <summary>
        /// Takes a raw native handle instead of a wrapper, and the result comes from the Kotlin
        /// object's equals.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) throw new ObjectDisposedException("ModelLineageModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelLineageModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash comes from the Kotlin object, so it agrees with KotlinEquals rather than with
        /// the managed GetHashCode.
        /// </summary>
        public int KotlinHashCode() {
            if (this.isDisposed) throw new ObjectDisposedException("ModelLineageModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelLineageModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) throw new ObjectDisposedException("ModelLineageModel", "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelLineageModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

    }
}
