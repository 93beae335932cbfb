/*
 * Wraps one native activity-type object, reached through Lib.instance.kotlin, and exposes its
 * fields as read-only .NET properties. Each property is backed by a Lazy that calls the native
 * getter on first read and caches the result. Disposal releases the pointer and any identifier
 * wrappers already read. Static cast helpers and constructors wrap an existing native object, and
 * the public constructor and Copy build new native objects. Equality, hashing and text are also
 * computed on the native side.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;
using System.Collections.Immutable;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
    public class PTActivityTypeModel : KotlinWrapper
    {
        /// <summary>
        /// The handle to the native object; GetPinned, the native equality, hash and text calls,
        /// and Copy all read through it, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsProgressTrackingPTActivityTypeModel__Internal> pointer;

        /// <summary>
        /// The Lazy fields run their native getter at most once, on the first read. A value read
        /// before disposal stays readable afterwards, because the disposed check runs only inside
        /// the factory.
        /// </summary>
        private readonly Lazy<string> lazyColor;

        private readonly Lazy<string> lazyName;

        /// <summary>
        /// The two identifier fields hold disposable wrappers, unlike the string, int and enum
        /// fields, so OnDispose must release them.
        /// </summary>
        private readonly Lazy<PTObjectTypeUid> lazyObjectTypeUid;

        private readonly Lazy<ProgressType> lazyProgressType;

        private readonly Lazy<string> lazyProgressUnit;

        private readonly Lazy<int> lazySort;

        private readonly Lazy<PTActivityTypeUid> lazyUid;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public string Color => this.lazyColor.Value;

        public string Name => this.lazyName.Value;

        public PTObjectTypeUid ObjectTypeUid => this.lazyObjectTypeUid.Value;

        public ProgressType ProgressType => this.lazyProgressType.Value;

        public string ProgressUnit => this.lazyProgressUnit.Value;

        public int Sort => this.lazySort.Value;

        public PTActivityTypeUid Uid => this.lazyUid.Value;

        internal PTActivityTypeModel(ModelsProgressTrackingPTActivityTypeModel__Internal item)
        {
            // The pointer is wrapped once here, but the getter lambdas below capture item itself
            // rather than this field.
            this.pointer = item.Wrap();
            // The native accessor table is fetched once and captured by every getter lambda, so
            // later property reads skip this lookup.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityTypeModel;
            this.lazyColor = new Lazy<string>(() =>
            {
                // With the default Lazy mode, an exception from the factory is cached. A first
                // read after disposal therefore throws ObjectDisposedException on that read and on
                // every later read.
                if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");

                return model.Get_Color(item).UnwrapStringAndDispose();
            });
            this.lazyName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");

                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            this.lazyObjectTypeUid = new Lazy<PTObjectTypeUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");

                // Each first read creates a new identifier wrapper that this model owns and
                // disposes in OnDispose, so callers should not dispose it themselves.
                return new PTObjectTypeUid(model.Get_ObjectTypeUid(item));
            });
            this.lazyProgressType = new Lazy<ProgressType>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");

                return model.Get_ProgressType(item).ToManagedAndDispose();
            });
            this.lazyProgressUnit = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");

                return model.Get_ProgressUnit(item).UnwrapStringAndDispose();
            });
            this.lazySort = new Lazy<int>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");

                // Sort comes back as a plain int, so no handle is unwrapped or disposed here.
                return model.Get_Sort(item);
            });
            this.lazyUid = new Lazy<PTActivityTypeUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");

                return new PTActivityTypeUid(model.Get_Uid(item));
            });
        }

        protected override void OnDispose()
        {
            // The pointer is released before the identifier wrappers, which own their own handles.
            // The null-conditional call covers a pointer that was never assigned.
            this.pointer?.Dispose();
            // IsValueCreated stops disposal from reading a Value that was never requested, which
            // would otherwise run the factory and then throw because the object is already
            // disposed.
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
        /// A disposed wrapper falls back to the .NET default text with a marker, since
        /// KotlinToString would throw once disposed.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : this.KotlinToString();

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null input counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
            // returns null instead of throwing.
            if (other == null) return true;
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityTypeModel.Type());
        }

        public static PTActivityTypeModel TryCastFrom(KotlinWrapper other)
        {
            if (PTActivityTypeModel.IsCastableFrom(other))
            {
                // FromPinned takes a new reference, so the result and the source wrapper can be
                // disposed independently.
                return PTActivityTypeModel.FromPinned(other);
            }
            return null;
        }

        public static PTActivityTypeModel CastFrom(KotlinWrapper other)
        {
            // The early return keeps a null input from reaching the exception below, so
            // CastFrom(null) gives null.
            if (other == null) return null;
            PTActivityTypeModel result = PTActivityTypeModel.TryCastFrom(other);
            // A null result at this point means the native type check failed or the source had a
            // zero pointer.
            if (result == null) throw new InvalidCastException(string.Format("Cannot cast from {0} to {1}", other.GetType(), nameof(PTActivityTypeModel)));
            return result; 
        }

        internal static PTActivityTypeModel FromStableRef(IntPtr stableRef)
        {
            // The pinned value comes straight from the stable-reference lookup, with no extra
            // CreateNewRef call as in FromPinned.
            var obj = new ModelsProgressTrackingPTActivityTypeModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            };
            return new PTActivityTypeModel(obj);
        }

        internal static PTActivityTypeModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pointer gives null instead of a wrapper around an empty
            // handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            var obj = new ModelsProgressTrackingPTActivityTypeModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            };
            return new PTActivityTypeModel(obj);
        }        

        /// <summary>
        /// Returns a second wrapper around the same native object, which the caller must dispose
        /// separately.
        /// </summary>
        public PTActivityTypeModel CreateNewRef() => PTActivityTypeModel.FromPinned(this);

        /// <summary>
        /// BuildNative is static because it must run before this(...) can be called, while no
        /// instance exists yet.
        /// </summary>
        private static ModelsProgressTrackingPTActivityTypeModel__Internal BuildNative(PTActivityTypeUid uid, PTObjectTypeUid objectTypeUid, string name, string color, int sort, ProgressType progressType, string progressUnit)
        {
            // The converted enum handle is needed only during the native constructor call, so the
            // using declaration releases it as soon as BuildNative returns.
            using var progressTypeRef = EnumConverters.ToNative(progressType);
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityTypeModel.PTActivityTypeModel(uid.pointer.Ref, objectTypeUid.pointer.Ref, name, color, sort, progressTypeRef.Ref, progressUnit);
        }

        /// <summary>
        /// Builds a new native object from the given values. The uid and objectTypeUid wrappers are
        /// only read and still belong to the caller.
        /// </summary>
        public PTActivityTypeModel(PTActivityTypeUid uid, PTObjectTypeUid objectTypeUid, string name, string color, int sort, ProgressType progressType, string progressUnit)
            : this(BuildNative(uid, objectTypeUid, name, color, sort, progressType, progressUnit))
        {
        }

        public PTActivityTypeModel Copy(PTActivityTypeUid uid, PTObjectTypeUid objectTypeUid, string name, string color, int sort, ProgressType progressType, string progressUnit)
        {
            // A copy needs the source pointer, so a disposed source fails here before any enum
            // conversion.
            if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");

            using var progressTypeRef = EnumConverters.ToNative(progressType);
            // Every field is passed in, so this makes a full copy with new values rather than
            // changing selected fields. The result is a new wrapper that the caller must dispose.
            return new PTActivityTypeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityTypeModel.Copy(this.pointer.Ref, uid.pointer.Ref, objectTypeUid.pointer.Ref, name, color, sort, progressTypeRef.Ref, progressUnit));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");
            // The other value is a raw internal handle, not a wrapper, so callers must unwrap it
            // before calling this.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityTypeModel.KotlinEquals(this.pointer.Ref, other); 
        }

        public int KotlinHashCode()
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");
            // The hash is computed natively and matches the native equality check, not .NET
            // reference equality.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityTypeModel.KotlinHashCode(this.pointer.Ref); 
        }

        public string KotlinToString()
        { 
            if (isDisposed) throw new ObjectDisposedException(nameof(PTActivityTypeModel), "Accessing disposed object");
            // The native string handle is converted to a .NET string.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTActivityTypeModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose(); 
        }
    }
}
