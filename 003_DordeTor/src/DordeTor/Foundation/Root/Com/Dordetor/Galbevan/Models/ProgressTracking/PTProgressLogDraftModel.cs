/*
 * Exposes a Kotlin-side progress log draft to C# through the reference kept in pointer. The draft
 * holds an activity id, a user id, a numeric Value and the time the user created it. The public
 * constructor (through BuildNative), FromPinned, FromStableRef and Copy all end in the internal
 * constructor, which stores the reference and sets up one lazy reader for each field. The two ids
 * come back as wrappers and are disposed in OnDispose. The date and the float come back as plain
 * .NET values, so they need no cleanup. Building or copying a draft turns UserCreatedAt into a
 * native date only for the length of the call.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.ProgressTracking
{
    public class PTProgressLogDraftModel
        : KotlinWrapper
    {
        /// <summary>
        /// Reference to the Kotlin object. Each native call passes its Ref, and GetPinned exposes
        /// its Pinned value.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsProgressTrackingPTProgressLogDraftModel__Internal> pointer;
        /// <summary>
        /// Each field is fetched on first read and cached. The disposed check inside a factory runs
        /// only then, so values read before disposal are still returned afterwards.
        /// </summary>
        private readonly Lazy<PTActivityUid> lazyActivityUid;
        private readonly Lazy<DateTime> lazyUserCreatedAt;
        private readonly Lazy<UserUid> lazyUserUid;
        private readonly Lazy<float> lazyValue;

        public PTActivityUid ActivityUid => lazyActivityUid.Value;

        public DateTime UserCreatedAt => lazyUserCreatedAt.Value;

        public UserUid UserUid => lazyUserUid.Value;

        public float Value => lazyValue.Value;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }


        internal PTProgressLogDraftModel(CodeGen.ModelsProgressTrackingPTProgressLogDraftModel__Internal item)
        {
            pointer = item.Wrap<CodeGen.ModelsProgressTrackingPTProgressLogDraftModel__Internal>();
            // Accessor for this type's native functions, captured once here and shared by all four
            // factories.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogDraftModel;
            lazyActivityUid = new Lazy<PTActivityUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogDraftModel", "Accessing disposed object");
                return new PTActivityUid(model.Get_ActivityUid(item));
            });
            lazyUserCreatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogDraftModel", "Accessing disposed object");
                // ToDateTimeAndDispose converts the native date and releases it in one step,
                // leaving a plain DateTime that OnDispose does not need to touch.
                return model.Get_UserCreatedAt(item).ToDateTimeAndDispose();
            });
            lazyUserUid = new Lazy<UserUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogDraftModel", "Accessing disposed object");
                return new UserUid(model.Get_UserUid(item));
            });
            lazyValue = new Lazy<float>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException("PTProgressLogDraftModel", "Accessing disposed object");
                // The float crosses over directly, with no conversion or holder to release.
                return model.Get_Value(item);
            });
        }

        protected override void OnDispose()
        {
            // Only the two id wrappers hold references of their own; UserCreatedAt and Value are
            // value types. IsValueCreated keeps disposal from running a factory just to release
            // its result.
            pointer?.Dispose();
            if (lazyActivityUid.IsValueCreated)
            {
                lazyActivityUid.Value?.Dispose();
            }
            if (lazyUserUid.IsValueCreated)
            {
                lazyUserUid.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // KotlinToString throws after disposal, so this path returns the base text with a
            // marker instead.
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public new static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            // Null counts as castable. TryCastFrom then passes null to FromPinned, which returns
            // null, so null maps to null without an exception.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogDraftModel.Type());
        }

        public new static PTProgressLogDraftModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return PTProgressLogDraftModel.FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// For a non-null object of another Kotlin type this throws InvalidCastException instead of
        /// returning null as TryCastFrom does.
        /// </summary>
        public new static PTProgressLogDraftModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to PTProgressLogDraftModel", other.GetType()));
            }
            return result;
        }
        internal static PTProgressLogDraftModel FromStableRef(IntPtr stableRef)
        {
            // The stable reference is resolved to its object, and that object's pinned value is
            // wrapped directly, without CreateNewRef.
            return new PTProgressLogDraftModel(new CodeGen.ModelsProgressTrackingPTProgressLogDraftModel__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static PTProgressLogDraftModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            // A null source, or one whose pinned value is zero, yields null rather than a wrapper
            // around nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            // The new instance is built on a reference from CreateNewRef, not on the source's own
            // pinned value.
            return new PTProgressLogDraftModel(new CodeGen.ModelsProgressTrackingPTProgressLogDraftModel__Internal()
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public PTProgressLogDraftModel CreateNewRef()
        {
            return PTProgressLogDraftModel.FromPinned(this);
        }

        /// <summary>
        /// This is static so the public constructor can create the native object inside its
        /// this(...) chain before an instance exists. The parameter order is activityUid, value,
        /// userUid, userCreatedAt, and both id wrappers must be live.
        /// </summary>
        private static CodeGen.ModelsProgressTrackingPTProgressLogDraftModel__Internal BuildNative(PTActivityUid activityUid, float value, UserUid userUid, DateTime userCreatedAt)
        {
            // The native date exists only for the call. The using block disposes it once the
            // native constructor has returned, so the date is never held past this method.
            using (var _native_userCreatedAt = userCreatedAt.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogDraftModel.PTProgressLogDraftModel(activityUid.pointer.Ref, value, userUid.pointer.Ref, _native_userCreatedAt.Ref);
            }
        }

        public PTProgressLogDraftModel(PTActivityUid activityUid, float value, UserUid userUid, DateTime userCreatedAt)
            : this(PTProgressLogDraftModel.BuildNative(activityUid, value, userUid, userCreatedAt))
        {
        }

        public PTProgressLogDraftModel Copy(PTActivityUid activityUid, float value, UserUid userUid, DateTime userCreatedAt)
        {
            // Creates a new native object from this one with every field replaced and returns it
            // in a separate wrapper that the caller owns.
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogDraftModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogDraftModel;
            // As in BuildNative, the converted date lives only until Copy has returned the new
            // object.
            using (var _native_userCreatedAt = userCreatedAt.ToNative())
            {
                return new PTProgressLogDraftModel(
                    model.Copy(this.pointer.Ref, activityUid.pointer.Ref, value, userUid.pointer.Ref, _native_userCreatedAt.Ref));
            }
        }

        /// <summary>
        /// The other object arrives as a raw internal handle, not as a wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogDraftModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogDraftModel;
            return model.KotlinEquals(this.pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogDraftModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogDraftModel;
            return model.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException("PTProgressLogDraftModel", "Accessing disposed object");
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.progressTracking.pTProgressLogDraftModel;
            return model.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
