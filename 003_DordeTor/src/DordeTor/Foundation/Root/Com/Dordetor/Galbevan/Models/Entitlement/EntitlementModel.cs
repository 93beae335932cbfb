/*
 * Wraps a native Kotlin entitlement object that links a service type string to a project uid, as a
 * disposable C# class. The constructor stores an owning reference and sets up two lazy getters.
 * Both getters read from the captured item through the shared accessor table. The uid getter
 * creates a ProjectUid wrapper that this object owns and frees in OnDispose. The service type
 * string is converted once, and its native handle is released. The cast helpers and FromPinned
 * give each new wrapper its own native reference. Copy, equality, hash and string calls go through
 * pointer.Ref and refuse to run after disposal.
 */
using System;
using System.Linq;
using System.Reactive.Threading.Tasks;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement {
    /// <summary>
    /// Callers dispose each instance; after that, the guarded members throw
    /// ObjectDisposedException.
    /// </summary>
    public class EntitlementModel : CodeGen.KotlinWrapper {
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsEntitlementEntitlementModel__Internal> pointer;

        internal override nint GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// Created on first ProjectUid read and cached; OnDispose frees it only when IsValueCreated
        /// is true.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid> lazyProjectUid;

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid ProjectUid => this.lazyProjectUid.Value;

        /// <summary>
        /// The string is copied out of native memory on first read, so later reads need no native
        /// call or disposal check.
        /// </summary>
        private readonly System.Lazy<string> lazyServiceType;

        public string ServiceType => this.lazyServiceType.Value;

        internal EntitlementModel(CodeGen.ModelsEntitlementEntitlementModel__Internal item) {
            // Wrap makes the owning reference that OnDispose later releases.
            this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.ModelsEntitlementEntitlementModel__Internal>(item);
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.entitlement.entitlementModel;
            this.lazyProjectUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid>(() => {
                // This check guards only the first read; once cached, the value is returned
                // without it.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("EntitlementModel", "Accessing disposed object");
                }
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid(model.Get_ProjectUid(item));
            });
            this.lazyServiceType = new System.Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("EntitlementModel", "Accessing disposed object");
                }
                // The native string handle is released right after conversion, and the managed
                // copy is what gets cached.
                return model.Get_ServiceType(item).UnwrapStringAndDispose();
            });
        }

        protected override void OnDispose() {
            // The service type needs no cleanup because it is already a managed string.
            this.pointer?.Dispose();
            if (this.lazyProjectUid.IsValueCreated) {
                this.lazyProjectUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// Uses the managed base string once disposed, because KotlinToString would throw.
        /// </summary>
        public override string ToString() => (this.isDisposed) ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Null is reported castable, so the cast helpers pass null through; for other wrappers,
        /// the native runtime checks the object's type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.entitlement.entitlementModel.Type());

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel? TryCastFrom(CodeGen.KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel? CastFrom(CodeGen.KotlinWrapper? other) {
            // Null returns null, while a mismatched non-null wrapper throws InvalidCastException.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to EntitlementModel");
            }
            return result;
        }

        /// <summary>
        /// Builds a wrapper from the pinned handle of the object behind the stable ref.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel FromStableRef(nint stableRef) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel(new CodeGen.ModelsEntitlementEntitlementModel__Internal {
            pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });

        /// <summary>
        /// A null source or a zero handle gives null; otherwise a new reference is taken, so each
        /// wrapper can be disposed on its own.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel(new CodeGen.ModelsEntitlementEntitlementModel__Internal {
            pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
        });

        /// <summary>
        /// Create a new disposable pointer to the same object pointed to by this pointer
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel CreateNewRef() => FromPinned(this)!;

        private static CodeGen.ModelsEntitlementEntitlementModel__Internal BuildNative(string serviceType, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectUid) {
            // Argument order here is service type first, then project uid; a null projectUid
            // throws NullReferenceException at its pointer.
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.entitlement.entitlementModel.EntitlementModel(serviceType, projectUid.pointer.Ref);
            return result;
        }

        public EntitlementModel(string serviceType, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectUid) : this(BuildNative(serviceType, projectUid)) { }

        /// <summary>
        /// Copy this kotlin instance into a new kotlin instance
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel Copy(string serviceType, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid projectUid) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("EntitlementModel", "Accessing disposed object");
            }
            // The result is a separate native instance built from this one with the given values,
            // and the caller must dispose it.
            var resultUnwrapped = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.entitlement.entitlementModel.Copy(this.pointer.Ref, serviceType, projectUid.pointer.Ref);
            var result = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Entitlement.EntitlementModel(resultUnwrapped);
            return result;
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal? other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("EntitlementModel", "Accessing disposed object");
            }
            // A null other is passed as the internal struct's default value.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.entitlement.entitlementModel.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("EntitlementModel", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.entitlement.entitlementModel.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("EntitlementModel", "Accessing disposed object");
            }
            // Converts the native string and frees its handle in one step.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.entitlement.entitlementModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
