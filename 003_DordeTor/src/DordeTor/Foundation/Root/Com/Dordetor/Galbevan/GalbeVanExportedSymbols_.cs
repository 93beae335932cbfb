/*
 * Wraps three kinds of native object as managed classes, each holding a reference to its native
 * instance and sending every operation through the generated CodeGen.Lib.instance binding table. A
 * constructor receives an __Internal handle, turns it into a KotlinRef with Wrap and keeps it in
 * pointer; later calls pass pointer.Ref to the native functions, and OnDispose releases it.
 * Property values are read from native code on first access and then cached in Lazy<T> fields. The
 * static cast helpers check the native type with IsInstance and then build a new wrapper over a
 * fresh reference obtained with CreateNewRef.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public class AccountUid : KotlinWrapper
    {
        /// <summary>
        /// Native reference shared by every instance call below through pointer.Ref; OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<AccountUid__Internal> pointer;
        /// <summary>
        /// After the first successful read the string is cached, so later reads, even after
        /// disposal, return it without calling native code.
        /// </summary>
        private readonly Lazy<string> lazyUidString;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public string UidString => lazyUidString.Value;

        /// <summary>
        /// The binding table is looked up once here and captured by the lazy getter, so the native
        /// getter is resolved before any property read.
        /// </summary>
        internal AccountUid(AccountUid__Internal item)
        {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.accountUid;
            lazyUidString = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("AccountUid", "Accessing disposed object");
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// After disposal only the managed base text with a marker is returned, because
        /// KotlinToString would throw at that point.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable; TryCastFrom then gets null back from FromPinned, and
        /// CastFrom returns null before reaching this check.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.accountUid.Type.Invoke());

        public static AccountUid TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Trace: for a non-null object of another native type, IsCastableFrom is false and
        /// TryCastFrom returns null, so this throws with the runtime type of other in the message;
        /// for null it returns null without throwing.
        /// </summary>
        public static AccountUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException(string.Format("Cannot cast from {0} to AccountUid", other.GetType()));
            return result;
        }

        /// <summary>
        /// Resolves the stable reference through GetObjectFromStableRef and wraps its pinned
        /// pointer directly, without the null or zero check that FromPinned applies.
        /// </summary>
        internal static AccountUid FromStableRef(IntPtr stableRef) => new AccountUid(new AccountUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });

        /// <summary>
        /// Returns null for a missing or zero pointer; otherwise the new wrapper holds its own
        /// reference from CreateNewRef rather than the source's.
        /// </summary>
        internal static AccountUid FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new AccountUid(new AccountUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Yields a second wrapper over the same native object, holding its own reference.
        /// </summary>
        public AccountUid CreateNewRef() => FromPinned(this);

        private static AccountUid__Internal BuildNative() => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.accountUid.AccountUid.Invoke();

        /// <summary>
        /// Builds a fresh native instance with the parameterless native constructor; the string
        /// overload below passes the uid to a separate native constructor.
        /// </summary>
        public AccountUid() : this(BuildNative())
        {
        }

        private static AccountUid__Internal BuildNative(string accountUid) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.accountUid.AccountUid_.Invoke(accountUid);

        public AccountUid(string accountUid) : this(BuildNative(accountUid))
        {
        }

        /// <summary>
        /// Leaves this instance unchanged and returns a new wrapper over the native copy that
        /// carries the given uid.
        /// </summary>
        public AccountUid Copy(string accountUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException("AccountUid", "Accessing disposed object");
            return new AccountUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.accountUid.Copy.Invoke(pointer.Ref, accountUid));
        }

        /// <summary>
        /// Takes the other object as a raw internal handle, which is why it is not public.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException("AccountUid", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.accountUid.KotlinEquals.Invoke(pointer.Ref, other);
        }

        /// <summary>
        /// Hash and text both come from the native object, and both require the wrapper to be
        /// undisposed.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("AccountUid", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.accountUid.KotlinHashCode.Invoke(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("AccountUid", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.accountUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
    }

    /// <summary>
    /// Follows the same pattern as AccountUid, with its own native type, constructors and getters
    /// taken from the annotationUid bindings.
    /// </summary>
    public class AnnotationUid : KotlinWrapper
    {
        internal readonly KotlinRef<AnnotationUid__Internal> pointer;
        private readonly Lazy<string> lazyUidString;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public string UidString => lazyUidString.Value;

        internal AnnotationUid(AnnotationUid__Internal item)
        {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.annotationUid;
            lazyUidString = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("AnnotationUid", "Accessing disposed object");
                return model.Get_UidString.Invoke(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.annotationUid.Type.Invoke());

        public static AnnotationUid TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        public static AnnotationUid CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException(string.Format("Cannot cast from {0} to AnnotationUid", other.GetType()));
            return result;
        }

        internal static AnnotationUid FromStableRef(IntPtr stableRef) => new AnnotationUid(new AnnotationUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });

        internal static AnnotationUid FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new AnnotationUid(new AnnotationUid__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        public AnnotationUid CreateNewRef() => FromPinned(this);

        private static AnnotationUid__Internal BuildNative() => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.annotationUid.AnnotationUid.Invoke();

        public AnnotationUid() : this(BuildNative())
        {
        }

        private static AnnotationUid__Internal BuildNative(string annotationUid) => CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.annotationUid.AnnotationUid_.Invoke(annotationUid);

        public AnnotationUid(string annotationUid) : this(BuildNative(annotationUid))
        {
        }

        public AnnotationUid Copy(string annotationUid)
        {
            if (isDisposed)
                throw new ObjectDisposedException("AnnotationUid", "Accessing disposed object");
            return new AnnotationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.annotationUid.Copy.Invoke(pointer.Ref, annotationUid));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException("AnnotationUid", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.annotationUid.KotlinEquals.Invoke(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("AnnotationUid", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.annotationUid.KotlinHashCode.Invoke(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("AnnotationUid", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.annotationUid.KotlinToString.Invoke(pointer.Ref).UnwrapStringAndDispose();
        }
    }

    /// <summary>
    /// Unlike the uid wrappers, its cached property is itself a wrapper over native resources, and
    /// ToString never calls into native code.
    /// </summary>
    public class AnonymousContext : KotlinWrapper
    {
        // CUSTOMCODE_START INSERT_CODE
        // CUSTOMCODE_END

        internal readonly KotlinRef<AnonymousContext__Internal> pointer;
        /// <summary>
        /// Holds an AppBuildFlags wrapper that this context creates on first read and disposes in
        /// OnDispose.
        /// </summary>
        private readonly Lazy<AppBuildFlags> lazyAppBuildFlags;

        internal override IntPtr GetPinned() => pointer.Pinned;

        public AppBuildFlags AppBuildFlags => lazyAppBuildFlags.Value;

        internal AnonymousContext(AnonymousContext__Internal item)
        {
            pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.anonymousContext;
            lazyAppBuildFlags = new Lazy<AppBuildFlags>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("AnonymousContext", "Accessing disposed object");
                return new AppBuildFlags(model.Get_AppBuildFlags.Invoke(item));
            });
        }

        /// <summary>
        /// Checking IsValueCreated avoids running the factory only to dispose its result; a created
        /// AppBuildFlags is disposed along with this wrapper, so callers must not keep using it
        /// afterwards.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyAppBuildFlags.IsValueCreated)
                lazyAppBuildFlags.Value?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            // Both branches return the managed type text; they differ only by the disposal marker.
            return base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.anonymousContext.Type.Invoke());

        public static AnonymousContext TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        public static AnonymousContext CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException(string.Format("Cannot cast from {0} to AnonymousContext", other.GetType()));
            return result;
        }

        internal static AnonymousContext FromStableRef(IntPtr stableRef) => new AnonymousContext(new AnonymousContext__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });

        internal static AnonymousContext FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new AnonymousContext(new AnonymousContext__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        public AnonymousContext CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Returns the native result as a KotlinRef that this method neither keeps nor disposes, so
        /// the internal caller holds it.
        /// </summary>
        internal KotlinRef<SyncDownloadSyncError__Internal> SyncAnonymousFeatureFlags()
        {
            if (isDisposed)
                throw new ObjectDisposedException("AnonymousContext", "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.anonymousContext.SyncAnonymousFeatureFlags.Invoke(pointer.Ref).Wrap();
        }
    }
}
