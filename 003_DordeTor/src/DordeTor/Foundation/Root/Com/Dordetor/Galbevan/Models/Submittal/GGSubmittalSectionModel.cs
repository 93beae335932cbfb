/*
 * Exposes a native submittal section, a name plus a list of list-item models, to C# through the
 * handle in pointer. Constructor and Copy convert a C# list of item wrappers into a temporary
 * native list, pass it to the native side and release it afterwards. Reading Items converts the
 * native list back into an ImmutableList of new item wrappers, once, and caches it. Those item
 * wrappers belong to the section: disposing the section disposes every item it handed out, so
 * callers must not keep using items after that.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using r = DordeTor.Foundation.Root;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
  
    public class GGSubmittalSectionModel : CodeGen.KotlinWrapper
    {
         /// <summary>
         /// Handle to the native section; native calls pass pointer.Ref, and OnDispose releases it.
         /// </summary>
         internal readonly CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalSectionModel__Internal> pointer;
        /// <summary>
        /// Cached conversion of the native list; built once on first read of Items.
        /// </summary>
        private readonly Lazy<ImmutableList<GGSubmittalListItemModel>> lazyItems;
        public ImmutableList<GGSubmittalListItemModel> Items => lazyItems.Value;
        private readonly Lazy<string> lazySectionName;
        public string SectionName => lazySectionName.Value;
        internal override IntPtr GetPinned() => pointer.Pinned;
        internal GGSubmittalSectionModel(CodeGen.ModelsSubmittalGGSubmittalSectionModel__Internal item)
        {
            this.pointer = CodeGen.PinnedExtensions.Wrap(item);
            // The accessor table is fetched once and captured by both getters.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionModel;
            // Both getters check isDisposed only on their first run; a list or name already cached
            // is returned even after disposal.
            lazyItems = new Lazy<ImmutableList<GGSubmittalListItemModel>>(() => {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalSectionModel), "Accessing disposed object");
                // The native list handle is wrapped so the using block releases it once the
                // elements have been copied out.
                using (var genericParam0 = CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinCollectionsList__Internal>(model.Get_Items(item))) {
                    // Each element gets its own reference through CreateNewRef, so the item
                    // wrappers stay valid after the temporary list handle is released.
                    return genericParam0.ToList(x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalListItemModel(new CodeGen.ModelsSubmittalGGSubmittalListItemModel__Internal{ pinned = CodeGen.PinnedExtensions.CreateNewRef(x) }));
                }
            });
            lazySectionName = new Lazy<string>(() => {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalSectionModel), "Accessing disposed object");
                // The native string is copied to a C# string and released, leaving nothing to free
                // for SectionName.
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_SectionName(item));
            });
            
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Only items already created are disposed; checking IsValueCreated avoids converting
            // the native list just to dispose it, and an empty list skips the loop.
            if (lazyItems.IsValueCreated)
                if (lazyItems.Value != null)
                    if (lazyItems.Value.Any())
                        foreach (var lazyItems_item in lazyItems.Value)
                            lazyItems_item.Dispose();
        }
        /// <summary>
        /// A disposed section avoids the native call and returns a marked base description instead
        /// of throwing.
        /// </summary>
        public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();
        /// <summary>
        /// Null is treated as castable, so TryCastFrom(null) returns null.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionModel.Type());
        public static GGSubmittalSectionModel TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Null gives null; a non-null wrapper rejected by TryCastFrom raises InvalidCastException.
        /// </summary>
        public static GGSubmittalSectionModel CastFrom(CodeGen.KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalSectionModel");
        /// <summary>
        /// Wraps the object behind the stable ref directly, without taking a new reference as
        /// FromPinned does.
        /// </summary>
        internal static GGSubmittalSectionModel FromStableRef(IntPtr stableRef) => new GGSubmittalSectionModel(new CodeGen.ModelsSubmittalGGSubmittalSectionModel__Internal{ pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Null source or zero handle gives null; otherwise a new reference from CreateNewRef backs
        /// a separate wrapper to dispose.
        /// </summary>
        internal static GGSubmittalSectionModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null) {
                return null;
            } else if (kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            } else {
                return new GGSubmittalSectionModel(new CodeGen.ModelsSubmittalGGSubmittalSectionModel__Internal{ pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
            }
        }
        /// <summary>
        /// Another wrapper over the same native section; each must be disposed.
        /// </summary>
        public GGSubmittalSectionModel CreateNewRef() => FromPinned(this);
        
        /// <summary>
        /// Each item contributes its own pointer to the native list; the using block releases that
        /// temporary list after the native constructor returns, while the passed item wrappers stay
        /// with the caller.
        /// </summary>
        private static CodeGen.ModelsSubmittalGGSubmittalSectionModel__Internal BuildNative(string sectionName, System.Collections.Generic.IList<GGSubmittalListItemModel> items)
        {
            using (var itemsKtRef = items.ToKotlin(genericParam => (genericParam.pointer, false)))
            {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionModel.GGSubmittalSectionModel(sectionName, itemsKtRef.Ref);
            }
        }
        /// <summary>
        /// Chains through BuildNative because a constructor initializer cannot run the list
        /// conversion itself.
        /// </summary>
        public GGSubmittalSectionModel(string sectionName, System.Collections.Generic.IList<GGSubmittalListItemModel> items) : this(BuildNative(sectionName, items)) {
        }
        /// <summary>
        /// Same list conversion as BuildNative, but the native Copy also receives this section's
        /// handle; throws ObjectDisposedException after disposal.
        /// </summary>
        public GGSubmittalSectionModel Copy(string sectionName, System.Collections.Generic.IList<GGSubmittalListItemModel> items)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalSectionModel), "Accessing disposed object");
            using (var itemsKtRef = items.ToKotlin(genericParam => (genericParam.pointer, false)))
            {
                return new GGSubmittalSectionModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionModel.Copy(pointer.Ref, sectionName, itemsKtRef.Ref));
            }
        }
        /// <summary>
        /// Compares with a raw native handle on the native side.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalSectionModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// Hash and string both come from the native section and throw once it is disposed.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalSectionModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionModel.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalSectionModel), "Accessing disposed object");
            return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionModel.KotlinToString(pointer.Ref));
        }
        
    }
}
