/*
 * Wraps a native submittal status filter object holding two string lists and one string, reading
 * each from the native side on first access and caching it. The list properties are copied from
 * native lists into managed immutable lists, so after the first read they no longer depend on the
 * native object. The public constructor and Copy convert managed lists to native ones only for the
 * length of the native call. FromPinned, FromStableRef and the cast helpers wrap existing native
 * objects after a type check. Disposal releases only the pointer, since every cached value is
 * managed.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public class GGSubmittalStatusFilterModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Owned handle; its Ref is the argument to every native call this class makes.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalStatusFilterModel__Internal> pointer;
        private readonly System.Lazy<System.Collections.Immutable.ImmutableList<string>> lazyStateIds;
        private readonly System.Lazy<string> lazyStatusForState;
        private readonly System.Lazy<System.Collections.Immutable.ImmutableList<string>> lazyStatusIds;
        
        internal override nint GetPinned() { return this.pointer.Pinned; }
        
        public System.Collections.Immutable.ImmutableList<string> StateIds {
            get{ return this.lazyStateIds.Value; }
        }
        
        public string StatusForState {
            get{ return this.lazyStatusForState.Value; }
        }
        
        public System.Collections.Immutable.ImmutableList<string> StatusIds {
            get{ return this.lazyStatusIds.Value; }
        }
        
        /// <summary>
        /// Only sets up factories. Each factory checks isDisposed on its first run. A value cached
        /// before disposal stays readable afterwards, because Lazy returns it without rerunning the
        /// factory.
        /// </summary>
        internal GGSubmittalStatusFilterModel(CodeGen.ModelsSubmittalGGSubmittalStatusFilterModel__Internal item) 
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusFilterModel;
            this.lazyStateIds = new System.Lazy<System.Collections.Immutable.ImmutableList<string>>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalStatusFilterModel), "Accessing disposed object");
                }
                // The native list is wrapped so that the using block releases it after its items
                // are copied. The returned list is managed and outlives that release.
                using (var stateIdsKRef = model.Get_StateIds(item).Wrap())
                {
                    
                    // Each native element is converted to a managed string as the list is copied.
                    return stateIdsKRef.ToList(x => x.ToManagedString());
                }
            });
            this.lazyStatusForState = new System.Lazy<string>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalStatusFilterModel), "Accessing disposed object");
                }
                return model.Get_StatusForState(item).UnwrapStringAndDispose();
            });
            this.lazyStatusIds = new System.Lazy<System.Collections.Immutable.ImmutableList<string>>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalStatusFilterModel), "Accessing disposed object");
                }
                using (var statusIdsKRef = model.Get_StatusIds(item).Wrap())
                {
                    
                    return statusIdsKRef.ToList(x => x.ToManagedString());
                }
            });
        }
        
        /// <summary>
        /// Only the pointer needs releasing: the lists and the string are managed copies with no
        /// native handle.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
        }
    
        /// <summary>
        /// A disposed object reports a marker plus the base text rather than calling
        /// KotlinToString, which throws once disposed.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            // Null counts as castable, so TryCastFrom(null) and CastFrom(null) both return null.
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusFilterModel.Type());
        }
        
        public static GGSubmittalStatusFilterModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (GGSubmittalStatusFilterModel.IsCastableFrom(other))
            {
                return GGSubmittalStatusFilterModel.FromPinned(other);
            }
            return null;
        }
        
        /// <summary>
        /// Throws InvalidCastException only for a non-null wrapper whose native object fails the
        /// type check.
        /// </summary>
        public static GGSubmittalStatusFilterModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var subclass = GGSubmittalStatusFilterModel.TryCastFrom(other);
            if (subclass == null)
            {
                throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to GGSubmittalStatusFilterModel");
            }
            return subclass;
        }
        
        internal static GGSubmittalStatusFilterModel FromStableRef(nint stableRef)
        {
            return new GGSubmittalStatusFilterModel(new CodeGen.ModelsSubmittalGGSubmittalStatusFilterModel__Internal() {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        /// <summary>
        /// A null holder or a zero pointer gives null. Otherwise the new wrapper holds a separate
        /// reference from CreateNewRef, which the caller owns and must dispose.
        /// </summary>
        internal static GGSubmittalStatusFilterModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new GGSubmittalStatusFilterModel(new CodeGen.ModelsSubmittalGGSubmittalStatusFilterModel__Internal() {pinned = kotlinPinned.CreateNewRef()});
        }
        
        public GGSubmittalStatusFilterModel CreateNewRef()
        {
            return GGSubmittalStatusFilterModel.FromPinned(this);
        }
        
        /// <summary>
        /// Parameter order is statusIds, statusForState, stateIds, which differs from the property
        /// order. Both managed lists become native lists that exist only for the constructor call,
        /// and the using blocks release them afterwards.
        /// </summary>
        private static CodeGen.ModelsSubmittalGGSubmittalStatusFilterModel__Internal BuildNative(System.Collections.Generic.IList<string> statusIds, string statusForState, System.Collections.Generic.IList<string> stateIds)
        {
            // Each element is passed through ToKotlinNullable as the native list is built.
            using (var nativeStatusIds = statusIds.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
            using (var nativeStateIds = stateIds.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
            {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusFilterModel.GGSubmittalStatusFilterModel(nativeStatusIds.Ref, statusForState, nativeStateIds.Ref);
            }
        }
        
        public GGSubmittalStatusFilterModel(System.Collections.Generic.IList<string> statusIds, string statusForState, System.Collections.Generic.IList<string> stateIds) : this(BuildNative(statusIds, statusForState, stateIds))
        {
        }
        
        /// <summary>
        /// All three values must be given. As in the constructor, the native list copies live only
        /// during the call, and the result is a new wrapper with its own handle.
        /// </summary>
        public GGSubmittalStatusFilterModel Copy(System.Collections.Generic.IList<string> statusIds, string statusForState, System.Collections.Generic.IList<string> stateIds)
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalStatusFilterModel), "Accessing disposed object");
            }
            using (var nativeStatusIds = statusIds.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
            using (var nativeStateIds = stateIds.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true)))
            {
                return new GGSubmittalStatusFilterModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusFilterModel.Copy(this.pointer.Ref, nativeStatusIds.Ref, statusForState, nativeStateIds.Ref));
            }
        }
        
        /// <summary>
        /// Takes the other object's raw internal reference rather than a wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalStatusFilterModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusFilterModel.KotlinEquals(this.pointer.Ref, other);
        }
        
        public int KotlinHashCode()
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalStatusFilterModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusFilterModel.KotlinHashCode(this.pointer.Ref);
        }
        
        public string KotlinToString()
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalStatusFilterModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusFilterModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
