/*
 * Wraps a native localizer so C# code can look up strings through Get. The handle is held in
 * pointer, the usual cast and reference factories surround it, and OnDispose releases it.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
    public partial class Localizer : KotlinWrapper
    {   
        internal readonly KotlinRef<Localizer__Internal> pointer;

        internal Localizer(Localizer__Internal item)
        {
            pointer = new KotlinRef<Localizer__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString() {
            if(isDisposed) return "[Disposed!] " + base.ToString();
            // Unlike the identifier wrappers, a live Localizer prints only the base text and makes
            // no native call.
            return base.ToString();
        }
        public static bool IsCastableFrom(KotlinWrapper? other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.localizer.Type());
        public static Localizer? TryCastFrom(KotlinWrapper? other) => IsCastableFrom(other)? FromPinned(other) : null;
        public static Localizer? CastFrom(KotlinWrapper? other)
        {
            if(other == null) return null;
            if(TryCastFrom(other) is Localizer item) return item;
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to Localizer");
        }

        internal static Localizer FromStableRef(IntPtr stableRef) => new Localizer(new Localizer__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// A null source, or one whose pinned handle is IntPtr.Zero, gives null; otherwise the new
        /// wrapper holds a fresh reference from CreateNewRef.
        /// </summary>
        internal static Localizer? FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new Localizer(new Localizer__Internal { pinned = kotlinPinned.CreateNewRef() });
        public Localizer CreateNewRef() => FromPinned(this);

        public string Get(LocalizedString id)
        {
            if(isDisposed) throw new ObjectDisposedException("Localizer", "Accessing disposed object");
            // The native form of id lives only for this call; the using block disposes it after
            // the native lookup returns.
            using(var nativeId = id.ToNative())
            {
                var retVal = Lib.instance.kotlin.root.com.dordetor.galbevan.localizer.Get(pointer.Ref, nativeId.Ref);
                // The native string handle is released once it has been turned into a C# string.
                return retVal.UnwrapStringAndDispose();
            }
        }
    }
}
