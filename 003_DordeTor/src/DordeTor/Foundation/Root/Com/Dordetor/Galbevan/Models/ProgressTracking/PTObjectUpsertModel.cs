/*
 * Exposes a Kotlin-side upsert record, which pairs an object Uid with its ObjectTypeUid, to C#
 * through the reference kept in pointer. The public constructor (through BuildNative), FromPinned,
 * FromStableRef and Copy all end in the internal constructor. That constructor stores the
 * reference and sets up a lazy reader for each of the two ids. Each id is fetched as its own
 * wrapper on first read and cached. OnDispose releases the main reference and then each id wrapper
 * that was fetched. Equality, hashing and text go to the Kotlin side and throw after disposal.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
    public class PTObjectUpsertModel
        : KotlinWrapper
    {
        /// <summary>
        /// Reference to the Kotlin object. Each native call passes its Ref, and GetPinned exposes
        /// its Pinned value to casts and to CreateNewRef.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingPTObjectUpsertModel__Internal> pointer;
        /// <summary>
        /// Nothing is fetched until first read. The disposed check inside the factory runs only at
        /// that moment, so an id read before disposal stays cached afterwards.
        /// </summary>
        private readonly Lazy<PTObjectTypeUid> lazyObjectTypeUid;
        private readonly Lazy<PTObjectUid> lazyUid;

        public PTObjectTypeUid ObjectTypeUid => lazyObjectTypeUid.Value;

        public PTObjectUid Uid => lazyUid.Value;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }


        internal PTObjectUpsertModel(CodeGen.ModelsProgressTrackingPTObjectUpsertModel__Internal item)
        {
            pointer = item.Wrap<CodeGen.ModelsProgressTrackingPTObjectUpsertModel__Internal>();
            // Accessor for this type's native functions, captured once here and used by both lazy
            // factories.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectUpsertModel;
            lazyObjectTypeUid = new Lazy<PTObjectTypeUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTObjectUpsertModel", "Accessing disposed object");
                // Each read wraps the returned handle in a new PTObjectTypeUid, and that wrapper
                // must later be disposed by OnDispose.
                return new PTObjectTypeUid(model.Get_ObjectTypeUid(item));
            });
            lazyUid = new Lazy<PTObjectUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTObjectUpsertModel", "Accessing disposed object");
                return new PTObjectUid(model.Get_Uid(item));
            });
        }

        protected override void OnDispose()
        {
            // Both ids are wrappers with their own references, so each is disposed separately.
            // IsValueCreated guards each one, so an id that was never read is not fetched just to
            // be released.
            pointer?.Dispose();
            if (lazyObjectTypeUid.IsValueCreated)
            {
                lazyObjectTypeUid.Value?.Dispose();
            }
            if (lazyUid.IsValueCreated)
            {
                lazyUid.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // KotlinToString throws after disposal, so the disposed case falls back to the base
            // text with a marker.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public new static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            // Null counts as castable. TryCastFrom then returns null through FromPinned, so a null
            // input never throws.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectUpsertModel.Type());
        }

        public new static PTObjectUpsertModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return PTObjectUpsertModel.FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// For a non-null input of another Kotlin type this throws InvalidCastException, where
        /// TryCastFrom would return null.
        /// </summary>
        public new static PTObjectUpsertModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to PTObjectUpsertModel", other.GetType()));
            }
            return result;
        }
        internal static PTObjectUpsertModel FromStableRef(IntPtr stableRef)
        {
            // The stable reference is resolved to its object, and that object's pinned value is
            // used as is, without CreateNewRef.
            return new PTObjectUpsertModel(new CodeGen.ModelsProgressTrackingPTObjectUpsertModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static PTObjectUpsertModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            // A null source, or one whose pinned value is zero, returns null instead of an empty
            // wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // The wrapper is built on a reference from CreateNewRef, not on the source's own
            // pinned value.
            return new PTObjectUpsertModel(new CodeGen.ModelsProgressTrackingPTObjectUpsertModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public PTObjectUpsertModel CreateNewRef()
        {
            return PTObjectUpsertModel.FromPinned(this);
        }

        /// <summary>
        /// This is static so the public constructor can create the native object in its this(...)
        /// chain before the instance exists. The uid comes before objectTypeUid, the reverse of the
        /// property order, and both must be live because their pointers are read.
        /// </summary>
        private static CodeGen.ModelsProgressTrackingPTObjectUpsertModel__Internal BuildNative(PTObjectUid uid, PTObjectTypeUid objectTypeUid)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectUpsertModel.PTObjectUpsertModel(uid.pointer.Ref, objectTypeUid.pointer.Ref);
        }

        public PTObjectUpsertModel(PTObjectUid uid, PTObjectTypeUid objectTypeUid)
            : this(PTObjectUpsertModel.BuildNative(uid, objectTypeUid))
        {
        }

        public PTObjectUpsertModel Copy(PTObjectUid uid, PTObjectTypeUid objectTypeUid)
        {
            // Produces a new native object from this one with both ids replaced, returned in a
            // separate wrapper that the caller owns.
            if (isDisposed) throw new ObjectDisposedException("PTObjectUpsertModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectUpsertModel;
            return new PTObjectUpsertModel(
                model.Copy(this.pointer.Ref, uid.pointer.Ref, objectTypeUid.pointer.Ref));
        }

        /// <summary>
        /// The other object arrives as a raw internal handle, not as a wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("PTObjectUpsertModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectUpsertModel;
            return model.KotlinEquals(this.pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("PTObjectUpsertModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectUpsertModel;
            return model.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("PTObjectUpsertModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectUpsertModel;
            return model.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
