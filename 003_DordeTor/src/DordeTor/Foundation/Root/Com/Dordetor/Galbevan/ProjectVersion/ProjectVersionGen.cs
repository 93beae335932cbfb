/*
 * Wraps two Kotlin types from the project version module: a model pairing a project uid with a
 * long user version, and a repository that queries those models. Each wrapper holds one Kotlin
 * reference in pointer, fetches properties lazily on first read, and releases the reference and
 * any cached wrapper on disposal. Repository queries return query wrappers that build a
 * ProjectVersionModel from each Kotlin element through a converter lambda.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectVersion {
    using DordeTor.Foundation;

    using CodeGen;

    /// <summary>
    /// Holds a project uid and a long user version. It can be built from C# with the public
    /// constructor and copied with new values, and its equality, hash and text all come from
    /// Kotlin.
    /// </summary>
    public class ProjectVersionModel : KotlinWrapper {
        internal readonly KotlinRef<ProjectVersionProjectVersionModel__Internal> pointer;
        internal override nint GetPinned() => this.pointer.Pinned;
        /// <summary>
        /// Caches a ProjectUid wrapper created on first read. That wrapper holds its own native
        /// reference, so OnDispose has to dispose it too.
        /// </summary>
        private readonly System.Lazy<ProjectUid> lazyProjectUid;
        public ProjectUid ProjectUid => this.lazyProjectUid.Value;
        private readonly System.Lazy<long> lazyUserVersion;
        public long UserVersion => this.lazyUserVersion.Value;

        internal ProjectVersionModel(ProjectVersionProjectVersionModel__Internal item) {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionModel;
            this.lazyProjectUid = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(ProjectVersionModel), "Accessing disposed object");
                // Wraps the returned Kotlin uid object in a new ProjectUid. Later reads return
                // this same cached instance instead of creating another.
                return new ProjectUid(model.Get_ProjectUid(item));
            });
            this.lazyUserVersion = new(() => {
                if (this.isDisposed)
                    throw new System.ObjectDisposedException(nameof(ProjectVersionModel), "Accessing disposed object");
                return model.Get_UserVersion(item);
            });
        }

        /// <summary>
        /// Disposes the reference, then the cached ProjectUid only if it was ever created, so
        /// disposal never triggers a native fetch. A ProjectUid taken from the property is disposed
        /// along with this model, so callers should not keep it past the model's lifetime.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            if (this.lazyProjectUid.IsValueCreated) {
                this.lazyProjectUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// While alive, the text comes from KotlinToString. The marker fallback avoids a native
        /// call after disposal.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed)
                return $"[Disposed!] {base.ToString()}";
            return this.KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionModel.Type());
        }

        public static ProjectVersionModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        /// <summary>
        /// Null in gives null out. A wrapper over a non-model object, for example a
        /// ProjectVersionRepository, throws InvalidCastException.
        /// </summary>
        public static ProjectVersionModel CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var rv = TryCastFrom(other);
            if (rv == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ProjectVersionModel)}");
            return rv;
        }

        internal static ProjectVersionModel FromStableRef(System.IntPtr stableRef) {
            return new ProjectVersionModel(new() {  pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned  });
        }

        /// <summary>
        /// Returns null for null or a zero handle. Otherwise it takes a new reference, so the
        /// result is disposed separately from the source.
        /// </summary>
        internal static ProjectVersionModel FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new ProjectVersionModel(new() {  pinned = kotlinPinned.CreateNewRef()  });
        }

        public ProjectVersionModel CreateNewRef() =>
            FromPinned(this);

        /// <summary>
        /// Passes the uid's current reference straight to the Kotlin constructor without taking a
        /// new reference on the C# side. A null projectUid throws NullReferenceException here.
        /// </summary>
        private static ProjectVersionProjectVersionModel__Internal BuildNative(ProjectUid projectUid, long userVersion) {
            var projectUid_Ref = projectUid.pointer.Ref;
            return Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionModel.ProjectVersionModel(projectUid_Ref, userVersion);
        }

        /// <summary>
        /// Public way to build a model from C#. BuildNative creates the Kotlin object, and the item
        /// constructor wraps it with lazy properties.
        /// </summary>
        public ProjectVersionModel(ProjectUid projectUid, long userVersion) : this(BuildNative(projectUid, userVersion)) {
        }

        /// <summary>
        /// Returns a new model that Kotlin builds from this one with the given uid and version,
        /// while the current wrapper keeps its values. A disposed wrapper throws
        /// ObjectDisposedException before projectUid is dereferenced.
        /// </summary>
        public ProjectVersionModel Copy(ProjectUid projectUid, long userVersion) {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(ProjectVersionModel), "Accessing disposed object");
            var projectUid_Ref = projectUid.pointer.Ref;
            return new ProjectVersionModel(Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionModel.Copy(this.pointer.Ref, projectUid_Ref, userVersion));
        }

        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(ProjectVersionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionModel.KotlinEquals(this.pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(ProjectVersionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionModel.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(ProjectVersionModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectVersion {
    using DordeTor.Foundation;

    using CodeGen;

    public partial class ProjectVersionRepository : KotlinWrapper {
        /// <summary>
        /// Reference to the Kotlin repository. The repository caches no properties, so OnDispose
        /// releases only this.
        /// </summary>
        internal readonly KotlinRef<ProjectVersionProjectVersionRepository__Internal> pointer;

        internal ProjectVersionRepository(ProjectVersionProjectVersionRepository__Internal item)
        {
            pointer = new KotlinRef<ProjectVersionProjectVersionRepository__Internal>(item);
        }
        internal override nint GetPinned() => this.pointer.Pinned;

        protected override void OnDispose() {
            this.pointer?.Dispose();
        }

        public override string ToString() {
            if (this.isDisposed)
                return $"[Disposed!] {base.ToString()}";
            return base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionRepository.Type());
        }

        public static ProjectVersionRepository TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }

        public static ProjectVersionRepository CastFrom(KotlinWrapper other) {
            if (other == null) return null;
            var rv = TryCastFrom(other);
            if (rv == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ProjectVersionRepository)}");
            return rv;
        }

        internal static ProjectVersionRepository FromStableRef(System.IntPtr stableRef) {
            return new ProjectVersionRepository(new ProjectVersionProjectVersionRepository__Internal() {  pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned  });
        }

        internal static ProjectVersionRepository FromPinned(IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
                return null;
            }
            return new ProjectVersionRepository(new ProjectVersionProjectVersionRepository__Internal() {  pinned = kotlinPinned.CreateNewRef()  });
        }

        public ProjectVersionRepository CreateNewRef() =>
            FromPinned(this);

        /// <summary>
        /// Runs the Kotlin all-versions query and wraps its result in a ListQueryWrapper.
        /// </summary>
        public ListQueryWrapper<ProjectVersionModel> AllVersions() {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(ProjectVersionRepository), "Accessing disposed object");
            // The lambda turns each element into a ProjectVersionModel by casting it to
            // KotlinAny__Internal and taking a new reference. Each resulting model owns its own
            // reference and must be disposed by whoever receives it.
            return new(Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionRepository.AllVersions(this.pointer.Ref).Wrap(), (x) => new(new() {  pinned = ((KotlinAny__Internal) x).CreateNewRef()  }));
        }

        /// <summary>
        /// Works like AllVersions for a single model keyed by projectUid, wrapped in
        /// OneQueryWrapper. The uid's reference is passed as it is, so a null projectUid throws
        /// NullReferenceException after the disposal check.
        /// </summary>
        public OneQueryWrapper<ProjectVersionModel> VersionForUid(ProjectUid projectUid) {
            if (this.isDisposed) 
                throw new System.ObjectDisposedException(nameof(ProjectVersionRepository), "Accessing disposed object");
            var projectUid_Ref = projectUid.pointer.Ref;
            return new(Lib.instance.kotlin.root.com.dordetor.galbevan.projectVersion.projectVersionRepository.VersionForUid(this.pointer.Ref, projectUid_Ref).Wrap(), (x) => new(new() {  pinned = ((KotlinAny__Internal) x).CreateNewRef()  }));
        }
    }
}
