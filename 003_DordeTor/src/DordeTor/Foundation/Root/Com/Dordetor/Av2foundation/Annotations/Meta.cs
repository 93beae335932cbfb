/*
 * Wraps a Kotlin meta object and exposes its JSON serialisation. A nested wrapper for the Kotlin
 * companion object hands out serializers keyed by an `IxnorenType` value. Instances of `Meta` come
 * from the internal constructor or from the pointer, stable-reference and cast helpers. The
 * companion can be built directly from the handle returned by the Kotlin `Instance()` binding. Its
 * `GetDeserializer` converts the .NET enum to native form, asks the companion for a serializer and
 * returns it as a reference that the caller holds.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using TObject1 = DordeTor.Foundation.Models.IxnorenType;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public partial class Meta : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Built by calling the `KotlinRef` constructor directly on the handle rather than through
        /// `Wrap()`. Every method here uses this reference, and `OnDispose` releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsMeta__Internal> pointer;

        internal Meta(CodeGen.Av2foundationAnnotationsMeta__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsMeta__Internal>(item);
        }

        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        /// <summary>
        /// Only the native reference is released here; no child wrappers are cached.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();

        }

        /// <summary>
        /// Uses the base .NET text in both states, with a marker once disposed, and makes no Kotlin
        /// call.
        /// </summary>
        public override String ToString()
        {
            return this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        }

        /// <summary>
        /// Null is treated as castable, so `TryCastFrom(null)` returns null through `FromPinned`
        /// instead of failing the type check.
        /// </summary>
        public static Boolean IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(),
                 CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.meta.Type());
        }

        public static Meta TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (Meta.IsCastableFrom(other))
            {
                return Meta.FromPinned(other);
            }
            return null;
        }

        public static Meta CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = Meta.TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to Meta");
            }
            return result;
        }

        /// <summary>
        /// Uses the pinned pointer from the stable-reference lookup directly, without the extra
        /// reference that `FromPinned` creates.
        /// </summary>
        internal static Meta FromStableRef(IntPtr stableRef)
        {
            return new Meta(new CodeGen.Av2foundationAnnotationsMeta__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        /// <summary>
        /// A null source or a zero pointer yields null. Otherwise the new wrapper gets its own
        /// reference, created from the source.
        /// </summary>
        internal static Meta FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new Meta(new CodeGen.Av2foundationAnnotationsMeta__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        public Meta CreateNewRef()
        {
            return Meta.FromPinned(this);
        }
    #region Codegen: Func toJson (as per kotlin)
        /// <summary>
        /// Serialises on the Kotlin side and converts the returned native string through
        /// `UnwrapStringAndDispose`.
        /// </summary>
        public String ToJson()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(Meta),
                     "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.meta.ToJson(this.pointer.Ref).UnwrapStringAndDispose();

        }
    #endregion
    #region Codegen: Func getDeserializer (as in kotlin) in companion object
        public partial class MetaCompanion : CodeGen.KotlinWrapper
        {
            /// <summary>
            /// Reference to the Kotlin companion object, created the same way as in `Meta`,
            /// directly through the `KotlinRef` constructor.
            /// </summary>
            internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsMetaCompanion__Internal> pointer;

            internal MetaCompanion(CodeGen.Av2foundationAnnotationsMetaCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsMetaCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return this.pointer.Pinned;
            }

            /// <summary>
            /// Parameterless construction fetches the companion handle from the Kotlin `Instance()`
            /// binding and wraps it. Each `MetaCompanion` created this way therefore holds its own
            /// reference.
            /// </summary>
            public MetaCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.meta.companion.Instance())
            {
            }

            /// <summary>
            /// Releases only this wrapper's reference to the companion.
            /// </summary>
            protected override void OnDispose()
            {
                this.pointer?.Dispose();

            }

            public override String ToString()
            {
                return this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
            }

            /// <summary>
            /// Type check against the Kotlin companion type. Null passes, so the cast helpers
            /// return null for it.
            /// </summary>
            public static Boolean IsCastableFrom(CodeGen.KotlinWrapper other)
            {
                return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(),
                     CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.meta.companion.Type());
            }

            public static Meta.MetaCompanion TryCastFrom(CodeGen.KotlinWrapper other)
            {
                if (Meta.MetaCompanion.IsCastableFrom(other))
                {
                    return Meta.MetaCompanion.FromPinned(other);
                }
                return null;
            }

            public static Meta.MetaCompanion CastFrom(CodeGen.KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                var result = Meta.MetaCompanion.TryCastFrom(other);
                if (result == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to MetaCompanion");
                }
                return result;
            }

            internal static Meta.MetaCompanion FromStableRef(IntPtr stableRef)
            {
                return new Meta.MetaCompanion(new CodeGen.Av2foundationAnnotationsMetaCompanion__Internal
                {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
                });
            }
            /// <summary>
            /// Returns null for a null source or a zero pointer; otherwise returns a new companion
            /// wrapper with a fresh reference.
            /// </summary>
            internal static Meta.MetaCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }

                return new Meta.MetaCompanion(new CodeGen.Av2foundationAnnotationsMetaCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }

            public Meta.MetaCompanion CreateNewRef()
            {
                return Meta.MetaCompanion.FromPinned(this);
            }
    #endregion
    #region Codegen: Func getDeserializer (as per kotlin)
            /// <summary>
            /// Looks up a Kotlin serializer for the given type. The enum is converted to a native
            /// value first, and `using` releases that native value once the call returns. The
            /// returned serializer reference is not released here, so it stays with the caller.
            /// </summary>
            internal CodeGen.KotlinRef<CodeGen.KotlinxSerializationKSerializer__Internal> GetDeserializer(TObject1 type)
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(Meta),
                         "Accessing disposed object");
                }

                using var safetype = DordeTor.Foundation.Models.EnumConverters.ToNative(type);
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.meta.companion.GetDeserializer(this.pointer.Ref
                                                                                                                                 , safetype.Ref)
                                                                                                                  .Wrap<CodeGen.KotlinxSerializationKSerializer__Internal>();

            }
        }
    #endregion
    }
}
