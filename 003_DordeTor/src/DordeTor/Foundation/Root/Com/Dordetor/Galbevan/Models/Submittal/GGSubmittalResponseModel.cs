/*
 * Exposes a native submittal response object, made of a uid plus key and value strings, to C#
 * through the handle kept in pointer. The public constructor and Copy ask the native side to build
 * a new object. FromPinned and FromStableRef wrap an object that already exists. Properties are
 * read from the native object on first access and cached. Disposal releases the handle and any Uid
 * wrapper this model created, so each instance obtained, including those from CreateNewRef and
 * Copy, needs its own Dispose.
 */
using System;
using r = DordeTor.Foundation.Root;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
  
    public class GGSubmittalResponseModel : CodeGen.KotlinWrapper
    {
         /// <summary>
         /// Handle to the native object; GetPinned, Copy and the Kotlin methods go through it, and
         /// OnDispose releases it.
         /// </summary>
         internal readonly CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalResponseModel__Internal> pointer;
        /// <summary>
        /// Each Lazy runs its getter once, so the isDisposed check inside only guards the first
        /// read; a value already cached is still returned after disposal.
        /// </summary>
        private readonly Lazy<string> lazyKey;
        public string Key => lazyKey.Value;
        private readonly Lazy<GGSubmittalResponseUid> lazyUid;
        public GGSubmittalResponseUid Uid => lazyUid.Value;
        private readonly Lazy<string> lazyValue;
        public string Value => lazyValue.Value;
        internal override IntPtr GetPinned() => pointer.Pinned;
        internal GGSubmittalResponseModel(CodeGen.ModelsSubmittalGGSubmittalResponseModel__Internal item)
        {
            this.pointer = CodeGen.PinnedExtensions.Wrap(item);
            // The native accessor table is looked up once here and captured by the three getters
            // below.
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModel;
            lazyKey = new Lazy<string>(() => {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalResponseModel), "Accessing disposed object");
                // UnwrapStringAndDispose turns the native string into a C# string and releases the
                // native one, so OnDispose has nothing to release for Key.
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Key(item));
            });
            lazyUid = new Lazy<GGSubmittalResponseUid>(() => {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalResponseModel), "Accessing disposed object");
                // This Uid wrapper belongs to the model: OnDispose disposes it together with the
                // model.
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGSubmittalResponseUid(model.Get_Uid(item));
            });
            lazyValue = new Lazy<string>(() => {
                if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalResponseModel), "Accessing disposed object");
                return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_Value(item));
            });
            
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
            // Checking IsValueCreated keeps disposal from forcing the getter, which would call the
            // native side only to build a wrapper and dispose it again.
            if (lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();
        }
        /// <summary>
        /// A disposed model skips the native call and prefixes the base description, so logging it
        /// does not throw.
        /// </summary>
        public override string ToString() => isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();
        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
        /// yields null instead of throwing.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModel.Type());
        public static GGSubmittalResponseModel TryCastFrom(CodeGen.KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Null in gives null out; a non-null wrapper that TryCastFrom rejects raises
        /// InvalidCastException.
        /// </summary>
        public static GGSubmittalResponseModel CastFrom(CodeGen.KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGSubmittalResponseModel");
        /// <summary>
        /// Uses the pinned handle of the object behind the stable ref directly, without the
        /// CreateNewRef step FromPinned takes.
        /// </summary>
        internal static GGSubmittalResponseModel FromStableRef(IntPtr stableRef) => new GGSubmittalResponseModel(new CodeGen.ModelsSubmittalGGSubmittalResponseModel__Internal{ pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise wraps a reference from
        /// CreateNewRef in a separate wrapper with its own pointer to dispose.
        /// </summary>
        internal static GGSubmittalResponseModel FromPinned(CodeGen.IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null) {
                return null;
            } else if (kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            } else {
                return new GGSubmittalResponseModel(new CodeGen.ModelsSubmittalGGSubmittalResponseModel__Internal{ pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
            }
        }
        /// <summary>
        /// Yields a second wrapper over the same native object; this one and the result are
        /// disposed separately.
        /// </summary>
        public GGSubmittalResponseModel CreateNewRef() => FromPinned(this);
        
        /// <summary>
        /// The constructor initializer can only pass a value to this(...), so the native object is
        /// built in this static helper; a null uid throws NullReferenceException when its pointer
        /// is read.
        /// </summary>
        private static CodeGen.ModelsSubmittalGGSubmittalResponseModel__Internal BuildNative(GGSubmittalResponseUid uid, string key, string value) =>
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModel.GGSubmittalResponseModel(uid.pointer.Ref, key, value);
        public GGSubmittalResponseModel(GGSubmittalResponseUid uid, string key, string value) : this(BuildNative(uid, key, value)) {
        }
        /// <summary>
        /// The native Copy receives this object's handle plus the new uid, key and value, and the
        /// result is wrapped as a new model that the caller owns.
        /// </summary>
        public GGSubmittalResponseModel Copy(GGSubmittalResponseUid uid, string key, string value)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalResponseModel), "Accessing disposed object");
            return new GGSubmittalResponseModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModel.Copy(pointer.Ref, uid.pointer.Ref, key, value));
        }
        /// <summary>
        /// Compares against a raw native handle rather than a wrapper; the comparison runs on the
        /// native side.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalResponseModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModel.KotlinEquals(pointer.Ref, other);
        }
        /// <summary>
        /// Unlike ToString, this and KotlinToString throw ObjectDisposedException once the model is
        /// disposed.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalResponseModel), "Accessing disposed object");
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModel.KotlinHashCode(pointer.Ref);
        }
        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(GGSubmittalResponseModel), "Accessing disposed object");
            return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModel.KotlinToString(pointer.Ref));
        }
        
    }
}
