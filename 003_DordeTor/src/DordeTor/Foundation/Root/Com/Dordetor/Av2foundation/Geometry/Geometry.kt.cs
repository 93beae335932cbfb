using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry {
    public partial class Matrix : global::CodeGen.KotlinWrapper {
        /// <summary>
        /// Handle to the native matrix; every member below reads through it, so it must stay alive
        /// until OnDispose releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationGeometryMatrix__Internal> pointer;
        internal override nint GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        /// Each component is fetched from the native side at most once and then cached, so a value
        /// read before disposal stays readable afterwards without a native call.
        /// </summary>
        readonly Lazy<float> lazyA;
        public float A { get { return lazyA.Value; } }

        readonly Lazy<float> lazyB;
        public float B { get { return lazyB.Value; } }

        readonly Lazy<float> lazyC;
        public float C { get { return lazyC.Value; } }

        readonly Lazy<float> lazyD;
        public float D { get { return lazyD.Value; } }

        readonly Lazy<float> lazyE;
        public float E { get { return lazyE.Value; } }

        readonly Lazy<float> lazyF;
        public float F { get { return lazyF.Value; } }

        readonly Lazy<Matrix> lazyInverted;
        public Matrix Inverted { get { return lazyInverted.Value; } }

        /// <summary>
        /// Takes ownership of the native handle passed in; callers hand over a fresh handle and
        /// must not release it themselves.
        /// </summary>
        internal Matrix(CodeGen.Av2foundationGeometryMatrix__Internal item) {
            pointer = global::CodeGen.PinnedExtensions.Wrap(item);
            var model = global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix;
            // The disposal check runs only on the first read; once a Lazy has a value, later reads
            // skip it.
            lazyA = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return model.Get_A(item);
            });
            lazyB = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return model.Get_B(item);
            });
            lazyC = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return model.Get_C(item);
            });
            lazyD = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return model.Get_D(item);
            });
            lazyE = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return model.Get_E(item);
            });
            lazyF = new Lazy<float>(() => {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return model.Get_F(item);
            });
            // A zero native pointer means there is no inverse (for example a matrix with A*D - B*C
            // = 0), and Inverted is then null rather than a wrapper around nothing.
            lazyInverted = new Lazy<Matrix>(() => {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                var result = model.Get_Inverted(item);
                // The inverse wrapper is created here and owned by this matrix, so callers must
                // not dispose it and must not use it after this matrix is disposed.
                return result.pinned != IntPtr.Zero ? new Matrix(result) : null;
            });
        }

        /// <summary>
        /// The inverse is disposed only if it was ever built; reading Value unconditionally would
        /// create a new native object during disposal.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            if (lazyInverted.IsValueCreated) {
                lazyInverted.Value?.Dispose();
            }
        }

        public override string ToString() {
            // On a disposed object this falls back to the managed text so logging never reaches
            // the native side.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Checks if the given <see cref="global::CodeGen.KotlinWrapper"/> is an instance of <see cref="Matrix"/>.
        /// </summary>
        /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to check.</param>
        /// <returns>Wheter <paramref name="other"/> is castable to <see cref="Matrix"/>.</returns>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) => other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.Type());

        /// <summary>
        /// Try casting the given <see cref="global::CodeGen.KotlinWrapper"/> to <see cref="Matrix"/>.
        /// </summary>
        /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to cast from.</param>
        /// <returns>The cast object or <c>null</c> if cast could not be performed.</returns>
        public static Matrix TryCastFrom(global::CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Try casting the given <see cref="global::CodeGen.KotlinWrapper"/> to <see cref="Matrix"/>.
        /// </summary>
        /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to cast from.</param>
        /// <returns>The cast object.</returns>
        /// <exception cref="InvalidCastException">If the cast could not be performed.</exception>
        public static Matrix CastFrom(global::CodeGen.KotlinWrapper other) {
            // A null input gives null instead of an exception, even though IsCastableFrom also
            // reports null as castable.
            if (other == null) return null;
            var wrap = TryCastFrom(other);
            if (wrap == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to Matrix");
            }
            return wrap;
        }

        /// <summary>
        /// The stable reference is resolved into a pinned object; no new reference is created here,
        /// unlike FromPinned.
        /// </summary>
        internal static Matrix FromStableRef(IntPtr stableRef) {
            return new Matrix(new CodeGen.Av2foundationGeometryMatrix__Internal() {
                pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });
        }

        /// <summary>
        /// A null wrapper or zero pointer gives null; otherwise a new native reference is taken, so
        /// the result has a lifetime independent of the source and must be disposed on its own.
        /// </summary>
        internal static Matrix FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new Matrix(new CodeGen.Av2foundationGeometryMatrix__Internal() {
                pinned = global::CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned),
            });
        }

        /// <summary>
        /// Create a <see cref="Matrix"/> from an existing one.
        /// </summary>
        public Matrix CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Produces the native object for the public constructor before the wrapping constructor
        /// runs.
        /// </summary>
        static CodeGen.Av2foundationGeometryMatrix__Internal BuildNative(float a, float b, float c, float d, float e, float f) {
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.Matrix(a, b, c, d, e, f);
        }

        /// <summary>
        /// <p>Creates a matrix with `A = a`, `B = b`, `C = c`, `D = d`, `E = e` and `F = f`;</p>
        /// <p>or<br/><code>
        ///     A C E<br/>
        ///     B D F
        /// </code></p>
        /// <p>or<br/><code>
        ///     a c e<br/>
        ///     b d f
        /// </code></p>
        /// <p>Its transformation is like this:</p>
        /// <code>T(2x1) = M(2x2) * P(2x1) + Translation(2x1)</code>
        /// 
        /// <p>`E` and `F` are for translation.</p></summary>
        public Matrix(float a, float b, float c, float d, float e, float f) : this(BuildNative(a, b, c, d, e, f)) {
        }

        /// <summary>
        /// Each of the operations below returns a new matrix with its own native handle that the
        /// caller owns and must dispose; this matrix is left unchanged.
        /// </summary>
        public Matrix Clone() {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.Clone(this.pointer.Ref));
        }

        /// <summary>
        ///  <summary>Copies the matrix with option to override any of the parameters</summary>
        /// </summary>
        public Matrix Copy(float a, float b, float c, float d, float e, float f) {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.Copy(this.pointer.Ref, a, b, c, d, e, f));
        }

        internal bool KotlinEquals(global::CodeGen.KotlinAny__Internal other) {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.KotlinEquals(this.pointer.Ref, other);
        }

        public new int KotlinHashCode() {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        ///  <summary>Same as <c><see cref="Com.Dordetor.Av2foundation.Geometry.Matrix.Scale">Matrix.Scale</see>(m.A, m.D)</c></summary>
        /// </summary>
        public Matrix OnlyScale() {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.OnlyScale(this.pointer.Ref));
        }

        /// <summary>
        ///  <summary>Uses <paramref name="decimals"/> as the amount of decimals to round all the attributes.</summary>
        /// </summary>
        public Matrix Round(int decimals) {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.Round(this.pointer.Ref, decimals));
        }

        /// <summary>
        ///  <summary>Removes the translation effect from the matrix by setting it to zero. (i.e. removes `E` and `F` from the calculation)</summary>
        /// </summary>
        public Matrix StripTranslation() {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.StripTranslation(this.pointer.Ref));
        }

        /// <summary>
        ///  <summary>Returns a matrix that is the product of multiplying this matrix (`this`) by another matrix (<paramref name="m"/>) this has the effect that every transformation that is applied to the resulting matrix is applied to `m` first and then to `this` (aka `this * m`), meaning `A.times(B)` means "Do Bs transformations first then As transformations"</summary>
        /// </summary>
        public Matrix Times(Matrix m) {
            // The argument m is not checked for disposal here; it must still be alive when this is
            // called.
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.Times(this.pointer.Ref, m.pointer.Ref));
        }

        /// <summary>
        /// The native list is released when the using block ends, after its values have been copied
        /// into the immutable list.
        /// </summary>
        public ImmutableList<float> ToList() {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            using (var native = CodeGen.PinnedExtensions.Wrap(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.ToList(this.pointer.Ref))) {
                return native.ToList(x => x.ToFloat());
            }
        }

        public string KotlinToString() {
            if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
            // The native string is disposed after it is converted, so no native text outlives this
            // call.
            return global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }

        public partial class MatrixCompanion : global::CodeGen.KotlinWrapper {
            internal readonly CodeGen.KotlinRef<CodeGen.Av2foundationGeometryMatrixCompanion__Internal> pointer;

            internal MatrixCompanion(CodeGen.Av2foundationGeometryMatrixCompanion__Internal item)
            {
                pointer = new CodeGen.KotlinRef<CodeGen.Av2foundationGeometryMatrixCompanion__Internal>(item);
            }
            internal override nint GetPinned() {
                return pointer.Pinned;
            }

            /// <summary>
            /// Wraps the shared native companion instance; disposing this wrapper releases only
            /// this reference to it.
            /// </summary>
            public MatrixCompanion() : this(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.Instance()) {
            }

            protected override void OnDispose() {
                pointer?.Dispose();
            }

            public override string ToString() {
                if (isDisposed) return "[Disposed!] " + base.ToString();
                return base.ToString();
            }

            /// <summary>
            /// Checks if the given <see cref="global::CodeGen.KotlinWrapper"/> is an instance of <see cref="MatrixCompanion"/>.
            /// </summary>
            /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to check.</param>
            /// <returns>Wheter <paramref name="other"/> is castable to <see cref="MatrixCompanion"/>.</returns>
            public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) => other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.Type());

            /// <summary>
            /// Try casting the given <see cref="global::CodeGen.KotlinWrapper"/> to <see cref="MatrixCompanion"/>.
            /// </summary>
            /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to cast from.</param>
            /// <returns>The cast object or <c>null</c> if cast could not be performed.</returns>
            public static Matrix.MatrixCompanion TryCastFrom(global::CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            /// <summary>
            /// Try casting the given <see cref="global::CodeGen.KotlinWrapper"/> to <see cref="MatrixCompanion"/>.
            /// </summary>
            /// <param name="other">The <see cref="global::CodeGen.KotlinWrapper"/> to cast from.</param>
            /// <returns>The cast object.</returns>
            /// <exception cref="InvalidCastException">If the cast could not be performed.</exception>
            public static Matrix.MatrixCompanion CastFrom(global::CodeGen.KotlinWrapper other) {
                if (other == null) return null;
                var wrap = TryCastFrom(other);
                if (wrap == null) {
                    throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to MatrixCompanion");
                }
                return wrap;
            }

            internal static Matrix.MatrixCompanion FromStableRef(IntPtr stableRef) {
                return new Matrix.MatrixCompanion(new CodeGen.Av2foundationGeometryMatrixCompanion__Internal() {
                    pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
                });
            }

            internal static Matrix.MatrixCompanion FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
                return new Matrix.MatrixCompanion(new CodeGen.Av2foundationGeometryMatrixCompanion__Internal() {
                    pinned = global::CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned),
                });
            }

            /// <summary>
            /// Create a <see cref="MatrixCompanion"/> from an existing one.
            /// </summary>
            public Matrix.MatrixCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            /// The list is converted to a native collection that is released when the using block
            /// ends, after the native call has returned its result.
            /// </summary>
            public Matrix FromList(IList<float> values) {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                using (var collection = values.ToKotlin(x => (global::CodeGen.PrimitiveExtensions.ToKotlinNullable(x), true))) {
                    return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.FromList(this.pointer.Ref, collection.Ref));
                }
            }

            /// <summary>
            /// The disposal message names Matrix even though the object checked is the companion.
            /// </summary>
            public Matrix Identity() {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.Identity(this.pointer.Ref));
            }

            /// <summary>
            ///  <summary>Creates a matrix that, when used for transformation, rotate each point (or vector, if you will) <paramref name="radians"/> radians around the point 0, 0</summary>
            /// </summary>
            public Matrix Rotate(float radians) {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.Rotate(this.pointer.Ref, radians));
            }

            public Matrix Scale(float s) {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.Scale(this.pointer.Ref, s));
            }

            public Matrix Scale_(float x, float y) {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.Scale_(this.pointer.Ref, x, y));
            }

            /// <summary>
            /// The matrix argument is not checked for disposal and must still be alive.
            /// </summary>
            public ImmutableList<float> ToList(Matrix matrix) {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                using (var native = CodeGen.PinnedExtensions.Wrap(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.ToList(this.pointer.Ref, matrix.pointer.Ref))) {
                    return native.ToList(x => x.ToFloat());
                }
            }

            /// <summary>
            /// The vector is passed by reference only; its ownership stays with the caller.
            /// </summary>
            public Matrix Translate(Vector v) {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.Translate(this.pointer.Ref, v.pointer.Ref));
            }

            public Matrix Translate_(float x, float y) {
                if (isDisposed) throw new ObjectDisposedException("Matrix", "Accessing disposed object");
                return new Matrix(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.geometry.matrix.companion.Translate_(this.pointer.Ref, x, y));
            }
        }
    }
}
