/*
 * Wraps a Kotlin-side manipulation pair object in a .NET class and exposes its meta, drag
 * resolution and transform matrix as child wrappers that are built lazily. Every read and call
 * goes through the generated `CodeGen.Lib.instance` bindings, using the native reference held in
 * `pointer`. Instances come from the internal constructor, from `FromPinned` or `FromStableRef`,
 * from the cast helpers, or from the public constructor and `Copy`, which ask Kotlin to build a
 * new object. Disposal releases the reference and any child wrappers already created; after that
 * the Kotlin-calling methods throw `ObjectDisposedException`, while `ToString` reports the
 * disposed state instead.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using TObject1 = DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public class ManipulationPair : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Native reference produced by `item.Wrap()` in the constructor. `GetPinned`, the Kotlin
        /// calls and `CreateNewRef` all read it, and `OnDispose` releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsManipulationPair__Internal> pointer;

        /// <summary>
        /// Each lazy field builds its child wrapper on the first property read and caches it.
        /// `OnDispose` checks `IsValueCreated`, so it disposes only the wrappers that were actually
        /// built.
        /// </summary>
        private readonly Lazy<Meta> lazyMeta;
        private readonly Lazy<DragResolution> lazyResolution;
        private readonly Lazy<TObject1> lazyTransform;

        /// <summary>
        /// Hands out the pinned native pointer so the cast helpers and other wrappers can pass this
        /// object to Kotlin.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        public Meta Meta => this.lazyMeta.Value;
        public DragResolution Resolution => this.lazyResolution.Value;
        public TObject1 Transform => this.lazyTransform.Value;

        /// <summary>
        /// Wraps the raw internal handle once into `pointer`, then sets up the lazy getters. Each
        /// getter queries Kotlin through the shared `model` binding, using the same `item` captured
        /// by its closure.
        /// </summary>
        internal ManipulationPair(CodeGen.Av2foundationAnnotationsManipulationPair__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.manipulationPair;

            this.lazyMeta = new Lazy<Meta>(() =>
            {
                // The disposed check runs only when the value is first built. After that, `Lazy`
                // returns the cached wrapper without re-running this factory, so a property
                // already read does not throw after disposal.
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ManipulationPair),
                         "Accessing disposed object");
                }

                return new Meta(model.Get_Meta(item));
            });

            this.lazyResolution = new Lazy<DragResolution>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ManipulationPair),
                         "Accessing disposed object");
                }

                return new DragResolution(model.Get_Resolution(item));
            });

            this.lazyTransform = new Lazy<TObject1>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(ManipulationPair),
                         "Accessing disposed object");
                }

                return new TObject1(model.Get_Transform(item));
            });

        }

        /// <summary>
        /// Releases this object's native reference first, then each child wrapper that a property
        /// read created. Children that were never read were never built, so there is nothing to
        /// release for them.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();

            if (this.lazyMeta.IsValueCreated)
            {
                this.lazyMeta.Value?.Dispose();
            }

            if (this.lazyResolution.IsValueCreated)
            {
                this.lazyResolution.Value?.Dispose();
            }

            if (this.lazyTransform.IsValueCreated)
            {
                this.lazyTransform.Value?.Dispose();
            }

        }

        /// <summary>
        /// Returns the Kotlin `toString` text while the object is live. Once disposed, it skips
        /// `KotlinToString`, which would throw, and prefixes the base .NET text with a marker.
        /// </summary>
        public override String ToString()
        {
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }

        /// <summary>
        /// Asks the Kotlin runtime whether the other wrapper's native object is an instance of the
        /// manipulation pair type. A null argument counts as castable, which lets `TryCastFrom`
        /// pass null on to `FromPinned` and return null rather than fail.
        /// </summary>
        public static Boolean IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(),
                 CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.manipulationPair.Type());
        }

        /// <summary>
        /// When the type check passes, returns a separate wrapper with its own `pointer`, built by
        /// `FromPinned`; otherwise returns null.
        /// </summary>
        public static ManipulationPair TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (ManipulationPair.IsCastableFrom(other))
            {
                return ManipulationPair.FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Same as `TryCastFrom`, but a failed type check becomes an `InvalidCastException`. Null
        /// input returns null before any check is made.
        /// </summary>
        public static ManipulationPair CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = ManipulationPair.TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ManipulationPair");
            }
            return result;
        }

        /// <summary>
        /// Rebuilds a wrapper from a stable reference by resolving it through the Kotlin root. It
        /// takes the resulting pinned pointer as is, without the extra `CreateNewRef` step that
        /// `FromPinned` performs.
        /// </summary>
        internal static ManipulationPair FromStableRef(IntPtr stableRef)
        {
            return new ManipulationPair(new CodeGen.Av2foundationAnnotationsManipulationPair__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        /// <summary>
        /// Returns null for a null source or a zero pointer. Otherwise it creates a fresh reference
        /// from the source, so the new wrapper's `pointer` is a different `KotlinRef` from the
        /// source's.
        /// </summary>
        internal static ManipulationPair FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new ManipulationPair(new CodeGen.Av2foundationAnnotationsManipulationPair__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        /// <summary>
        /// Produces a second wrapper over the same Kotlin object, with its own reference, through
        /// `FromPinned`.
        /// </summary>
        public ManipulationPair CreateNewRef()
        {
            return ManipulationPair.FromPinned(this);
        }
    #region Codegen: Constructor
        /// <summary>
        /// Calls the Kotlin constructor with the native references of the three arguments, in the
        /// order meta, transform, resolution. A null argument fails with `NullReferenceException`
        /// when its `pointer` is read.
        /// </summary>
        private static CodeGen.Av2foundationAnnotationsManipulationPair__Internal BuildNative(Meta meta
             , TObject1 transform
             , DragResolution resolution )
        {

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.manipulationPair.ManipulationPair(meta.pointer.Ref
                                                                                                                                  , transform.pointer.Ref
                                                                                                                                  , resolution.pointer.Ref);

        }

        /// <summary>
        /// Builds a new Kotlin object from the given parts, then runs the internal constructor on
        /// the returned handle. The wrapper does not keep these arguments; the lazy properties
        /// later read the values back from Kotlin.
        /// </summary>
        public ManipulationPair(Meta meta
             , TObject1 transform
             , DragResolution resolution
        ) : this(BuildNative(meta, transform, resolution))
        {
        }
    #endregion
    #region Codegen: Func copy (as per kotlin)
        /// <summary>
        /// Calls Kotlin `copy` with this object's reference plus the replacement parts and wraps
        /// the result in a new `ManipulationPair`, which has its own `pointer` and its own
        /// disposal.
        /// </summary>
        public ManipulationPair Copy(Meta meta
     , TObject1 transform
     , DragResolution resolution)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ManipulationPair),
                     "Accessing disposed object");
            }

            return new ManipulationPair(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.manipulationPair.Copy(this.pointer.Ref
                                                                                                                                             , meta.pointer.Ref
                                                                                                                                             , transform.pointer.Ref
                                                                                                                                             , resolution.pointer.Ref));

        }
    #endregion
    #region Codegen: Func equals (as per kotlin)
        /// <summary>
        /// Override for kotlin Equals
        /// </summary>
        internal Boolean KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            // Equality is decided by Kotlin, which takes the other object as a raw internal handle
            // rather than as a wrapper.
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ManipulationPair),
                     "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.manipulationPair.KotlinEquals(this.pointer.Ref
                                                                                                                              , other);

        }
    #endregion
    #region Codegen: Func hashCode (as per kotlin)
        /// <summary>
        /// Override for kotlin hashCode
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ManipulationPair),
                     "Accessing disposed object");
            }

            // The hash value is computed on the Kotlin side from this object's reference.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.manipulationPair.KotlinHashCode(this.pointer.Ref);

        }
    #endregion
    #region Codegen: Func toString (as per kotlin)
        /// <summary>
        /// Override for kotlin toString
        /// </summary>
        public String KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(ManipulationPair),
                     "Accessing disposed object");
            }

            // Fetches the Kotlin string and converts the returned native string through
            // `UnwrapStringAndDispose`.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.manipulationPair.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();

        }
    #endregion
    }
}
