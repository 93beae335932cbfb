/*
 * Wraps a native line segment between a start and an end vector, forwarding geometric queries such
 * as Borders, Intersects and DistanceToPointSquared to native functions reached through
 * Lib.instance. Each instance owns one KotlinRef. Six lazy properties read the endpoints,
 * orientation flags, slope and y-intercept from the native value on first access and then serve
 * the cached result. Only the two Vector properties hold handles of their own, so OnDispose
 * releases them alongside the pointer. Cast helpers and FromPinned build additional wrappers over
 * existing native handles, and the nested companion checks a point against explicit start and end
 * vectors.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry
{
    public partial class LineSegment : KotlinWrapper
    {
        /// <summary>
        /// Owned handle to the native segment; every forwarded call passes its Ref, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationGeometryLineSegment__Internal> pointer;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// End and Start cache Vector wrappers that need disposal, while the bool and float fields
        /// cache plain values read from the native side.
        /// </summary>
        private readonly Lazy<Vector> lazyEnd;
        private readonly Lazy<bool> lazyIsHorizontal;
        private readonly Lazy<bool> lazyIsVertical;
        private readonly Lazy<float> lazySlope;
        private readonly Lazy<Vector> lazyStart;
        private readonly Lazy<float> lazyYIntercept;

        /// <summary>
        /// Each getter evaluates its factory on the first read only; with the default Lazy mode an
        /// exception thrown there, such as ObjectDisposedException, is cached and rethrown on later
        /// reads.
        /// </summary>
        public Vector End => lazyEnd.Value;
        public bool IsHorizontal => lazyIsHorizontal.Value;
        public bool IsVertical => lazyIsVertical.Value;
        public float Slope => lazySlope.Value;
        public Vector Start => lazyStart.Value;
        public float YIntercept => lazyYIntercept.Value;

        /// <summary>
        /// The same item becomes the owned pointer through Wrap and is captured by all six
        /// factories, which query it lazily.
        /// </summary>
        internal LineSegment(Av2foundationGeometryLineSegment__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment;
            lazyEnd = new Lazy<Vector>(() =>
            {
                // The disposal check runs only when the factory does, so a value cached before
                // disposal is still returned afterwards.
                if (isDisposed)
                    throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
                return new Vector(model.Get_End(item));
            });
            lazyIsHorizontal = new Lazy<bool>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
                return model.Get_IsHorizontal(item);
            });
            lazyIsVertical = new Lazy<bool>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
                return model.Get_IsVertical(item);
            });
            lazySlope = new Lazy<float>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
                // Slope is taken as the native getter reports it; IsVertical is a separate
                // property and is not consulted here.
                return model.Get_Slope(item);
            });
            lazyStart = new Lazy<Vector>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
                return new Vector(model.Get_Start(item));
            });
            lazyYIntercept = new Lazy<float>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
                return model.Get_YIntercept(item);
            });
        }

        /// <summary>
        /// Disposes the pointer, then End and Start only if created; the flags, slope and intercept
        /// need no release, and IsValueCreated avoids building a Vector just to dispose it.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyEnd.IsValueCreated)
            {
                lazyEnd.Value?.Dispose();
            }
            if (lazyStart.IsValueCreated)
            {
                lazyStart.Value?.Dispose();
            }
        }

        /// <summary>
        /// A disposed segment prints the base text, since KotlinToString throws once isDisposed is
        /// set.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, which lets TryCastFrom return null for null input without a
        /// native call; other values are tested by native type membership.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return
                other == null ||
                Lib.instance.IsInstance(
                    other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.Type()
                );
        }

        /// <summary>
        /// A rejected type and a zero handle both end as null here.
        /// </summary>
        public static LineSegment TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        public static LineSegment CastFrom(KotlinWrapper other)
        {
            // Returns null for null input; throws InvalidCastException only when a non-null
            // wrapper fails the check or has a zero handle.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to LineSegment");
            return result;
        }

        /// <summary>
        /// Takes the pinned value of the object behind stableRef as it is, without CreateNewRef.
        /// </summary>
        internal static LineSegment FromStableRef(IntPtr stableRef)
        {
            return new LineSegment(
                new Av2foundationGeometryLineSegment__Internal()
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                }
            );
        }

        /// <summary>
        /// Null or zero-handle sources give null; a valid source yields a wrapper whose handle is
        /// obtained through CreateNewRef.
        /// </summary>
        internal static LineSegment FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new LineSegment(new Av2foundationGeometryLineSegment__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        /// <summary>
        /// Goes through FromPinned with no disposal check, producing a separate wrapper object.
        /// </summary>
        public LineSegment CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Runs inside the constructor initializer, so a null start or end throws
        /// NullReferenceException before any native segment exists.
        /// </summary>
        private static Av2foundationGeometryLineSegment__Internal BuildNative(Vector start, Vector end)
        {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.LineSegment(
                start.pointer.Ref,
                end.pointer.Ref
            );
        }

        /// <summary>
        /// The start and end vectors are read for their handles only and are not disposed by this
        /// constructor.
        /// </summary>
        public LineSegment(Vector start, Vector end)
            : this(BuildNative(
                start: start,
                end: end
            ))
        {
        }

        public bool Borders(
            Vector point,
            float maxDistance
        )
        {
            // Only this segment's disposal is checked; point is passed through unchecked and
            // maxDistance unchanged.
            if (isDisposed)
                throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.Borders(
                pointer.Ref,
                point.pointer.Ref,
                maxDistance
            );
            return result;
        }

        public LineSegment Copy(
            Vector start,
            Vector end
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.Copy(
                pointer.Ref,
                start.pointer.Ref,
                end.pointer.Ref
            );
            // The result is a separate LineSegment wrapping the native Copy output, to be disposed
            // by the caller.
            return new LineSegment(result);
        }

        public float DistanceToPointSquared(
            Vector point
        )
        {
            if (isDisposed)
                throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.DistanceToPointSquared(
                pointer.Ref,
                point.pointer.Ref
            );
            return result;
        }

        internal bool KotlinEquals(
            KotlinAny__Internal other
        )
        {
            // Accepts a raw internal value, which keeps it internal; the comparison is done
            // natively.
            if (isDisposed)
                throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.KotlinEquals(
                pointer.Ref,
                other
            );
            return result;
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.KotlinHashCode(
                pointer.Ref
            );
            return result;
        }

        public bool Intersects(
            LineSegment other
        )
        {
            // Returns a bool rather than a point, unlike FullLine.Intersect; other is used without
            // a null or disposal check.
            if (isDisposed)
                throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.Intersects(
                pointer.Ref,
                other.pointer.Ref
            );
            return result;
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.KotlinToString(
                pointer.Ref
            );
            // The native string is unwrapped and released in one call.
            return result.UnwrapStringAndDispose();
        }


        public partial class LineSegmentCompanion : KotlinWrapper
        {
            /// <summary>
            /// Built with new KotlinRef(item) rather than Wrap, unlike the segment's own pointer.
            /// </summary>
            internal readonly KotlinRef<Av2foundationGeometryLineSegmentCompanion__Internal> pointer;

            internal LineSegmentCompanion(Av2foundationGeometryLineSegmentCompanion__Internal item)
            {
                pointer = new KotlinRef<Av2foundationGeometryLineSegmentCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Wraps the native companion Instance obtained at construction time.
            /// </summary>
            public LineSegmentCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.companion.Instance())
            {
            }


            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            /// <summary>
            /// Never calls into native code, since both branches use the base text.
            /// </summary>
            public override string ToString()
            {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            /// <summary>
            /// Same null-accepting test as LineSegment.IsCastableFrom, against the companion's
            /// native type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return
                    other == null ||
                    Lib.instance.IsInstance(
                        other.GetPinned(),
                        Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.companion.Type()
                    );
            }

            public static LineSegmentCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }

            public static LineSegmentCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                var result = TryCastFrom(other);
                if (result == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to LineSegmentCompanion");
                return result;
            }

            internal static LineSegmentCompanion FromStableRef(IntPtr stableRef)
            {
                return new LineSegmentCompanion(
                    new Av2foundationGeometryLineSegmentCompanion__Internal()
                    {
                        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                    }
                );
            }

            internal static LineSegmentCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new LineSegmentCompanion(new Av2foundationGeometryLineSegmentCompanion__Internal()
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }

            public LineSegmentCompanion CreateNewRef()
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
                // Validates only the companion's own state; start, end and p go to the native
                // check as given, so no LineSegment needs to exist.
                if (isDisposed)
                    throw new ObjectDisposedException("LineSegment", "Accessing disposed object");
                var result = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.lineSegment.companion.Borders(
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
