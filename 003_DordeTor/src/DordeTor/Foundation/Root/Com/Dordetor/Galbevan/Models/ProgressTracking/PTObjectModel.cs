/*
 * Wraps one native progress-tracking object, reached through Lib.instance.kotlin, and exposes its
 * type name, type identifier and own identifier through lazily cached properties. Each first
 * property read calls a native getter. The two identifier wrappers created that way belong to this
 * model and are disposed together with the pointer. Cast helpers wrap an existing native object
 * under a new reference, while the public constructor and Copy build a new native object from .NET
 * values.
 */
using CodeGen;
using System;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
    public class PTObjectModel : KotlinWrapper
    {
        /// <summary>
        /// The handle to the native object. The equality, hash, text and Copy calls all pass
        /// this.pointer.Ref.
        /// </summary>
        internal readonly KotlinRef<ModelsProgressTrackingPTObjectModel__Internal> pointer;

        /// <summary>
        /// Each of the three Lazy fields fetches its value once. A value read before disposal is
        /// still returned afterwards without a check.
        /// </summary>
        private readonly Lazy<string> lazyObjectTypeName;

        private readonly Lazy<PTObjectTypeUid> lazyObjectTypeUid;

        /// <summary>
        /// The identifier is wrapped in a new PTObjectUid on first read and stays owned by this
        /// model.
        /// </summary>
        private readonly Lazy<PTObjectUid> lazyUid;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public string ObjectTypeName => this.lazyObjectTypeName.Value;

        public PTObjectTypeUid ObjectTypeUid => this.lazyObjectTypeUid.Value;

        public PTObjectUid Uid => this.lazyUid.Value;

        internal PTObjectModel(ModelsProgressTrackingPTObjectModel__Internal item)
        {
            this.pointer = item.Wrap();
            // The accessor table is captured by the three getter lambdas, so each later property
            // read goes straight to the native getter.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectModel;
            this.lazyObjectTypeName = new Lazy<string>(() =>
            {
                // The disposed check runs only the first time the factory executes. If it throws,
                // the default Lazy mode caches the exception for every later read.
                if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectModel), "Accessing disposed object");

                // The returned native string handle is converted to a .NET string on first read.
                return model.Get_ObjectTypeName(item).UnwrapStringAndDispose();
            });
            this.lazyObjectTypeUid = new Lazy<PTObjectTypeUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectModel), "Accessing disposed object");

                // The new type-identifier wrapper is released in OnDispose, so callers should not
                // dispose it themselves.
                return new PTObjectTypeUid(model.Get_ObjectTypeUid(item));
            });
            this.lazyUid = new Lazy<PTObjectUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectModel), "Accessing disposed object");

                return new PTObjectUid(model.Get_Uid(item));
            });
        }

        protected override void OnDispose()
        {
            // The pointer is released first, then only those identifier wrappers that were
            // actually read.
            this.pointer?.Dispose();
            // Checking IsValueCreated avoids running a factory during disposal, which would throw
            // ObjectDisposedException.
            if (this.lazyObjectTypeUid.IsValueCreated)
            {
                this.lazyObjectTypeUid.Value?.Dispose();
            }
            if (this.lazyUid.IsValueCreated)
            {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// Once disposed, the base .NET text with a marker is returned, because the native text
        /// call would throw.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : this.KotlinToString();

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is treated as castable so the null input passes through TryCastFrom and comes
            // back as null.
            if (other == null) return true;
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectModel.Type());
        }

        public static PTObjectModel TryCastFrom(KotlinWrapper other)
        {
            if (PTObjectModel.IsCastableFrom(other))
            {
                // The new wrapper holds its own reference from FromPinned, separate from other's.
                return PTObjectModel.FromPinned(other);
            }
            return null;
        }

        public static PTObjectModel CastFrom(KotlinWrapper other)
        {
            // Null is returned here directly, so no exception is raised for a null source.
            if (other == null) return null;
            PTObjectModel result = PTObjectModel.TryCastFrom(other);
            // The error names the runtime type of the source, for example another model class that
            // failed the native type check.
            if (result == null) throw new InvalidCastException(string.Format("Cannot cast from {0} to {1}", other.GetType(), nameof(PTObjectModel)));
            return result; 
        }

        internal static PTObjectModel FromStableRef(IntPtr stableRef)
        {
            // The pinned handle is taken directly from the stable-reference lookup and wrapped.
            var obj = new ModelsProgressTrackingPTObjectModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            };
            return new PTObjectModel(obj);
        }

        internal static PTObjectModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null or zero pointer means there is no native object, so null is returned.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            var obj = new ModelsProgressTrackingPTObjectModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            };
            return new PTObjectModel(obj);
        }        

        /// <summary>
        /// The result is a separate wrapper that must be disposed on its own.
        /// </summary>
        public PTObjectModel CreateNewRef() => PTObjectModel.FromPinned(this);

        /// <summary>
        /// BuildNative is static so the public constructor can call it in its this(...)
        /// initializer.
        /// </summary>
        private static ModelsProgressTrackingPTObjectModel__Internal BuildNative(PTObjectUid uid, PTObjectTypeUid objectTypeUid, string objectTypeName)
        {
            
            // The uid and objectTypeUid are passed by their raw Ref, so the caller keeps ownership
            // of both wrappers.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectModel.PTObjectModel(uid.pointer.Ref, objectTypeUid.pointer.Ref, objectTypeName);
        }

        public PTObjectModel(PTObjectUid uid, PTObjectTypeUid objectTypeUid, string objectTypeName)
            : this(BuildNative(uid, objectTypeUid, objectTypeName))
        {
        }

        /// <summary>
        /// All three values are required. The copy is a new native object wrapped in a new model
        /// that the caller owns.
        /// </summary>
        public PTObjectModel Copy(PTObjectUid uid, PTObjectTypeUid objectTypeUid, string objectTypeName)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectModel), "Accessing disposed object");

            return new PTObjectModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectModel.Copy(this.pointer.Ref, uid.pointer.Ref, objectTypeUid.pointer.Ref, objectTypeName));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectModel), "Accessing disposed object");
            // The comparison runs natively against a raw internal handle.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectModel.KotlinEquals(this.pointer.Ref, other); 
        }

        public int KotlinHashCode()
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectModel), "Accessing disposed object");
            // The hash is taken from the native object and fits with KotlinEquals.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectModel.KotlinHashCode(this.pointer.Ref); 
        }

        public string KotlinToString()
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTObjectModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose(); 
        }
    }
}
