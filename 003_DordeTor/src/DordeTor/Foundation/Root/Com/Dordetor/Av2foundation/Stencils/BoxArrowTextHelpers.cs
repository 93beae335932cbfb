/*
 * Wraps a native box-arrow-text helper object and its companion so C# code can reach the
 * companion's geometry routines. Each wrapper owns one KotlinRef in pointer, hands out its handle
 * through GetPinned and releases it in OnDispose. Casting goes through IsCastableFrom, which asks
 * Lib.instance whether the handle belongs to the native type, and then through FromPinned, which
 * builds a fresh wrapper over a new reference. Each companion method checks that the wrapper is
 * not disposed and passes pointer.Ref, with each argument's own pointer.Ref, to the matching
 * native routine. It then wraps the result in a new object that the caller owns.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Stencils
{
    public partial class BoxArrowTextHelpers : KotlinWrapper {
        /// <summary>
        /// Every native call in this class reads this reference through Ref or Pinned, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationStencilsBoxArrowTextHelpers__Internal> pointer;

        /// <summary>
        /// FromPinned, FromStableRef and the public constructor all end here, handing over a native
        /// struct that this wrapper then owns.
        /// </summary>
        internal BoxArrowTextHelpers(Av2foundationStencilsBoxArrowTextHelpers__Internal item)
        {
            pointer = new KotlinRef<Av2foundationStencilsBoxArrowTextHelpers__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return this.pointer.Pinned;
        }
        protected override void OnDispose()
        {
            // The null-conditional call makes disposal a no-op when pointer was never set.
            pointer?.Dispose();
        }
        public override string ToString()
        {
            // A disposed wrapper still prints, with a prefix; otherwise only the base .NET text is
            // returned and no native call is made.
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned and gets null back, and
        /// CastFrom(null) returns null without throwing. For a non-null wrapper,
        /// Lib.instance.IsInstance compares its pinned handle with the native BoxArrowTextHelpers
        /// type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.boxArrowTextHelpers.Type());
        }
        /// <summary>
        /// Returns null both for null input and for a wrapper of another native type; a match
        /// yields a new wrapper that is disposed separately from other.
        /// </summary>
        public static BoxArrowTextHelpers TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        public static BoxArrowTextHelpers CastFrom(KotlinWrapper other)
        {
            // Null is returned before the type check, so only a non-null wrapper of the wrong
            // native type reaches the InvalidCastException, which names that wrapper's .NET type.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to BoxArrowTextHelpers");
            return result;
        }
        /// <summary>
        /// Resolves the stable reference through the native root and keeps the pinned handle it
        /// yields directly, without calling CreateNewRef as FromPinned does.
        /// </summary>
        internal static BoxArrowTextHelpers FromStableRef(IntPtr stableRef)
        {
            return new BoxArrowTextHelpers(new Av2foundationStencilsBoxArrowTextHelpers__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        internal static BoxArrowTextHelpers FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle gives null rather than a wrapper over nothing.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            // The new wrapper is built on kotlinPinned.CreateNewRef(), so it holds its own
            // KotlinRef and must be disposed apart from the source.
            return new BoxArrowTextHelpers(new Av2foundationStencilsBoxArrowTextHelpers__Internal { pinned = kotlinPinned.CreateNewRef()});
        }

        public BoxArrowTextHelpers CreateNewRef()
        {
            // The result is a second, separately disposable wrapper; it is null if this wrapper's
            // handle is zero.
            return BoxArrowTextHelpers.FromPinned(this);
        }

        private static Av2foundationStencilsBoxArrowTextHelpers__Internal BuildNative()
        {
            // Asks the native side to create a new helper object; the public constructor below
            // passes it to the internal one, which takes ownership.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.boxArrowTextHelpers.BoxArrowTextHelpers();
        }

        public BoxArrowTextHelpers() : this(BuildNative())
        {
        }

        public partial class BoxArrowTextHelpersCompanion : KotlinWrapper {
            internal readonly KotlinRef<Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal> pointer;

            internal BoxArrowTextHelpersCompanion(Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return this.pointer.Pinned;
            }
            /// <summary>
            /// Wraps whatever companion.Instance() returns; every construction makes another
            /// wrapper with its own KotlinRef to dispose.
            /// </summary>
            public BoxArrowTextHelpersCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.boxArrowTextHelpers.companion.Instance())
            {
            }
            protected override void OnDispose()
            {
                pointer?.Dispose();
            }
            public override string ToString()
            {
                if (this.isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.boxArrowTextHelpers.companion.Type());
            }
            public static BoxArrowTextHelpers.BoxArrowTextHelpersCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                    return FromPinned(other);
                return null;
            }
            public static BoxArrowTextHelpers.BoxArrowTextHelpersCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to BoxArrowTextHelpersCompanion");
                return result;
            }
            internal static BoxArrowTextHelpers.BoxArrowTextHelpersCompanion FromStableRef(IntPtr stableRef)
            {
                return new BoxArrowTextHelpers.BoxArrowTextHelpersCompanion(new Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
            }
            internal static BoxArrowTextHelpers.BoxArrowTextHelpersCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new BoxArrowTextHelpers.BoxArrowTextHelpersCompanion(new Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal { pinned = kotlinPinned.CreateNewRef()});
            }

            public BoxArrowTextHelpers.BoxArrowTextHelpersCompanion CreateNewRef()
            {
                return BoxArrowTextHelpers.BoxArrowTextHelpersCompanion.FromPinned(this);
            }

            public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.BoxArrowTextMeta ApplyInitialDrag(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.BoxArrowTextMeta meta, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector dragVector)
            {
                // Only this wrapper's disposal is checked. A null meta or dragVector throws
                // NullReferenceException when its pointer.Ref is read, before the native call.
                if (this.isDisposed) throw new ObjectDisposedException("BoxArrowTextHelpers", "Accessing disposed object");
                // The native result becomes a new BoxArrowTextMeta that the caller owns.
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.BoxArrowTextMeta(Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.boxArrowTextHelpers.companion.ApplyInitialDrag(pointer.Ref, meta.pointer.Ref, dragVector.pointer.Ref));
            }

            /// <summary>
            /// Returns a raw KotlinRef to a native pair rather than a typed wrapper; the caller
            /// owns it and must dispose it.
            /// </summary>
            internal KotlinRef<KotlinPair__Internal> GetConnectorPoints(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector boxOrigin, float boxWidth, float boxHeight, float connectorLength, DordeTor.Foundation.Models.ConnectorPosition connectorPosition)
            {
                if (this.isDisposed) throw new ObjectDisposedException("BoxArrowTextHelpers", "Accessing disposed object");
                // The enum is converted to its native form for this call only, and the using block
                // releases it once the native routine returns, even if it throws.
                using (var nativePosition = DordeTor.Foundation.Models.EnumConverters.ToNative(connectorPosition))
                {
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.boxArrowTextHelpers.companion.GetConnectorPoints(pointer.Ref, boxOrigin.pointer.Ref, boxWidth, boxHeight, connectorLength, nativePosition.Ref).Wrap<KotlinPair__Internal>();
                }
            }

            /// <summary>
            /// Returns the next connector configuration from a given drag vector.
            /// </summary>
            public ConnectorConfiguration GetNextConnectorConfiguration(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.BoxArrowTextMeta meta, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector dragVector)
            {
                if (this.isDisposed) throw new ObjectDisposedException("BoxArrowTextHelpers", "Accessing disposed object");
                // The native result is wrapped in a new ConnectorConfiguration owned by the
                // caller.
                return new ConnectorConfiguration(Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.boxArrowTextHelpers.companion.GetNextConnectorConfiguration(pointer.Ref, meta.pointer.Ref, dragVector.pointer.Ref));
            }

            /// <summary>
            /// Returns the next connector configuration by rotating counter-clockwise to the next available
            /// configuration. This is less desirable than rotating via a drag vector
            /// because it does not account for the direction the user was going when dragging.
            /// </summary>
            public ConnectorConfiguration GetNextConnectorConfiguration_(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector boxOrigin, float boxWidth, float boxHeight, ConnectorConfiguration currentConfiguration, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector dragVector)
            {
                if (this.isDisposed) throw new ObjectDisposedException("BoxArrowTextHelpers", "Accessing disposed object");
                // Unlike the meta-based overload, box origin, size and the current configuration
                // are passed separately. currentConfiguration and both vectors are read through
                // pointer.Ref, so none of them may be null.
                return new ConnectorConfiguration(Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.boxArrowTextHelpers.companion.GetNextConnectorConfiguration_(pointer.Ref, boxOrigin.pointer.Ref, boxWidth, boxHeight, currentConfiguration.pointer.Ref, dragVector.pointer.Ref));
            }
        }
    }
}
