/*
 * Wraps five native objects, a build-flag set and four uid values, in .NET classes derived from
 * CodeGen.KotlinWrapper, each holding one CodeGen.KotlinRef in its pointer field. Most instance
 * members first check isDisposed, then pass the held reference to the matching function under
 * CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan, and wrap any object result in a new
 * instance of the same class. Instances come either from constructors, which build the native
 * object through a static BuildNative helper, or from FromPinned, FromStableRef and the cast
 * helpers, which wrap an object that already exists. The four uid classes also expose UidString,
 * read from the native side once and then cached. Disposing an instance releases its pointer, and
 * the checked members throw ObjectDisposedException from then on.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using CodeGen;
using DordeTor.Foundation.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public partial class AppBuildFlags : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Holds the reference to the native build-flag object; GetPinned hands out its Pinned
        /// handle, and OnDispose is the only member here that releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.AppBuildFlags__Internal> pointer;

        /// <summary>
        /// Unlike the uid classes, which call item.Wrap(), this constructor builds the KotlinRef
        /// directly from the internal item. Every creation path of AppBuildFlags ends here: the set
        /// constructor, Copy, FromPinned and FromStableRef all pass an AppBuildFlags__Internal to
        /// it.
        /// </summary>
        internal AppBuildFlags(CodeGen.AppBuildFlags__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.AppBuildFlags__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// The null-conditional call lets disposal finish even if pointer was never assigned.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }
        /// <summary>
        /// A disposed instance returns a marker plus the base string instead of calling
        /// KotlinToString. That call would throw ObjectDisposedException, so logging a disposed
        /// wrapper still works.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable and yields true. Otherwise the native side decides
        /// whether the handle behind other is an instance of the AppBuildFlags type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.appBuildFlags.Type());
        }

        /// <summary>
        /// For null input, IsCastableFrom passes and FromPinned(null) returns null, so
        /// TryCastFrom(null) gives null just as a failed cast does. Callers cannot tell the two
        /// cases apart from the result alone.
        /// </summary>
        public static AppBuildFlags TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Null maps to null without an exception. A non-null wrapper of another native type, such
        /// as an AssetCategoryUid, gets through the early check, TryCastFrom returns null, and
        /// InvalidCastException is thrown with the full .NET type name of that wrapper.
        /// </summary>
        public static AppBuildFlags CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var converted = TryCastFrom(other);
            if (converted == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AppBuildFlags)}");
            }
            return converted;
        }
        /// <summary>
        /// Uses the pinned handle returned by GetObjectFromStableRef as it is, without calling
        /// CreateNewRef the way FromPinned does.
        /// </summary>
        internal static AppBuildFlags FromStableRef(System.IntPtr stableRef)
        {
            return new AppBuildFlags(new CodeGen.AppBuildFlags__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise the new wrapper gets a handle
        /// from kotlinPinned.CreateNewRef() instead of the source's own handle, so the source and
        /// the result are separate wrappers with separate KotlinRef objects.
        /// </summary>
        internal static AppBuildFlags FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AppBuildFlags(new CodeGen.AppBuildFlags__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        /// <summary>
        /// Goes through FromPinned, so it returns null when this wrapper's handle is zero. It does
        /// not check isDisposed itself.
        /// </summary>
        public AppBuildFlags CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Static because the constructor below must produce the native object inside its this(...)
        /// initializer, where only expressions, not instance members, can be used.
        /// </summary>
        private static CodeGen.AppBuildFlags__Internal BuildNative(CodeGen.KotlinCollectionsSet__Internal @enabledBuildFlags)
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.appBuildFlags.AppBuildFlags(enabledBuildFlags: @enabledBuildFlags);
            return result;
        }
        /// <summary>
        /// Internal, so code outside the assembly has no constructor for AppBuildFlags and gets
        /// instances through the cast helpers instead.
        /// </summary>
        internal AppBuildFlags(CodeGen.KotlinCollectionsSet__Internal @enabledBuildFlags) :
            this(BuildNative(enabledBuildFlags))
        {
        }
        /// <summary>
        /// Passes the current reference and the new set to the native Copy and wraps the returned
        /// object in a new AppBuildFlags. This instance keeps its own pointer and stays undisposed,
        /// so the caller now owns two wrappers.
        /// </summary>
        internal AppBuildFlags Copy(CodeGen.KotlinCollectionsSet__Internal @enabledBuildFlags)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AppBuildFlags), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.appBuildFlags.Copy(this.pointer.Ref, enabledBuildFlags);
            return  new AppBuildFlags(ret);
        }
        /// <summary>
        /// Equality is decided on the native side. The argument is an internal KotlinAny__Internal
        /// value, so this method can only be reached from inside the assembly.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal @other)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AppBuildFlags), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.appBuildFlags.KotlinEquals(this.pointer.Ref, other);
            return ret;
        }
        /// <summary>
        /// Returns the hash code reported by the native object. Like the other checked members, it
        /// throws once the wrapper is disposed.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AppBuildFlags), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.appBuildFlags.KotlinHashCode(this.pointer.Ref);
            return ret;
        }
        /// <summary>
        /// The BuildFlag enum value is turned into a native enum reference for the call. The using
        /// block disposes that temporary after the native IsEnabled returns, and also if the call
        /// throws.
        /// </summary>
        public bool IsEnabled(DordeTor.Foundation.Models.BuildFlag @buildFlag)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AppBuildFlags), "Accessing disposed object");
            using (var __buildFlag = DordeTor.Foundation.Models.EnumConverters.ToNative(buildFlag))
            {
                var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.appBuildFlags.IsEnabled(this.pointer.Ref, __buildFlag.Ref);
                return ret;
            }
        }
        /// <summary>
        /// The native toString result goes through UnwrapStringAndDispose to produce the .NET
        /// string returned here. The ToString override relies on this method for live instances.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AppBuildFlags), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.appBuildFlags.KotlinToString(this.pointer.Ref);
            return ret.UnwrapStringAndDispose();
        }
    }
    /// <summary>
    /// First of four uid wrappers that share one shape: a pointer, a cached UidString, two
    /// constructors, Copy, and the native equality, hash and text members.
    /// </summary>
    public class AssetCategoryStatusStepSetUid : CodeGen.KotlinWrapper
    {
        internal readonly CodeGen.KotlinRef<CodeGen.AssetCategoryStatusStepSetUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// The factory runs only on the first UidString access, and its disposed check runs only
        /// then. A value read before disposal therefore stays readable afterwards, with no native
        /// call.
        /// </summary>
        private readonly System.Lazy<string> lazyUidString;
        public string UidString
        {
            get
            {
                return lazyUidString.Value;
            }
        }

        /// <summary>
        /// The Lazy factory captures item and model, not pointer, so UidString reads through the
        /// internal item this wrapper was created from. Lazy uses its default thread-safety mode,
        /// so if the first access comes after disposal, the ObjectDisposedException is cached and
        /// rethrown on every later access.
        /// </summary>
        internal AssetCategoryStatusStepSetUid(CodeGen.AssetCategoryStatusStepSetUid__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryStatusStepSetUid;
            this.lazyUidString = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(AssetCategoryStatusStepSetUid), "Accessing disposed object");
                var ret = model.Get_UidString(item);
                return ret.UnwrapStringAndDispose();
            });
        }
        /// <summary>
        /// Releases only pointer. A UidString value already cached in lazyUidString is kept.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }
        /// <summary>
        /// Avoids KotlinToString once disposed, because that method throws instead of returning
        /// text.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// As with the other wrappers, null returns true. A non-null wrapper is tested natively
        /// against the AssetCategoryStatusStepSetUid type, so an AppBuildFlags gives false.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryStatusStepSetUid.Type());
        }

        /// <summary>
        /// A castable wrapper is rewrapped through FromPinned with a fresh reference. The argument
        /// stays valid and still has to be disposed by its owner.
        /// </summary>
        public static AssetCategoryStatusStepSetUid TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// The early null return keeps null from reaching the exception path. Only non-null
        /// wrappers of a different native type throw.
        /// </summary>
        public static AssetCategoryStatusStepSetUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var converted = TryCastFrom(other);
            if (converted == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetCategoryStatusStepSetUid)}");
            }
            return converted;
        }
        /// <summary>
        /// Wraps the object behind stableRef directly, using the pinned value from
        /// GetObjectFromStableRef with no extra reference.
        /// </summary>
        internal static AssetCategoryStatusStepSetUid FromStableRef(System.IntPtr stableRef)
        {
            return new AssetCategoryStatusStepSetUid(new CodeGen.AssetCategoryStatusStepSetUid__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        /// <summary>
        /// A zero handle gives null instead of a wrapper around nothing, which is also how
        /// CreateNewRef on such a wrapper returns null.
        /// </summary>
        internal static AssetCategoryStatusStepSetUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AssetCategoryStatusStepSetUid(new CodeGen.AssetCategoryStatusStepSetUid__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        public AssetCategoryStatusStepSetUid CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Calls the native factory that takes no arguments; the overload below calls the
        /// underscore-suffixed factory with the given text.
        /// </summary>
        private static CodeGen.AssetCategoryStatusStepSetUid__Internal BuildNative()
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryStatusStepSetUid.AssetCategoryStatusStepSetUid();
            return result;
        }
        /// <summary>
        /// Public, unlike the AppBuildFlags constructor, so callers can create uid wrappers
        /// directly. Both constructors build the native object first and then run the internal
        /// constructor, which sets up pointer and the lazy UidString.
        /// </summary>
        public AssetCategoryStatusStepSetUid() :
            this(BuildNative())
        {
        }
        private static CodeGen.AssetCategoryStatusStepSetUid__Internal BuildNative(string @assetCategoryStatusStepSetUid)
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryStatusStepSetUid.AssetCategoryStatusStepSetUid_(assetCategoryStatusStepSetUid: @assetCategoryStatusStepSetUid);
            return result;
        }
        public AssetCategoryStatusStepSetUid(string @assetCategoryStatusStepSetUid) :
            this(BuildNative(assetCategoryStatusStepSetUid))
        {
        }
        /// <summary>
        /// Public here, while AppBuildFlags.Copy is internal. The native Copy gets the current
        /// reference and the new text, and the result becomes a separate wrapper with its own
        /// UidString cache.
        /// </summary>
        public AssetCategoryStatusStepSetUid Copy(string @assetCategoryStatusStepSetUid)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCategoryStatusStepSetUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryStatusStepSetUid.Copy(this.pointer.Ref, assetCategoryStatusStepSetUid);
            return  new AssetCategoryStatusStepSetUid(ret);
        }
        /// <summary>
        /// Takes the internal KotlinAny__Internal form of the other object, so equality with
        /// another wrapper is checked on the native side, not by comparing .NET references.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal @other)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCategoryStatusStepSetUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryStatusStepSetUid.KotlinEquals(this.pointer.Ref, other);
            return ret;
        }
        public int KotlinHashCode()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCategoryStatusStepSetUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryStatusStepSetUid.KotlinHashCode(this.pointer.Ref);
            return ret;
        }
        /// <summary>
        /// Returns the native text form, which ToString uses while the instance is not disposed.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCategoryStatusStepSetUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryStatusStepSetUid.KotlinToString(this.pointer.Ref);
            return ret.UnwrapStringAndDispose();
        }
    }
    /// <summary>
    /// Same shape as AssetCategoryStatusStepSetUid, bound to the native assetCategoryUid functions;
    /// instances of one uid class do not pass the other's IsCastableFrom check unless the native
    /// type test says so.
    /// </summary>
    public class AssetCategoryUid : CodeGen.KotlinWrapper
    {
        internal readonly CodeGen.KotlinRef<CodeGen.AssetCategoryUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Holds the uid text after the first read. Later reads return the cached string without
        /// touching pointer or the native model.
        /// </summary>
        private readonly System.Lazy<string> lazyUidString;
        public string UidString
        {
            get
            {
                return lazyUidString.Value;
            }
        }

        /// <summary>
        /// pointer comes from item.Wrap(), and model is looked up once here and captured by the
        /// Lazy factory. Each native call for UidString therefore uses the model current at
        /// construction.
        /// </summary>
        internal AssetCategoryUid(CodeGen.AssetCategoryUid__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryUid;
            this.lazyUidString = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(AssetCategoryUid), "Accessing disposed object");
                var ret = model.Get_UidString(item);
                return ret.UnwrapStringAndDispose();
            });
        }
        /// <summary>
        /// After this runs, isDisposed causes the checked members to throw, but GetPinned still
        /// reads pointer.Pinned without a check.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }
        public override string ToString()
        {
            if (this.isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// For example, IsCastableFrom(null) is true, IsCastableFrom on an AppBuildFlags wrapper
        /// asks the native side and is expected to be false, and a wrapper of this class returns
        /// true.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryUid.Type());
        }

        /// <summary>
        /// Returns null both for null input and for a wrapper of another type. For a matching type,
        /// it returns a new wrapper that the caller must dispose in addition to other.
        /// </summary>
        public static AssetCategoryUid TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Trace for an AssetCustomAttributeUid argument: other is not null, TryCastFrom finds
        /// IsCastableFrom false and returns null, and an InvalidCastException naming that type and
        /// AssetCategoryUid is thrown.
        /// </summary>
        public static AssetCategoryUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var converted = TryCastFrom(other);
            if (converted == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetCategoryUid)}");
            }
            return converted;
        }
        /// <summary>
        /// Builds the internal item from the pinned value of the object that stableRef resolves to.
        /// The constructor then wraps it like any other item.
        /// </summary>
        internal static AssetCategoryUid FromStableRef(System.IntPtr stableRef)
        {
            return new AssetCategoryUid(new CodeGen.AssetCategoryUid__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        /// <summary>
        /// Creates a new reference to the object behind kotlinPinned, so this wrapper's pointer
        /// does not share the source's KotlinRef.
        /// </summary>
        internal static AssetCategoryUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AssetCategoryUid(new CodeGen.AssetCategoryUid__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        public AssetCategoryUid CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Static helper so the parameterless constructor can create the native object inside its
        /// initializer.
        /// </summary>
        private static CodeGen.AssetCategoryUid__Internal BuildNative()
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryUid.AssetCategoryUid();
            return result;
        }
        public AssetCategoryUid() :
            this(BuildNative())
        {
        }
        /// <summary>
        /// The string overload calls the underscore-suffixed native factory, passing the text under
        /// the parameter name assetCategoryUid.
        /// </summary>
        private static CodeGen.AssetCategoryUid__Internal BuildNative(string @assetCategoryUid)
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryUid.AssetCategoryUid_(assetCategoryUid: @assetCategoryUid);
            return result;
        }
        public AssetCategoryUid(string @assetCategoryUid) :
            this(BuildNative(assetCategoryUid))
        {
        }
        /// <summary>
        /// Throws if disposed; otherwise it returns a new AssetCategoryUid built from the native
        /// Copy result and leaves this instance untouched on the .NET side.
        /// </summary>
        public AssetCategoryUid Copy(string @assetCategoryUid)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCategoryUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryUid.Copy(this.pointer.Ref, assetCategoryUid);
            return  new AssetCategoryUid(ret);
        }
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal @other)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCategoryUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryUid.KotlinEquals(this.pointer.Ref, other);
            return ret;
        }
        /// <summary>
        /// The hash code comes from the native object; a disposed wrapper throws instead of
        /// returning a value.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCategoryUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryUid.KotlinHashCode(this.pointer.Ref);
            return ret;
        }
        /// <summary>
        /// Uses UnwrapStringAndDispose on the native result to return a .NET string.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCategoryUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCategoryUid.KotlinToString(this.pointer.Ref);
            return ret.UnwrapStringAndDispose();
        }
    }
    /// <summary>
    /// Third uid wrapper, bound to the native assetCustomAttributeCategoryUid functions, with the
    /// same creation, cast and caching rules as the classes above.
    /// </summary>
    public class AssetCustomAttributeCategoryUid : CodeGen.KotlinWrapper
    {
        internal readonly CodeGen.KotlinRef<CodeGen.AssetCustomAttributeCategoryUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        private readonly System.Lazy<string> lazyUidString;
        public string UidString
        {
            get
            {
                return lazyUidString.Value;
            }
        }

        /// <summary>
        /// item is captured by the Lazy factory as well as wrapped into pointer, so the native
        /// UidString read uses the item passed in here.
        /// </summary>
        internal AssetCustomAttributeCategoryUid(CodeGen.AssetCustomAttributeCategoryUid__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeCategoryUid;
            // The first access runs the disposed check and the native read. Its result, or its
            // exception, is what every later UidString access returns.
            this.lazyUidString = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(AssetCustomAttributeCategoryUid), "Accessing disposed object");
                var ret = model.Get_UidString(item);
                return ret.UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }
        public override string ToString()
        {
            if (this.isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Null is treated as castable. Otherwise the check runs on the native handle of other
        /// against this class's native type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeCategoryUid.Type());
        }

        public static AssetCustomAttributeCategoryUid TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// A null argument returns null; a failed cast throws InvalidCastException instead of
        /// returning null as TryCastFrom does.
        /// </summary>
        public static AssetCustomAttributeCategoryUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var converted = TryCastFrom(other);
            if (converted == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetCustomAttributeCategoryUid)}");
            }
            return converted;
        }
        internal static AssetCustomAttributeCategoryUid FromStableRef(System.IntPtr stableRef)
        {
            return new AssetCustomAttributeCategoryUid(new CodeGen.AssetCustomAttributeCategoryUid__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        /// <summary>
        /// The null and zero checks run before CreateNewRef, so no new native reference is
        /// requested for a source that has none.
        /// </summary>
        internal static AssetCustomAttributeCategoryUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AssetCustomAttributeCategoryUid(new CodeGen.AssetCustomAttributeCategoryUid__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        public AssetCustomAttributeCategoryUid CreateNewRef()
        {
            return FromPinned(this);
        }
        private static CodeGen.AssetCustomAttributeCategoryUid__Internal BuildNative()
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeCategoryUid.AssetCustomAttributeCategoryUid();
            return result;
        }
        /// <summary>
        /// Both constructors go through BuildNative because the native object must exist before the
        /// internal constructor can wrap it.
        /// </summary>
        public AssetCustomAttributeCategoryUid() :
            this(BuildNative())
        {
        }
        private static CodeGen.AssetCustomAttributeCategoryUid__Internal BuildNative(string @assetCustomAttributeCategoryUid)
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeCategoryUid.AssetCustomAttributeCategoryUid_(assetCustomAttributeCategoryUid: @assetCustomAttributeCategoryUid);
            return result;
        }
        public AssetCustomAttributeCategoryUid(string @assetCustomAttributeCategoryUid) :
            this(BuildNative(assetCustomAttributeCategoryUid))
        {
        }
        /// <summary>
        /// Gives a new wrapper holding the native copy with the given text. The old wrapper keeps
        /// its own pointer and its cached UidString.
        /// </summary>
        public AssetCustomAttributeCategoryUid Copy(string @assetCustomAttributeCategoryUid)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCustomAttributeCategoryUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeCategoryUid.Copy(this.pointer.Ref, assetCustomAttributeCategoryUid);
            return  new AssetCustomAttributeCategoryUid(ret);
        }
        /// <summary>
        /// Internal, because the argument is the internal KotlinAny__Internal form. Equality is
        /// decided by the native KotlinEquals.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal @other)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCustomAttributeCategoryUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeCategoryUid.KotlinEquals(this.pointer.Ref, other);
            return ret;
        }
        public int KotlinHashCode()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCustomAttributeCategoryUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeCategoryUid.KotlinHashCode(this.pointer.Ref);
            return ret;
        }
        public string KotlinToString()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCustomAttributeCategoryUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeCategoryUid.KotlinToString(this.pointer.Ref);
            return ret.UnwrapStringAndDispose();
        }
    }
    /// <summary>
    /// Fourth uid wrapper, bound to the native assetCustomAttributeUid functions, following the
    /// same pattern as the three uid classes above.
    /// </summary>
    public class AssetCustomAttributeUid : CodeGen.KotlinWrapper
    {
        internal readonly CodeGen.KotlinRef<CodeGen.AssetCustomAttributeUid__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        private readonly System.Lazy<string> lazyUidString;
        public string UidString
        {
            get
            {
                return lazyUidString.Value;
            }
        }

        /// <summary>
        /// Sets pointer from item.Wrap() before creating the Lazy. The factory's isDisposed check
        /// can then refer to this instance's state when it finally runs.
        /// </summary>
        internal AssetCustomAttributeUid(CodeGen.AssetCustomAttributeUid__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeUid;
            // For example, reading UidString, disposing, and reading it again returns the same
            // string both times. Disposing before the first read makes every read throw
            // ObjectDisposedException.
            this.lazyUidString = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                    throw new ObjectDisposedException(nameof(AssetCustomAttributeUid), "Accessing disposed object");
                var ret = model.Get_UidString(item);
                return ret.UnwrapStringAndDispose();
            });
        }
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }
        public override string ToString()
        {
            if (this.isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Matches only handles that the native side reports as the assetCustomAttributeUid type,
        /// apart from the null case, which always passes.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeUid.Type());
        }

        public static AssetCustomAttributeUid TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Combines TryCastFrom with an exception, so a non-null result is guaranteed for non-null
        /// input of the right native type with a non-zero handle.
        /// </summary>
        public static AssetCustomAttributeUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var converted = TryCastFrom(other);
            if (converted == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetCustomAttributeUid)}");
            }
            return converted;
        }
        /// <summary>
        /// Wraps the object that stableRef resolves to, taking its pinned value as is.
        /// </summary>
        internal static AssetCustomAttributeUid FromStableRef(System.IntPtr stableRef)
        {
            return new AssetCustomAttributeUid(new CodeGen.AssetCustomAttributeUid__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        /// <summary>
        /// Returns a new wrapper with its own reference from CreateNewRef, or null when there is no
        /// source or the handle is zero.
        /// </summary>
        internal static AssetCustomAttributeUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AssetCustomAttributeUid(new CodeGen.AssetCustomAttributeUid__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }
        /// <summary>
        /// Creates a second wrapper over the same native object through FromPinned. Each of the two
        /// must be disposed on its own.
        /// </summary>
        public AssetCustomAttributeUid CreateNewRef()
        {
            return FromPinned(this);
        }
        private static CodeGen.AssetCustomAttributeUid__Internal BuildNative()
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeUid.AssetCustomAttributeUid();
            return result;
        }
        public AssetCustomAttributeUid() :
            this(BuildNative())
        {
        }
        /// <summary>
        /// Passes the text to the native factory as the assetCustomAttributeUid argument; the
        /// resulting item is wrapped by the internal constructor.
        /// </summary>
        private static CodeGen.AssetCustomAttributeUid__Internal BuildNative(string @assetCustomAttributeUid)
        {
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeUid.AssetCustomAttributeUid_(assetCustomAttributeUid: @assetCustomAttributeUid);
            return result;
        }
        public AssetCustomAttributeUid(string @assetCustomAttributeUid) :
            this(BuildNative(assetCustomAttributeUid))
        {
        }
        /// <summary>
        /// Throws if this wrapper is disposed. Otherwise it wraps the result of the native Copy
        /// with the new text in a separate instance.
        /// </summary>
        public AssetCustomAttributeUid Copy(string @assetCustomAttributeUid)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCustomAttributeUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeUid.Copy(this.pointer.Ref, assetCustomAttributeUid);
            return  new AssetCustomAttributeUid(ret);
        }
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal @other)
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCustomAttributeUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeUid.KotlinEquals(this.pointer.Ref, other);
            return ret;
        }
        /// <summary>
        /// Forwards to the native hash code; the wrapper's own state plays no part apart from the
        /// disposed check.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCustomAttributeUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeUid.KotlinHashCode(this.pointer.Ref);
            return ret;
        }
        /// <summary>
        /// Returns the native text form as a .NET string, and ToString returns this while the
        /// instance is not disposed.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
                throw new ObjectDisposedException(nameof(AssetCustomAttributeUid), "Accessing disposed object");
            var ret = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetCustomAttributeUid.KotlinToString(this.pointer.Ref);
            return ret.UnwrapStringAndDispose();
        }
    }
}
