/*
 * Exposes a Kotlin-side object type record, which holds a Uid and a Name, to C# through the
 * reference kept in pointer. Every way of getting an instance ends in the internal constructor:
 * the public constructor (through BuildNative), FromPinned, FromStableRef and Copy. That
 * constructor stores the reference and sets up lazy readers, so Name and Uid are fetched on first
 * read and then cached. OnDispose releases the reference and any Uid wrapper already fetched.
 * Equality, hashing and text are computed on the Kotlin side and throw once the instance is
 * disposed.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
    public class PTObjectTypeModel
        : KotlinWrapper
    {
        /// <summary>
        /// Reference to the Kotlin object. Each native call below passes its Ref, and GetPinned
        /// hands out its Pinned value for casts and new references.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingPTObjectTypeModel__Internal> pointer;
        /// <summary>
        /// The fetch waits until first read, so the disposed check inside the factory runs only
        /// then. A value read before disposal stays cached and is still returned afterwards.
        /// </summary>
        private readonly Lazy<string> lazyName;
        private readonly Lazy<PTObjectTypeUid> lazyUid;

        public string Name => lazyName.Value;

        public PTObjectTypeUid Uid => lazyUid.Value;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }


        internal PTObjectTypeModel(CodeGen.ModelsProgressTrackingPTObjectTypeModel__Internal item)
        {
            pointer = item.Wrap<CodeGen.ModelsProgressTrackingPTObjectTypeModel__Internal>();
            // Accessor for this type's native functions, captured once here and shared by both
            // lazy factories.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectTypeModel;
            lazyName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTObjectTypeModel", "Accessing disposed object");
                // UnwrapStringAndDispose turns the result into a .NET string and releases its
                // native holder in one step, so Name needs no cleanup in OnDispose.
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazyUid = new Lazy<PTObjectTypeUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTObjectTypeModel", "Accessing disposed object");
                // The Uid wrapper holds its own reference, which is why OnDispose disposes it.
                return new PTObjectTypeUid(model.Get_Uid(item));
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Testing IsValueCreated first keeps disposal from running the factory, which would
            // make a native call only to release its result.
            if (lazyUid.IsValueCreated)
            {
                lazyUid.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // KotlinToString throws once the instance is disposed, so this path returns the base
            // text with a marker instead.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public new static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            // A null argument counts as castable. TryCastFrom then passes null to FromPinned,
            // which returns null, so null maps to null instead of an exception.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectTypeModel.Type());
        }

        public new static PTObjectTypeModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return PTObjectTypeModel.FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Unlike TryCastFrom, this throws InvalidCastException when given a non-null object of
        /// another Kotlin type, instead of returning null.
        /// </summary>
        public new static PTObjectTypeModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to PTObjectTypeModel", other.GetType()));
            }
            return result;
        }
        internal static PTObjectTypeModel FromStableRef(IntPtr stableRef)
        {
            // Resolves the stable reference to its object and wraps that object's pinned value
            // directly, without calling CreateNewRef.
            return new PTObjectTypeModel(new CodeGen.ModelsProgressTrackingPTObjectTypeModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static PTObjectTypeModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            // A missing source, or one whose pinned value is zero, yields null rather than a
            // wrapper around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // The new instance is built on a reference from CreateNewRef, not on the source's own
            // pinned value.
            return new PTObjectTypeModel(new CodeGen.ModelsProgressTrackingPTObjectTypeModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public PTObjectTypeModel CreateNewRef()
        {
            return PTObjectTypeModel.FromPinned(this);
        }

        /// <summary>
        /// This is static so the public constructor can build the native object inside its
        /// this(...) chain, before any instance exists. The uid must be a live wrapper, because its
        /// pointer is read here.
        /// </summary>
        private static CodeGen.ModelsProgressTrackingPTObjectTypeModel__Internal BuildNative(PTObjectTypeUid uid, string name)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectTypeModel.PTObjectTypeModel(uid.pointer.Ref, name);
        }

        public PTObjectTypeModel(PTObjectTypeUid uid, string name)
            : this(PTObjectTypeModel.BuildNative(uid, name))
        {
        }

        public PTObjectTypeModel Copy(PTObjectTypeUid uid, string name)
        {
            // Builds a new native object from this one using the given uid and name, and returns
            // it in a separate wrapper that the caller owns.
            if (isDisposed) throw new ObjectDisposedException("PTObjectTypeModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectTypeModel;
            return new PTObjectTypeModel(
                model.Copy(this.pointer.Ref, uid.pointer.Ref, name));
        }

        /// <summary>
        /// Takes the other object as a raw internal handle, not as a wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("PTObjectTypeModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectTypeModel;
            return model.KotlinEquals(this.pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("PTObjectTypeModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectTypeModel;
            return model.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("PTObjectTypeModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTObjectTypeModel;
            return model.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
