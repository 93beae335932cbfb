/*
 * Wraps a surface-calibration object that lives in the Kotlin runtime inside a disposable .NET
 * class. Each property is read from the native side on first access, converted to a managed value
 * (string, nullable long, enum or Rational wrapper) and cached. Instances come from three routes:
 * the public constructor, which builds a native object through BuildNative; Copy, which asks the
 * native side for a changed copy; and FromPinned, FromStableRef and the cast helpers, which wrap
 * an existing handle. Every native call goes through Lib.instance and the pointer field. Each
 * public method and lazy factory checks isDisposed first, so a disposed wrapper throws
 * ObjectDisposedException rather than using a released handle.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations
{
    using static global::CodeGen.PinnedExtensions;
    using static global::CodeGen.StringExtensions;
    using static global::CodeGen.PrimitiveExtensions;

    using Av2foundationAnnotationsSurfaceCalibration__Internal = global::CodeGen.Av2foundationAnnotationsSurfaceCalibration__Internal;
    using KotlinLong__Internal = global::CodeGen.KotlinLong__Internal;
    using KotlinAny__Internal = global::CodeGen.KotlinAny__Internal;
    using Av2foundationMeasurementsRational__Internal = global::CodeGen.Av2foundationMeasurementsRational__Internal;
    using Av2foundationMeasurementsMeasurementDisplayUnitType__Internal = global::CodeGen.Av2foundationMeasurementsMeasurementDisplayUnitType__Internal;
    using Av2foundationMeasurementsMeasurementDistanceUnit__Internal = global::CodeGen.Av2foundationMeasurementsMeasurementDistanceUnit__Internal;
    using Av2foundationMeasurementsMeasurementUnitSystem__Internal = global::CodeGen.Av2foundationMeasurementsMeasurementUnitSystem__Internal;

    using KotlinWrapper = global::CodeGen.KotlinWrapper;
    using Lib = global::CodeGen.Lib;
    using GalbeVanExportedSymbols__Internal = global::CodeGen.GalbeVanExportedSymbols__Internal;
    using PinnedExtensions = global::CodeGen.PinnedExtensions;
    using StringExtensions = global::CodeGen.StringExtensions;
    using IKotlinPinned = global::CodeGen.IKotlinPinned;
    using PrimitiveExtensions = global::CodeGen.PrimitiveExtensions;

    public class SurfaceCalibration : KotlinWrapper
    {
        /// <summary>
        /// Owned reference to the native object; every accessor and method passes pointer.Ref, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsSurfaceCalibration__Internal> pointer;

        /// <summary>
        /// Exposes the raw handle so static helpers such as IsCastableFrom can inspect any
        /// KotlinWrapper without knowing its concrete type.
        /// </summary>
        internal override nint GetPinned()
        {
            return this.pointer.Pinned;
        }

        /// <summary>
        /// Releases the native reference first, then any Rational wrappers this object created for
        /// Distance and Precision, since those hold native handles of their own.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            // IsValueCreated is checked so disposal never runs the lazy factory just to throw its
            // result away; that would make a native call, or hit the isDisposed guard. Distance
            // may be null, which is why the null-conditional is used.
            if (this.lazyDistance.IsValueCreated)
            {
                this.lazyDistance.Value?.Dispose();
            }
            if (this.lazyPrecision.IsValueCreated)
            {
                this.lazyPrecision.Value?.Dispose();
            }
        }
        public override string ToString()
        {
            // KotlinToString throws once disposed, so a disposed instance falls back to the
            // managed base ToString with a marker prefix instead.
            if (this.isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            else
            {
                return KotlinToString();
            }
        }

        /// <summary>
        /// One Lazy per property: the native getter runs at most once and later reads return the
        /// cached value. A value read before disposal stays readable afterwards. A first read after
        /// disposal throws ObjectDisposedException, and by default Lazy caches that exception for
        /// later reads too.
        /// </summary>
        private readonly global::System.Lazy<long> lazyCreatedAt;
        private readonly global::System.Lazy<string> lazyCreatedBy;
        private readonly global::System.Lazy<global::System.Nullable<long>> lazyDeletedAt;
        private readonly global::System.Lazy<string> lazyDeletedBy;
        private readonly global::System.Lazy<global::DordeTor.Foundation.Models.MeasurementDisplayUnitType> lazyDisplayUnits;
        private readonly global::System.Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational> lazyDistance;
        private readonly global::System.Lazy<global::System.Nullable<global::DordeTor.Foundation.Models.MeasurementDistanceUnit>> lazyDistanceUnits;
        private readonly global::System.Lazy<global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational> lazyPrecision;
        private readonly global::System.Lazy<bool> lazyPublished;
        private readonly global::System.Lazy<string> lazyScale;
        private readonly global::System.Lazy<global::System.Nullable<global::DordeTor.Foundation.Models.MeasurementUnitSystem>> lazyScaleUnits;
        private readonly global::System.Lazy<string> lazySurfaceUid;
        private readonly global::System.Lazy<string> lazyUid;
        private readonly global::System.Lazy<long> lazyUpdatedAt;
        private readonly global::System.Lazy<string> lazyUpdatedBy;

        /// <summary>
        /// Properties only forward to their Lazy fields, so reading one may cross into native code
        /// the first time.
        /// </summary>
        public long CreatedAt => this.lazyCreatedAt.Value;
        public string CreatedBy => this.lazyCreatedBy.Value;
        public long? DeletedAt => this.lazyDeletedAt.Value;
        public string DeletedBy => this.lazyDeletedBy.Value;
        public global::DordeTor.Foundation.Models.MeasurementDisplayUnitType DisplayUnits => this.lazyDisplayUnits.Value;
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational Distance => this.lazyDistance.Value;
        public global::DordeTor.Foundation.Models.MeasurementDistanceUnit? DistanceUnits => this.lazyDistanceUnits.Value;
        public global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational Precision => this.lazyPrecision.Value;
        public bool Published => this.lazyPublished.Value;
        public string Scale => this.lazyScale.Value;
        public global::DordeTor.Foundation.Models.MeasurementUnitSystem? ScaleUnits => this.lazyScaleUnits.Value;
        public string SurfaceUid => this.lazySurfaceUid.Value;
        public string Uid => this.lazyUid.Value;
        public long UpdatedAt => this.lazyUpdatedAt.Value;
        public string UpdatedBy => this.lazyUpdatedBy.Value;

        /// <summary>
        /// Takes ownership of the internal handle through Wrap and builds the lazy factories. The
        /// factories capture item and model, not pointer, so they call the native getters with the
        /// original handle.
        /// </summary>
        internal SurfaceCalibration(Av2foundationAnnotationsSurfaceCalibration__Internal item)
        {
            this.pointer = item.Wrap();
            // Accessor table for this type, captured once so each lazy factory can reuse it
            // without walking the Lib path again.
            var model = Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration;
            lazyCreatedAt = new global::System.Lazy<long>(() =>
            {
                // Each factory repeats this guard because a Lazy may first be read long after
                // construction, possibly after Dispose.
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return model.Get_CreatedAt(item);
            });
            lazyCreatedBy = new global::System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                // UnwrapStringAndDispose converts the native string and releases the native string
                // object in one step, so nothing is left to clean up here.
                return model.Get_CreatedBy(item).UnwrapStringAndDispose();
            });
            lazyDeletedAt = new global::System.Lazy<global::System.Nullable<long>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                // The nullable long comes back as a boxed native object. The using block releases
                // that box once it has been converted to long?.
                using (var __result = model.Get_DeletedAt(item).Wrap<global::CodeGen.KotlinLong__Internal>())
                {
                    return __result.AsAny().ToNullableLong();
                }
            });
            lazyDeletedBy = new global::System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return model.Get_DeletedBy(item).UnwrapStringAndDispose();
            });
            lazyDisplayUnits = new global::System.Lazy<DordeTor.Foundation.Models.MeasurementDisplayUnitType>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                // The native enum value is converted to the managed MeasurementDisplayUnitType and
                // released by the converter. This property is non-nullable, unlike DistanceUnits
                // and ScaleUnits, which use the nullable converter.
                return global::DordeTor.Foundation.Models.EnumConverters.ToManagedAndDispose(model.Get_DisplayUnits(item));
            });
            lazyDistance = new global::System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational __ret;
                // Distance is optional: a zero pinned handle means no value, and the property
                // returns null instead of a Rational wrapping a zero handle.
                var result = model.Get_Distance(item);
                if (result.pinned != global::System.IntPtr.Zero)
                {
                    __ret = new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(result);
                }
                else
                {
                    __ret = null;
                }
                return __ret;
            });
            lazyDistanceUnits = new global::System.Lazy<DordeTor.Foundation.Models.MeasurementDistanceUnit?>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return global::DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_DistanceUnits(item));
            });
            lazyPrecision = new global::System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                // Precision has no zero-handle check, so the property is always a Rational
                // wrapper. This instance owns it and OnDispose disposes it.
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(model.Get_Precision(item));
            });
            lazyPublished = new global::System.Lazy<bool>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return model.Get_Published(item);
            });
            lazyScale = new global::System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return model.Get_Scale(item).UnwrapStringAndDispose();
            });
            lazyScaleUnits = new global::System.Lazy<DordeTor.Foundation.Models.MeasurementUnitSystem?>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return global::DordeTor.Foundation.Models.EnumConverters.ToManagedNullableAndDispose(model.Get_ScaleUnits(item));
            });
            lazySurfaceUid = new global::System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return model.Get_SurfaceUid(item).UnwrapStringAndDispose();
            });
            lazyUid = new global::System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return model.Get_Uid(item).UnwrapStringAndDispose();
            });
            lazyUpdatedAt = new global::System.Lazy<long>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return model.Get_UpdatedAt(item);
            });
            lazyUpdatedBy = new global::System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
                }
                return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned, which
        /// returns null. Otherwise the native runtime checks the handle against this type's
        /// descriptor.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration.Type());
        }

        /// <summary>
        /// Returns a new wrapper with its own reference when the type check passes, and null when
        /// it fails. The caller must dispose the new wrapper separately from the original.
        /// </summary>
        public static SurfaceCalibration? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Keeps null as null but turns a failed type check into InvalidCastException. For example,
        /// passing a wrapper of an unrelated type throws, while passing null returns null.
        /// </summary>
        public static SurfaceCalibration? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }
            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new global::System.InvalidCastException($"Cannot cast from {other.GetType()} to SurfaceCalibration");
            }
            return casted;
        }

        /// <summary>
        /// Resolves a stable-reference handle to its native object and wraps that object's pinned
        /// pointer.
        /// </summary>
        internal static SurfaceCalibration FromStableRef(nint stableRef)
        {
            return new SurfaceCalibration(new Av2foundationAnnotationsSurfaceCalibration__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }

        /// <summary>
        /// Returns null for a null source or a zero handle, so no wrapper ever holds an empty
        /// pointer from this path.
        /// </summary>
        internal static SurfaceCalibration? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == global::System.IntPtr.Zero)
            {
                return null;
            }
            // The new wrapper gets a reference from kotlinPinned.CreateNewRef() rather than
            // reusing the source's pinned handle.
            return new SurfaceCalibration(new Av2foundationAnnotationsSurfaceCalibration__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Gives another wrapper over the same native object with its own reference, for a holder
        /// that needs a lifetime separate from this instance.
        /// </summary>
        public SurfaceCalibration? CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Converts the managed arguments into native form and calls the native constructor.
        /// Strings, longs and bools are passed directly. Nullable and enum values become temporary
        /// native objects, and distance may be null. precision is dereferenced without a null
        /// check, so a null precision throws NullReferenceException before the native call.
        /// </summary>
        private static CodeGen.Av2foundationAnnotationsSurfaceCalibration__Internal BuildNative(
            string uid,
            long createdAt,
            string createdBy,
            long? deletedAt,
            string deletedBy,
            global::DordeTor.Foundation.Models.MeasurementDisplayUnitType displayUnits,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational distance,
            global::DordeTor.Foundation.Models.MeasurementDistanceUnit? distanceUnits,
            global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational precision,
            bool published,
            string scale,
            global::DordeTor.Foundation.Models.MeasurementUnitSystem? scaleUnits,
            string surfaceUid,
            long updatedAt,
            string updatedBy
        )
        {
            // These temporaries are declared with using, so they stay alive through Invoke and are
            // released as soon as the native constructor returns. The new object must therefore
            // not depend on these handles staying alive.
            using var __deletedAt = deletedAt.ToKotlinNullable();
            using var __displayUnits = global::DordeTor.Foundation.Models.EnumConverters.ToNative(displayUnits);
            using var __distanceUnits = global::DordeTor.Foundation.Models.EnumConverters.ToNative(distanceUnits);
            using var __scaleUnits = global::DordeTor.Foundation.Models.EnumConverters.ToNative(scaleUnits);
            // A null distance is passed as an empty KotlinRef, matching the optional Distance that
            // the getter maps back to null.
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration.SurfaceCalibration.Invoke(
                uid,
                createdAt,
                createdBy,
                __deletedAt.Ref,
                deletedBy,
                __displayUnits.Ref,
                (distance?.pointer ?? new KotlinRef<Av2foundationMeasurementsRational__Internal>()).Ref,
                __distanceUnits.Ref,
                precision.pointer.Ref,
                published,
                scale,
                __scaleUnits.Ref,
                surfaceUid,
                updatedAt,
                updatedBy
            );
        }

        /// <summary>
        /// Builds the native object first, then delegates to the internal constructor, which takes
        /// ownership of the returned handle and sets up the lazy properties.
        /// </summary>
        public SurfaceCalibration(string uid, long createdAt, string createdBy, long? deletedAt, string deletedBy, global::DordeTor.Foundation.Models.MeasurementDisplayUnitType displayUnits, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational distance, global::DordeTor.Foundation.Models.MeasurementDistanceUnit? distanceUnits, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational precision, bool published, string scale, global::DordeTor.Foundation.Models.MeasurementUnitSystem? scaleUnits, string surfaceUid, long updatedAt, string updatedBy)
            : this(BuildNative(uid, createdAt, createdBy, deletedAt, deletedBy, displayUnits, distance, distanceUnits, precision, published, scale, scaleUnits, surfaceUid, updatedAt, updatedBy))
        {
        }

        /// <summary>
        /// Asks the native side for a copy built from this object and the given values, and returns
        /// it as a new wrapper that the caller must dispose. Every value must be supplied, since
        /// there are no defaults here. Precision must be non-null, as in BuildNative.
        /// </summary>
        public SurfaceCalibration Copy(string uid, long createdAt, string createdBy, long? deletedAt, string deletedBy, global::DordeTor.Foundation.Models.MeasurementDisplayUnitType displayUnits, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational distance, global::DordeTor.Foundation.Models.MeasurementDistanceUnit? distanceUnits, global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational precision, bool published, string scale, global::DordeTor.Foundation.Models.MeasurementUnitSystem? scaleUnits, string surfaceUid, long updatedAt, string updatedBy)
        {
            if (this.isDisposed)
            {
                throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
            }
            // The temporaries are scoped as in BuildNative: they are released after Copy.Invoke
            // returns, so the new object must not rely on them.
            using var __deletedAt = deletedAt.ToKotlinNullable();
            using var __displayUnits = global::DordeTor.Foundation.Models.EnumConverters.ToNative(displayUnits);
            using var __distanceUnits = global::DordeTor.Foundation.Models.EnumConverters.ToNative(distanceUnits);
            using var __scaleUnits = global::DordeTor.Foundation.Models.EnumConverters.ToNative(scaleUnits);
            return new SurfaceCalibration(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration.Copy.Invoke(
                pointer.Ref,
                uid,
                createdAt,
                createdBy,
                __deletedAt.Ref,
                deletedBy,
                __displayUnits.Ref,
                (distance?.pointer ?? new KotlinRef<Av2foundationMeasurementsRational__Internal>()).Ref,
                __distanceUnits.Ref,
                precision.pointer.Ref,
                published,
                scale,
                __scaleUnits.Ref,
                surfaceUid,
                updatedAt,
                updatedBy
            ));
        }

        /// <summary>
        /// Compares on the native side against a raw internal handle. Only the disposed check
        /// happens here, and the equality rule itself belongs to the native type.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration.KotlinEquals(pointer.Ref,other);
        }

        /// <summary>
        /// Hash code computed by the native object, so it matches KotlinEquals rather than managed
        /// reference identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Classification is decided by the native object from its stored fields, not by any
        /// managed logic.
        /// </summary>
        public bool IsScaleCalibration()
        {
            if (this.isDisposed)
            {
                throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration.IsScaleCalibration(pointer.Ref);
        }

        /// <summary>
        /// Native-side classification like IsScaleCalibration; the two checks are separate native
        /// calls on the same handle.
        /// </summary>
        public bool IsTwoPointCalibration()
        {
            if (this.isDisposed)
            {
                throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration.IsTwoPointCalibration(pointer.Ref);
        }

        /// <summary>
        /// Native string form of the object. ToString calls this method only while the instance is
        /// not disposed, because this method throws once disposed.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new global::System.ObjectDisposedException(nameof(SurfaceCalibration), "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.surfaceCalibration.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
