/*
 * Wraps a native geometry object describing a line through two points, forwarding each geometric
 * query to native functions reached through Lib.instance and wrapping any returned native handles
 * in new C# wrappers. Each instance owns a KotlinRef in pointer. The PointA and PointB wrappers
 * are built lazily on first read and released together with that pointer in OnDispose. Every
 * public query checks isDisposed first and throws ObjectDisposedException, so calls must come
 * before Dispose. The cast helpers and FromPinned create further wrappers over existing native
 * handles, and the nested companion offers a Borders check that takes explicit start, end and
 * point vectors.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry
{
    public partial class FullLine : KotlinWrapper
    {
        /// <summary>
        /// Owned handle to the native line; its Ref is what every forwarded call passes, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationGeometryFullLine__Internal> pointer;
        /// <summary>
        /// Supplies the raw handle that IsCastableFrom of any wrapper type hands to
        /// Lib.instance.IsInstance for the native type test.
        /// </summary>
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Caches the endpoint wrappers so repeated reads of PointA or PointB return the same
        /// Vector instead of building a new one per access; each factory runs at most once.
        /// </summary>
        private readonly Lazy<Vector> lazyPointA;
        private readonly Lazy<Vector> lazyPointB;

        public Vector PointA => lazyPointA.Value;
        public Vector PointB => lazyPointB.Value;

        /// <summary>
        /// Wraps an already built native value: item becomes the owned pointer through Wrap, and
        /// the same item is captured by both lazy factories, which read the endpoints from it only
        /// when first asked.
        /// </summary>
        internal FullLine(Av2foundationGeometryFullLine__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine;
            lazyPointA = new Lazy<Vector>(() =>
            {
                // The disposal check sits inside the factory, so it runs only on the first read; a
                // value created before disposal comes back from the cache without this check.
                if (isDisposed)
                    throw new ObjectDisposedException("FullLine", "Accessing disposed object");
                return new Vector(model.Get_PointA(item));
            });
            lazyPointB = new Lazy<Vector>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("FullLine", "Accessing disposed object");
                return new Vector(model.Get_PointB(item));
            });
        }

        /// <summary>
        /// Releases the owned handle, then only those endpoint wrappers that were actually created;
        /// IsValueCreated is checked first because reading Value would otherwise run the factory
        /// and build a Vector just to dispose it.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyPointA.IsValueCreated)
            {
                lazyPointA.Value?.Dispose();
            }
            if (lazyPointB.IsValueCreated)
            {
                lazyPointB.Value?.Dispose();
            }
        }

        /// <summary>
        /// Once disposed, falls back to the base text instead of calling KotlinToString, which
        /// would throw ObjectDisposedException.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Returns true for null, so TryCastFrom passes null straight to FromPinned, which returns
        /// null; any other value is tested by asking the native side whether its handle is an
        /// instance of the line type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return
                other == null ||
                Lib.instance.IsInstance(
                    other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.Type()
                );
        }

        /// <summary>
        /// Returns null both when the type check fails and when FromPinned refuses a zero handle;
        /// on success the result is a new FullLine object distinct from other.
        /// </summary>
        public static FullLine TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static FullLine CastFrom(KotlinWrapper other)
        {
            // Null in gives null out without an exception; only a non-null value that TryCastFrom
            // rejects leads to InvalidCastException.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to FullLine");
            return result;
        }

        /// <summary>
        /// Builds the wrapper from the object found for stableRef, using its pinned value directly
        /// rather than calling CreateNewRef as FromPinned does.
        /// </summary>
        internal static FullLine FromStableRef(IntPtr stableRef)
        {
            return new FullLine(
                new Av2foundationGeometryFullLine__Internal()
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                }
            );
        }

        /// <summary>
        /// A null source or a zero handle yields null; otherwise the new wrapper's handle comes
        /// from kotlinPinned.CreateNewRef(), not from the source's Pinned value.
        /// </summary>
        internal static FullLine FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new FullLine(new Av2foundationGeometryFullLine__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        /// <summary>
        /// Builds another FullLine through FromPinned from this instance's handle, with no disposal
        /// check first.
        /// </summary>
        public FullLine CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Static so it can run inside the constructor initializer; reading pointA.pointer or
        /// pointB.pointer throws on a null argument before any native line is created.
        /// </summary>
        private static Av2foundationGeometryFullLine__Internal BuildNative(Vector pointA, Vector pointB)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.FullLine(
                pointA.pointer.Ref,
                pointB.pointer.Ref
            );
        }

        /// <summary>
        /// The native line is built from the two vectors' handles and then wrapped by the internal
        /// constructor; the argument vectors are not disposed here.
        /// </summary>
        public FullLine(Vector pointA, Vector pointB)
            : this(BuildNative(
                pointA: pointA,
                pointB: pointB
            ))
        {
        }

        public float AcuteAngleWith(
            FullLine other
        )
        {
            // Only this instance's disposal is checked; other is passed through unchecked, and a
            // null other fails when its pointer is read.
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.AcuteAngleWith(
                pointer.Ref,
                other.pointer.Ref
            );
            return result;
        }

        public bool Borders(
            Vector point,
            float maxDistance
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            // maxDistance is forwarded unchanged, and the distance test itself happens on the
            // native side.
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.Borders(
                pointer.Ref,
                point.pointer.Ref,
                maxDistance
            );
            return result;
        }

        public Vector ClosestPointTo(
            Vector point
        )
        {
            // Unlike Intersect, the returned handle is wrapped without a zero check; the new
            // Vector belongs to the caller, who disposes it.
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.ClosestPointTo(
                pointer.Ref,
                point.pointer.Ref
            );
            return new Vector(result);
        }

        public FullLine Copy(
            Vector pointA,
            Vector pointB
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            // Returns a new FullLine wrapping the native Copy result, which the caller disposes
            // separately from this instance.
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.Copy(
                pointer.Ref,
                pointA.pointer.Ref,
                pointB.pointer.Ref
            );
            return new FullLine(result);
        }

        public float DistanceToPointSquared(
            Vector point
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.DistanceToPointSquared(
                pointer.Ref,
                point.pointer.Ref
            );
            return result;
        }

        internal bool KotlinEquals(
            KotlinAny__Internal other
        )
        {
            // Takes a raw internal value rather than a wrapper, which keeps it internal; equality
            // is decided by the native side.
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.KotlinEquals(
                pointer.Ref,
                other
            );
            return result;
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.KotlinHashCode(
                pointer.Ref
            );
            return result;
        }

        public Vector Intersect(
            FullLine other
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            Vector result;
            // A zero handle from the native call is mapped to null, so callers must check the
            // result before use; a non-zero handle becomes a new Vector the caller owns.
            var pinned = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.Intersect(
                pointer.Ref,
                other.pointer.Ref
            );
            if (pinned.pinned != IntPtr.Zero)
            {
                result = new Vector(pinned);
            }
            else
            {
                result = null;
            }
            return result;
        }

        public bool IsCollinearWith(
            FullLine other
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.IsCollinearWith(
                pointer.Ref,
                other.pointer.Ref
            );
            return result;
        }

        public FullLine Plus(
            Vector v
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            // The moved line is a new FullLine over the native result; v is only read for its
            // handle.
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.Plus(
                pointer.Ref,
                v.pointer.Ref
            );
            return new FullLine(result);
        }

        public float SideOf(
            Vector p
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.SideOf(
                pointer.Ref,
                p.pointer.Ref
            );
            return result;
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("FullLine", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.KotlinToString(
                pointer.Ref
            );
            // Converts the returned native string and releases it in one step through
            // UnwrapStringAndDispose.
            return result.UnwrapStringAndDispose();
        }


        public partial class FullLineCompanion : KotlinWrapper
        {
            /// <summary>
            /// Handle to the native companion instance; unlike FullLine's pointer, it is built with
            /// new KotlinRef(item) rather than item.Wrap().
            /// </summary>
            internal readonly KotlinRef<Av2foundationGeometryFullLineCompanion__Internal> pointer;

            internal FullLineCompanion(Av2foundationGeometryFullLineCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationGeometryFullLineCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// The parameterless constructor asks the native side for the companion Instance and
            /// wraps that value.
            /// </summary>
            public FullLineCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.companion.Instance())
            {
            }


            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            /// <summary>
            /// Uses the base text in both branches, so no native string conversion is done for the
            /// companion.
            /// </summary>
            public override string ToString()
            {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            /// <summary>
            /// Same null-accepting check as FullLine.IsCastableFrom, but against the companion's
            /// native type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return
                    other == null ||
                    Lib.instance.IsInstance(
                        other.GetPinned(),
                        Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.companion.Type()
                    );
            }

            public static FullLineCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }

            public static FullLineCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to FullLineCompanion");
                return result;
            }

            internal static FullLineCompanion FromStableRef(IntPtr stableRef)
            {
                return new FullLineCompanion(
                    new Av2foundationGeometryFullLineCompanion__Internal()
                    {
                        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                    }
                );
            }

            internal static FullLineCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new FullLineCompanion(new Av2foundationGeometryFullLineCompanion__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }

            public FullLineCompanion CreateNewRef()
            {
                return FromPinned(this);
            }

            public bool Borders(
                Vector start,
                Vector end,
                Vector p,
                float maxDistance
            )
            {
                // Checks only the companion's own disposal; all four arguments go straight to the
                // native Borders call, with start and end given explicitly instead of taken from a
                // FullLine.
                if (isDisposed)
                    throw new ObjectDisposedException("FullLine", "Accessing disposed object");
                var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.fullLine.companion.Borders(
                    pointer.Ref,
                    start.pointer.Ref,
                    end.pointer.Ref,
                    p.pointer.Ref,
                    maxDistance
                );
                return result;
            }
        }
    }
}
