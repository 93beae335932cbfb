/*
 * Wraps a native Kotlin object that pairs a company uid with a member count, and exposes it as a
 * disposable C# class. The wrapper owns one native reference in pointer. Property getters read
 * through the Kotlin library singleton using the item captured at construction. Copy, equality,
 * hash and string calls pass pointer.Ref instead. Each property is fetched on first access and
 * cached. Disposal releases the pointer, plus the uid wrapper if it was ever created. Static
 * helpers build new instances from a stable ref or from another wrapper, and each new instance
 * takes its own native reference.
 */
using System;
using System.Linq;
using System.Reactive.Threading.Tasks;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company {
    /// <summary>
    /// Each instance owns one native reference, and the guarded members throw
    /// ObjectDisposedException once it has been disposed.
    /// </summary>
    public class CompanyMembersCount : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owning handle to the native object; its Ref is what Copy, KotlinEquals, KotlinHashCode
        /// and KotlinToString pass, and OnDispose releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsCompanyCompanyMembersCount__Internal> pointer;

        /// <summary>
        /// Exposes the raw pinned handle so IsCastableFrom and FromPinned can inspect any wrapper
        /// without knowing its concrete type.
        /// </summary>
        internal override nint GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// Filled on the first MemberCount read; later reads return the cached long without calling
        /// native code or checking disposal.
        /// </summary>
        private readonly System.Lazy<long> lazyMemberCount;

        public long MemberCount => this.lazyMemberCount.Value;

        /// <summary>
        /// Holds a CompanyUid wrapper that owns its own native handle; OnDispose frees it only if
        /// it was created.
        /// </summary>
        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CompanyUid> lazyUid;

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CompanyUid Uid => this.lazyUid.Value;

        internal CompanyMembersCount(CodeGen.ModelsCompanyCompanyMembersCount__Internal item) {
            this.pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.ModelsCompanyCompanyMembersCount__Internal>(item);
            // Accessor table for this type, captured once and shared by both lazy getters.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyMembersCount;
            this.lazyMemberCount = new System.Lazy<long>(() => {
                // The disposal check runs only the first time the getter executes, because Lazy
                // caches the value afterwards.
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("CompanyMembersCount", "Accessing disposed object");
                }
                return model.Get_MemberCount(item);
            });
            this.lazyUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CompanyUid>(() => {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException("CompanyMembersCount", "Accessing disposed object");
                }
                // The native uid is wrapped in a fresh CompanyUid once per instance; that wrapper
                // belongs to this object, not to the caller.
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CompanyUid(model.Get_Uid(item));
            });
        }

        protected override void OnDispose() {
            this.pointer?.Dispose();
            // Testing IsValueCreated first avoids running the getter during disposal just to build
            // a uid and then free it.
            if (this.lazyUid.IsValueCreated) {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// After disposal this uses the managed base string, because KotlinToString would throw.
        /// </summary>
        public override string ToString() => (this.isDisposed) ? "[Disposed!] " + base.ToString() : KotlinToString();

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) returns null instead of failing; any other
        /// wrapper is checked against the native type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper? other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyMembersCount.Type());

        /// <summary>
        /// A successful cast yields a new wrapper from FromPinned with its own reference, so
        /// disposing it leaves other usable.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount? TryCastFrom(CodeGen.KotlinWrapper? other) => IsCastableFrom(other) ? FromPinned(other) : null;

        public static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount? CastFrom(CodeGen.KotlinWrapper? other) {
            // Null maps to null, while a non-null wrapper of another type throws
            // InvalidCastException rather than returning null.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null) {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to CompanyMembersCount");
            }
            return result;
        }

        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount FromStableRef(nint stableRef) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount(new CodeGen.ModelsCompanyCompanyMembersCount__Internal {
            pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
        });

        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise CreateNewRef takes a separate
        /// reference, so source and result are disposed independently.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount? FromPinned(CodeGen.IKotlinPinned? kotlinPinned) => (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount(new CodeGen.ModelsCompanyCompanyMembersCount__Internal {
            pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
        });

        /// <summary>
        /// Create a new disposable pointer to the same object pointed to by this pointer
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount CreateNewRef() => FromPinned(this)!;

        private static CodeGen.ModelsCompanyCompanyMembersCount__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CompanyUid uid, long memberCount) {
            // Passes the uid's reference to the native constructor; a null uid throws
            // NullReferenceException when its pointer is read.
            var result = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyMembersCount.CompanyMembersCount(uid.pointer.Ref, memberCount);
            return result;
        }

        /// <param name="memberCount">the number of members in the company</param>
        public CompanyMembersCount(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CompanyUid uid, long memberCount) : this(BuildNative(uid, memberCount)) { }

        /// <summary>
        /// Copy this kotlin instance into a new kotlin instance
        /// </summary>
        /// <param name="memberCount">the number of members in the company</param>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CompanyUid uid, long memberCount) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CompanyMembersCount", "Accessing disposed object");
            }
            // The native copy starts from this object and applies the given uid and count; the
            // caller owns the returned wrapper.
            var resultUnwrapped = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyMembersCount.Copy(this.pointer.Ref, uid.pointer.Ref, memberCount);
            var result = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Company.CompanyMembersCount(resultUnwrapped);
            return result;
        }

        internal bool KotlinEquals(CodeGen.KotlinAny__Internal? other) {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CompanyMembersCount", "Accessing disposed object");
            }
            // A null other is sent as the default value of the internal struct.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyMembersCount.KotlinEquals(this.pointer.Ref, other.GetValueOrDefault());
        }

        public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CompanyMembersCount", "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyMembersCount.KotlinHashCode(this.pointer.Ref);
        }

        public string KotlinToString() {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException("CompanyMembersCount", "Accessing disposed object");
            }
            // UnwrapStringAndDispose converts the native string and then releases its handle, so
            // no native string outlives this call.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.company.companyMembersCount.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
