using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry
{
	/// <summary>A vector, suitable for (but not limited to) representing points in a euclidean space of any dimension</summary>
	public class Vector : KotlinWrapper
	{
		/// <summary>
		/// Each wrapper holds its own native reference, and disposing the wrapper releases only
		/// that reference.
		/// </summary>
		internal readonly KotlinRef<Av2foundationGeometryVector__Internal> pointer;
		/// <summary>
		/// X, Y and Angle are read from native code once and then cached. After the first read, the
		/// cached value is still returned even if this instance has since been disposed.
		/// </summary>
		private readonly Lazy<float> lazyAngle;
		private readonly Lazy<float> lazyX;
		private readonly Lazy<float> lazyY;
		internal override IntPtr GetPinned() => pointer.Pinned;
		/// <summary>Angle in degrees represented by this vector, relative to vector (1, 0)</summary>
		public float Angle => lazyAngle.Value;
		/// <summary>The first component of the vector</summary>
		public float X => lazyX.Value;
		/// <summary>The second component of the vector</summary>
		public float Y => lazyY.Value;

		internal Vector(Av2foundationGeometryVector__Internal item)
		{
			// The reference is wrapped before the lazy readers are set up, so disposal can release
			// it whether or not any property has been read.
			pointer = item.Wrap();
			// The table is looked up once here and captured by the lazy readers, so later property
			// reads skip the lookup.
			GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.VectorVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector;
			// The disposal check runs only inside the factory, so it guards only the first read of
			// each property.
			lazyAngle = new Lazy<float>(() => { ThrowIfDisposed(); return model.Get_Angle(item); });
			lazyX = new Lazy<float>(() => { ThrowIfDisposed(); return model.Get_X(item); });
			lazyY = new Lazy<float>(() => { ThrowIfDisposed(); return model.Get_Y(item); });
		}

		private void ThrowIfDisposed()
		{
			// This check stops a call from reaching native code through a released reference.
			if (isDisposed) throw new ObjectDisposedException("Vector", "Accessing disposed object");
		}

		protected override void OnDispose()
		{
			// The null check lets disposal proceed if construction failed before the reference was
			// assigned.
			pointer?.Dispose();
		}

		/// <summary>
		/// A disposed instance is described without calling native code, because KotlinToString
		/// would throw here.
		/// </summary>
		public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();

		/// <summary>
		/// Null counts as castable so that TryCastFrom(null) and CastFrom(null) return null instead
		/// of throwing.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other) => other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Type());

		/// <summary>
		/// For a non-null source this takes a new native reference, so the result and the source
		/// must each be disposed separately.
		/// </summary>
		public static Vector TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

		public static Vector CastFrom(KotlinWrapper other)
		{
			// Null input gives null, not an exception, to match IsCastableFrom.
			if (other == null) return null;
			Vector item = TryCastFrom(other);
			// Reaching this point means the native object is of another type.
			if (item == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to Vector");
			return item;
		}

		/// <summary>
		/// The native object is looked up by its stable reference, and the new wrapper owns the
		/// reference this produces.
		/// </summary>
		internal static new Vector FromStableRef(IntPtr stableRef) => new Vector(new Av2foundationGeometryVector__Internal
		{
			pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
		});

		/// <summary>
		/// A null wrapper, or one with a zero pinned handle, gives null. Otherwise a fresh native
		/// reference is created, so disposing this result leaves the source usable.
		/// </summary>
		internal static Vector FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero) ? null : new Vector(new Av2foundationGeometryVector__Internal{ pinned = kotlinPinned.CreateNewRef() });

		/// <summary>
		/// The copy shares the same native object but has its own lifetime; it must be disposed
		/// apart from this instance.
		/// </summary>
		public Vector CreateNewRef() => FromPinned(this);

		/// <summary>Create a new vector</summary>
		/// <param name="x">The x coördinate</param>
		/// <param name="y">The y coördinate</param>
		private static Av2foundationGeometryVector__Internal BuildNative(float x, float y)
		{
			// The native vector is built first, and the private constructor then takes ownership
			// of it.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Vector(x, y);
		}

		/// <summary>Create a new vector</summary>
		/// <param name="x">The x coördinate</param>
		/// <param name="y">The y coördinate</param>
		public Vector(float x, float y) : this(BuildNative(x, y)) {}

		/// <summary>Get the sum of this and another vector</summary>
		/// <param name="v">The vector to add</param>
		public Vector Add(Vector v)
		{
			ThrowIfDisposed();
			// Only this instance is checked for disposal here; the argument's reference is passed
			// straight to native code.
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Add(pointer.Ref, v.pointer.Ref));
		}

		/// <summary>Get this vector with a value added to its x coördinate</summary>
		/// <param name="value">The value to add</param>
		public Vector AddX(float value)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.AddX(pointer.Ref, value));
		}

		/// <summary>Get this vector with a value added to its y coördinate</summary>
		/// <param name="value">The value to add</param>
		public Vector AddY(float value)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.AddY(pointer.Ref, value));
		}

		/// <summary>Get the angle of rotation between this and another vector</summary>
		/// <param name="v">The vector to find the angle with</param>
		public float AngleBetween(Vector v)
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.AngleBetween(pointer.Ref, v.pointer.Ref);
		}

		/// <summary>Create a new vector</summary>
		/// <param name="x">The x coördinate</param>
		/// <param name="y">The y coördinate</param>
		public Vector Copy(float x, float y)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Copy(pointer.Ref, x, y));
		}

		/// <summary>Compute the cross product of this and another vector</summary>
		/// <param name="v">The vector to product the cross of</param>
		public float Cross(Vector v)
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Cross(pointer.Ref, v.pointer.Ref);
		}

		/// <summary>Compute the angle in degrees of the angle between this and another vector</summary>
		/// <param name="v">The vector to find the angle between</param>
		public float DegreeAngleBetween(Vector v)
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.DegreeAngleBetween(pointer.Ref, v.pointer.Ref);
		}

		/// <summary>Quantify the distance between this and another vector</summary>
		/// <param name="v">The other vector</param>
		public float DistanceTo(Vector v)
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.DistanceTo(pointer.Ref, v.pointer.Ref);
		}

		/// <summary>Get a vector whose x and y coordinates are the division of the x and y coordinates of this by a scalar</summary>
		public Vector Div(float s)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Div(pointer.Ref, s));
		}

		/// <summary>Get a vector whose x and y coordinates are the division of the x and y coordinates of this by a scalar</summary>
		/// <param name="s">The scalar</param>
		public Vector Divide(float s)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Divide(pointer.Ref, s));
		}

		/// <summary>Calculate the dot product (also called the scalar product) between this and another vector</summary>
		/// <param name="v">The vector</param>
		public float Dot(Vector v)
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Dot(pointer.Ref, v.pointer.Ref);
		}

		/// <summary>
		/// Equality is decided by the native implementation, not by comparing the cached X and Y
		/// values.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.KotlinEquals(pointer.Ref, other);
		}

		/// <summary>Flip the component of this vector on the x-axis, Leaving the y component untouched</summary>
		public Vector FlipX()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.FlipX(pointer.Ref));
		}

		/// <summary>Flip the component of this vector on the y-axis, Leaving the x component untouched</summary>
		public Vector FlipY()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.FlipY(pointer.Ref));
		}

		public int KotlinHashCode()
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.KotlinHashCode(pointer.Ref);
		}

		/// <summary>Get a vector whose y value is 0 but retains its x value</summary>
		public Vector Horizontal()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Horizontal(pointer.Ref));
		}

		/// <summary>Determine if this vector is 0-length</summary>
		public bool IsZero()
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.IsZero(pointer.Ref);
		}

		/// <summary>Compute the distance of the vector from 0</summary>
		public float Magnitude()
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Magnitude(pointer.Ref);
		}

		/// <summary>Compute the result of subtracting a vector from this vector</summary>
		/// <param name="v">The vector to subtract</param>
		public Vector Minus(Vector v)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Minus(pointer.Ref, v.pointer.Ref));
		}

		/// <summary>Negate this vector</summary>
		public Vector Negate()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Negate(pointer.Ref));
		}

		/// <summary>Get a vector representing the x value negated over the y axis</summary>
		public Vector NegateX()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.NegateX(pointer.Ref));
		}

		/// <summary>Get a vector representing the y value negated over the x axis</summary>
		public Vector NegateY()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.NegateY(pointer.Ref));
		}

		/// <summary>Get a vector that is this one rotated 90° counterclockwise</summary>
		public Vector PerpendicularCounterClockwise()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.PerpendicularCounterClockwise(pointer.Ref));
		}

		/// <summary>Get a vector representing the vector that is perpendicular to this one</summary>
		public Vector PerpendicularLine()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.PerpendicularLine(pointer.Ref));
		}

		/// <summary>Add a vector to this vector</summary>
		/// <param name="v">The vector to add</param>
		public Vector Plus(Vector v)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Plus(pointer.Ref, v.pointer.Ref));
		}

		/// <summary>Get the vector you'd get this one were projected onto another vector</summary>
		/// <param name="v">The projection vector</param>
		public Vector ProjectOnto(Vector v)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.ProjectOnto(pointer.Ref, v.pointer.Ref));
		}

		/// <summary>Determine the quadrant this vector lies in. A vector that's horizontal or vertical will be positioned in the quadrant in the +x or +y directions respectively</summary>
		public Quadrant Quadrant()
		{
			ThrowIfDisposed();
			// The native quadrant value is converted to its managed form and then released, so no
			// native handle is left for the caller.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Quadrant(pointer.Ref).ToManagedAndDispose();
		}

		/// <summary>Rotate this vector around an origin</summary>
		/// <param name="angle">The angle in degrees (counterclockwise) to rotate</param>
		/// <param name="origin">The center of the rotation</param>
		public Vector Rotate(float angle, Vector origin)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Rotate(pointer.Ref, angle, origin.pointer.Ref));
		}

		/// <summary>Rotate this vector 180° counterclockwise</summary>
		public Vector Rotate180()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Rotate180(pointer.Ref));
		}

		/// <summary>Rotate this vector 270° counterclockwise</summary>
		public Vector Rotate270()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Rotate270(pointer.Ref));
		}

		/// <summary>Rotate this vector 90° counterclockwise</summary>
		public Vector Rotate90()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Rotate90(pointer.Ref));
		}

		/// <summary>Round this vector's x and y to a given number of digits</summary>
		/// <param name="decimals">The number of decimals</param>
		public Vector Round(int decimals)
		{
			ThrowIfDisposed();
			// The decimals value is passed unchanged to native code, and the rounding rule is the
			// one native code applies.
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Round(pointer.Ref, decimals));
		}

		/// <summary>Get a vector whose x and y coordinates are multiples of the x and y coordinates of this by a scalar</summary>
		/// <param name="s">The scalar</param>
		public Vector Scale(float s)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Scale(pointer.Ref, s));
		}

		/// <summary>Get a vector whose x and y coordinates their signs but not magnitudes (NaN, 0, 1, or -1)</summary>
		public Vector Sign()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Sign(pointer.Ref));
		}

		/// <summary>Calculate the distance to another vector squared</summary>
		/// <param name="v">The vector to compute the distance to</param>
		public float SqrDistanceTo(Vector v)
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.SqrDistanceTo(pointer.Ref, v.pointer.Ref);
		}

		/// <summary>Calculate the distance from this vector to 0 squared</summary>
		public float SqrMagnitude()
		{
			ThrowIfDisposed();
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.SqrMagnitude(pointer.Ref);
		}

		/// <summary>Compute the result of subtracting a vector from this vector</summary>
		/// <param name="v">The vector to subtract</param>
		public Vector Subtract(Vector v)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Subtract(pointer.Ref, v.pointer.Ref));
		}

		/// <summary>Get a vector whose x and y coordinates are multiples of the x and y coordinates of this by a scalar</summary>
		/// <param name="s">The scalar</param>
		public Vector Times(float s)
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Times(pointer.Ref, s));
		}

		public string KotlinToString()
		{
			ThrowIfDisposed();
			// The native string is copied into a managed string and then released, so the caller
			// owns only the managed copy.
			return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
		}

		/// <summary>Apply a Matrix to this vector</summary>
		/// <param name="m">The matrix to apply</param>
		/// <returns>
		/// The transformed vector
		/// </returns>
		public Vector Transform(Matrix m)
		{
			ThrowIfDisposed();
			// The matrix's reference is passed directly, so the matrix must still be undisposed
			// when this is called.
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Transform(pointer.Ref, m.pointer.Ref));
		}

		/// <summary>Negate this vector</summary>
		public Vector UnaryMinus()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.UnaryMinus(pointer.Ref));
		}

		/// <summary>Get a 1-length vector in the same direction as this vector</summary>
		public Vector Unit()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Unit(pointer.Ref));
		}

		/// <summary>Get a vector whose x value is 0 but retains its y value</summary>
		public Vector Vertical()
		{
			ThrowIfDisposed();
			return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.Vertical(pointer.Ref));
		}

		/// <summary>Companion object holding some utility functions for creating vectors and an object to serialize/deserialize vectors</summary>
		public class VectorCompanion : KotlinWrapper
		{
			/// <summary>
			/// The companion is a wrapper around a native singleton. Each instance holds its own
			/// reference to it, which is released on disposal.
			/// </summary>
			internal readonly KotlinRef<Av2foundationGeometryVectorCompanion__Internal> pointer;
			private readonly Lazy<float> lazySqrt_Two_Inverse;
			/// <summary>
			/// The descriptor is a native reference of its own. It is created only when first read
			/// and released in OnDispose.
			/// </summary>
			private readonly Lazy<KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal>> lazyDescriptor;
			internal override IntPtr GetPinned() => pointer.Pinned;
			public float Sqrt_Two_Inverse => lazySqrt_Two_Inverse.Value;
			internal KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal> Descriptor => lazyDescriptor.Value;

			/// <summary>
			/// Each call takes a new reference to the same native companion, so every instance
			/// created this way must be disposed.
			/// </summary>
			public VectorCompanion() : this(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.Instance()) { }

			internal VectorCompanion(Av2foundationGeometryVectorCompanion__Internal item)
			{
				pointer = item.Wrap();
				GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.GeometryNamespace.VectorVTable.CompanionVTable model = Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion;
				lazySqrt_Two_Inverse = new Lazy<float>(() => { ThrowIfDisposed(); return model.Get_Sqrt_Two_Inverse(item); });
				// The descriptor reference is wrapped, so this companion owns it and releases it
				// in OnDispose.
				lazyDescriptor = new Lazy<KotlinRef<KotlinxSerializationDescriptorsSerialDescriptor__Internal>>(() => { ThrowIfDisposed(); return model.Get_Descriptor(item).Wrap(); });
			}

			private void ThrowIfDisposed()
			{
				if (isDisposed) throw new ObjectDisposedException("Vector", "Accessing disposed object");
			}

			protected override void OnDispose()
			{
				pointer?.Dispose();
				// The check stops disposal from creating the descriptor just to dispose it.
				// Creating it here would also call native code on an object already marked
				// disposed.
				if(lazyDescriptor.IsValueCreated) lazyDescriptor.Value?.Dispose();
			}

			/// <summary>
			/// Unlike Vector, the companion has no native text form, so the base description is
			/// used in both states.
			/// </summary>
			public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();

			public static new bool IsCastableFrom(KotlinWrapper other) => other == null ? true : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.Type());

			/// <summary>
			/// Null gives null here, as in Vector.TryCastFrom. A non-null source gives a wrapper
			/// with a new reference of its own.
			/// </summary>
			public static new VectorCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? VectorCompanion.FromPinned(other) : null;

			public static new VectorCompanion CastFrom(KotlinWrapper other)
			{
				if (other == null) return null;
				VectorCompanion item = VectorCompanion.TryCastFrom(other);
				if (item == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to VectorCompanion");
				return item;
			}

			/// <summary>
			/// The new wrapper owns the reference obtained from the stable reference and must be
			/// disposed.
			/// </summary>
			internal static new VectorCompanion FromStableRef(IntPtr stableRef) => new VectorCompanion(new Av2foundationGeometryVectorCompanion__Internal
			{
				pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
			});

			/// <summary>
			/// A zero pinned handle is treated like null, so no wrapper is built around an empty
			/// reference.
			/// </summary>
			internal static VectorCompanion FromPinned(IKotlinPinned kotlinPinned) => (kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero) ? null : new VectorCompanion(new Av2foundationGeometryVectorCompanion__Internal{ pinned = kotlinPinned.CreateNewRef() });

			public new VectorCompanion CreateNewRef() => FromPinned(this);

			/// <summary>Calculate the length of a path through a list of points</summary>
			/// <param name="points">A list of points, the length of which will be calculated</param>
			public float CalculateLength(System.Collections.Generic.IList<Vector> points)
			{
				ThrowIfDisposed();
				// Each point is passed by its native reference rather than as a struct. The
				// temporary native list is released when the using block ends, after the length
				// has been computed.
				using (KotlinRef<KotlinCollectionsList__Internal> points_kotlin = points.ToKotlin<Vector, Av2foundationGeometryVector__Internal>(genericParam => (pointer: genericParam.pointer, isStruct: false)))
				{
					// The path length is computed in native code over the points in list order.
					return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.CalculateLength(pointer.Ref, points_kotlin.Ref);
				}
			}

			internal Vector Deserialize(KotlinxSerializationEncodingDecoder__Internal decoder)
			{
				ThrowIfDisposed();
				// The decoded native vector becomes owned by the returned wrapper.
				return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.Deserialize(pointer.Ref, decoder));
			}

			internal void Serialize(KotlinxSerializationEncodingEncoder__Internal encoder, Vector value)
			{
				ThrowIfDisposed();
				// The value's reference is passed as is, so the value must not have been disposed.
				Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.Serialize(pointer.Ref, encoder, value.pointer.Ref);
			}

			internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
			{
				ThrowIfDisposed();
				// The serializer reference is wrapped and returned, and the caller owns it and
				// must dispose it.
				return Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.Serializer(pointer.Ref).Wrap();
			}

			/// <summary>Create a vector scaled to 1 in the upper right corner (QI)</summary>
			public Vector UnitDiagonalQ1()
			{
				ThrowIfDisposed();
				// Each call creates a new native vector, so every result must be disposed on its
				// own.
				return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.UnitDiagonalQ1(pointer.Ref));
			}

			/// <summary>Create a vector scaled to 1 in the upper left corner (QII)</summary>
			public Vector UnitDiagonalQ2()
			{
				ThrowIfDisposed();
				return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.UnitDiagonalQ2(pointer.Ref));
			}

			/// <summary>Create a vector scaled to 1 in the lower left corner (QIII)</summary>
			public Vector UnitDiagonalQ3()
			{
				ThrowIfDisposed();
				return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.UnitDiagonalQ3(pointer.Ref));
			}

			/// <summary>Create a vector scaled to 1 in the lower right corner (QIV)</summary>
			public Vector UnitDiagonalQ4()
			{
				ThrowIfDisposed();
				return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.UnitDiagonalQ4(pointer.Ref));
			}

			/// <summary>Create a vector scaled to 1 in the positive x direction</summary>
			public Vector UnitX()
			{
				ThrowIfDisposed();
				return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.UnitX(pointer.Ref));
			}

			/// <summary>Create a vector scaled to 1 in the positive y direction</summary>
			public Vector UnitY()
			{
				ThrowIfDisposed();
				return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.UnitY(pointer.Ref));
			}

			/// <summary>Create a 0-magnitude Vector</summary>
			public Vector Zero()
			{
				ThrowIfDisposed();
				// A new instance is returned on every call; results are not shared between calls.
				return new Vector(Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.vector.companion.Zero(pointer.Ref));
			}
		}
	}
}
