/*
 * Wraps two native project records, one with a user version and one without, as disposable .NET
 * objects whose fields are read lazily from the native side. Each wrapper owns one KotlinRef
 * handle. Its properties call the native getters on first access and cache the result, turning
 * strings and the project-scope list into managed types. The constructors and Copy build new
 * native records from managed values, converting the scope list into a temporary native list for
 * the length of the call. Equality, hashing and text are computed natively, and ToString shows the
 * native text unless the wrapper is disposed.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using CodeGen;
using static CodeGen.Lib;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Project {
    /// <summary>
    /// Project record holding a uid, a name and a list of scope strings, each read from the native
    /// object on demand.
    /// </summary>
    public class ProjectListModel : KotlinWrapper {
        /// <summary>
        /// Owning handle to the native record. Every getter, Copy and Kotlin* method passes it, or
        /// the raw item it wraps, to the native side.
        /// </summary>
        internal readonly KotlinRef<ModelsProjectProjectListModel__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        /// Each lazy runs its native getter once and caches the result. The disposal check sits
        /// inside the factory, so a property read before disposal keeps returning its cached value
        /// afterwards, while a first read after disposal throws ObjectDisposedException.
        /// </summary>
        private readonly Lazy<String> lazyName;
        private readonly Lazy<ImmutableList<String>> lazyProjectScope;
        private readonly Lazy<ProjectUid> lazyUid;

        public String Name {get{return lazyName.Value;}}

        public ImmutableList<String> ProjectScope {get{return lazyProjectScope.Value;}}

        public ProjectUid Uid {get{return lazyUid.Value;}}

        internal ProjectListModel(ModelsProjectProjectListModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectListModel;
            lazyName = new Lazy<String>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("ProjectListModel","Accessing disposed object");
                }
                // The native string becomes a managed String, and its native handle is released in
                // the same step.
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazyProjectScope = new Lazy<ImmutableList<String>>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("ProjectListModel","Accessing disposed object");
                }
                // The native list is wrapped so that the using block releases it after each
                // element has become a managed string. The resulting ImmutableList is purely
                // managed and outlives that handle.
                using (KotlinRef<KotlinCollectionsList__Internal> kotlin =  model.Get_ProjectScope(item).Wrap()) {
                    return kotlin.ToList(x => x.ToManagedString());
                }
            });
            lazyUid = new Lazy<ProjectUid>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("ProjectListModel","Accessing disposed object");
                }
                // The ProjectUid wraps the returned handle and belongs to this model, which
                // disposes it in OnDispose.
                return new ProjectUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Name and ProjectScope hold only managed values, so the uid is the one cached property to
        /// release, and only if it was ever created.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if(lazyUid.IsValueCreated) {
                lazyUid.Value?.Dispose();
            }
        }
        
        /// <summary>
        /// Asks the native object for its text on every call instead of caching it. A disposed
        /// wrapper falls back to the base text instead of throwing.
        /// </summary>
        public override string ToString() {
            if(this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return KotlinToString();
            }
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) returns null through FromPinned. Any other
        /// wrapper is checked against the native ProjectListModel type.
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper? other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectListModel.Type());
        }

        public static ProjectListModel? TryCastFrom(KotlinWrapper? other) {
            if(IsCastableFrom(other)) {
                return FromPinned(other);
            } else {
                return null;
            }
        }

        /// <summary>
        /// A wrapper whose native object is of a different type throws InvalidCastException. Null
        /// returns null.
        /// </summary>
        public static ProjectListModel? CastFrom(KotlinWrapper? other) {
            if(other == null) {
                return null;
            }
            ProjectListModel? result = TryCastFrom(other);
            if(result == null) {
                throw new InvalidCastException(String.Format("Cannot cast from {0} to ProjectListModel", other.GetType()));
            }
            return result;
        }

        /// <summary>
        /// Wraps the address resolved from the stable reference directly, without the CreateNewRef
        /// step that FromPinned takes.
        /// </summary>
        internal static ProjectListModel FromStableRef(nint stableRef) {
            var result = new ModelsProjectProjectListModel__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new ProjectListModel(result);
        }

        /// <summary>
        /// A null source or a zero address gives null. Otherwise the new wrapper receives its own
        /// reference from CreateNewRef.
        /// </summary>
        internal static ProjectListModel? FromPinned(IKotlinPinned? kotlinPinned) {
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            var result = new ModelsProjectProjectListModel__Internal() {
                pinned = kotlinPinned.CreateNewRef()
            };

            return new ProjectListModel(result);
        }

        public ProjectListModel? CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Each element goes through ToKotlinNullable while the native list is built. The temporary
        /// list is released when the native constructor returns, and the uid's handle is only
        /// borrowed. For example, a two-element scope yields a two-element native list that lives
        /// only for this call.
        /// </summary>
        private static ModelsProjectProjectListModel__Internal BuildNative(ProjectUid uid, String name, IList<String> projectScope) {
            using (KotlinRef<KotlinCollectionsList__Internal> kotlinProjectScope = projectScope.ToKotlin(genericParam => genericParam.ToKotlinNullable())) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectListModel.ProjectListModel(uid.pointer.Ref, name, kotlinProjectScope.Ref);
            }
        }
        
        public ProjectListModel(ProjectUid uid, String name, IList<String> projectScope) : this(BuildNative(uid, name, projectScope)) {
        }

        /// <summary>
        /// Builds a new native record from this object's handle and the three given values,
        /// converting the scope list the same way as BuildNative. The returned wrapper is separate
        /// from this one and must be disposed by the caller.
        /// </summary>
        public ProjectListModel Copy(ProjectUid uid, String name, IList<String> projectScope) {
            if(isDisposed) {
                throw new ObjectDisposedException("ProjectListModel","Accessing disposed object");
            }
            using (KotlinRef<KotlinCollectionsList__Internal> kotlinProjectScope = projectScope.ToKotlin(genericParam => genericParam.ToKotlinNullable())) {
                return new ProjectListModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectListModel.Copy(pointer.Ref, uid.pointer.Ref, name, kotlinProjectScope.Ref));
            }
        }


        /// <summary>
        /// Takes a raw native value instead of a wrapper, so the comparison runs entirely on the
        /// native side.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other) {
            if(isDisposed) {
                throw new ObjectDisposedException("ProjectListModel","Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectListModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash is computed by the native object, not from the cached managed properties.
        /// </summary>
        public Int32 KotlinHashCode() {
            if(isDisposed) {
                throw new ObjectDisposedException("ProjectListModel","Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectListModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// ToString relies on this method. The native string is converted and its handle released
        /// before the method returns.
        /// </summary>
        public String KotlinToString() {
            if(isDisposed) {
                throw new ObjectDisposedException("ProjectListModel","Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectListModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }

    /// <summary>
    /// Same layout and lifetime rules as ProjectListModel, plus a 64-bit user version.
    /// </summary>
    public class ProjectWithVersionModel : KotlinWrapper {
        internal readonly KotlinRef<ModelsProjectProjectWithVersionModel__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        private readonly Lazy<String> lazyName;
        private readonly Lazy<ImmutableList<String>> lazyProjectScope;
        private readonly Lazy<ProjectUid> lazyUid;
        /// <summary>
        /// A plain Int64 that is cached like the other fields but needs no disposal, which is why
        /// OnDispose still releases only the uid.
        /// </summary>
        private readonly Lazy<Int64> lazyUserVersion;

        public String Name {get{return lazyName.Value;}}

        public ImmutableList<String> ProjectScope {get{return lazyProjectScope.Value;}}

        public ProjectUid Uid {get{return lazyUid.Value;}}

        public Int64 UserVersion {get{return lazyUserVersion.Value;}}

        internal ProjectWithVersionModel(ModelsProjectProjectWithVersionModel__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectWithVersionModel;
            lazyName = new Lazy<String>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("ProjectWithVersionModel","Accessing disposed object");
                }
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazyProjectScope = new Lazy<ImmutableList<String>>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("ProjectWithVersionModel","Accessing disposed object");
                }
                using (KotlinRef<KotlinCollectionsList__Internal> kotlin =  model.Get_ProjectScope(item).Wrap()) {
                    return kotlin.ToList(x => x.ToManagedString());
                }
            });
            lazyUid = new Lazy<ProjectUid>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("ProjectWithVersionModel","Accessing disposed object");
                }
                return new ProjectUid(model.Get_Uid(item));
            });
            lazyUserVersion = new Lazy<Int64>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("ProjectWithVersionModel","Accessing disposed object");
                }
                // Returned as a plain value, so no native handle is left to release.
                return model.Get_UserVersion(item);
            });
        }

        protected override void OnDispose() {
            pointer?.Dispose();
            // Only the uid holds a native handle among the cached values; name, scope and version
            // are managed.
            if(lazyUid.IsValueCreated) {
                lazyUid.Value?.Dispose();
            }
        }
        
        public override string ToString() {
            if(this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            } else {
                return KotlinToString();
            }
        }

        /// <summary>
        /// Null is castable; any other wrapper must match the native ProjectWithVersionModel type.
        /// </summary>
        public static Boolean IsCastableFrom(KotlinWrapper? other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectWithVersionModel.Type());
        }

        public static ProjectWithVersionModel? TryCastFrom(KotlinWrapper? other) {
            if(IsCastableFrom(other)) {
                return FromPinned(other);
            } else {
                return null;
            }
        }

        /// <summary>
        /// Throws InvalidCastException for a non-null wrapper of another native type, and returns
        /// null for null.
        /// </summary>
        public static ProjectWithVersionModel? CastFrom(KotlinWrapper? other) {
            if(other == null) {
                return null;
            }
            ProjectWithVersionModel? result = TryCastFrom(other);
            if(result == null) {
                throw new InvalidCastException(String.Format("Cannot cast from {0} to ProjectWithVersionModel", other.GetType()));
            }
            return result;
        }

        internal static ProjectWithVersionModel FromStableRef(nint stableRef) {
            var result = new ModelsProjectProjectWithVersionModel__Internal() {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            };
            return new ProjectWithVersionModel(result);
        }

        /// <summary>
        /// A null or zero-address source gives null; otherwise the wrapper gets a fresh reference
        /// from CreateNewRef.
        /// </summary>
        internal static ProjectWithVersionModel? FromPinned(IKotlinPinned? kotlinPinned) {
            if(kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            var result = new ModelsProjectProjectWithVersionModel__Internal() {
                pinned = kotlinPinned.CreateNewRef()
            };

            return new ProjectWithVersionModel(result);
        }

        public ProjectWithVersionModel? CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Same list conversion as ProjectListModel.BuildNative. The temporary list is released
        /// after the call, and userVersion is passed as a plain 64-bit value.
        /// </summary>
        private static ModelsProjectProjectWithVersionModel__Internal BuildNative(ProjectUid uid, String name, IList<String> projectScope, Int64 userVersion) {
            using (KotlinRef<KotlinCollectionsList__Internal> kotlinProjectScope = projectScope.ToKotlin(genericParam => genericParam.ToKotlinNullable())) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectWithVersionModel.ProjectWithVersionModel(uid.pointer.Ref, name, kotlinProjectScope.Ref, userVersion);
            }
        }
        
        public ProjectWithVersionModel(ProjectUid uid, String name, IList<String> projectScope, Int64 userVersion) : this(BuildNative(uid, name, projectScope, userVersion)) {
        }

        /// <summary>
        /// Creates a new native record from this object's handle and all four values. The scope
        /// list is converted temporarily, and the caller owns the returned wrapper.
        /// </summary>
        public ProjectWithVersionModel Copy(ProjectUid uid, String name, IList<String> projectScope, Int64 userVersion) {
            if(isDisposed) {
                throw new ObjectDisposedException("ProjectWithVersionModel","Accessing disposed object");
            }
            using (KotlinRef<KotlinCollectionsList__Internal> kotlinProjectScope = projectScope.ToKotlin(genericParam => genericParam.ToKotlinNullable())) {
                return new ProjectWithVersionModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectWithVersionModel.Copy(pointer.Ref, uid.pointer.Ref, name, kotlinProjectScope.Ref, userVersion));
            }
        }


        /// <summary>
        /// Compares natively against a raw native value, with the same disposal guard as the other
        /// methods.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other) {
            if(isDisposed) {
                throw new ObjectDisposedException("ProjectWithVersionModel","Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectWithVersionModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Hash comes from the native record, not from the cached properties.
        /// </summary>
        public Int32 KotlinHashCode() {
            if(isDisposed) {
                throw new ObjectDisposedException("ProjectWithVersionModel","Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectWithVersionModel.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Backs ToString while not disposed. The native string handle is released once it has been
        /// converted.
        /// </summary>
        public String KotlinToString() {
            if(isDisposed) {
                throw new ObjectDisposedException("ProjectWithVersionModel","Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.project.projectWithVersionModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
