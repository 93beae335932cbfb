/*
 * Wraps a native Kotlin utility object whose one operation turns a list of review-response models
 * and a status-strings object into status filter items. Instances adopt existing native objects
 * through FromPinned or FromStableRef. The reference is held in pointer and released in OnDispose,
 * with the same disposed checks and cast rules as the model wrappers.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public partial class SubmittalStatusUtil : KotlinWrapper
    {
        internal readonly KotlinRef<ModelsSubmittalSubmittalStatusUtil__Internal> pointer;

        internal SubmittalStatusUtil(ModelsSubmittalSubmittalStatusUtil__Internal item)
        {
            pointer = new KotlinRef<ModelsSubmittalSubmittalStatusUtil__Internal>(item);
        }
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
        public override string ToString() {
            if(isDisposed)
                return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) returns null. Other wrappers must be this
        /// native utility type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            if (other == null) return true;
            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatusUtil.Type());
        }
        public static SubmittalStatusUtil TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other);
            return null;
        }
        public static SubmittalStatusUtil CastFrom(KotlinWrapper other)
        {
            if (other == null)
                return null;
            var res = TryCastFrom(other);
            if (res == null)
                throw new InvalidCastException(String.Format("Cannot cast from {0} to SubmittalStatusUtil", other.GetType()));
            return res;
        }
        internal static SubmittalStatusUtil FromStableRef(IntPtr stableRef)
        {
            return new SubmittalStatusUtil(new ModelsSubmittalSubmittalStatusUtil__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
            });
        }
        /// <summary>
        /// Null or zero-handle sources give null. Otherwise the wrapper holds a fresh reference.
        /// </summary>
        internal static SubmittalStatusUtil? FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                return null;
            return new SubmittalStatusUtil(new ModelsSubmittalSubmittalStatusUtil__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }
        public SubmittalStatusUtil CreateNewRef()
        {
            return FromPinned(this);
        }
        /// <summary>
        /// Every response and the strings object must still be live wrappers, because their
        /// pointers are read directly and passed to native code.
        /// </summary>
        public ImmutableList<StatusFilterItem> GetFilterStatusItems(System.Collections.Generic.IList<SubmittalReviewResponseModel> responses, SubmittalPackageStatusStrings submittalPackageStatusStrings)
        {
            if (isDisposed) throw new ObjectDisposedException("SubmittalStatusUtil", "Accessing disposed object");
            // Each element's own pointer goes into the temporary native collection. That
            // collection and the native result are both released when the method returns.
            using(var responsesCol = responses.ToKotlin(genericParam => (genericParam.pointer, false)))
                using(var res = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalStatusUtil.GetFilterStatusItems(pointer.Ref, responsesCol.Ref, submittalPackageStatusStrings.pointer.Ref).Wrap())
                {
                    // Each element gets a new reference, so the returned StatusFilterItem wrappers
                    // stay usable after res is released at the end of the using block.
                    return res.ToList(x => new StatusFilterItem(new ModelsSubmittalStatusFilterItem__Internal{pinned = ((IKotlinPinned)x).CreateNewRef()}));
                }
        }
    }
}
