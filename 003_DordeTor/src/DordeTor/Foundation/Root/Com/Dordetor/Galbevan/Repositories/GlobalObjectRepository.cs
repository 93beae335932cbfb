/*
 * Wraps a Kotlin object that gives access to eight other repositories. Seven are exposed as C#
 * wrapper properties and one as an internal raw reference. The constructor wraps item into pointer
 * and sets up one Lazy per child. No child is fetched until its property is first read; then the
 * factory checks isDisposed, calls the matching Get_ accessor with item and wraps the result, and
 * Lazy caches that value for later reads. OnDispose releases pointer and then only the children
 * that were actually created.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    /// <si>KotlinType(com.dordetor.galbevan.repositories.GlobalObjectRepository)</si>
    public class GlobalObjectRepository : KotlinWrapper
    {
        /// <summary>
        /// Reference to the Kotlin object; unlike the child Lazy fields it is created eagerly in
        /// the constructor.
        /// </summary>
        internal readonly KotlinRef<RepositoriesGlobalObjectRepository__Internal> pointer;
        /// <summary>
        /// Each lazy field caches one child. With the default Lazy mode the factory runs at most
        /// once even under concurrent reads, and if it throws, that exception is cached and
        /// rethrown on later reads.
        /// </summary>
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AccountRepository> lazyAccountRepository;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.CurrentUserRepository> lazyCurrentUserRepository;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.EntitlementRepository> lazyEntitlementRepository;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.LicenseRepository> lazyLicenseRepository;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Repositories.ProjectDocumentsSettingsRepository> lazyProjectDocumentsSettingsRepository;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectListRepository> lazyProjectListRepository;
        private readonly Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectVersion.ProjectVersionRepository> lazyProjectVersionRepository;
        /// <summary>
        /// Unlike the others, this child is kept as a raw KotlinRef rather than a wrapper class.
        /// </summary>
        private readonly Lazy<KotlinRef<RepositoriesUserFeatureFlagsRepository__Internal>> lazyUserFeatureFlagsRepository;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        protected override void OnDispose()
        {
            // This object's own reference is released first; the children hold references returned
            // by their Get_ accessors and are released after it.
            pointer?.Dispose();
            // IsValueCreated is checked so disposal never runs a factory just to release its
            // result; reading Value here would otherwise fetch the child from Kotlin.
            if (lazyAccountRepository.IsValueCreated) 
            {
                lazyAccountRepository.Value?.Dispose();
            } 
            if (lazyCurrentUserRepository.IsValueCreated) 
            {
                lazyCurrentUserRepository.Value?.Dispose();
            } 
            if (lazyEntitlementRepository.IsValueCreated) 
            {
                lazyEntitlementRepository.Value?.Dispose();
            } 
            if (lazyLicenseRepository.IsValueCreated) 
            {
                lazyLicenseRepository.Value?.Dispose();
            } 
            if (lazyProjectDocumentsSettingsRepository.IsValueCreated) 
            {
                lazyProjectDocumentsSettingsRepository.Value?.Dispose();
            } 
            if (lazyProjectListRepository.IsValueCreated) 
            {
                lazyProjectListRepository.Value?.Dispose();
            } 
            if (lazyProjectVersionRepository.IsValueCreated) 
            {
                lazyProjectVersionRepository.Value?.Dispose();
            } 
            if (lazyUserFeatureFlagsRepository.IsValueCreated) 
            {
                // The last child is a bare KotlinRef, so it is released by its own Dispose.
                lazyUserFeatureFlagsRepository.Value?.Dispose();
            } 
        }
        
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        /// <summary>
        /// Is this class a static cast of otherPinned?
        /// 
        /// I.E, otherPinned inherits from GlobalObjectRepository
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // True for null, so TryCastFrom(null) goes on to FromPinned, which returns null.
            return other == null ||
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.globalObjectRepository.Type());
        }

        /// <summary>
        /// Safely create a GlobalObjectRepository by casting otherPinned
        /// 
        /// Returns null if otherPinned is not castable
        /// </summary>
        public static GlobalObjectRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return GlobalObjectRepository.FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Unsafely create a GlobalObjectRepository by casting otherPinned
        /// 
        /// Throws if otherPinned is not castable
        /// </summary>
        public static GlobalObjectRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result == null)
            {
                var typeName = other.GetType();
                throw new InvalidCastException($"Cannot cast from {typeName} to GlobalObjectRepository");
            }
            return result;
        }

       

        internal static GlobalObjectRepository FromStableRef(IntPtr stableRef)
        {
            // The looked-up object goes through the same constructor, so its children are also
            // created lazily.
            return new GlobalObjectRepository(new RepositoriesGlobalObjectRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static GlobalObjectRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new GlobalObjectRepository(new RepositoriesGlobalObjectRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        public GlobalObjectRepository CreateNewRef()
        {
            // The copy gets a fresh set of Lazy fields, so children already created here are
            // fetched again on the copy rather than shared.
            return GlobalObjectRepository.FromPinned(this);
        }

        // Begin constructors
        internal GlobalObjectRepository(RepositoriesGlobalObjectRepository__Internal item)
        {
            // Here the reference comes from item.Wrap rather than new KotlinRef. item is also
            // captured by every factory below, which call the Get_ accessors with item instead of
            // with pointer.
            pointer = item.Wrap<RepositoriesGlobalObjectRepository__Internal>();
            // The Kotlin-side type accessor, fetched once and shared by all eight factories.
            var __type = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.globalObjectRepository;
            lazyAccountRepository = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AccountRepository>(() =>
            {
                // Checked when the factory first runs, not when the Lazy is built. A property read
                // after Dispose throws only if that child was never created; a child created
                // earlier comes back from the Lazy cache.
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException("GlobalObjectRepository", "Accessing disposed object");
                }
                // Every factory follows the same three steps: the disposed check, the matching
                // Get_ accessor called with item, and wrapping the result in the child's C# class.
                var _ret = __type.Get_AccountRepository(item);
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AccountRepository(_ret);
            });
            lazyCurrentUserRepository = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.CurrentUserRepository>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException("GlobalObjectRepository", "Accessing disposed object");
                }
                var _ret = __type.Get_CurrentUserRepository(item);
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.CurrentUserRepository(_ret);
            });
            lazyEntitlementRepository = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.EntitlementRepository>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException("GlobalObjectRepository", "Accessing disposed object");
                }
                var _ret = __type.Get_EntitlementRepository(item);
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.EntitlementRepository(_ret);
            });
            lazyLicenseRepository = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.LicenseRepository>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException("GlobalObjectRepository", "Accessing disposed object");
                }
                var _ret = __type.Get_LicenseRepository(item);
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.LicenseRepository(_ret);
            });
            lazyProjectDocumentsSettingsRepository = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Repositories.ProjectDocumentsSettingsRepository>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException("GlobalObjectRepository", "Accessing disposed object");
                }
                var _ret = __type.Get_ProjectDocumentsSettingsRepository(item);
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Repositories.ProjectDocumentsSettingsRepository(_ret);
            });
            lazyProjectListRepository = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectListRepository>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException("GlobalObjectRepository", "Accessing disposed object");
                }
                var _ret = __type.Get_ProjectListRepository(item);
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectListRepository(_ret);
            });
            lazyProjectVersionRepository = new Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectVersion.ProjectVersionRepository>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException("GlobalObjectRepository", "Accessing disposed object");
                }
                var _ret = __type.Get_ProjectVersionRepository(item);
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectVersion.ProjectVersionRepository(_ret);
            });
            lazyUserFeatureFlagsRepository = new Lazy<KotlinRef<RepositoriesUserFeatureFlagsRepository__Internal>>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException("GlobalObjectRepository", "Accessing disposed object");
                }
                var _ret = __type.Get_UserFeatureFlagsRepository(item);
                // Instead of a wrapper class, the result is wrapped into a KotlinRef, which is
                // what the internal property returns.
                return _ret.Wrap<RepositoriesUserFeatureFlagsRepository__Internal>();
            });
        }
        // End constructors
        
        // Begin properties
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AccountRepository AccountRepository
        {
            get 
            {
                // The first read runs the factory; later reads return the cached wrapper. All
                // callers therefore share one instance, which OnDispose releases along with this
                // object.
                return lazyAccountRepository.Value;
            }
        }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.CurrentUserRepository CurrentUserRepository
        {
            get 
            {
                return lazyCurrentUserRepository.Value;
            }
        }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.EntitlementRepository EntitlementRepository
        {
            get 
            {
                return lazyEntitlementRepository.Value;
            }
        }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.LicenseRepository LicenseRepository
        {
            get 
            {
                return lazyLicenseRepository.Value;
            }
        }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Documents.Repositories.ProjectDocumentsSettingsRepository ProjectDocumentsSettingsRepository
        {
            get 
            {
                return lazyProjectDocumentsSettingsRepository.Value;
            }
        }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.ProjectListRepository ProjectListRepository
        {
            get 
            {
                return lazyProjectListRepository.Value;
            }
        }
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectVersion.ProjectVersionRepository ProjectVersionRepository
        {
            get 
            {
                return lazyProjectVersionRepository.Value;
            }
        }
        internal KotlinRef<RepositoriesUserFeatureFlagsRepository__Internal> UserFeatureFlagsRepository
        {
            get 
            {
                // Internal only, and it returns the KotlinRef itself, so callers work with the
                // reference directly rather than through a wrapper.
                return lazyUserFeatureFlagsRepository.Value;
            }
        }
        // End properties
    }
}
