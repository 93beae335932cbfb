using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    using Com = DordeTor.Foundation.Root.Com;
    public class Points : KotlinWrapper
    {
        internal override IntPtr GetPinned() => pointer.Pinned;

        internal readonly KotlinRef<Av2foundationAnnotationsPoints__Internal> pointer;

        private readonly Lazy<ImmutableList<Com.Dordetor.Av2foundation.Geometry.Vector>> lazyPoints;

        public ImmutableList<Com.Dordetor.Av2foundation.Geometry.Vector> Points_ => lazyPoints.Value;

        internal Points(Av2foundationAnnotationsPoints__Internal item)
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.points;

            lazyPoints = new Lazy<ImmutableList<Com.Dordetor.Av2foundation.Geometry.Vector>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(Points), "Accessing disposed object");
                }

                using (var res = model.Get_Points(item).Wrap<KotlinCollectionsList__Internal>())
                {
                    return res.ToList(x => new Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal() { pinned = x.CreateNewRef() }));
                }
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();

            // Dispose only lazy values that are loaded.
            if (lazyPoints.IsValueCreated)
            {
                var x = lazyPoints.Value;

                if (x != null && x.Any())
                {
                    foreach (var val in x)
                    {
                        val.Dispose();
                    }
                }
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

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.points.Type());
        }

        public static Points TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static Points CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(Points)}");
            }
            return result;
        }

        internal static Points FromStableRef(IntPtr stableRef)
        {
            return new Points(new Av2foundationAnnotationsPoints__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }

        internal static Points FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new Points(new Av2foundationAnnotationsPoints__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        public Points CreateNewRef()
        {
            return FromPinned(this);
        }

        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta ExtendPoint(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector point)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(Points), "Accessing disposed object");
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.points.ExtendPoint(pointer.Ref, point.pointer.Ref));
        }

        public DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta UpdatePoints(IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector> points)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(Points), "Accessing disposed object");
            }
            using (var KotlinCollectionsList__Internal = points.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector, Av2foundationGeometryVector__Internal>(genericParam => (genericParam.pointer, false)))
            {
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.Meta(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.points.UpdatePoints(pointer.Ref, KotlinCollectionsList__Internal.Ref));
            }
        }
    }

    public class PointsTransformable : KotlinWrapper
    {
        internal override IntPtr GetPinned() => pointer.Pinned;

        internal readonly KotlinRef<Av2foundationAnnotationsPointsTransformable__Internal> pointer;

        private readonly Lazy<ImmutableList<Com.Dordetor.Av2foundation.Geometry.Vector>> lazyTransformedPoints;

        private readonly Lazy<Com.Dordetor.Av2foundation.Geometry.RectangularArea> lazyTransformedPointsBoundingBox;

        public ImmutableList<Com.Dordetor.Av2foundation.Geometry.Vector> TransformedPoints => lazyTransformedPoints.Value;

        public Com.Dordetor.Av2foundation.Geometry.RectangularArea TransformedPointsBoundingBox => lazyTransformedPointsBoundingBox.Value;

        internal PointsTransformable(Av2foundationAnnotationsPointsTransformable__Internal item)
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.pointsTransformable;

            lazyTransformedPoints = new Lazy<ImmutableList<Com.Dordetor.Av2foundation.Geometry.Vector>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(PointsTransformable), "Accessing disposed object");
                }

                using (var res = model.Get_TransformedPoints(item).Wrap<KotlinCollectionsList__Internal>())
                {
                    return res.ToList(x => new Com.Dordetor.Av2foundation.Geometry.Vector(new Av2foundationGeometryVector__Internal() { pinned = x.CreateNewRef() }));
                }
            });

            lazyTransformedPointsBoundingBox = new Lazy<Com.Dordetor.Av2foundation.Geometry.RectangularArea>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(PointsTransformable), "Accessing disposed object");
                }

                return new Com.Dordetor.Av2foundation.Geometry.RectangularArea(model.Get_TransformedPointsBoundingBox(item));
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();

            // Dispose only lazy values that are loaded.
            if (lazyTransformedPoints.IsValueCreated)
            {
                var x = lazyTransformedPoints.Value;

                if (x != null && x.Any())
                {
                    foreach (var val in x)
                    {
                        val.Dispose();
                    }
                }
            }

            // Dispose only lazy values that are loaded.
            if (lazyTransformedPointsBoundingBox.IsValueCreated)
            {
                lazyTransformedPointsBoundingBox.Value?.Dispose();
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

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.pointsTransformable.Type());
        }

        public static PointsTransformable TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static PointsTransformable CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(PointsTransformable)}");
            }
            return result;
        }

        internal static PointsTransformable FromStableRef(IntPtr stableRef)
        {
            return new PointsTransformable(new Av2foundationAnnotationsPointsTransformable__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }

        internal static PointsTransformable FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new PointsTransformable(new Av2foundationAnnotationsPointsTransformable__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        public PointsTransformable CreateNewRef()
        {
            return FromPinned(this);
        }
    }

    public class PointXYArraySerializer : KotlinWrapper
    {
        internal override IntPtr GetPinned() => pointer.Pinned;

        internal readonly KotlinRef<Av2foundationAnnotationsPointXYArraySerializer__Internal> pointer;

        private readonly Lazy<KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal>> lazyDescriptor;

        internal KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal> Descriptor => lazyDescriptor.Value;

        internal PointXYArraySerializer(Av2foundationAnnotationsPointXYArraySerializer__Internal item)
        {
            pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.pointXYArraySerializer;

            lazyDescriptor = new Lazy<KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(PointXYArraySerializer), "Accessing disposed object");
                }

                return model.Get_Descriptor(item).Wrap<KotlinxSerializationDescriptorsSerialDescriptor__Internal>();
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();

            // Dispose only lazy values that are loaded.
            if (lazyDescriptor.IsValueCreated)
            {
                lazyDescriptor.Value?.Dispose();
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

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.pointXYArraySerializer.Type());
        }

        public static PointXYArraySerializer TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static PointXYArraySerializer CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;

            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(PointXYArraySerializer)}");
            }
            return result;
        }

        internal static PointXYArraySerializer FromStableRef(IntPtr stableRef)
        {
            return new PointXYArraySerializer(new Av2foundationAnnotationsPointXYArraySerializer__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }

        internal static PointXYArraySerializer FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new PointXYArraySerializer(new Av2foundationAnnotationsPointXYArraySerializer__Internal()
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        public PointXYArraySerializer CreateNewRef()
        {
            return FromPinned(this);
        }

        internal DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector Deserialize(KotlinxSerializationEncodingDecoder__Internal decoder)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(PointXYArraySerializer), "Accessing disposed object");
            }
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.pointXYArraySerializer.Deserialize(pointer.Ref, decoder));
        }

        internal void Serialize(KotlinxSerializationEncodingEncoder__Internal encoder, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector value)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(PointXYArraySerializer), "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.pointXYArraySerializer.Serialize(pointer.Ref, encoder, value.pointer.Ref);
        }
    }
}
