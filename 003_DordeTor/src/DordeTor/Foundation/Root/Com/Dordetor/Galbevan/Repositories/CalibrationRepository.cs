/*
 * Wraps a native calibration repository handle so C# callers can create, delete, modify and query
 * surface calibrations, and update single fields of one calibration. Each operation first rejects
 * a disposed wrapper. It then passes the held reference, plus the arguments' own references, to
 * the matching function on Lib.instance and wraps any result. FromPinned and the cast helpers
 * build new wrappers over a new reference asked from the source, instead of sharing its handle.
 * Create, delete and modify return an OperationUid; the single-field updates return nothing.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    public partial class CalibrationRepository : KotlinWrapper {
        /// <summary>
        /// Owns the native reference for this wrapper. OnDispose releases it, and each operation
        /// below reads pointer.Ref only after its isDisposed check.
        /// </summary>
        internal readonly KotlinRef<RepositoriesCalibrationRepository__Internal> pointer;

        internal CalibrationRepository(RepositoriesCalibrationRepository__Internal item)
        {
            pointer = new KotlinRef<RepositoriesCalibrationRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override string ToString() {
            // A disposed wrapper still prints, marked with a "[Disposed!] " prefix, so logging a
            // released object does not throw.
            if (isDisposed) {
               return "[Disposed!] " + base.ToString();
            }
            return base.ToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable. TryCastFrom then hands null to FromPinned, which
            // returns null, so a null input yields null instead of an exception. Any other object
            // is checked on the native side against the calibration repository type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.Type());
        }

        public static CalibrationRepository TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                // FromPinned asks other for a new reference, so the result and other each hold
                // their own reference.
                return FromPinned(other);
            }
            return null;
        }
        public static CalibrationRepository CastFrom(KotlinWrapper other) {
            // Null returns before the type check. A non-null object that fails the check raises
            // InvalidCastException, whereas TryCastFrom returns null for it.
            if (other == null) {
                return null;
            }
            CalibrationRepository result = TryCastFrom(other);
            if (result == null) {
                 throw new InvalidCastException($"Cannot cast from {other.GetType()} to CalibrationRepository");
            }
            return result;
        }
        internal static CalibrationRepository FromStableRef(IntPtr stableRef) {
            // Resolves the stable reference through the root object and wraps the pinned handle it
            // yields.
            return new CalibrationRepository(new RepositoriesCalibrationRepository__Internal {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        internal static CalibrationRepository FromPinned(IKotlinPinned kotlinPinned) {
            // A null source, or one whose handle is IntPtr.Zero, gives null instead of a wrapper
            // around an empty handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            return new CalibrationRepository(new RepositoriesCalibrationRepository__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public CalibrationRepository CreateNewRef() {
            // Passes this wrapper as the pinned source. The result is a second wrapper over the
            // same native object, holding a separate reference.
            return FromPinned(this);
        }
        public OperationUid CreateCalibration(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.SurfaceCalibration calibrationModel, string operationDescription) {
            // The disposed check comes first so that pointer.Ref is never read after OnDispose has
            // released the reference.
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            // calibrationModel must be non-null: its pointer is dereferenced here, so null throws
            // NullReferenceException before any native call.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.CreateCalibration(pointer.Ref, calibrationModel.pointer.Ref, operationDescription));
        }
        public OperationUid DeleteCalibration(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.SurfaceCalibration calibrationModel, string operationDescription) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.DeleteCalibration(pointer.Ref, calibrationModel.pointer.Ref, operationDescription));
        }
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.SurfaceCalibration> GetCalibration(CalibrationUid calibrationUid) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            // The native result is wrapped as a OneQuery. The lambda turns each produced item into
            // a SurfaceCalibration that holds its own reference from CreateNewRef rather than
            // borrowing x.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.SurfaceCalibration>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.GetCalibration(pointer.Ref, calibrationUid.pointer.Ref).Wrap<OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.SurfaceCalibration(new Av2foundationAnnotationsSurfaceCalibration__Internal {
                pinned = x.CreateNewRef()
            }));
        }
        public OperationUid ModifyCalibration(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation.CalibrationUpdateModel calibrationUpdateModel, string operationDescription) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            // Modification goes through a CalibrationUpdateModel and, like create and delete,
            // yields an OperationUid. The single-field Update methods below return nothing.
            return new OperationUid(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.ModifyCalibration(pointer.Ref, calibrationUpdateModel.pointer.Ref, operationDescription));
        }
        public void UpdateDistance(CalibrationUid calibrationUid, string distance) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            // distance is passed on as a string, with no parsing or checking on this side. The
            // units, precision, scale and scale-unit updates below do the same.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.UpdateDistance(pointer.Ref, calibrationUid.pointer.Ref, distance);
        }
        public void UpdateDistanceUnits(CalibrationUid calibrationUid, string distanceUnits) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.UpdateDistanceUnits(pointer.Ref, calibrationUid.pointer.Ref, distanceUnits);
        }
        public void UpdatePrecision(CalibrationUid calibrationUid, string precisionValue) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.UpdatePrecision(pointer.Ref, calibrationUid.pointer.Ref, precisionValue);
        }
        public void UpdatePublished(CalibrationUid calibrationUid, bool published) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            // published is the only field update here that takes a bool instead of a string.
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.UpdatePublished(pointer.Ref, calibrationUid.pointer.Ref, published);
        }
        public void UpdateScale(CalibrationUid calibrationUid, string scale) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.UpdateScale(pointer.Ref, calibrationUid.pointer.Ref, scale);
        }
        public void UpdateScaleUnits(CalibrationUid calibrationUid, string scaleUnits) {
            if (isDisposed) {
                throw new ObjectDisposedException("CalibrationRepository", "Accessing disposed object");
            }
            Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.calibrationRepository.UpdateScaleUnits(pointer.Ref, calibrationUid.pointer.Ref, scaleUnits);
        }
    }
}
