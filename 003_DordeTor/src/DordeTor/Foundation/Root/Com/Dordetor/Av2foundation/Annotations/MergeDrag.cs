/*
 * Wraps a Kotlin merge-drag object that records how many points were merged and holds a list of
 * elements. `Elements` is copied once from a Kotlin list into an immutable .NET list of element
 * wrappers, each with its own native reference, and those wrappers are disposed along with this
 * object. `Children` builds a similar list for a given screen context on every call, but those
 * lists are not tracked here. The public constructor and `Copy` create new Kotlin objects from a
 * merged-point count. After disposal, the Kotlin-calling members throw `ObjectDisposedException`.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using TObject3 = DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.ScreenContext;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public class MergeDrag : CodeGen.KotlinWrapper
    {
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsMergeDrag__Internal> pointer;

        /// <summary>
        /// Both the element list and the count are fetched lazily from Kotlin. Only the list holds
        /// disposable wrappers, which `OnDispose` releases.
        /// </summary>
        private readonly Lazy<ImmutableList<IxnorenElement>> lazyElements;
        private readonly Lazy<Int32> lazyNumPointsMerged;

        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        public ImmutableList<IxnorenElement> Elements => this.lazyElements.Value;
        public Int32 NumPointsMerged => this.lazyNumPointsMerged.Value;

        internal MergeDrag(CodeGen.Av2foundationAnnotationsMergeDrag__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.mergeDrag;

            this.lazyElements = new Lazy<ImmutableList<IxnorenElement>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(MergeDrag),
                         "Accessing disposed object");
                }

                // The Kotlin list handle is needed only while copying, so `using` releases it when
                // the factory returns. The element wrappers survive because each one gets its own
                // reference through `CreateNewRef` before being wrapped.
                using var collection = model.Get_Elements(item).Wrap<CodeGen.KotlinCollectionsList__Internal>();
                // The `Lazy` caches the resulting list, so repeated reads of `Elements` return the
                // same wrappers instead of creating new native references.
                return collection.ToList(x => new IxnorenElement(new CodeGen.Av2foundationIxnorenElement__Internal
                {
                    pinned = x.CreateNewRef(),
                }));

            });
            this.lazyNumPointsMerged = new Lazy<Int32>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(MergeDrag),
                         "Accessing disposed object");
                }

                return model.Get_NumPointsMerged(item);
            });

        }

        /// <summary>
        /// Releases this object's reference. Then, if `Elements` was ever read, it disposes every
        /// element wrapper in the cached list. Lists returned by `Children` are not included and
        /// stay with their caller.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();

            if (this.lazyElements.IsValueCreated)
            {
                var list = this.lazyElements.Value;

                if (list != null && list.Any() == true)
                {
                    foreach (var t in list)
                    {
                        t.Dispose();
                    }
                }
            }

        }

        /// <summary>
        /// Uses the Kotlin `toString` while the object is live and a marked base string after
        /// disposal, so converting a disposed instance to text does not throw.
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
        /// Null passes the check, and `TryCastFrom` then returns null through `FromPinned`. For
        /// non-null input, the Kotlin type of the native object decides the result.
        /// </summary>
        public static Boolean IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(),
                 CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.mergeDrag.Type());
        }

        public static MergeDrag TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (MergeDrag.IsCastableFrom(other))
            {
                return MergeDrag.FromPinned(other);
            }
            return null;
        }

        public static MergeDrag CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = MergeDrag.TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to MergeDrag");
            }
            return result;
        }

        /// <summary>
        /// Takes the pinned pointer from the resolved stable reference as is, whereas `FromPinned`
        /// creates a new reference from its source.
        /// </summary>
        internal static MergeDrag FromStableRef(IntPtr stableRef)
        {
            return new MergeDrag(new CodeGen.Av2foundationAnnotationsMergeDrag__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        internal static MergeDrag FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new MergeDrag(new CodeGen.Av2foundationAnnotationsMergeDrag__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        public MergeDrag CreateNewRef()
        {
            return MergeDrag.FromPinned(this);
        }
    #region Codegen: Constructor
        /// <summary>
        /// Only the merged-point count is passed to the Kotlin constructor; no elements are
        /// supplied from .NET.
        /// </summary>
        private static CodeGen.Av2foundationAnnotationsMergeDrag__Internal BuildNative(Int32 numPointsMerged )
        {

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.mergeDrag.MergeDrag(numPointsMerged);

        }

        public MergeDrag(Int32 numPointsMerged
        ) : this(BuildNative(numPointsMerged))
        {
        }
    #endregion
    #region Codegen: Func with children  (as per kotlin)
        /// <summary>
        /// Computes the children against a screen context on each call. Unlike `Elements`, the
        /// result is not cached, and its element wrappers are not disposed by this object. A null
        /// `screenContext` fails with `NullReferenceException` when its `pointer` is read, before
        /// the Kotlin call runs.
        /// </summary>
        public ImmutableList<IxnorenElement> Children(TObject3 screenContext)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(MergeDrag),
                     "Accessing disposed object");
            }

            // The Kotlin list handle is released when the method exits, after `ToList` has given
            // each element its own reference through `CreateNewRef`.
            using var kotlinList = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.mergeDrag.Children(this.pointer.Ref
                 , screenContext.pointer.Ref).Wrap<CodeGen.KotlinCollectionsList__Internal>();
            return kotlinList.ToList(x => new IxnorenElement(new CodeGen.Av2foundationIxnorenElement__Internal
            {
                pinned = x.CreateNewRef(),
            }));

        }
    #endregion
    #region Codegen: Func copy (as per kotlin)
        /// <summary>
        /// Returns a new wrapper over the Kotlin copy with the given count. The call does not touch
        /// this wrapper or its cached `Elements`.
        /// </summary>
        public MergeDrag Copy(Int32 numPointsMerged)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(MergeDrag),
                     "Accessing disposed object");
            }

            return new MergeDrag(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.mergeDrag.Copy(this.pointer.Ref
                                                                                                                             , numPointsMerged));

        }
    #endregion
    #region Codegen: Func equals (as per kotlin)
        /// <summary>
        /// Override for kotlin Equals
        /// </summary>
        internal Boolean KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(MergeDrag),
                     "Accessing disposed object");
            }

            // Equality is decided on the Kotlin side against the raw handle of the other object.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.mergeDrag.KotlinEquals(this.pointer.Ref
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
                throw new ObjectDisposedException(nameof(MergeDrag),
                     "Accessing disposed object");
            }

            // The hash value comes from Kotlin, computed from this object's reference.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.mergeDrag.KotlinHashCode(this.pointer.Ref);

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
                throw new ObjectDisposedException(nameof(MergeDrag),
                     "Accessing disposed object");
            }

            // The native string returned by Kotlin is converted through `UnwrapStringAndDispose`.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.mergeDrag.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();

        }
    #endregion
    }
}
