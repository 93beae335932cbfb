/*
 * Wraps a native Kotlin submittal package list entry. The internal constructor stores the native
 * handle in pointer and sets up lazy readers for seven fields, each fetched from the native side
 * on first read and then cached. String fields come back as C# strings, the update time becomes a
 * DateTime, and status and uid become wrapper objects that this object disposes along with itself.
 * Building from values converts updatedAt to a native date that lasts only for the native
 * constructor or Copy call. Cast, reference, equality, hash and string helpers forward to the
 * native model and reject use after disposal.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    // KotlinCS: com.dordetor.galbevan.models.submittal.SubmittalPackageListModel
    public class SubmittalPackageListModel : KotlinWrapper
    {
        /// <summary>
        /// Owns the native reference, and its handle feeds GetPinned for the cast helpers and
        /// FromPinned.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalSubmittalPackageListModel__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        // KotlinCS: public final val customSpecSection: kotlin.String?
        public string CustomSpecSection => lazyCustomSpecSection.Value;
        /// <summary>
        /// Each lazy field runs its delegate once. A value read before disposal remains available
        /// afterwards, while a first read after disposal throws ObjectDisposedException, which Lazy
        /// then rethrows on every later read.
        /// </summary>
        private readonly Lazy<string> lazyCustomSpecSection;

        // KotlinCS: public final val name: kotlin.String
        public string Name => lazyName.Value;
        private readonly Lazy<string> lazyName;

        // KotlinCS: public final val specSection: kotlin.String
        public string SpecSection => lazySpecSection.Value;
        private readonly Lazy<string> lazySpecSection;

        // KotlinCS: public final val specSectionName: kotlin.String
        public string SpecSectionName => lazySpecSectionName.Value;
        private readonly Lazy<string> lazySpecSectionName;

        // KotlinCS: public final val status: com.dordetor.galbevan.models.submittal.SubmittalStatus
        public SubmittalStatus Status => lazyStatus.Value;
        /// <summary>
        /// Status and Uid hold wrapper objects with native state, which is why OnDispose releases
        /// them when they were created.
        /// </summary>
        private readonly Lazy<SubmittalStatus> lazyStatus;

        // KotlinCS: public final val uid: com.dordetor.galbevan.models.submittal.SubmittalPackageUid
        public SubmittalPackageUid Uid => lazyUid.Value;
        private readonly Lazy<SubmittalPackageUid> lazyUid;

        // KotlinCS: public final val updatedAt: com.dordetor.galbevan.libraries.datetime.AbsoluteDateTime
        public DateTime UpdatedAt => lazyUpdatedAt.Value;
        private readonly Lazy<DateTime> lazyUpdatedAt;

        internal SubmittalPackageListModel(ModelsSubmittalSubmittalPackageListModel__Internal item)
        {
            pointer = item.Wrap();
            // All seven delegates capture model and the original item, so the getters run against
            // the item handle passed in rather than against pointer.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageListModel;
            lazyCustomSpecSection = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
                return model.Get_CustomSpecSection(item).UnwrapStringAndDispose();
            });
            lazyName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazySpecSection = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
                return model.Get_SpecSection(item).UnwrapStringAndDispose();
            });
            lazySpecSectionName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
                return model.Get_SpecSectionName(item).UnwrapStringAndDispose();
            });
            lazyStatus = new Lazy<SubmittalStatus>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
                return new SubmittalStatus(model.Get_Status(item));
            });
            lazyUid = new Lazy<SubmittalPackageUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
                return new SubmittalPackageUid(model.Get_Uid(item));
            });
            lazyUpdatedAt = new Lazy<DateTime>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
                // The native date comes back as a C# DateTime value, so unlike status and uid
                // nothing from this field needs disposing later.
                return model.Get_UpdatedAt(item).ToDateTimeAndDispose();
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();

            // Checking IsValueCreated first keeps disposal from running a lazy delegate, and so a
            // native getter call, just to dispose a wrapper no one read.
            if (lazyStatus.IsValueCreated)
            {
                lazyStatus.Value?.Dispose();
            }
            if (lazyUid.IsValueCreated)
            {
                lazyUid.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // After disposal KotlinToString would throw, so the base text is returned with a
            // marker instead.
            return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null is accepted so that TryCastFrom(null) passes it on to FromPinned, which returns
            // null.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageListModel.Type());
        }

        public static SubmittalPackageListModel TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Example: null in gives null out. A wrapper whose native object is of another type fails
        /// IsCastableFrom, TryCastFrom returns null, and InvalidCastException is thrown.
        /// </summary>
        public static SubmittalPackageListModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalPackageListModel");
            }

            return casted;
        }

        internal static new SubmittalPackageListModel FromStableRef(IntPtr stableRef)
        {
            return new SubmittalPackageListModel(new ModelsSubmittalSubmittalPackageListModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static SubmittalPackageListModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle gives null. Otherwise the new wrapper holds a fresh
            // reference from CreateNewRef rather than the source's handle.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new SubmittalPackageListModel(new ModelsSubmittalSubmittalPackageListModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        public SubmittalPackageListModel CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// uid and status are dereferenced directly, so both must be non-null, while name and the
        /// spec strings are passed through as they are.
        /// </summary>
        private static ModelsSubmittalSubmittalPackageListModel__Internal BuildNative(
            SubmittalPackageUid uid,
            string name,
            string customSpecSection,
            string specSection,
            string specSectionName,
            DateTime updatedAt,
            SubmittalStatus status)
        {
            // The using block releases the native form of updatedAt once the native constructor
            // returns, so it exists only for this call.
            using (var updatedAt__Internal = updatedAt.ToNative())
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageListModel.SubmittalPackageListModel(
                    uid.pointer.Ref,
                    name,
                    customSpecSection,
                    specSection,
                    specSectionName,
                    updatedAt__Internal.Ref,
                    status.pointer.Ref);
            }
        }

        public SubmittalPackageListModel(
            SubmittalPackageUid uid,
            string name,
            string customSpecSection,
            string specSection,
            string specSectionName,
            DateTime updatedAt,
            SubmittalStatus status) : this(BuildNative(uid, name, customSpecSection, specSection, specSectionName, updatedAt, status)) { }

        /// <summary>
        /// Creates a new native object from this one's handle and all seven values, under the same
        /// non-null rule for uid and status and with the same short-lived native date. The result
        /// is a separate wrapper that this object's disposal does not release.
        /// </summary>
        public SubmittalPackageListModel Copy(
            SubmittalPackageUid uid,
            string name,
            string customSpecSection,
            string specSection,
            string specSectionName,
            DateTime updatedAt,
            SubmittalStatus status)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
            using (var updatedAt__Internal = updatedAt.ToNative())
            {
                return new SubmittalPackageListModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageListModel.Copy(
                    pointer.Ref,
                    uid.pointer.Ref,
                    name,
                    customSpecSection,
                    specSection,
                    specSectionName,
                    updatedAt__Internal.Ref,
                    status.pointer.Ref));
            }
        }

        /// <summary>
        /// Equality is decided natively from this handle and the other internal reference, not by
        /// C# reference equality.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageListModel.KotlinEquals(pointer.Ref, other);
        }

        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageListModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalPackageListModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageListModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
