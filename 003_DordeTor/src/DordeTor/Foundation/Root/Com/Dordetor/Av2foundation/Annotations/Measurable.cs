/*
 * Wraps a Kotlin object that carries a single measurement value, which is read once from Kotlin as
 * a `Single` and then cached. It follows the same reference, cast and disposal pattern as the
 * other wrappers. It has no public constructor and no child wrappers, so disposal releases only
 * its own native reference.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    public class Measurable : CodeGen.KotlinWrapper
    {
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationAnnotationsMeasurable__Internal> pointer;

        /// <summary>
        /// Caches the measurement after the first read. Because it is a plain `Single`, it needs no
        /// disposal and keeps its value after the object is disposed.
        /// </summary>
        private readonly Lazy<Single> lazyMeasurementInUnits;

        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }

        public Single MeasurementInUnits => this.lazyMeasurementInUnits.Value;

        internal Measurable(CodeGen.Av2foundationAnnotationsMeasurable__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.measurable;

            // Throws only if the first read happens after disposal. The factory calls Kotlin with
            // the raw `item` captured in the constructor.
            this.lazyMeasurementInUnits = new Lazy<Single>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(Measurable),
                         "Accessing disposed object");
                }

                return model.Get_MeasurementInUnits(item);
            });

        }

        /// <summary>
        /// Only `pointer` is released, because the cached measurement is a plain value.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();

        }

        /// <summary>
        /// Never calls Kotlin `toString`: both branches use the base .NET text, and the disposed
        /// branch adds a marker.
        /// </summary>
        public override String ToString()
        {
            return this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
        }

        /// <summary>
        /// Null counts as castable, so `TryCastFrom(null)` reaches `FromPinned`, which returns
        /// null.
        /// </summary>
        public static Boolean IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(),
                 CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.measurable.Type());
        }

        public static Measurable TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (Measurable.IsCastableFrom(other))
            {
                return Measurable.FromPinned(other);
            }
            return null;
        }

        public static Measurable CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var result = Measurable.TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to Measurable");
            }
            return result;
        }

        internal static Measurable FromStableRef(IntPtr stableRef)
        {
            return new Measurable(new CodeGen.Av2foundationAnnotationsMeasurable__Internal
            {
                pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }
        internal static Measurable FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new Measurable(new CodeGen.Av2foundationAnnotationsMeasurable__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        /// <summary>
        /// Creates a second wrapper with a fresh native reference to the same object. Each
        /// wrapper's `OnDispose` disposes only its own `pointer`.
        /// </summary>
        public Measurable CreateNewRef()
        {
            return Measurable.FromPinned(this);
        }

    }
}
