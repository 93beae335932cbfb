/*
 * Wraps two native Kotlin repositories, one for folders and one for project document settings, as
 * disposable C# objects. Each class holds a handle in a KotlinRef. Each query method passes
 * pointer.Ref, plus any argument's own handle, to the matching entry under
 * Lib.instance.kotlin.root. It then puts the native query inside a ListQueryWrapper or
 * OneQueryWrapper, whose mapping lambda turns each raw result into a model on its own new
 * reference. Wrappers are built internally through FromPinned or FromStableRef, and callers
 * convert other wrappers with TryCastFrom or CastFrom. Once disposed, every query method throws
 * ObjectDisposedException.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Repositories {
    public partial class FolderRepository: KotlinWrapper {
        /// <summary>
        /// Native handle behind this wrapper; every query passes pointer.Ref, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<DocumentsRepositoriesFolderRepository__Internal>  pointer;

        internal FolderRepository(DocumentsRepositoriesFolderRepository__Internal item)
        {
            pointer = new KotlinRef<DocumentsRepositoriesFolderRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;
        
        protected override void OnDispose() { pointer?.Dispose(); }
        public override string  ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        /// <summary>
        /// A null argument counts as castable; otherwise the native runtime checks whether the
        /// pinned object is an instance of the folder repository type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.folderRepository.Type());
        }
        /// <summary>
        /// A null input passes IsCastableFrom and then yields null from FromPinned, so both null
        /// and a non-matching object return null here.
        /// </summary>
        public static new FolderRepository TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ?FromPinned(other): null;
        /// <summary>
        /// Null maps to null, but a non-null object of the wrong native type throws
        /// InvalidCastException naming its C# runtime type.
        /// </summary>
        public static new FolderRepository CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ??throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to FolderRepository");
        /// <summary>
        /// Takes the pinned value of the object resolved from the stable ref directly, without the
        /// CreateNewRef step that FromPinned performs.
        /// </summary>
        internal static FolderRepository FromStableRef(IntPtr stableRef) => new FolderRepository(new DocumentsRepositoriesFolderRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise the new wrapper sits on the
        /// reference returned by CreateNewRef, not on the source's own handle.
        /// </summary>
        internal static new FolderRepository FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new FolderRepository(new DocumentsRepositoriesFolderRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
        /// <summary>
        /// Yields a second wrapper over the same native object through FromPinned.
        /// </summary>
        public  FolderRepository CreateNewRef() => FromPinned(this);
        /// <summary>
        /// The mapping lambda runs per element, giving each FolderModel its own reference taken
        /// from the raw item.
        /// </summary>
        public  ListQueryWrapper<FolderModel> All() { if (isDisposed) { throw new System.ObjectDisposedException("FolderRepository", "Accessing disposed object"); } 
            return new ListQueryWrapper<FolderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.folderRepository.All(pointer.Ref).Wrap<ListQuery__Internal>(), x => new FolderModel(new DocumentsModelsFolderModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        /// <summary>
        /// The uid's handle is read before the call, so a null uid throws NullReferenceException
        /// rather than reaching native code.
        /// </summary>
        public  OneQueryWrapper<FolderModel> GetByUid(FolderUid uid) { if (isDisposed) { throw new System.ObjectDisposedException("FolderRepository", "Accessing disposed object"); } 
            return new OneQueryWrapper<FolderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.folderRepository.GetByUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new FolderModel(new DocumentsModelsFolderModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        /// <summary>
        /// The urn string goes to the native side as is; nothing is checked here.
        /// </summary>
        public  OneQueryWrapper<FolderModel> GetByUrn(string urn) { if (isDisposed) { throw new System.ObjectDisposedException("FolderRepository", "Accessing disposed object"); } 
            return new OneQueryWrapper<FolderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.folderRepository.GetByUrn(pointer.Ref, urn).Wrap<OneQuery__Internal>(), x => new FolderModel(new DocumentsModelsFolderModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
        /// <summary>
        /// Needs no argument beyond this repository's handle; the result is a single-item query
        /// like GetByUid.
        /// </summary>
        public  OneQueryWrapper<FolderModel> GetRootFolder() { if (isDisposed) { throw new System.ObjectDisposedException("FolderRepository", "Accessing disposed object"); } 
            return new OneQueryWrapper<FolderModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.folderRepository.GetRootFolder(pointer.Ref).Wrap<OneQuery__Internal>(), x => new FolderModel(new DocumentsModelsFolderModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
    }
    public partial class ProjectDocumentsSettingsRepository: KotlinWrapper {
        /// <summary>
        /// Same role as in FolderRepository: the handle passed to every settings query and released
        /// on dispose.
        /// </summary>
        internal readonly KotlinRef<DocumentsRepositoriesProjectDocumentsSettingsRepository__Internal>  pointer;

        internal ProjectDocumentsSettingsRepository(DocumentsRepositoriesProjectDocumentsSettingsRepository__Internal item)
        {
            pointer = new KotlinRef<DocumentsRepositoriesProjectDocumentsSettingsRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;
        
        protected override void OnDispose() { pointer?.Dispose(); }
        public override string  ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        /// <summary>
        /// Same rule as the folder repository: null is castable, anything else is checked against
        /// the settings repository type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.projectDocumentsSettingsRepository.Type());
        }
        public static new ProjectDocumentsSettingsRepository TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ?FromPinned(other): null;
        public static new ProjectDocumentsSettingsRepository CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ??throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ProjectDocumentsSettingsRepository");
        internal static ProjectDocumentsSettingsRepository FromStableRef(IntPtr stableRef) => new ProjectDocumentsSettingsRepository(new DocumentsRepositoriesProjectDocumentsSettingsRepository__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Null or zero handles give null, and any other source gets a fresh reference as with
        /// FolderRepository.
        /// </summary>
        internal static new ProjectDocumentsSettingsRepository FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new ProjectDocumentsSettingsRepository(new DocumentsRepositoriesProjectDocumentsSettingsRepository__Internal{ pinned = kotlinPinned.CreateNewRef() });
        public  ProjectDocumentsSettingsRepository CreateNewRef() => FromPinned(this);
        /// <summary>
        /// Reads projectUid.pointer first, so a null projectUid throws NullReferenceException; each
        /// result maps to a ProjectDocumentsSettingsModel on a new reference.
        /// </summary>
        public  OneQueryWrapper<ProjectDocumentsSettingsModel> GetByProjectUid(ProjectUid projectUid) { if (isDisposed) { throw new System.ObjectDisposedException("ProjectDocumentsSettingsRepository", "Accessing disposed object"); } 
            return new OneQueryWrapper<ProjectDocumentsSettingsModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.documents.repositories.projectDocumentsSettingsRepository.GetByProjectUid(pointer.Ref, projectUid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new ProjectDocumentsSettingsModel(new DocumentsModelsProjectDocumentsSettingsModel__Internal() { pinned = ((IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
