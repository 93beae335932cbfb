/*
 * Exposes a Kotlin-side progress log entry to C# through the reference kept in pointer. The entry
 * holds its own Uid, an activity id, a numeric Value, a CreatedBy user id, the UserCreatedAt date
 * and an optional CreatedAt date. The public constructor (through BuildNative), FromPinned,
 * FromStableRef and Copy all end in the internal constructor, which stores the reference and sets
 * up one lazy reader for each of the six fields. The three ids come back as wrappers that
 * OnDispose must release. The two dates and the float come back as .NET values. Building or
 * copying an entry converts both dates to native form only for the length of the call. Equality,
 * hashing and text go to the Kotlin side and throw after disposal.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
    public class PTProgressLogModel
        : KotlinWrapper
    {
        /// <summary>
        /// Reference to the Kotlin object. Each native call passes its Ref, and GetPinned exposes
        /// its Pinned value.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingPTProgressLogModel__Internal> pointer;
        /// <summary>
        /// Each field is fetched on first read and then cached. The disposed check in a factory
        /// runs only at that first read, so a value fetched before disposal is still returned
        /// afterwards.
        /// </summary>
        private readonly Lazy<PTActivityUid> lazyActivityUid;
        private readonly Lazy<DateTime?> lazyCreatedAt;
        private readonly Lazy<UserUid> lazyCreatedBy;
        private readonly Lazy<PTProgressLogUid> lazyUid;
        private readonly Lazy<DateTime> lazyUserCreatedAt;
        private readonly Lazy<float> lazyValue;

        public PTActivityUid ActivityUid => lazyActivityUid.Value;

        public DateTime? CreatedAt => lazyCreatedAt.Value;

        public UserUid CreatedBy => lazyCreatedBy.Value;

        public PTProgressLogUid Uid => lazyUid.Value;

        public DateTime UserCreatedAt => lazyUserCreatedAt.Value;

        public float Value => lazyValue.Value;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }


        internal PTProgressLogModel(CodeGen.ModelsProgressTrackingPTProgressLogModel__Internal item)
        {
            pointer = item.Wrap<CodeGen.ModelsProgressTrackingPTProgressLogModel__Internal>();
            // Accessor for this type's native functions, captured once here and shared by all six
            // factories.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogModel;
            lazyActivityUid = new Lazy<PTActivityUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
                return new PTActivityUid(model.Get_ActivityUid(item));
            });
            lazyCreatedAt = new Lazy<DateTime?>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
                // CreatedAt may be absent on the Kotlin side. ToNullableDateTimeAndDispose maps
                // that case to null and releases the native holder in the same step.
                return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
            });
            lazyCreatedBy = new Lazy<UserUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
                return new UserUid(model.Get_CreatedBy(item));
            });
            lazyUid = new Lazy<PTProgressLogUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
                return new PTProgressLogUid(model.Get_Uid(item));
            });
            lazyUserCreatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
                // UserCreatedAt is not nullable. It converts through ToDateTimeAndDispose and is
                // left as a plain DateTime.
                return model.Get_UserCreatedAt(item).ToDateTimeAndDispose();
            });
            lazyValue = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
                return model.Get_Value(item);
            });
        }

        protected override void OnDispose()
        {
            // Of the six fields, only ActivityUid, CreatedBy and Uid are wrappers with references
            // of their own. The dates and Value are value types and need nothing released. Testing
            // IsValueCreated keeps disposal from running a factory only to release its result.
            pointer?.Dispose();
            if (lazyActivityUid.IsValueCreated)
            {
                lazyActivityUid.Value?.Dispose();
            }
            if (lazyCreatedBy.IsValueCreated)
            {
                lazyCreatedBy.Value?.Dispose();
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
            // Null counts as castable. TryCastFrom then gets null from FromPinned, so a null input
            // gives null rather than an exception.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogModel.Type());
        }

        public new static PTProgressLogModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return PTProgressLogModel.FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// For a non-null object of another Kotlin type this throws InvalidCastException where
        /// TryCastFrom would return null.
        /// </summary>
        public new static PTProgressLogModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to PTProgressLogModel", other.GetType()));
            }
            return result;
        }
        internal static PTProgressLogModel FromStableRef(IntPtr stableRef)
        {
            // The stable reference is resolved to its object, and that object's pinned value is
            // used directly, without CreateNewRef.
            return new PTProgressLogModel(new CodeGen.ModelsProgressTrackingPTProgressLogModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static PTProgressLogModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            // A null source, or one whose pinned value is zero, returns null instead of an empty
            // wrapper.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // The new instance is built on a reference from CreateNewRef rather than on the
            // source's pinned value.
            return new PTProgressLogModel(new CodeGen.ModelsProgressTrackingPTProgressLogModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public PTProgressLogModel CreateNewRef()
        {
            return PTProgressLogModel.FromPinned(this);
        }

        /// <summary>
        /// This is static so the public constructor can create the native object in its this(...)
        /// chain before an instance exists. The argument order is uid, activityUid, value,
        /// createdBy, userCreatedAt, createdAt, which differs from the property order. All three id
        /// wrappers must be live because their pointers are read.
        /// </summary>
        private static CodeGen.ModelsProgressTrackingPTProgressLogModel__Internal BuildNative(PTProgressLogUid uid, PTActivityUid activityUid, float value, UserUid createdBy, DateTime userCreatedAt, DateTime? createdAt)
        {
            using (var _native_userCreatedAt = userCreatedAt.ToNative())
            {
                // createdAt goes through ToNative even when it is null. The two converted dates
                // are disposed in reverse order as the nested using blocks close, after the native
                // constructor has returned.
                using (var _native_createdAt = createdAt.ToNative())
                {
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogModel.PTProgressLogModel(uid.pointer.Ref, activityUid.pointer.Ref, value, createdBy.pointer.Ref, _native_userCreatedAt.Ref, _native_createdAt.Ref);
                }
            }
        }

        public PTProgressLogModel(PTProgressLogUid uid, PTActivityUid activityUid, float value, UserUid createdBy, DateTime userCreatedAt, DateTime? createdAt)
            : this(PTProgressLogModel.BuildNative(uid, activityUid, value, createdBy, userCreatedAt, createdAt))
        {
        }

        public PTProgressLogModel Copy(PTProgressLogUid uid, PTActivityUid activityUid, float value, UserUid createdBy, DateTime userCreatedAt, DateTime? createdAt)
        {
            // Creates a new native object from this one with all six fields replaced and returns
            // it in a separate wrapper that the caller owns.
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogModel;
            // The converted dates live only until the copy call has returned. The same nesting as
            // BuildNative releases createdAt first and then userCreatedAt.
            using (var _native_userCreatedAt = userCreatedAt.ToNative())
            {
                using (var _native_createdAt = createdAt.ToNative())
                {
                    return new PTProgressLogModel(
                        model.Copy(this.pointer.Ref, uid.pointer.Ref, activityUid.pointer.Ref, value, createdBy.pointer.Ref, _native_userCreatedAt.Ref, _native_createdAt.Ref));
                }
            }
        }

        /// <summary>
        /// The other object arrives as a raw internal handle, not as a wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogModel;
            return model.KotlinEquals(this.pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogModel;
            return model.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogModel;
            return model.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
