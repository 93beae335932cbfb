/*
 * Wraps a Kotlin anonymous object repository and exposes its feature flags repository as a second,
 * lazily fetched handle. The main handle is created in the constructor. The feature flags handle
 * is requested from Kotlin only on first access to AnonymousFeatureFlagsRepository and then
 * cached. OnDispose releases the main handle, and the feature flags handle too if it was fetched.
 */
using CodeGen;
using System;
using System.Runtime.CompilerServices;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
    public class AnonymousObjectRepository : KotlinWrapper
    {
        internal readonly KotlinRef<RepositoriesAnonymousObjectRepository__Internal> pointer;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        internal AnonymousObjectRepository(RepositoriesAnonymousObjectRepository__Internal item)
        {
            // item.Wrap() produces the owned handle; the lambda below captures item itself, not
            // pointer.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.anonymousObjectRepository;
            // The factory checks isDisposed at first access, so a first read after disposal
            // throws. Lazy keeps that exception and rethrows it on every later read.
            lazyAnonymousFeatureFlagsRepository = new Lazy<KotlinRef<RepositoriesAnonymousFeatureFlagsRepository__Internal>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AnonymousObjectRepository), "Accessing disposed object");
                }

                return model.Get_AnonymousFeatureFlagsRepository(item).Wrap();
            });
            
        }

        private readonly Lazy<KotlinRef<RepositoriesAnonymousFeatureFlagsRepository__Internal>> lazyAnonymousFeatureFlagsRepository;
        /// <summary>
        /// The returned KotlinRef stays owned by this wrapper and is released in OnDispose, so
        /// callers do not dispose it.
        /// </summary>
        internal KotlinRef<RepositoriesAnonymousFeatureFlagsRepository__Internal> AnonymousFeatureFlagsRepository
        {
            get { return lazyAnonymousFeatureFlagsRepository.Value; }
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from reading Value, which would run the
            // factory and call into Kotlin only to dispose the result.
            if (lazyAnonymousFeatureFlagsRepository.IsValueCreated)
            {
                lazyAnonymousFeatureFlagsRepository.Value?.Dispose();
            }
        }
        public override string ToString()
        {
            if (isDisposed)
            {
                return $"[Disposed!] {base.ToString()}";
            }
            else
            {
                return base.ToString();
            }
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.anonymousObjectRepository.Type());
        }

        public static AnonymousObjectRepository TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
                
        public static AnonymousObjectRepository CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            
            var result = TryCastFrom(other);

            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AnonymousObjectRepository)}");
            }
            
            return result;
        }
        
        internal static AnonymousObjectRepository FromStableRef(IntPtr stableRef)
        {
            // Takes the pinned value of the object the stable ref resolves to, without a
            // CreateNewRef call.
            return new AnonymousObjectRepository(new RepositoriesAnonymousObjectRepository__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static AnonymousObjectRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero pinned pointer yields null; otherwise the wrapper gets a new
            // ref from CreateNewRef.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            
            return new AnonymousObjectRepository(new RepositoriesAnonymousObjectRepository__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public AnonymousObjectRepository CreateNewRef()
        {
            return FromPinned(this);
        }
    }
}
