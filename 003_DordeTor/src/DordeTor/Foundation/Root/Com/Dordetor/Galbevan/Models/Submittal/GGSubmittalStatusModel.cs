/*
 * Wraps a native submittal status object with a key, a value and a Uid, fetching each from the
 * native side on first access and caching it. The key and value come back as managed strings,
 * while the Uid stays a native-backed wrapper that this object owns. New objects are built through
 * BuildNative; existing ones are wrapped through FromPinned, FromStableRef and the cast helpers.
 * Disposal releases the pointer and any Uid already fetched.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    public class GGSubmittalStatusModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Handle passed as Ref to every native call; GetPinned exposes its pinned pointer for type
        /// checks and new references.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalStatusModel__Internal> pointer;
        private readonly System.Lazy<string> lazyKey;
        private readonly System.Lazy<GGSubmittalStatusUid> lazyUid;
        private readonly System.Lazy<string> lazyValue;
        
        internal override nint GetPinned() { return this.pointer.Pinned; }
        
        public string Key {
            get{ return this.lazyKey.Value; }
        }
        
        public GGSubmittalStatusUid Uid {
            get{ return this.lazyUid.Value; }
        }
        
        public string Value {
            get{ return this.lazyValue.Value; }
        }
        
        /// <summary>
        /// Each factory checks isDisposed on its first run. Because Lazy caches results, a property
        /// read before disposal stays readable after it. An exception from a first read after
        /// disposal is cached and rethrown.
        /// </summary>
        internal GGSubmittalStatusModel(CodeGen.ModelsSubmittalGGSubmittalStatusModel__Internal item) 
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModel;
            this.lazyKey = new System.Lazy<string>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalStatusModel), "Accessing disposed object");
                }
                return model.Get_Key(item).UnwrapStringAndDispose();
            });
            this.lazyUid = new System.Lazy<GGSubmittalStatusUid>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalStatusModel), "Accessing disposed object");
                }
                // The Uid wrapper is created around the native value and kept, so OnDispose is
                // responsible for releasing it.
                return new GGSubmittalStatusUid(model.Get_Uid(item));
            });
            this.lazyValue = new System.Lazy<string>(() =>
            {
                if (this.isDisposed) {
                    throw new System.ObjectDisposedException(nameof(GGSubmittalStatusModel), "Accessing disposed object");
                }
                return model.Get_Value(item).UnwrapStringAndDispose();
            });
        }
        
        /// <summary>
        /// The IsValueCreated check means disposal never runs the Uid factory just to release a
        /// freshly made wrapper.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyUid.IsValueCreated)
            {
                this.lazyUid.Value?.Dispose();
            }
        }
    
        /// <summary>
        /// Avoids KotlinToString after disposal, since that throws, and reports a marker with the
        /// base text instead.
        /// </summary>
        public override string ToString()
        {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            return this.KotlinToString();
        }
        
        /// <summary>
        /// Null is treated as castable, so the cast helpers turn a null input into a null result.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
        {
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModel.Type());
        }
        
        public static GGSubmittalStatusModel TryCastFrom(CodeGen.KotlinWrapper other)
        {
            if (GGSubmittalStatusModel.IsCastableFrom(other))
            {
                return GGSubmittalStatusModel.FromPinned(other);
            }
            return null;
        }
        
        public static GGSubmittalStatusModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var subclass = GGSubmittalStatusModel.TryCastFrom(other);
            if (subclass == null)
            {
                throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to GGSubmittalStatusModel");
            }
            return subclass;
        }
        
        internal static GGSubmittalStatusModel FromStableRef(nint stableRef)
        {
            return new GGSubmittalStatusModel(new CodeGen.ModelsSubmittalGGSubmittalStatusModel__Internal() {pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }
        
        /// <summary>
        /// Returns null for a null holder or a zero pointer. Otherwise it wraps a new reference
        /// from CreateNewRef, which the caller must dispose.
        /// </summary>
        internal static GGSubmittalStatusModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return new GGSubmittalStatusModel(new CodeGen.ModelsSubmittalGGSubmittalStatusModel__Internal() {pinned = kotlinPinned.CreateNewRef()});
        }
        
        public GGSubmittalStatusModel CreateNewRef()
        {
            return GGSubmittalStatusModel.FromPinned(this);
        }
        
        /// <summary>
        /// Only the uid needs a native handle; the strings are passed directly, so no using block
        /// is needed. A null uid throws NullReferenceException when its pointer is read.
        /// </summary>
        private static CodeGen.ModelsSubmittalGGSubmittalStatusModel__Internal BuildNative(GGSubmittalStatusUid uid, string key, string value)
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModel.GGSubmittalStatusModel(uid.pointer.Ref, key, value);
        }
        
        /// <summary>
        /// The argument order uid, key, value matches BuildNative and the native constructor.
        /// </summary>
        public GGSubmittalStatusModel(GGSubmittalStatusUid uid, string key, string value) : this(BuildNative(uid, key, value))
        {
        }
        
        /// <summary>
        /// All three values are required. The result is a new wrapper with its own handle, separate
        /// from this one.
        /// </summary>
        public GGSubmittalStatusModel Copy(GGSubmittalStatusUid uid, string key, string value)
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalStatusModel), "Accessing disposed object");
            }
            return new GGSubmittalStatusModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModel.Copy(this.pointer.Ref, uid.pointer.Ref, key, value));
        }
        
        /// <summary>
        /// Compares with a raw internal reference, so callers pass the other object's handle, not
        /// its wrapper.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalStatusModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModel.KotlinEquals(this.pointer.Ref, other);
        }
        
        public int KotlinHashCode()
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalStatusModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModel.KotlinHashCode(this.pointer.Ref);
        }
        
        public string KotlinToString()
        {
            if (this.isDisposed) {
                throw new System.ObjectDisposedException(nameof(GGSubmittalStatusModel), "Accessing disposed object");
            }
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
