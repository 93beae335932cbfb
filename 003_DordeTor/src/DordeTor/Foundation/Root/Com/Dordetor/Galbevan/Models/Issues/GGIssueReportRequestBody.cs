/*
 * Wraps a reference to an issue-report request body held on the Kotlin side and exposes its
 * format, options, service, template and title as read-only properties. Each property is fetched
 * over the native bridge on first read, then cached. Disposing releases the held reference and any
 * Options wrapper that was already fetched. Static helpers check an arbitrary KotlinWrapper
 * against the Kotlin type and rewrap it under a fresh reference. The nested companion exposes the
 * type's serializer handle.
 */
using CodeGen;
using System;
using System.Collections.Immutable;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues
{
    public partial class GGIssueReportRequestBody : KotlinWrapper
    {
        #region PrivateMembers
            /// <summary>
            /// Holds the pinned handle that every bridge call passes as the receiver; OnDispose
            /// releases it.
            /// </summary>
            internal readonly KotlinRef<ModelsIssuesGGIssueReportRequestBody__Internal> pointer;
            /// <summary>
            /// Each Lazy field caches the result of one native getter. The default Lazy mode runs
            /// the factory at most once, and it also caches an exception the factory throws.
            /// </summary>
            private readonly Lazy<string> lazyFormat;
            /// <summary>
            /// This is the only cached value that is itself a disposable wrapper, so it is the only
            /// one OnDispose has to release.
            /// </summary>
            private readonly Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.Options> lazyOptions;
            private readonly Lazy<string> lazyService;
            private readonly Lazy<string> lazyTemplate;
            private readonly Lazy<string> lazyTitle;
        #endregion
        #region Properties
            public string Format {
                get {
                    return lazyFormat.Value; }
            }
            public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.Options Options {
                get {
                    return lazyOptions.Value; }
            }
            public string Service {
                get {
                    return lazyService.Value; }
            }
            public string Template {
                get {
                    return lazyTemplate.Value; }
            }
            public string Title {
                get {
                    return lazyTitle.Value; }
            }
        #endregion
        #region LifecycleMethods
            /// <summary>
            /// The base class asks for this raw pointer when another wrapper is checked with
            /// IsInstance or rewrapped by FromPinned.
            /// </summary>
            internal override IntPtr GetPinned() {
                return pointer.Pinned;
            }
            /// <summary>
            /// Takes ownership of the given internal handle. The constructor makes no native reads;
            /// each property reads its value on first access.
            /// </summary>
            internal GGIssueReportRequestBody(CodeGen.ModelsIssuesGGIssueReportRequestBody__Internal item): base() {
                this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.ModelsIssuesGGIssueReportRequestBody__Internal>(item);
                // The model accessor is captured once and reused by every lazy factory below.
                var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueReportRequestBody;
                this.lazyFormat = new Lazy<string>(() => {
                    // The disposed check runs only inside the factory. Reading a property after
                    // Dispose throws if it was never read before, and that exception stays cached.
                    // A value read earlier is still returned from the cache.
                    if (this.isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                    // The native string is converted to a managed string, and the native result is
                    // released straight away.
                    return model.Get_Format(item).UnwrapStringAndDispose();
                });
                this.lazyOptions = new Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.Options>(() => {
                    if (this.isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                    // The Options wrapper owns its own handle. This object disposes it with
                    // itself, so callers should not dispose it separately.
                    return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.Options(model.Get_Options(item));
                });
                this.lazyService = new Lazy<string>(() => {
                    if (this.isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                    return model.Get_Service(item).UnwrapStringAndDispose();
                });
                this.lazyTemplate = new Lazy<string>(() => {
                    if (this.isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                    return model.Get_Template(item).UnwrapStringAndDispose();
                });
                this.lazyTitle = new Lazy<string>(() => {
                    if (this.isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                    return model.Get_Title(item).UnwrapStringAndDispose();
                });
            }
            /// <summary>
            /// IsValueCreated is checked so that disposal never runs the Options factory and makes
            /// a native call just to release the result. Cached strings need no cleanup.
            /// </summary>
            protected override void OnDispose()
            {
                pointer?.Dispose();
                if(lazyOptions.IsValueCreated)
                {
                    lazyOptions.Value?.Dispose();
                }
            }
            /// <summary>
            /// Once disposed, this returns the base description with a marker and makes no native
            /// call. Otherwise it uses the Kotlin-side string.
            /// </summary>
            public override string ToString()
            {
                if(isDisposed) return "[Disposed!] "+ base.ToString();
                return KotlinToString();
            }
            /// <summary>
            /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns
            /// null instead of failing.
            /// </summary>
            public static Boolean IsCastableFrom(KotlinWrapper other) {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueReportRequestBody.Type());
            }
            public static GGIssueReportRequestBody TryCastFrom(KotlinWrapper other) {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }
            /// <summary>
            /// Null input gives null. A wrapper of any other Kotlin type makes TryCastFrom return
            /// null, and that is turned into InvalidCastException.
            /// </summary>
            public static GGIssueReportRequestBody CastFrom(KotlinWrapper other) {
                if(other == null) {
                    return null;
                }
                var casted = TryCastFrom(other);
                if(casted == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueReportRequestBody");
                }
                return casted;
            }
            /// <summary>
            /// Uses the pinned pointer that comes back from the stable-ref lookup directly, with no
            /// extra CreateNewRef call.
            /// </summary>
            internal static GGIssueReportRequestBody FromStableRef(IntPtr stableRef) {
                return new GGIssueReportRequestBody(new CodeGen.ModelsIssuesGGIssueReportRequestBody__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }
            /// <summary>
            /// The result holds a new reference of its own, so it can be disposed without affecting
            /// the source wrapper. A null wrapper or a zero pointer gives null.
            /// </summary>
            internal static GGIssueReportRequestBody FromPinned(IKotlinPinned kotlinPinned) {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGIssueReportRequestBody(new CodeGen.ModelsIssuesGGIssueReportRequestBody__Internal{pinned = kotlinPinned.CreateNewRef()});
            }
            /// <summary>
            /// Gives a second wrapper over the same Kotlin object, with a lifetime independent of
            /// this one.
            /// </summary>
            public GGIssueReportRequestBody CreateNewRef() { return FromPinned(this); }
        #endregion
        #region OverriddenMethods
            /// <summary>
            /// Equality, hash and string are computed by the Kotlin object, not by managed state,
            /// and each of them throws once this wrapper is disposed.
            /// </summary>
            internal Boolean KotlinEquals(KotlinAny__Internal other) {
                if(isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueReportRequestBody.KotlinEquals(pointer.Ref,other);
            }
            public Int32 KotlinHashCode() {
                if(isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueReportRequestBody.KotlinHashCode(pointer.Ref);
            }
            public string KotlinToString() {
                if(isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueReportRequestBody.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
            }
        #endregion
        #region InnerClasses
            public partial class GGIssueReportRequestBodyCompanion : KotlinWrapper
            {
                #region PrivateMembers
                    internal readonly KotlinRef<ModelsIssuesGGIssueReportRequestBodyCompanion__Internal> pointer;

                    /// <summary>
                    /// Wraps the handle with a plain KotlinRef constructor instead of the
                    /// PinnedExtensions.Wrap call used by the outer class.
                    /// </summary>
                    internal GGIssueReportRequestBodyCompanion(ModelsIssuesGGIssueReportRequestBodyCompanion__Internal item)
                    {
                        pointer = new KotlinRef<ModelsIssuesGGIssueReportRequestBodyCompanion__Internal>(item);
                    }
                #endregion
                #region LifecycleMethods
                    internal override IntPtr GetPinned() {
                        return pointer.Pinned;
                    }
                    /// <summary>
                    /// The public parameterless constructor fetches the companion instance from the
                    /// native side and wraps it.
                    /// </summary>
                    public GGIssueReportRequestBodyCompanion(): this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueReportRequestBody.companion.Instance()) {}
                    protected override void OnDispose()
                    {
                        pointer?.Dispose();
                    }
                    /// <summary>
                    /// Unlike the outer class, this never asks the Kotlin side for a string.
                    /// </summary>
                    public override string ToString()
                    {
                        if(isDisposed) return "[Disposed!] "+ base.ToString();
                        return base.ToString();
                    }
                    public static Boolean IsCastableFrom(KotlinWrapper other) {
                        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueReportRequestBody.companion.Type());
                    }
                    public static GGIssueReportRequestBodyCompanion TryCastFrom(KotlinWrapper other) {
                        return IsCastableFrom(other) ? FromPinned(other) : null;
                    }
                    public static GGIssueReportRequestBodyCompanion CastFrom(KotlinWrapper other) {
                        if(other == null) {
                            return null;
                        }
                        var casted = TryCastFrom(other);
                        if(casted == null) {
                            throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGIssueReportRequestBodyCompanion");
                        }
                        return casted;
                    }
                    internal static GGIssueReportRequestBodyCompanion FromStableRef(IntPtr stableRef) {
                        return new GGIssueReportRequestBodyCompanion(new CodeGen.ModelsIssuesGGIssueReportRequestBodyCompanion__Internal{pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
                    }
                    internal static GGIssueReportRequestBodyCompanion FromPinned(IKotlinPinned kotlinPinned) {
                        return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new GGIssueReportRequestBodyCompanion(new CodeGen.ModelsIssuesGGIssueReportRequestBodyCompanion__Internal{pinned = kotlinPinned.CreateNewRef()});
                    }
                    public GGIssueReportRequestBodyCompanion CreateNewRef() { return FromPinned(this); }
                #endregion
                #region ObjCMethods
                    /// <summary>
                    /// Returns the serializer as a new wrapped reference; the caller is responsible
                    /// for disposing it.
                    /// </summary>
                    internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                        if(isDisposed) throw new ObjectDisposedException("GGIssueReportRequestBody", "Accessing disposed object");
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueReportRequestBody.companion.Serializer(pointer.Ref).Wrap();
                    }
                #endregion
            }
        #endregion
    }
}
